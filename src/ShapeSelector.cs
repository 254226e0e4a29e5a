/*
 * Selects shapes on the active Excel worksheet by category: all shapes, symbols, connectors or
 * text-box labels. SelectShapes either calls SelectAll or walks the sheet's Shapes collection,
 * renames shapes whose names repeat, skips templates and the flowchart key, and collects the names
 * of matching shapes. It passes those names to SelectShapeRange. The sheet and Shapes COM objects
 * are released through Utilities.MRCO in the finally block, whether the work finished or an
 * exception was logged.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;

namespace Valsavo
{
    /// <summary>
    /// Utility class that selects some type of shapes on the currently active Excel
    /// worksheet.
    /// </summary>
    public static partial class ShapeSelector
    {
        /// <summary>
        /// Sorts this diagram's shapes by type and allows their actual selection in Excel.
        /// </summary>
        public static void SelectShapes(btShapeSelection selectType)
        {
            // Names seen so far in this pass. Each name is added after any renaming, so later
            // shapes are compared against unique names.
            List<string> checkedShapes = new List<string>();
            // Shapes are selected by name, so only names are collected here.
            List<string> shapesToSelect = new List<string>();

            // Declared outside the try so the finally block can release whatever was obtained.
            Worksheet sheet = null;
            Shapes shapes = null;

            try
            {
                sheet = XL.App.ActiveSheet as Worksheet;
                // A chart sheet or another non-worksheet gives null here. The early return still
                // passes through the finally block.
                if (sheet == null)
                {
                    return;
                }

                shapes = sheet.Shapes;
                if (shapes != null && shapes.Count > 0)
                {
                    if (selectType == btShapeSelection.All)
                    {
                        // The All case skips the loop entirely, so no duplicate names are renamed
                        // and no templates are filtered out.
                        shapes.SelectAll();
                    }
                    else
                    {
                        int length = shapes.Count;

                        // Shapes.Item is 1-based, so the loop runs from 1 to Count inclusive.
                        for (int index = 1; index <= length; index++)
                        {
                            Shape shape = shapes.Item(index);

                            // Give duplicate names a unique name so each shape can be selected.
                            if (checkedShapes.Contains(shape.Name))
                            {
                                // If two shapes are both named "Box 1", the second gets a new name
                                // from GetUniqueShapeName. Otherwise a by-name selection could
                                // only reach one of them.
                                shape.Name = ShapeUtilities.GetUniqueShapeName(shape.Name);
                            }
                            checkedShapes.Add(shape.Name);

                            bool selectBasedUponType = false; // Default to false.
                            // Lower-casing makes the template and key filters case-insensitive, so
                            // "Template A" is skipped like "template a".
                            string shapeName = shape.Name.ToLower();
                            
                            // Do not select templates or Key.
                            if (!shapeName.StartsWith("template") &&
                                !shapeName.Contains("flowchart key"))
                            {
                                // Define what should be selected here...
                                // 1) Symbols go into the diagram,
                                // 2) Connectors tie them together, and
                                // 3) Labels by their nature may be placed on top of symbols.
                                if (selectType == btShapeSelection.Symbols)
                                {
                                    // Only autoshapes count as symbols. Text boxes, pictures,
                                    // lines and other shape types never qualify here.
                                    if (shape.Type == MsoShapeType.msoAutoShape)
                                    {
                                        int shapeType = (int)shape.AutoShapeType;

                                        // An AutoShapeType of 1 or higher lets the shape through.
                                        // Zero and negative values leave it unselected.
                                        if (shapeType > 1)
                                        {
                                            selectBasedUponType = true;
                                        }
                                        else if (shapeType == 1
                                            && shape.Type != MsoShapeType.msoComment
                                            && shape.Type != MsoShapeType.msoTextBox
                                            && shape.Type != MsoShapeType.msoPicture)
                                        {
                                            selectBasedUponType = true;
                                        }
                                    }
                                }
                                else if (selectType == btShapeSelection.Connectors)
                                {
                                    // A shape counts as a connector if it is a line, a freeform,
                                    // or an autoshape whose Connector flag is msoTrue.
                                    selectBasedUponType = shape.Type == MsoShapeType.msoLine
                                        || shape.Type == MsoShapeType.msoFreeform
                                        || shape.Connector == MsoTriState.msoTrue;
                                }
                                else if (selectType == btShapeSelection.Labels)
                                {
                                    // Labels are text boxes only.
                                    selectBasedUponType = shape.Type == MsoShapeType.msoTextBox;
                                }

                                if (selectBasedUponType)
                                {
                                    shapesToSelect.Add(shape.Name);
                                }
                                Utilities.MRCO(shape);
                            }
                        }
                    }

                    // Select whatever we've added, if anything.
                    if (shapesToSelect.Count > 0)
                    {
                        // This is reached only when at least one name was collected, and never for
                        // the All case, since SelectAll has already made that selection.
                        SelectShapeRange(sheet, shapesToSelect);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any COM failure stops the pass, and no selection is made from partly collected
                // names.
                EventLogger.LogEvent(ex);
            }
            finally
            {
                Utilities.MRCO(shapes);
                Utilities.MRCO(sheet);
            }
        }
    }
}
