using System;
using Microsoft.Office.Interop.Excel;

namespace Valsavo
{
    /// <summary>
    /// Helper for Shape grouping in Excel.
    /// </summary>
    public static partial class ShapeGrouping
    {
        /// <summary>
        /// Groups the all shapes visible on diagram together.
        /// </summary>
        public static void GroupAllShapes()
        {
            try
            {
                Worksheet sheet = XL.App.ActiveSheet as Worksheet;
                if (sheet != null)
                {
                    Shapes shapes = sheet.Shapes;
                    if (shapes != null && shapes.Count > 1)
                    {
                        GroupAllShapes(shapes);
                        Utilities.MRCO(shapes);
                    }
                    Utilities.MRCO(sheet);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Groups all shapes on this diagram together.
        /// </summary>
        /// <param name="sheet">The sheet the diagram is on.</param>
        public static void GroupAllShapes(Worksheet sheet)
        {
            try
            {
                Shapes shapes = sheet.Shapes;
                if (shapes == null)
                {
                    return;
                }

                if (shapes.Count > 1)
                {
                    GroupAllShapes(shapes);
                }
                Utilities.MRCO(shapes);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Un-groups all groupped shapes on this diagram.
        /// </summary>
        public static void UnGroupAllShapes()
        {
            try
            {
                Worksheet sheet = XL.App.ActiveSheet as Worksheet;
                if (sheet != null)
                {
                    UnGroupAllShapes(sheet, false, false);
                    Utilities.MRCO(sheet);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Un-groups all groupped shapes on this diagram.
        /// </summary>
        /// <param name="sheet">The sheet the diagram is on.</param>
        public static void UnGroupAllShapes(Worksheet sheet)
        {
            UnGroupAllShapes(sheet, false, false);
        }

        /// <summary>
        /// Un-groups all groupped shapes on this diagram.
        /// </summary>
        /// <param name="sheet">The sheet the diagram is on.</param>
        /// <param name="includeTemplate">Indicates if templates should be un-grouped.</param>
        /// <param name="includeKey">Indicates if Key should be un-grouped.</param>
        public static void UnGroupAllShapes(Worksheet sheet, bool includeTemplate, bool includeKey)
        {
            try
            {
                //recursively ungroup all to not leave any group shapes
                bool ungroupSomething = true; // Indicates that we should be ungrouping something.
                while (ungroupSomething)
                {
                    ungroupSomething = false;

                    Shapes shapes = sheet.Shapes;
                    if (shapes != null)
                    {
                        int totalShapes = shapes.Count;
                        for (int shapeIndex = 1; shapeIndex <= totalShapes; shapeIndex++)
                        {
                            Shape shape = shapes.Item(shapeIndex);
                            if (shape != null)
                            {
                                string shapeName = shape.Name.ToLower();
                                if (shape.Type == Microsoft.Office.Core.MsoShapeType.msoGroup)
                                {
                                    bool isTemplate = shapeName.Contains("template");
                                    bool isKey = shapeName.Contains("flowchart key");
                                    bool isDividerBox = shapeName.Contains("divided");
                                    bool isVsmChartKey = shapeName.Contains("vsm");

                                    if ((isTemplate && !includeTemplate)
                                        || (isKey && !includeKey)
                                        || isDividerBox || isVsmChartKey)
                                    {
                                        continue;
                                    }

                                    Utilities.MRCO(shape.Ungroup());
                                    ungroupSomething = true;
                                }
                                Utilities.MRCO(shape);

                                if (ungroupSomething)
                                {
                                    break;
                                }
                            }
                        }
                        Utilities.MRCO(shapes);
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }
    }
}
