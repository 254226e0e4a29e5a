/*
 * Selects the named shapes of a worksheet together, as one selection. The first name replaces the
 * current selection and each further name is added to it; names no longer on the sheet are
 * skipped.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;

namespace Valsavo
{
    public static partial class ShapeSelector
    {
        public static void SelectShapeRange(Worksheet sheet, List<string> shapeNames)
        {
            if (sheet == null || shapeNames == null || shapeNames.Count == 0)
                return;

            Shapes shapes = null;
            try
            {
                sheet.Activate();
                shapes = sheet.Shapes;

                bool replace = true;
                foreach (string name in shapeNames)
                {
                    Shape shape;
                    try
                    {
                        shape = shapes.Item(name);
                    }
                    catch (Exception ex)
                    {
                        EventLogger.LogDebugEvent(ex);
                        continue;
                    }

                    shape.Select(replace);
                    replace = false;
                    Utilities.MRCO(shape);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                Utilities.MRCO(shapes);
            }
        }
    }
}
