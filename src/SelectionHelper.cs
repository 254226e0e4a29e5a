using System;
using System.Reflection;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;

namespace Valsavo
{
    /// <summary>
    /// Helper class that gathers data about the current Excel selection.
    /// </summary>
    public class SelectionHelper : IDisposable
    {
        private btXLSelection _selectionType;
        private Shape _line;
        private ShapeRange _shapeRange;
        private Shape _groupedShapes;
        private Shape _shape;
        private TextBox _textBox;
        private Shape _freeform;
        private Picture _picture;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public SelectionHelper()
        {
            _selectionType = btXLSelection.None;

            try
            {
                string type = ComHelper.GetTypeName(XL.App.Selection);
                SetExcelObjects(type);
            }
            catch { }
        }

        /// <summary>
        /// IDisposable standard method.
        /// </summary>
        public void Dispose()
        {
            try
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }
            catch { }
        }

        /// <summary>
        /// Releases the unmanaged Excel objects this instance may be holding onto. This
        /// method frees you from calling Utilities.MRCO on this class' properties after
        /// you're done using them.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    // Release the unmanaged Excel objects this class holds onto.
                    switch (_selectionType)
                    {
                        case btXLSelection.Autoshape:
                        case btXLSelection.Connector:
                            Utilities.MRCO(_shape);
                            break;

                        case btXLSelection.Freeform:
                            Utilities.MRCO(_freeform);
                            break;

                        case btXLSelection.GroupedShapes:
                            Utilities.MRCO(_groupedShapes);
                            break;

                        case btXLSelection.Line:
                            Utilities.MRCO(_line);
                            break;

                        case btXLSelection.Picture:
                            Utilities.MRCO(_picture);
                            break;

                        case btXLSelection.ShapeRange:
                            Utilities.MRCO(_shapeRange);
                            break;

                        case btXLSelection.TextBox:
                            Utilities.MRCO(_textBox);
                            break;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns the Excel Selection object type.
        /// </summary>
        public btXLSelection SelectionType
        {
            get
            {
                return _selectionType;
            }
        }

        /// <summary>
        /// Returns the Excel selection object as a type Shape.
        /// </summary>
        public Shape Line
        {
            get
            {
                return _line;
            }
        }

        /// <summary>
        /// Returns the Excel selection object as a type ShapeRange.
        /// </summary>
        public ShapeRange ShapeRange
        {
            get
            {
                return _shapeRange;
            }
        }

        /// <summary>
        /// Returns the Excel selection object as a type Shape.
        /// </summary>
        public Shape GroupedShapes
        {
            get
            {
                return _groupedShapes;
            }
        }

        /// <summary>
        /// Returns the Excel selection object as a type Shape.
        /// </summary>
        public Shape Shape
        {
            get
            {
                return _shape;
            }
        }

        /// <summary>
        /// Returns the Excel selection object as a type Shape.
        /// </summary>
        public Shape Connector
        {
            get
            {
                return _shape;
            }
        }

        /// <summary>
        /// Returns the Excel selection object as a type TextBox.
        /// </summary>
        public TextBox TextBox
        {
            get
            {
                return _textBox;
            }
        }

        /// <summary>
        /// Returns the Excel selection object as a type Shape.
        /// </summary>
        public Shape Freeform
        {
            get
            {
                return _freeform;
            }
        }

        /// <summary>
        /// Returns the Excel selection object as a type Picture.
        /// </summary>
        public Picture Picture
        {
            get
            {
                return _picture;
            }
        }

        /// <summary>
        /// Gets the expected Excel object for this type of selection.
        /// </summary>
        private void SetExcelObjects(string type)
        {
            try
            {
                if (String.IsNullOrEmpty(type))
                {
                    _selectionType = btXLSelection.None;
                }
                else if (type == "Rectangle")
                {
                    IndirectlySetShapeType();
                }
                else if (type == "Oval")
                {
                    IndirectlySetShapeType();
                }
                else if (type == "Line")
                {
                    SetSelectedItemByName(btXLSelection.Line);
                }
                else if (type == "Drawing")
                {
                    SetSelectedItemByName(btXLSelection.Freeform);
                }
                else if (type == "GroupObject")
                {
                    SetSelectedItemByName(btXLSelection.GroupedShapes);
                }
                else if (type == "DrawingObjects")
                {
                    SetDrawingObjects();

                    if (_shapeRange != null)
                    {
                        _selectionType = btXLSelection.ShapeRange;
                    }
                }
                else if (type == "TextBox")
                {
                    _textBox = XL.App.Selection as TextBox;
                    if (_textBox != null)
                    {
                        _selectionType = btXLSelection.TextBox;
                    }
                }
                else if (type == "Picture")
                {
                    _picture = XL.App.Selection as Picture;
                    if (_picture != null)
                    {
                        _selectionType = btXLSelection.Picture;
                    }
                }
                else
                {
                    _selectionType = btXLSelection.Other;
                }
            }
            catch { }
        }

        /// <summary>
        /// Gets the appropriate object based upon the actual name of the currently
        /// selected Excel object.
        /// </summary>
        private void SetSelectedItemByName(btXLSelection selectionType)
        {
            try
            {
                // This method will set the internally stored Excel object
                // to be selected based upon the selectionType argument.
                Worksheet sheet = XL.App.ActiveSheet as Worksheet;
                if (sheet != null)
                {
                    Shapes shapes = sheet.Shapes;
                    string currentName = XL.App.Selection.GetType().InvokeMember("Name", BindingFlags.GetProperty,
                        null, XL.App.Selection, null).ToString();
                    switch (selectionType)
                    {
                        case btXLSelection.GroupedShapes:
                            _groupedShapes = shapes.Item(currentName);
                            if (_groupedShapes != null)
                            {
                                _selectionType = selectionType;
                            }
                            break;

                        case btXLSelection.Line:
                            _line = shapes.Item(currentName);
                            if (_line != null)
                            {
                                _selectionType = selectionType;
                            }
                            break;

                        case btXLSelection.Freeform:
                            _freeform = shapes.Item(currentName);
                            if (_freeform != null)
                            {
                                _selectionType = selectionType;
                            }
                            break;

                        case btXLSelection.Autoshape:
                            _shape = shapes.Item(currentName);
                            if (_shape != null)
                            {
                                _selectionType = selectionType;
                            }
                            break;
                    }
                    
                    Utilities.MRCO(shapes);
                    Utilities.MRCO(sheet);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Overcomes a limitation with how Excel distinguishes between Connector Shapes and AutoShapes.
        /// This utility method will decide which one the currently selected item is (if not NULL) and
        /// will set the internally stored item for it, setting the selection type.
        /// </summary>
        private void IndirectlySetShapeType()
        {
            try
            {
                // Sets the internally stored object to be the
                // currently selected autoshape by its name.
                SetSelectedItemByName(btXLSelection.Autoshape);

                if (_shape == null)
                {
                    _selectionType = btXLSelection.None;
                }
                else
                {
                    _selectionType = _shape.Connector == MsoTriState.msoTrue
                        ? btXLSelection.Connector : btXLSelection.Autoshape;
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Gets the currently selected DrawingObjects via reflection due to a limitation
        /// with the Excel/VSTO interop.
        /// </summary>
        private void SetDrawingObjects()
        {
            try
            {
                // ShapeRange is not casted properly by VSTO, so we have to jump through this hoop
                // to correct its type.
                object selection = XL.App.Selection;
                _shapeRange = selection.GetType().InvokeMember("ShapeRange", BindingFlags.GetProperty,
                    null, selection, null) as ShapeRange;
            }
            catch { }
        }
    }
}
