/*
 * Applies text-frame and preset-style settings to a shape through TextFrame2 and ShapeStyle. The
 * text-fit and auto-size-off methods save the shape's Left and Top before changing the text frame
 * and write them back afterward, so the shape stays where it was. Style ids arrive as plain
 * integers and are turned into MsoShapeStyleIndex values by two private switch tables: one for
 * shape presets 1 to 42 and one for line presets 1 to 21. Each table falls back to preset 1 for an
 * id it does not know. Every public method catches its own failures and reports them through a
 * bool result or a default value, and only some of them also log the failure.
 */
using AddinExpress.MSO;
using AddinExpress.XL;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using System;
namespace Valsavo
{
    /// <summary>
    /// Shape operations supporting the Excel 2007 UI.
    /// </summary>
    static class Shape2007
    {
        /// <summary>
        /// Sizes the shape to fit its contained text Excel 2007.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <returns>True if text sizing was performed, false otherwise.</returns>
        public static bool SizeShapeToTextXL2007(Shape shape)
        {
            bool result = false;
            try
            {
                // The position is saved first because switching to shape-fits-text resizes the
                // shape. The saved values are written back once the text frame is set.
                float left = shape.Left;
                float top = shape.Top;
                TextFrame2 txtFrame2 = shape.TextFrame2;
                // With word wrap off, lines break only at explicit breaks, so the fitted shape
                // grows to the longest line instead of wrapping within its current width.
                txtFrame2.WordWrap = MsoTriState.msoFalse;
                txtFrame2.AutoSize = MsoAutoSize.msoAutoSizeShapeToFitText;
                Utilities.MRCO(txtFrame2);
                shape.Top = top;
                shape.Left = left;
                // The result is true only when every step above succeeded. Any failure is logged
                // and leaves the result false.
                result = true;
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return result;
        }

        /// <summary>
        /// Toggles off the auto size XL 2007.
        /// </summary>
        /// <param name="shape">The shape.</param>
        public static void ToggleOffAutoSizeXL2007(Shape shape)
        {
            try
            {
                // The position is saved and restored around the auto-size change, as in
                // SizeShapeToTextXL2007. A failure is logged but not reported to the caller, since
                // this method returns nothing.
                float left = shape.Left;
                float top = shape.Top;
                TextFrame2 txtFrame2 = shape.TextFrame2;
                txtFrame2.AutoSize = MsoAutoSize.msoAutoSizeNone;
                Utilities.MRCO(txtFrame2);
                shape.Top = top;
                shape.Left = left;
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Sets the shape to wrap text (Excel 2007).
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <returns>True if setting wordwrap to true was successful, false otherwise.</returns>
        public static bool SetWordWrap2007(Shape shape)
        {
            try
            {
                // Unlike the sizing methods, this does not save or restore the position. Any
                // failure returns false without logging.
                TextFrame2 txtFrame2 = shape.TextFrame2;
                txtFrame2.WordWrap = MsoTriState.msoTrue;
                Utilities.MRCO(txtFrame2);
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// Sets the shape style to the preset matching the style identifier.
        /// This method is insured against failure.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <param name="styleId">The style identifier.</param>
        /// <returns>True if the shape style was changed, false otherwise.</returns>
        public static bool SetShapeStyle(Shape shape, int styleId)
        {
            try
            {
                // styleId goes through GetShapeStyleIndex, so an id outside 1 to 42 applies preset
                // 1 and still returns true. False comes only from an exception on the shape.
                shape.ShapeStyle = GetShapeStyleIndex(styleId);
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// Gets the shape style of the shape, or 43 if it has none.
        /// This method is insured against failure.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <returns>Int.</returns>
        public static int GetShapeStyle(Shape shape)
        {
            // 43 is returned when the shape reports a mixed style or a style of 0, or when reading
            // the style throws. Otherwise the raw enum value is returned as an int. Passing 43
            // back to SetShapeStyle hits the default case and applies preset 1.
            int shstyle = 43;
            try
            {
                // ShapeStyle is read up to three times here; any of those reads that throws leaves
                // shstyle at 43, with nothing logged.
                if (shape.ShapeStyle == MsoShapeStyleIndex.msoShapeStyleMixed || (int)shape.ShapeStyle == 0)
                {
                    shstyle = 43;
                }
                else
                {
                    shstyle = (int)shape.ShapeStyle;
                }
            }
            catch
            {
            }
            return shstyle;
        }

        /// <summary>
        /// Sets the line style.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <param name="btLineStyle">The bt line style.</param>
        /// <returns>True if the line style was changed, false otherwise.</returns>
        public static bool SetLineStyle(Shape shape, int btLineStyle)
        {
            try
            {
                // This sets the same ShapeStyle property as SetShapeStyle, but from the line
                // preset table. For example, SetLineStyle(shape, 10003) reduces the id to 3 and
                // applies line preset 3. Any exception returns false without logging.
                shape.ShapeStyle = GetLineStyleIndex(btLineStyle);
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// Gets the line style.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <returns>System.Int32.</returns>
        public static int GetLineStyle(Shape shape)
        {
            // The default is 1 for a mixed or zero style and when reading throws. Unlike
            // GetShapeStyle, the exception is logged. A real style is returned as its raw enum
            // int, and values above 10000 are brought back into range by the subtraction in
            // GetLineStyleIndex.
            int shstyle = 1;
            try
            {
                if (shape.ShapeStyle == MsoShapeStyleIndex.msoShapeStyleMixed || (int)shape.ShapeStyle == 0)
                {
                    shstyle = 1;
                }
                else
                {
                    shstyle = (int)shape.ShapeStyle;
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return shstyle;
        }

        /// <summary>
        /// Gets the shape style index.
        /// </summary>
        /// <param name="styleId">The style identifier.</param>
        /// <returns>MsoShapeStyleIndex.</returns>
        private static MsoShapeStyleIndex GetShapeStyleIndex(int styleId)
        {
            MsoShapeStyleIndex retval;
            // An id n from 1 to 42 maps to shape preset n; for example, 7 gives
            // msoShapeStylePreset7.
            switch (styleId)
            {
                case 1:
                    retval = MsoShapeStyleIndex.msoShapeStylePreset1;
                    break;
                case 2:
                    retval = MsoShapeStyleIndex.msoShapeStylePreset2;
                    break;
                case 3:
                    retval = MsoShapeStyleIndex.msoShapeStylePreset3;
                    break;
                case 4:
                    retval = MsoShapeStyleIndex.msoShapeStylePreset4;
                    break;
                case 5:
                    retval = MsoShapeStyleIndex.msoShapeStylePreset5;
                    break;
                case 6:
                    retval = MsoShapeStyleIndex.msoShapeStylePreset6;
                    break;
                case 7:
                    retval = MsoShapeStyleIndex.msoShapeStylePreset7;
                    break;
                case 8:
                    retval = MsoShapeStyleIndex.msoShapeStylePreset8;
                    break;
                case 9:
                    retval = MsoShapeStyleIndex.msoShapeStylePreset9;
                    break;
                case 10:
                    retval = MsoShapeStyleIndex.msoShapeStylePreset10;
                    break;
                case 11:
                    retval = MsoShapeStyleIndex.msoShapeStylePreset11;
                    break;
                case 12:
                    retval = MsoShapeStyleIndex.msoShapeStylePreset12;
                    break;
                case 13:
                    retval = MsoShapeStyleIndex.msoShapeStylePreset13;
                    break;
                case 14:
                    retval = MsoShapeStyleIndex.msoShapeStylePreset14;
                    break;
                case 15:
                    retval = MsoShapeStyleIndex.msoShapeStylePreset15;
                    break;
                case 16:
                    retval = MsoShapeStyleIndex.msoShapeStylePreset16;
                    break;
                case 17:
                    retval = MsoShapeStyleIndex.msoShapeStylePreset17;
                    break;
                case 18:
                    retval = MsoShapeStyleIndex.msoShapeStylePreset18;
                    break;
                case 19:
                    retval = MsoShapeStyleIndex.msoShapeStylePreset19;
                    break;
                case 20:
                    retval = MsoShapeStyleIndex.msoShapeStylePreset20;
                    break;
                case 21:
                    retval = MsoShapeStyleIndex.msoShapeStylePreset21;
                    break;
                case 22:
                    retval = MsoShapeStyleIndex.msoShapeStylePreset22;
                    break;
                case 23:
                    retval = MsoShapeStyleIndex.msoShapeStylePreset23;
                    break;
                case 24:
                    retval = MsoShapeStyleIndex.msoShapeStylePreset24;
                    break;
                case 25:
                    retval = MsoShapeStyleIndex.msoShapeStylePreset25;
                    break;
                case 26:
                    retval = MsoShapeStyleIndex.msoShapeStylePreset26;
                    break;
                case 27:
                    retval = MsoShapeStyleIndex.msoShapeStylePreset27;
                    break;
                case 28:
                    retval = MsoShapeStyleIndex.msoShapeStylePreset28;
                    break;
                case 29:
                    retval = MsoShapeStyleIndex.msoShapeStylePreset29;
                    break;
                case 30:
                    retval = MsoShapeStyleIndex.msoShapeStylePreset30;
                    break;
                case 31:
                    retval = MsoShapeStyleIndex.msoShapeStylePreset31;
                    break;
                case 32:
                    retval = MsoShapeStyleIndex.msoShapeStylePreset32;
                    break;
                case 33:
                    retval = MsoShapeStyleIndex.msoShapeStylePreset33;
                    break;
                case 34:
                    retval = MsoShapeStyleIndex.msoShapeStylePreset34;
                    break;
                case 35:
                    retval = MsoShapeStyleIndex.msoShapeStylePreset35;
                    break;
                case 36:
                    retval = MsoShapeStyleIndex.msoShapeStylePreset36;
                    break;
                case 37:
                    retval = MsoShapeStyleIndex.msoShapeStylePreset37;
                    break;
                case 38:
                    retval = MsoShapeStyleIndex.msoShapeStylePreset38;
                    break;
                case 39:
                    retval = MsoShapeStyleIndex.msoShapeStylePreset39;
                    break;
                case 40:
                    retval = MsoShapeStyleIndex.msoShapeStylePreset40;
                    break;
                case 41:
                    retval = MsoShapeStyleIndex.msoShapeStylePreset41;
                    break;
                case 42:
                    retval = MsoShapeStyleIndex.msoShapeStylePreset42;
                    break;
                // Zero, negative ids and any id above 42 all fall back to preset 1. That includes
                // the 43 that GetShapeStyle returns as its default.
                default:
                    retval = MsoShapeStyleIndex.msoShapeStylePreset1;
                    break;
            }
            return retval;
        }

        /// <summary>
        /// Gets the line style index.
        /// </summary>
        /// <param name="styleId">The style identifier.</param>
        /// <returns>MsoShapeStyleIndex.</returns>
        private static MsoShapeStyleIndex GetLineStyleIndex(int styleId)
        {
            // Ids above 10000 are shifted down by 10000, so 10005 and 5 both select line preset 5.
            // 10000 itself is not shifted and falls to the default.
            if (styleId > 10000) { styleId -= 10000; }

            MsoShapeStyleIndex retval;
            // After the shift above, an id n from 1 to 21 maps to line preset n.
            switch (styleId)
            {
                case 1:
                    retval = MsoShapeStyleIndex.msoLineStylePreset1;
                    break;
                case 2:
                    retval = MsoShapeStyleIndex.msoLineStylePreset2;
                    break;
                case 3:
                    retval = MsoShapeStyleIndex.msoLineStylePreset3;
                    break;
                case 4:
                    retval = MsoShapeStyleIndex.msoLineStylePreset4;
                    break;
                case 5:
                    retval = MsoShapeStyleIndex.msoLineStylePreset5;
                    break;
                case 6:
                    retval = MsoShapeStyleIndex.msoLineStylePreset6;
                    break;
                case 7:
                    retval = MsoShapeStyleIndex.msoLineStylePreset7;
                    break;
                case 8:
                    retval = MsoShapeStyleIndex.msoLineStylePreset8;
                    break;
                case 9:
                    retval = MsoShapeStyleIndex.msoLineStylePreset9;
                    break;
                case 10:
                    retval = MsoShapeStyleIndex.msoLineStylePreset10;
                    break;
                case 11:
                    retval = MsoShapeStyleIndex.msoLineStylePreset11;
                    break;
                case 12:
                    retval = MsoShapeStyleIndex.msoLineStylePreset12;
                    break;
                case 13:
                    retval = MsoShapeStyleIndex.msoLineStylePreset13;
                    break;
                case 14:
                    retval = MsoShapeStyleIndex.msoLineStylePreset14;
                    break;
                case 15:
                    retval = MsoShapeStyleIndex.msoLineStylePreset15;
                    break;
                case 16:
                    retval = MsoShapeStyleIndex.msoLineStylePreset16;
                    break;
                case 17:
                    retval = MsoShapeStyleIndex.msoLineStylePreset17;
                    break;
                case 18:
                    retval = MsoShapeStyleIndex.msoLineStylePreset18;
                    break;
                case 19:
                    retval = MsoShapeStyleIndex.msoLineStylePreset19;
                    break;
                case 20:
                    retval = MsoShapeStyleIndex.msoLineStylePreset20;
                    break;
                case 21:
                    retval = MsoShapeStyleIndex.msoLineStylePreset21;
                    break;
                // Anything else falls back to line preset 1. For example, 22 stays 22, and 10022
                // is shifted to 22; both land here.
                default:
                    retval = MsoShapeStyleIndex.msoLineStylePreset1;
                    break;
            }
            return retval;
        }
    }
}
