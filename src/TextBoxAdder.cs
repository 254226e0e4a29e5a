/*
 * Places textboxes on an Excel worksheet at the left and top of a given cell address, using
 * positions from RangeUtilities. AddTextBox writes the caller's text into a box and sizes it to
 * fit, taking a different sizing path depending on XL.Version. AddDummyTextBox makes a square box
 * holding a single period and returns the shape. Both bring the box to the front, make it move
 * with its cells, hide its outline, and pass the intermediate COM objects to Utilities.MRCO. Both
 * set ScreenUpdating on XL.App back to true in a finally block.
 */
using Microsoft.Office.Interop.Excel;
using System;

namespace Valsavo
{
    public static class TextBoxAdder
    {
        /// <summary>
        /// Add textbox to cell above.
        /// </summary>
        public static void AddTextBox(string text, Worksheet sheet, string cellAddress)
        {
            try
            {
                // Turns off redraw while the shape is built and formatted; the finally block turns
                // it back on even if a COM call throws.
                XL.App.ScreenUpdating = false;

                // Calculate position.
                var left = RangeUtilities.RangeLeft(sheet, cellAddress);
                var top = RangeUtilities.RangeTop(sheet, cellAddress);

                // The Shapes collection is kept in a local so it can be passed to MRCO at the end.
                Shapes shapes = sheet.Shapes;

                // Add textbox above cell.
                Shape tb = shapes.AddTextbox(
                    Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal,
                    left, top, 100f, 25.5f);

                // Set up text.
                TextFrame tf = tb.TextFrame;
                Characters tfcs = tf.Characters();
                tfcs.Text = text;

                // Size to text.
                if (XL.Version < 12)
                    tf.AutoSize = true;
                else
                    Shape2007.SizeShapeToTextXL2007(tb);

                // Style/format.
                tb.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoBringToFront);
                // xlMove makes the box follow its cell when rows or columns shift, while the box
                // keeps its own size.
                tb.Placement = XlPlacement.xlMove;

                LineFormat lf = tb.Line;
                lf.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                // Each COM wrapper taken from the shape chain goes through MRCO, with the
                // innermost object first.
                Utilities.MRCO(lf);
                Utilities.MRCO(tfcs);
                Utilities.MRCO(tf);
                Utilities.MRCO(tb);
                Utilities.MRCO(shapes);
            }
            finally
            {
                XL.App.ScreenUpdating = true;
            }
        }

        /// <summary>
        /// Add a period shape to the right of a formula -- for copy/paste.
        /// </summary>
        public static Shape AddDummyTextBox(Worksheet sheet, string cellAddress)
        {
            // Declared outside the try so it can be returned after the finally block; if any call
            // throws, the exception propagates and the return is never reached.
            Shape tb;

            try
            {
                // Left and top should be the same as range
                var left = RangeUtilities.RangeLeft(sheet, cellAddress);
                var top = RangeUtilities.RangeTop(sheet, cellAddress);

                // Height should be a little bit bigger than the rows we're combining.
                var height = XL.Version < 12
                    ? 12.75f
                    : 15f;

                Shapes shapes = sheet.Shapes;
                // Width and height both take the height value, so the box is square: 12.75 by
                // 12.75 points when XL.Version is below 12, otherwise 15 by 15.
                tb = shapes.AddTextbox(
                                Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal,
                                left, top, height, height);

                // Set up text.
                TextFrame tf = tb.TextFrame;
                Characters tfcs = tf.Characters();
                Font tff = tfcs.Font;
                tfcs.Text = ".";

                // Make period white.
                tff.ColorIndex = 2;

                // Style/format.
                tb.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoBringToFront);
                tb.Placement = XlPlacement.xlMove;

                LineFormat lf = tb.Line;
                lf.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

                // tb is not passed to MRCO because it is returned to the caller.
                Utilities.MRCO(lf);
                Utilities.MRCO(tff);
                Utilities.MRCO(tfcs);
                Utilities.MRCO(tf);
                Utilities.MRCO(shapes);
            }
            finally
            {
                // Screen updating is on when this method exits, whatever its state on entry.
                XL.App.ScreenUpdating = true;
            }

            return tb;
        }
    }
}
