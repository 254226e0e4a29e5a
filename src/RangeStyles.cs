using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Point = System.Drawing.Point;

namespace Valsavo
{
	
	/// <summary>
	/// This class provides the ability to capture the styles for a range and then put the
	/// styles back on that or another range if neccessary. This object could be expanded to include
	/// the formulae, between rows and between columns additions in the future as well.
	/// </summary>
    public class RangeStyles
	{
        #region ---  private variables ---

        private List<CellStyle> _cellStyles;
		private bool _captureBorders;
		private bool _captureFont;
		private bool _captureInterior;
		private int _lastBaselineRow;
		private int _lastBaselineColumn;
		private ParsedRange _parsedRange;

        #endregion

        #region --- constructors ---

        public RangeStyles() 
        {
            // default constructor
            _captureBorders = true;
            _captureFont = true;
            _captureInterior = true;
		}
		
		/// <summary>
		/// Constructor that allows specifying what to capture with respect to borders, fonts,
		/// and interior/background.
		/// </summary>
		/// <param name="captureBorders"></param>
		/// <param name="captureFont"></param>
		/// <param name="captureInterior"></param>
		public RangeStyles(bool captureBorders, bool captureFont, bool captureInterior)
		{
			_captureBorders = captureBorders;
			_captureFont = captureFont;
			_captureInterior = captureInterior;
			
			// The following are used when restoring cell styles in the RestoreRangeStyles method.
			// This is done to ensure when previously a baseline was not captured
			// that earlier formatting on those rows and columns is not removed.
			_lastBaselineRow = 1;
			_lastBaselineColumn = 1;
		}
		
		#endregion

		#region --- properties ---

        /// <summary>
        /// Get the parsed range that was captured (used when doing favorites management).
        /// </summary>
        public ParsedRange ParsedRangeCaptured
        {
            get { return _parsedRange; }
        }
		
        public List<CellStyle> Cellstyles
        {
            get { return _cellStyles; }
        }
		
		#endregion

		#region --- public methods ---

		/// <summary>
		/// This method captures the styles for all the cells in a range. It
		/// calls CellStyle (a custom object) to capture the styles. Capturing this way allows
		/// later to put these styles back on the range.
		/// </summary>
        /// <param name="range">The Excel range (Excel.Range) for which cell styles are needed.</param>
        /// <param name="maxBaseLineRow">The last row used in a saved/restored baseline.</param>
        /// <param name="maxBaselineColmn">The las column used in a save/restored baseline.</param>
        public void CaptureRangeStyles(Range range, int maxBaseLineRow = 1, int maxBaselineColmn = 1)
        {
            XLSpeed speed = new XLSpeed();

            try
            {
                if (range == null)
                {
                    throw new ArgumentNullException("range", "The range cannot be null.");
                }

                speed.SuspendTriggers();

                /// Capture the current error checking settings.
                ErrorCheckingOptions xlErrOpts = XL.App.ErrorCheckingOptions;

                /// The following variables are global to this class. They help 
                /// keep track of how much of the worksheet is formatted - well
                /// more importantly which parts of the worksheet don't have any
                /// formatting. On a baseline range that doesn't have any formatting
                /// on the columns to the right of the range (which would actually
                /// be part of the worksheet but not part of the range) then there
                /// would be nothing saved to reapply. This tracks for sure exactly
                /// how much area needs to be kept free of formatting when that
                /// baseline formatting is restored.
                _lastBaselineRow = maxBaseLineRow;
                _lastBaselineColumn = maxBaselineColmn;

                _cellStyles = new List<CellStyle>();
                _parsedRange = new ParsedRange(range, false, "");

                /// If there is only a single cell then no looping is necessary.
                /// Capture just that cell and return.
                if (range.Count == 1)
                {
                    CellStyle cs = new CellStyle(_captureBorders, _captureFont, _captureInterior);
                    cs.CaptureCellStyle(range, 0, 0);
                    _cellStyles.Add(cs);
                }
                else
                {
                    Range firstCell;

                    /// Find the first cell of a multicell range.
                    if (range.Count > 1)
                        firstCell = range[1, 1] as Range;
                    else
                        firstCell = range;

                    /// Ensure that a first cell is present.
                    if(firstCell != null)
                    { 
                        /// Obtain all of the styles from following the top left to the bottom right 
                        /// of the range.

                        for (int currentRow = 0; currentRow < _parsedRange.RowCount; currentRow++)
                        {
                            for (int currentColumn = 0; currentColumn < _parsedRange.ColumnCount; currentColumn++)
                            {
                                /// Get an offset cell for the range of cells currently being iterated,
                                /// starting at the first cell.
                                Range currentCell = firstCell.Offset[currentRow, currentColumn];

                                /// Ensure that this is not a merged cell as a merged cell will
                                /// be detected as a different cell.
                                if (!Convert.ToBoolean(currentCell.MergeCells))
                                {
                                    /// Capture the currently iterated cell's style using the
                                    /// CellStyle object and save those styles in a custom
                                    /// array list (_cellStyles) for safe keeping until later
                                    /// when the styles are restored on the target range.
                                    CellStyle cs = new CellStyle(_captureBorders, _captureFont, _captureInterior);
                                    cs.CaptureCellStyle(currentCell, currentRow, currentColumn);

                                    _cellStyles.Add(cs);
                                }

                                Utilities.MRCO(currentCell);
                            }
                        }

                        Utilities.MRCO(firstCell);
                    }
                }

                Utilities.MRCO(xlErrOpts);
            }
            catch (COMException cex)
            {
                EventLogger.LogEvent(cex);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                speed.ResumeTriggers();
            }
        }

		/// <summary>
		/// This method captures the visual audit styles for all the cells in a range.
		/// </summary>
        /// <param name="range">The range to capture the styles on.</param>
        public void CaptureVisualAuditRangeStyles(Range range)
        {
            XLSpeed speed = new XLSpeed();
            try
            {
                if (range == null)
                {
                    throw new ArgumentNullException("range", "The range cannot be null.");
                }

                speed.SuspendTriggers();

                _lastBaselineRow = 1;
                _lastBaselineColumn = 1;

                _cellStyles = new List<CellStyle>();
                _parsedRange = new ParsedRange(range, false, "");

                if (range.Count == 1)
                {
                    CellStyle cs = new CellStyle(_captureBorders, _captureFont, _captureInterior);
                    cs.CaptureVisualAuditCellStyle(range, 0, 0, false);
                    _cellStyles.Add(cs);
                }
                else
                {
                    /// The first cell is the top left cell of the range.
                    Range firstCell = range[1, 1] as Range;

                    if (firstCell != null)
                    {
                        /// Obtain all of the styles from following the top left to the bottom right 
                        /// of the range.

                        for (int currentRow = 0; currentRow < _parsedRange.RowCount; currentRow++)
                        {
                            for (int currentColumn = 0; currentColumn < _parsedRange.ColumnCount; currentColumn++)
                            {
                                Range currentCell = firstCell.Offset[currentRow, currentColumn];

                                CellStyle cs = new CellStyle(_captureBorders, _captureFont, _captureInterior);

                                if (!Convert.ToBoolean(currentCell.MergeCells))
                                {
                                    cs.CaptureVisualAuditCellStyle(currentCell, currentRow, currentColumn, false);

                                    _cellStyles.Add(cs);
                                }

                                Utilities.MRCO(currentCell);
                            }
                        }

                        Utilities.MRCO(firstCell);
                    }
                }

            }
            catch (COMException cex)
            {
                EventLogger.LogEvent(cex);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                speed.ResumeTriggers();
            }
        }

        /// <summary>
        /// This method goes through row and column values in the CellStyle objects
        /// and restores the appropriate style into an Excel range on the worksheet.
        /// </summary>
        public void RestoreRangeStyles()
        {
            if (_cellStyles == null || _cellStyles.Count == 0)
                return;

            // Check the parsed range and ensure that the range is still pointing to something reasonable.
            if (_parsedRange.IsParsedRangeStillValid() != btParsedRangeValidation.Valid)
            {
                Messages.ShowErrMsg("Cannot restore formatting. The range that the formatting referenced is no longer valid." +
                    " This can occur if the worksheet was closed, deleted, or renamed.", "Restore Formatting");
                return;
            }

            // Validate the target range and ensure it is kosher.
            bool isInBadPlace = true;
            Range targetRange = null;
            try
            {
                targetRange = XL.App.Range[_parsedRange.FullAddress];
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                isInBadPlace = false;
            }

            // If the target range could not be validated meaning the target worksheet
            // was deleted, renamed, or something else then cannot restore.
            if (targetRange == null || !isInBadPlace)
            {
                Messages.ShowGeneralErrorMessage("The range to restore is not valid.");

                if (targetRange != null)
                    Utilities.MRCO(targetRange);

                return;
            }

            XLSpeed speed = new XLSpeed();
            try
            {
                speed.SuspendTriggers();

                // Keep track of the last row and column that had formatting.
                // Used to restore formatting up to a defined area in a worksheet
                // after it has been retrieved or captured.
                int rowNum = 1;    
                int colNum = 1;

                /// If there is only one cell in the target range then just set the styles and be done.
                if (targetRange.Count == 1)
                {
                    if (_cellStyles[0] != null)
                        _cellStyles[0].RestoreCellStyle(targetRange);
                }
                else
                {
                    /// Find the first cell of a multicell range.
                    Range firstCell = targetRange[1, 1] as Range;

                    /// If the first cell of the range was valid.
                    if (firstCell != null)
                    {
                        /// Loop through the cell styles collection and restore 
                        /// formatting to it's respective cell.
                        foreach (CellStyle cs in _cellStyles)
                        {
                            int currentRow = cs.RowOffset;
                            int currentColumn = cs.ColumnOffset;

                            // Keep the max row and column to restore areas after capturing.
                            if (currentRow + 1 > rowNum)
                                rowNum = currentRow + 1;
                            if (currentColumn + 1 > colNum)
                                colNum = currentColumn + 1;

                            Range currentCell = firstCell.Offset[currentRow, currentColumn];
                            if (currentCell != null)
                            {
                                if (!Convert.ToBoolean(currentCell.MergeCells))
                                    cs.RestoreCellStyle(currentCell);

                                Utilities.MRCO(currentCell);
                            }
                        }

                        Utilities.MRCO(firstCell);

                    }
                }

                // Restore the formatting so that it still appears as if baselined formatting.
                if (_lastBaselineRow > 1 || _lastBaselineColumn > 1)
                {
                    Worksheet workSheet = targetRange.Worksheet as Worksheet;
                    int maxColumnNumToKeep = _lastBaselineColumn;
                    int maxRowNumToKeep = _lastBaselineRow;

                    rowNum++;
                    colNum++;

                    // Clear everything below the last cell that needed formatting on the worksheet.
                    if (maxRowNumToKeep > rowNum)
                    {
                        string address = RangeUtilities.Cells2Address(rowNum, 1, maxRowNumToKeep, maxColumnNumToKeep);
                        Range rnClearFormats = workSheet.Range[address];
                        rnClearFormats.ClearFormats();
                        Utilities.MRCO(rnClearFormats);
                    }

                    // Clear everything to the right of the maximum column that was to be formatted on the worksheet.
                    if (maxColumnNumToKeep > colNum)
                    {
                        string address = RangeUtilities.Cells2Address(1, colNum, maxRowNumToKeep, maxColumnNumToKeep);
                        Range rnClearFormats = workSheet.Range[address];
                        rnClearFormats.ClearFormats();
                        Utilities.MRCO(rnClearFormats);
                    }


                    Utilities.MRCO(workSheet);
                }
            }
            catch (COMException cex)
            {
                EventLogger.LogEvent(cex);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                speed.ResumeTriggers();
                Utilities.MRCO(targetRange);
            }
        }

		#endregion
	}
}
