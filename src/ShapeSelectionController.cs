using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Core;
using Valsavo.Forms;

namespace Valsavo
{
    /// <summary>
    /// The controller for  selections flowchart shapes. Call LoadSelectionTool to load the form data or use the utility methods to filter|select shapes.
    /// </summary>
    class ShapeSelectionController
    {
        #region "Class Level Fields"

        private List<FlowchartShapeSelection> _selectionShapes;
       
        #endregion "Class Level Fields"

        #region "Public Methods"
        /// <summary>
        /// Loads the form and populates the data that the form needs to be loaded. Populates both the treeview and the listview.
        /// </summary>
        public void LoadSelectionTool()
        {
            try
            {
                Worksheet worksheet = XL.App.ActiveSheet as Worksheet;

                //Validate worksheet is not null
                if (worksheet == null)
                {
                    Messages.ShowSheetAccessErrMessage();
                    return;
                }

                //Populate class level data based on the shapes in the worksheet
                CreateModel(worksheet);

                //Invalid or no flowchart shape data, show the message and return
                if (_selectionShapes == null || _selectionShapes.Count == 0)
                {
                    Messages.ShowNoShapesErrMessage();
                    Utilities.MRCO(worksheet);
                    return;
                }

                frmSelectShapes selTools = new frmSelectShapes(_selectionShapes);

                //If the user presses ok pull the string list out of the frm and invoke the shape selection utility
                if (selTools.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    List<string> nameList = selTools.ShapeNameStrings;

                    //Select the shapes by name
                    if (nameList != null && nameList.Count > 0)
                    {
                        ShapeSelector.SelectShapeRange(worksheet, nameList);
                    }
                }

                Utilities.MRCO(worksheet);
            }
            catch (Exception ex)
            {
                //Error Logging
                EventLogger.LogEvent(ex);
            }

        }
        #endregion "Public Methods"

        #region "Private Methods"

        private void CreateModel(Worksheet sheet)
        {
            try
            {
                ShapeGrouping.UnGroupAllShapes(sheet);

                _selectionShapes = new List<FlowchartShapeSelection>();

                //Default symbol shape numbers for eval
                List<Symbol> defaultSymbolData = SymbolInfo.GetDefaultSymbolData();

                //Extract the data from the shapes and populate the class level 
                Shapes shapes = sheet.Shapes;
                if (shapes == null) return;

                int shapeCount = shapes.Count;

                for (int i = 1; i <= shapeCount; i++)
                {                    
                    Shape shape = shapes.Item(i);

                    if (shape.Type == MsoShapeType.msoComment)
                    {
                        Utilities.MRCO(shape);
                        continue;
                    }
                      
                    //Pull a string from all shape types that have a few shape properties. note textframe does not have a textrange
                    string shapeText = (shape.Type == MsoShapeType.msoAutoShape && (int) shape.AutoShapeType > 0) ||
                                       shape.Type == MsoShapeType.msoTextBox ||
                                       shape.Type == MsoShapeType.msoCallout ||
                                       shape.Type == MsoShapeType.msoLine
                        ? ShapeUtilities.GetShapeText(shape)
                        : "";

                    string shapeTypeString;

                    //Any shape whose name contains "template" is considered a template
                    if (shape.Name.ToLower().Contains("template"))
                    {
                        shapeTypeString = "Template shape";
                    }
                    else if (shape.Type == MsoShapeType.msoAutoShape)
                    {
                        int shapeAutoShapeType = (int) (shape.AutoShapeType);

                        //Connects|uses the 1.0 to get the type settings for the dialogs in the tree and the list
                        if (shape.Connector == MsoTriState.msoTrue || shape.Type == MsoShapeType.msoLine)
                        {
                            shapeTypeString = "Lines";
                        }
                        else if (shapeAutoShapeType > 0 
                              && shapeAutoShapeType <= 183 
                              && shapeAutoShapeType != 138)
                        {
                            shapeTypeString = SymbolInfo.GetDisplayName(defaultSymbolData, (shapeAutoShapeType));
                        }
                        else
                        {
                            shapeTypeString = "Other";
                        }
                    }
                    else
                    {
                        shapeTypeString = Utilities.GetFriendlyShapeTypeName(shape.Type);
                    }

                    //row|col numbers used for sort 
                    Range cell = shape.TopLeftCell;
                    int col = cell.Column;
                    int row = cell.Row;
                    Utilities.MRCO(cell);

                    FlowchartShapeSelection tempSt = new FlowchartShapeSelection()
                    {
                        ShapeText = shapeText,
                        ShapeName = shape.Name,
                        AutoShapeType = (int) shape.AutoShapeType,
                        TopRow = row,
                        FriendlyShapeType = shapeTypeString
                    };

                    //Shift the column by the # of decimals to cluster by shape type
                    tempSt.SetLeftColumn(col);

                    _selectionShapes.Add(tempSt);

                    Utilities.MRCO(shape);
                }

                Utilities.MRCO(shapes);

            }
            catch (Exception ex)
            {
                //Error Logging
                EventLogger.LogEvent(ex);
            }
        }

        #endregion "Private Methods"
    }


}
