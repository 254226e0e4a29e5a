/*
 * Takes a snapshot of an Excel cell's formatting and later writes it back onto a cell. The
 * constructor's flags decide whether border, font and interior sub-snapshots are built during
 * capture and reapplied during restore. The scalar alignment, number-format and protection values
 * are always captured and restored. A capture method must run first, otherwise restore writes
 * default values. Errors are logged rather than thrown, so a capture or restore can stop partway
 * without the caller knowing.
 */
using Microsoft.Office.Interop.Excel;
using System;

namespace Valsavo
{
    public class CellStyle
    {
        /// <summary>
        /// These flags are fixed at construction. They decide whether the matching sub-snapshot is
        /// built on capture and reapplied on restore.
        /// </summary>
        private bool _captureBorders;
        private bool _captureFont;
        private bool _captureInterior;

        /// <summary>
        /// Row and Column come from the captured cell. The two offsets are stored exactly as the
        /// caller passes them and are not used anywhere in this class.
        /// </summary>
        public int Row { get; private set; }
        public int Column { get; private set; }
        public int RowOffset { get; private set; }
        public int ColumnOffset { get; private set; }
        public CellBorders CellBorders { get; private set; }
        public CellFont CellFont { get; private set; }
        public CellInterior CellInterior { get; private set; }
        // properties from Microsoft.Office.Interop.Excel.Style
        //  except:  Name (non native-app-compatible; may throw exception)
        public int HorizontalAlignment { get; private set; }
        public int VerticalAlignment { get; private set; }
        public bool FormulaHidden { get; private set; }
        public int IndentLevel { get; private set; }
        public string NumberFormat { get; private set; }
        public int Orientation { get; private set; }
        public int ReadingOrder { get; private set; }
        public bool ShrinkToFit { get; private set; }
        public bool WrapText { get; private set; }
        public bool Locked { get; private set; }

        /// <summary>
        /// Captures and restores all three sub-snapshots.
        /// </summary>
        public CellStyle()
        {
            _captureBorders = true;
            _captureFont = true;
            _captureInterior = true;
        }

        public CellStyle(bool captureBorders, bool captureFont, bool captureInterior)
        {
            _captureBorders = captureBorders;
            _captureFont = captureFont;
            _captureInterior = captureInterior;
        }

        public void CaptureCellStyle(Range cell, int rowOffset, int colOffset)
        {
            // If any read throws, capture stops at that point and the exception is logged.
            // Properties already assigned keep their new values, and the rest keep their earlier
            // values, or type defaults on a first capture.
            try
            {
                this.Row = cell.Row;
                this.Column = cell.Column;
                this.RowOffset = rowOffset;
                this.ColumnOffset = colOffset;
                this.CellBorders = _captureBorders ? new CellBorders(cell) : null;
                this.CellFont = _captureFont ? new CellFont(cell) : null;
                this.CellInterior = _captureInterior ? new CellInterior(cell) : null;
                // Convert.ToInt32 on null would yield 0, so a null read is replaced with a fixed
                // fallback before conversion. Each property below has its own fallback.
                HorizontalAlignment = Convert.ToInt32(cell.HorizontalAlignment != null ? cell.HorizontalAlignment : 1);
                VerticalAlignment = Convert.ToInt32(cell.VerticalAlignment != null ? cell.VerticalAlignment : -4107);
                FormulaHidden = Convert.ToBoolean(cell.FormulaHidden != null ? cell.FormulaHidden : false);
                IndentLevel = Convert.ToInt32(cell.IndentLevel != null ? cell.IndentLevel : 0);
                NumberFormat = (string)(cell.NumberFormat != null ? cell.NumberFormat.ToString() : "General");
                Orientation = Convert.ToInt32(cell.Orientation != null ? cell.Orientation : -4128);
                ShrinkToFit = Convert.ToBoolean(cell.ShrinkToFit != null ? cell.ShrinkToFit : false);
                WrapText = Convert.ToBoolean(cell.WrapText != null ? cell.WrapText : false);
                // This property has no fallback, so a null read converts to false.
                Locked = Convert.ToBoolean(cell.Locked);
                // ReadingOrder is read in its own try so that a failure here only falls back to a
                // fixed value instead of aborting the whole capture.
                try
                {
                    ReadingOrder = cell.ReadingOrder;
                }
                catch
                {
                    ReadingOrder = -5002;
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Works the same way as CaptureCellStyle, with two differences: the horizontal alignment
        /// fallback is a different value, and Locked defaults to true when the read returns null.
        /// COM exceptions get their own handler, but it only logs, just like the general one.
        /// </summary>
        public void CaptureVisualAuditCellStyle(Range cell, int rowOffset, int colOffset, bool merged = false)
        {
            try
            {
                this.Row = cell.Row;
                this.Column = cell.Column;
                this.RowOffset = rowOffset;
                this.ColumnOffset = colOffset;
                this.CellBorders = _captureBorders ? new CellBorders(cell) : null;
                this.CellFont = _captureFont ? new CellFont(cell) : null;
                this.CellInterior = _captureInterior ? new CellInterior(cell) : null;
                HorizontalAlignment = Convert.ToInt32(cell.HorizontalAlignment != null ? cell.HorizontalAlignment : -4131);
                VerticalAlignment = Convert.ToInt32(cell.VerticalAlignment != null ? cell.VerticalAlignment : -4107);
                IndentLevel = Convert.ToInt32(cell.IndentLevel != null ? cell.IndentLevel : 0);
                Orientation = Convert.ToInt32(cell.Orientation != null ? cell.Orientation : -4128);
                ShrinkToFit = Convert.ToBoolean(cell.ShrinkToFit != null ? cell.ShrinkToFit : false);
                WrapText = Convert.ToBoolean(cell.WrapText != null ? cell.WrapText : false);
                FormulaHidden = Convert.ToBoolean(cell.FormulaHidden != null ? cell.FormulaHidden : false);
                NumberFormat = (string)(cell.NumberFormat != null ? cell.NumberFormat.ToString() : "General");
                Locked = Convert.ToBoolean(cell.Locked != null ? cell.Locked : true);
                try
                {
                    ReadingOrder = cell.ReadingOrder;
                }
                catch
                {
                    ReadingOrder = -5002;
                }
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                EventLogger.LogEvent(ex);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// A sub-snapshot is reapplied only when its flag is set and a capture actually created it.
        /// The scalar properties are written regardless, so restoring before any capture writes
        /// their defaults.
        /// </summary>
        public void RestoreCellStyle(Range cell)
        {
            try
            {
                if (_captureBorders && this.CellBorders != null) this.CellBorders.RestoreCellBorders(cell);
                if (_captureFont && this.CellFont != null) this.CellFont.RestoreCellFont(cell);
                if (_captureInterior && this.CellInterior != null) this.CellInterior.RestoreCellInterior(cell);
                // The stored ints are cast back to the interop enums. The setters run in the order
                // shown, so if one throws (for example, on a protected sheet), the remaining ones
                // are skipped and the error is logged only as a debug event.
                cell.HorizontalAlignment = (XlHAlign)this.HorizontalAlignment;
                cell.VerticalAlignment = (XlVAlign)this.VerticalAlignment;
                cell.IndentLevel = this.IndentLevel;
                cell.Orientation = this.Orientation;
                cell.ShrinkToFit = this.ShrinkToFit;
                cell.WrapText = this.WrapText;
                cell.ReadingOrder = this.ReadingOrder;
                cell.FormulaHidden = this.FormulaHidden;
                cell.Locked = this.Locked;
                cell.NumberFormat = this.NumberFormat;
            }
            catch (Exception ex)
            {
                EventLogger.LogDebugEvent(ex, "");
            }
        }

        public void PrintInfo(string heading = "")
        {
            try
            {
            }
            catch
            {
            }
        }

        public void PrintInfo(Range cell, string heading = "")
        {
            try
            {
            }
            catch
            {
            }
        }
    }
}
