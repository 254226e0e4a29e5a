/*
 * Marks cells in a captured Excel range with the built-in styles Normal, Bad or Check Cell,
 * depending on whether their R1C1 formula text agrees with other cells in the range. Three public
 * entry points share the same opening: look up the range from
 * rangeStyles.ParsedRangeCaptured.FullAddress, and reject a failed lookup or a single cell with a
 * message. Each then calls XLSpeed.SuspendTriggers and walks the cells as row and column offsets
 * from the top-left cell. The column and row checks compare each line of cells with the first
 * formula found in that line. The worksheet check sorts every cell into corner, edge or interior
 * and passes it to one of three private helpers that compare it with adjacent cells.
 * ResumeTriggers and the release of the source range sit in finally blocks, so they run even when
 * the walk throws.
 */
using System;
using System.Windows.Forms;

using AddinExpress.MSO;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Core;

namespace Valsavo
{
    /// <summary>
    /// Stateless: no fields are kept between calls, so each check works only on the range it is
    /// given and on the cell styles it writes.
    /// </summary>
    public static class OpsFormulaConsistency
    {
        /// <summary>
        /// Checks each column of the captured range on its own. The first formula cell found in a
        /// column becomes that column's baseline. Every later cell in the column is styled Bad or
        /// Normal, depending on whether its R1C1 text matches that baseline.
        /// </summary>
        public static void CheckColumnFormulaConsistency(RangeStyles rangeStyles)
        {
            // get the range
            bool isSuccess = true;
            Microsoft.Office.Interop.Excel.Range sourceRange = null;
            try
            {
                // A failed lookup is logged and flagged instead of rethrown, so the user sees the
                // message below rather than an unhandled COM error.
                sourceRange = XL.App.Range[rangeStyles.ParsedRangeCaptured.FullAddress];
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                isSuccess = false;
            }

            // Both a thrown lookup and a null result end here, and no cell is touched.
            if (sourceRange == null || !isSuccess)
            {
                Messages.ShowGeneralErrorMessage("The range to format is not valid.");

                // Hands the range to Utilities.MRCO only when one was obtained; the null case has
                // nothing to pass.
                if (sourceRange != null)
                    Utilities.MRCO(sourceRange);

                return;
            }


            // A one-cell range has nothing to compare against, so it is rejected before any
            // styling starts.
            if (sourceRange.Count == 1)
            {
                Messages.ShowGeneralErrorMessage("The range must consist of more than one cell.");
                Utilities.MRCO(sourceRange);
                return;
            }

            // ResumeTriggers is in the finally block below, so whatever SuspendTriggers changes is
            // restored even if the walk throws partway.
            XLSpeed xlSpeed = new XLSpeed();
            try
            {
                xlSpeed.SuspendTriggers();
                // Every cell is reached as an offset from this top-left cell; if it cannot be read
                // as a Range, the walk is skipped and nothing is styled.
                Microsoft.Office.Interop.Excel.Range firstCell = sourceRange[1, 1] as Microsoft.Office.Interop.Excel.Range;
                if (firstCell != null)
                {
                    int rowCount = RangeUtilities.GetRangeRowCount(sourceRange);
                    int colCount = RangeUtilities.GetRangeColumnCount(sourceRange);

                    // The baseline and the isFormula flag reset at the top of each column, so
                    // columns never influence each other.
                    for (int col = 0; col < colCount; col++)
                    {
                        // get the first formula in the column and compare the rest of the column against it
                        bool isFormula = false;
                        string formulaR1C1 = "";

                        for (int row = 0; row < rowCount; row++)
                        {
                            // Offsets are zero-based from firstCell, so (0, col) is the top cell
                            // of the current column.
                            Microsoft.Office.Interop.Excel.Range cell = firstCell.get_Offset(row, col);
                            if (cell != null)
                            {
                                // Cells above the first formula in a column are left with whatever
                                // style they already had; they are neither compared nor restyled.
                                if (!isFormula)
                                {
                                    if (Convert.ToBoolean(cell.HasFormula))
                                    {
                                        // The baseline keeps its R1C1 form. Copies of one formula
                                        // then read alike: =A1+1 in A2 and =A2+1 in A3 are both
                                        // =R[-1]C+1 in R1C1. The baseline cell itself is set to
                                        // Normal.
                                        formulaR1C1 = Convert.ToString(cell.FormulaR1C1 == null ? "" : cell.FormulaR1C1.ToString());
                                        cell.Style = "Normal";
                                        isFormula = true;
                                    }
                                }
                                else
                                {
                                    string test = Convert.ToString(cell.FormulaR1C1 == null ? "" : cell.FormulaR1C1.ToString());
                                    // The comparison is case-insensitive through ToUpperInvariant.
                                    // Example: baseline =R[-1]C+1, then a cell =r[-1]c+1 gets
                                    // Normal and a cell =R[-1]C*2 gets Bad. A blank or constant
                                    // cell after the baseline gives text that differs, so it also
                                    // gets Bad.
                                    if (test.ToUpperInvariant() != formulaR1C1.ToUpperInvariant())
                                    {
                                        cell.Style = "Bad";
                                    }
                                    else
                                    {
                                        cell.Style = "Normal";
                                    }
                                }
                                // Each cell is passed to Utilities.MRCO as soon as it is done,
                                // inside the loop, rather than once at the end.
                                Utilities.MRCO(cell);
                            }

                        }

                    }
                    Utilities.MRCO(firstCell);
                }
            }
            catch (System.Exception ex)
            {
                // Any exception stops the whole walk after logging, so cells not yet reached keep
                // their previous styles.
                EventLogger.LogEvent(ex);
            }
            finally
            {
                // Runs on every path after the try, including the catch above.
                xlSpeed.ResumeTriggers();
                Utilities.MRCO(sourceRange);
            }
        }
    
        /// <summary>
        /// Mirror of the column check with the loops swapped. Each row's first formula cell is its
        /// baseline, and every later cell in that row is styled Bad or Normal against it.
        /// </summary>
        public static void CheckRowFormulaConsistency(RangeStyles rangeStyles)
        {       
            // get the range
            bool isSuccess = true;
            Microsoft.Office.Interop.Excel.Range sourceRange = null;
            try
            {
                sourceRange = XL.App.Range[rangeStyles.ParsedRangeCaptured.FullAddress];
            }
            catch(Exception ex)
            {
                EventLogger.LogEvent(ex);
                isSuccess = false;
            }

            if (sourceRange == null || !isSuccess)
            {
                Messages.ShowGeneralErrorMessage("The range to format is not valid.");

                if (sourceRange != null)
                    Utilities.MRCO(sourceRange);

                return;
            }


            if (sourceRange.Count == 1)
            {
                Messages.ShowGeneralErrorMessage("The range must consist of more than one cell.");
                Utilities.MRCO(sourceRange);
                return;
            }
            
            XLSpeed xlSpeed = new XLSpeed();
            try
            {
                xlSpeed.SuspendTriggers();
                Microsoft.Office.Interop.Excel.Range firstCell = sourceRange[1, 1] as Microsoft.Office.Interop.Excel.Range;
                if (firstCell != null)
                {
                    int rowCount = RangeUtilities.GetRangeRowCount(sourceRange);
                    int colCount = RangeUtilities.GetRangeColumnCount(sourceRange);

                    // The baseline and flag reset per row, so a formula change in one row has no
                    // effect on the next.
                    for (int row = 0; row < rowCount; row++)
                    {
                        // get the first formula in the row and compare the rest of the cells in the row against it
                        bool isFormula = false;
                        string formulaR1C1 = "";

                        for (int col = 0; col < colCount; col++)
                        {
                            // (row, 0) is the leftmost cell of the current row, and col steps
                            // right from there.
                            Microsoft.Office.Interop.Excel.Range cell = firstCell.get_Offset(row, col);
                            if (cell != null)
                            {
                                if (!isFormula)
                                {
                                    if (Convert.ToBoolean(cell.HasFormula))
                                    {
                                        formulaR1C1 = Convert.ToString(cell.FormulaR1C1 == null ? "" : cell.FormulaR1C1.ToString());
                                        cell.Style = "Normal";
                                        isFormula = true;
                                    }
                                }
                                else
                                {
                                    string test = Convert.ToString(cell.FormulaR1C1 == null ? "" : cell.FormulaR1C1.ToString());
                                    // Same case-insensitive R1C1 test as the column check.
                                    // Example: a row of =RC[-1]*2, =RC[-1]*2, =RC[-1]+2 after its
                                    // baseline gives Normal, Normal, Bad.
                                    if (test.ToUpperInvariant() != formulaR1C1.ToUpperInvariant())
                                    {
                                        cell.Style = "Bad";
                                    }
                                    else
                                    {
                                        cell.Style = "Normal";
                                    }
                                }
                                Utilities.MRCO(cell);
                            }
                        }
                    }
                    Utilities.MRCO(firstCell);
                }
            }
            catch (System.Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                xlSpeed.ResumeTriggers();
                Utilities.MRCO(sourceRange);
            }
        }

        #region Check Worksheet Formula Consistency
        /// <summary>
        /// Compares each cell with its immediate neighbours instead of a per-line baseline.
        /// Corners, edges and interior cells go to different helpers, because they have different
        /// numbers of neighbours inside the range.
        /// </summary>
        public static void CheckWorksheetFormulaConsistency(RangeStyles rangeStyles)
        {
            // get the range
            bool isSuccess = true;
            Microsoft.Office.Interop.Excel.Range sourceRange = null;
            try
            {
                sourceRange = XL.App.Range[rangeStyles.ParsedRangeCaptured.FullAddress];
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                isSuccess = false;
            }

            if (sourceRange == null || !isSuccess)
            {
                Messages.ShowGeneralErrorMessage("The range to format is not valid.");

                if (sourceRange != null)
                    Utilities.MRCO(sourceRange);

                return;
            }

            if (sourceRange.Count == 1)
            {
                Messages.ShowGeneralErrorMessage("The range must consist of more than one cell.");
                Utilities.MRCO(sourceRange);
                return;
            }

            // Counts are taken before the try, so an exception thrown here is not caught by this
            // method's catch and skips the XLSpeed calls.
            int rowCount = RangeUtilities.GetRangeRowCount(sourceRange);
            int colCount = RangeUtilities.GetRangeColumnCount(sourceRange);

            XLSpeed xlSpeed = new XLSpeed();
            try
            {
                xlSpeed.SuspendTriggers();
                Microsoft.Office.Interop.Excel.Range firstCell = sourceRange[1, 1] as Microsoft.Office.Interop.Excel.Range;
                if (firstCell != null)
                {
                    for (int row = 0; row < rowCount; row++)
                    {
                        for (int col = 0; col < colCount; col++)
                        {
                            // for each cell, check the neighbors for consistency across the worksheet
                            Microsoft.Office.Interop.Excel.Range cell = firstCell.get_Offset(row, col);
                            // Neighbours that do not apply to a position stay null, and the
                            // helpers treat a null neighbour as blank.
                            Microsoft.Office.Interop.Excel.Range cellUp = null;
                            Microsoft.Office.Interop.Excel.Range cellDown = null;
                            Microsoft.Office.Interop.Excel.Range cellLeft = null;
                            Microsoft.Office.Interop.Excel.Range cellRight = null;

                            // Branch order decides the class of each cell. In a 3-row by 4-column
                            // range, (0,0), (0,3), (2,0) and (2,3) are corners; (0,1), (0,2),
                            // (2,1) and (2,2) are top or bottom edges; (1,0) and (1,3) are side
                            // edges; (1,1) and (1,2) are interior. A range with fewer than three
                            // rows or columns never reaches the interior branch.
                            if (row == 0 && col == 0)
                            {
                                // top left corner
                                if (colCount > 1)
                                    cellRight = firstCell.get_Offset(row, col + 1);

                                // In a one-row range there is no cell below, so cellDown stays
                                // null and only the right neighbour is compared.
                                if (rowCount > 1)
                                    cellDown = firstCell.get_Offset(row + 1, col);

                                // The corner helper only restyles the cell if it holds a formula.
                                SetCornerConsistency(cell, cellRight, cellDown);
                            }
                            else if (row == 0 && col == colCount - 1)
                            {
                                // top right corner
                                cellLeft = firstCell.get_Offset(row, col - 1);
                                // In a one-row range, the last cell lands here rather than in the
                                // bottom-right branch, because this test comes first.
                                if (rowCount > 1)
                                    cellDown = firstCell.get_Offset(row + 1, col);

                                // The left neighbour is passed in the first edge slot; for corners
                                // the slot order does not change the result.
                                SetCornerConsistency(cell, cellLeft, cellDown);
                            }
                            else if (row == rowCount - 1 && col == 0)
                            {
                                // bottom left corner
                                if (colCount > 1)
                                    cellRight = firstCell.get_Offset(row, col + 1);

                                // In a one-column range, the last cell lands here, and cellRight
                                // stays null because colCount is 1.
                                cellUp = firstCell.get_Offset(row - 1, col);

                                // The upper neighbour comes second so that it fills the same slot
                                // as cellDown in the top corners.
                                SetCornerConsistency(cell, cellRight, cellUp);
                            }
                            else if (row == rowCount - 1 && col == colCount - 1)
                            {
                                // bottom right corner
                                cellLeft = firstCell.get_Offset(row, col - 1);

                                cellUp = firstCell.get_Offset(row - 1, col);

                                // The bottom-right corner always has a left neighbour, because a
                                // one-column range is caught by the bottom-left branch first.
                                SetCornerConsistency(cell, cellLeft, cellUp);
                            }
                            else if (row == 0)
                            {
                                // top edge
                                cellLeft = firstCell.get_Offset(row, col - 1);

                                // A top-edge cell has col between 1 and colCount-2, so both
                                // horizontal neighbours lie inside the range.
                                cellRight = firstCell.get_Offset(row, col + 1);

                                // For a one-row range the cell below is skipped, so the edge
                                // helper gets a null third neighbour and ignores it.
                                if (rowCount > 1)
                                    cellDown = firstCell.get_Offset(row + 1, col);

                                // Left and right are the two edge neighbours, and the cell below
                                // is the one pointing into the range.
                                SetEdgeConsistency(cell, cellLeft, cellRight, cellDown);
                            }
                            else if (row == rowCount - 1)
                            {
                                // bottom edge
                                cellLeft = firstCell.get_Offset(row, col - 1);

                                cellRight = firstCell.get_Offset(row, col + 1);

                                cellUp = firstCell.get_Offset(row - 1, col);

                                // Bottom edge: the same layout as the top edge, with the cell
                                // above as the inward neighbour.
                                SetEdgeConsistency(cell, cellLeft, cellRight, cellUp);
                            }
                            else if (col == 0)
                            {
                                // left edge
                                if (colCount > 1)
                                    cellRight = firstCell.get_Offset(row, col + 1);

                                // A side-edge cell has row between 1 and rowCount-2, so both
                                // vertical neighbours exist.
                                cellUp = firstCell.get_Offset(row - 1, col);

                                cellDown = firstCell.get_Offset(row + 1, col);

                                // On side edges the vertical pair fills the edge slots and the
                                // horizontal neighbour is the inward one. In a one-column range
                                // that neighbour is null.
                                SetEdgeConsistency(cell, cellUp, cellDown, cellRight);
                            }
                            else if (col == colCount - 1)
                            {
                                // right edge
                                cellLeft = firstCell.get_Offset(row, col - 1);

                                cellUp = firstCell.get_Offset(row - 1, col);

                                cellDown = firstCell.get_Offset(row + 1, col);

                                // Right edge: the same layout as the left edge, with the left
                                // neighbour as the inward one.
                                SetEdgeConsistency(cell, cellUp, cellDown, cellLeft);
                            }
                            else
                            {
                                // interior cell
                                cellLeft = firstCell.get_Offset(row, col - 1);

                                cellRight = firstCell.get_Offset(row, col + 1);

                                cellUp = firstCell.get_Offset(row - 1, col);

                                cellDown = firstCell.get_Offset(row + 1, col);

                                // The offsets and counts are passed along so the interior helper
                                // can tell when a neighbour lies on the range's border.
                                SetInteriorConsistency(cell, cellUp, cellDown, cellLeft, cellRight, row, rowCount, col, colCount);
                            }

                            // All five handles are passed to Utilities.MRCO after each cell. The
                            // neighbours that stayed null in this iteration are passed too.
                            Utilities.MRCO(cell);
                            Utilities.MRCO(cellLeft);
                            Utilities.MRCO(cellRight);
                            Utilities.MRCO(cellUp);
                            Utilities.MRCO(cellDown);
                        }

                    }
                    Utilities.MRCO(firstCell);
                }

                // The finally block still runs after this return.
                return;
            }
            catch (System.Exception ex)
            {
                // Logging ends the walk, and cells not yet visited keep their previous styles.
                EventLogger.LogEvent(ex);
                return;
            }
            finally
            {
                // Restores the XLSpeed state and passes the source range to Utilities.MRCO on both
                // the normal and the exception path.
                xlSpeed.ResumeTriggers();
                Utilities.MRCO(sourceRange);
            }
        }
        #endregion

        #region set cell consistencies

        /// <summary>
        /// Styles a corner cell only when it holds a formula; blanks and constants keep their
        /// current style. Each neighbour that holds a formula must have the same R1C1 text as the
        /// cell. Neighbours without formulas are ignored, so a formula with no formula neighbours
        /// gets Normal.
        /// </summary>
        private static void SetCornerConsistency(Microsoft.Office.Interop.Excel.Range cell, Microsoft.Office.Interop.Excel.Range edgeCell1, Microsoft.Office.Interop.Excel.Range edgeCell2)
        {
            bool isConsistent = true;
            try
            {
                if (RangeUtilities.GetCellType(cell) == btCellType.Formula)
                {
                    string edgeFormula1 = "";
                    btCellType edgeCellType1 = btCellType.Blank;
                    // A null neighbour, as in one-row or one-column ranges, stays Blank and takes
                    // no part in the test.
                    if (edgeCell1 != null)
                    {
                        edgeCellType1 = RangeUtilities.GetCellType(edgeCell1);
                        if (Convert.ToBoolean(edgeCellType1 == btCellType.Formula && edgeCell1.FormulaR1C1 != null))
                        {
                            // format the formula for a reliable comparison
                            edgeFormula1 = Convert.ToString(edgeCell1.FormulaR1C1.ToString()).ToUpperInvariant();
                        }
                    }

                    string edgeFormula2 = "";
                    btCellType edgeCellType2 = btCellType.Blank;
                    if (edgeCell2 != null)
                    {
                        edgeCellType2 = RangeUtilities.GetCellType(edgeCell2);
                        if (Convert.ToBoolean(edgeCellType2 == btCellType.Formula && edgeCell2.FormulaR1C1 != null))
                        {
                            // format the formula for a reliable comparison
                            edgeFormula2 = Convert.ToString(edgeCell2.FormulaR1C1.ToString()).ToUpperInvariant();
                        }
                    }

                    // Upper-cased like the neighbours, so a difference only in letter case does
                    // not count as a mismatch.
                    string cellFormula = Convert.ToString((cell.FormulaR1C1 == null ? "" : cell.FormulaR1C1.ToString()).ToUpperInvariant());
                    // Taken together, these three tests mark the cell whenever any formula
                    // neighbour differs. Example: the cell and its right neighbour are =R[1]C, but
                    // the cell below is =RC[1]; the differing formula below gives Check Cell.
                    if (edgeCellType1 == btCellType.Formula && edgeCellType2 == btCellType.Formula && cellFormula != edgeFormula1 && cellFormula != edgeFormula2)
                    {
                        isConsistent = false;
                    }
                    else if (edgeCellType1 == btCellType.Formula && cellFormula != edgeFormula1)
                    {
                        isConsistent = false;
                    }
                    else if (edgeCellType2 == btCellType.Formula && cellFormula != edgeFormula2)
                    {
                        isConsistent = false;
                    }

                    if (isConsistent)
                    {
                        cell.Style = "Normal";
                    }
                    else
                    {
                        // Check Cell marks a possible problem, unlike the Bad style that the
                        // column and row checks apply.
                        cell.Style = "Check Cell";
                    }
                }
            }
            catch (System.Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Styles an edge cell against its two neighbours along the border and, when given, the
        /// neighbour pointing into the range. Unlike the corner helper, it always sets a style,
        /// even on cells without a formula.
        /// </summary>
        private static void SetEdgeConsistency(Microsoft.Office.Interop.Excel.Range cell, Microsoft.Office.Interop.Excel.Range edgeCell1, Microsoft.Office.Interop.Excel.Range edgeCell2, Microsoft.Office.Interop.Excel.Range interiorCell = null)
        {
            bool isConsistent = true;
            try
            {
                btCellType cellType = RangeUtilities.GetCellType(cell);

                // Both edge neighbours are read without a null check. The edge branches of the
                // worksheet walk always fetch both of them.
                btCellType edgeCellType1 = RangeUtilities.GetCellType(edgeCell1);
                string edgeFormula1 = Convert.ToString(edgeCell1.FormulaR1C1 != null ? edgeCell1.FormulaR1C1.ToString() : "").ToUpperInvariant();

                btCellType edgeCellType2 = RangeUtilities.GetCellType(edgeCell2);
                string edgeFormula2 = Convert.ToString(edgeCell2.FormulaR1C1 != null ? edgeCell2.FormulaR1C1.ToString() : "").ToUpperInvariant();

                string cellFormula = Convert.ToString(cell.FormulaR1C1 == null ? "" : cell.FormulaR1C1.ToString()).ToUpperInvariant();

                btCellType interiorCellType = btCellType.Blank;
                string interiorFormula = "";

                // A null inward neighbour stays Blank, so only the edge pair can decide the
                // result.
                if (interiorCell != null)
                {
                    interiorCellType = RangeUtilities.GetCellType(interiorCell);
                    if (interiorCellType == btCellType.Formula && interiorCell.FormulaR1C1 != null)
                    {
                        interiorFormula = Convert.ToString(interiorCell.FormulaR1C1.ToString()).ToUpperInvariant();
                    }
                }

                // First pass: when both edge neighbours hold the same formula, the cell must equal
                // it. When only one edge neighbour holds a formula, a formula cell must equal that
                // one.
                if (edgeCellType1 == btCellType.Formula && edgeCellType2 == btCellType.Formula && edgeFormula1 == edgeFormula2)
                {
                    isConsistent = (cellFormula == edgeFormula1);
                }
                else if (cellType == btCellType.Formula && edgeCellType1 == btCellType.Formula && edgeCellType2 != btCellType.Formula)
                {
                    isConsistent = (cellFormula == edgeFormula1);
                }
                else if (cellType == btCellType.Formula && edgeCellType1 != btCellType.Formula && edgeCellType2 == btCellType.Formula)
                {
                    isConsistent = (cellFormula == edgeFormula2);
                }
                // Second pass, which overrides the first whenever it applies. If both edge
                // neighbours are formulas, the cell must match both. Otherwise a formula cell with
                // a formula inward neighbour must match that neighbour. Example: left =R[1]C and
                // right =R[1]C*2 make every cell between them Check Cell. A blank cell between two
                // equal formulas also gets Check Cell, because its empty text matches neither.
                if (edgeCellType1 == btCellType.Formula && edgeCellType2 == btCellType.Formula)
                {
                    isConsistent = ((cellFormula == edgeFormula1) && (cellFormula == edgeFormula2));
                }
                else if (cellType == btCellType.Formula && interiorCellType == btCellType.Formula)
                {
                    isConsistent = (cellFormula == interiorFormula);
                }

                if (isConsistent)
                {
                    cell.Style = "Normal";
                }
                else
                {
                    cell.Style = "Check Cell";
                }
            }
            catch (System.Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Styles an interior cell in stages. First it checks whether the left and right neighbours
        /// agree, then whether the upper and lower neighbours agree. If neither pair agrees, it
        /// looks at where the cell sits relative to the range border. rowOffset and colOffset are
        /// zero-based positions within the range.
        /// </summary>
        private static void SetInteriorConsistency(Microsoft.Office.Interop.Excel.Range cell, Microsoft.Office.Interop.Excel.Range cellUp, Microsoft.Office.Interop.Excel.Range cellDown, Microsoft.Office.Interop.Excel.Range cellLeft, Microsoft.Office.Interop.Excel.Range cellRight, int rowOffset, int rowCount, int colOffset, int colCount)
        {
            try
            {
                btCellType cellType = RangeUtilities.GetCellType(cell);

                // Interior cells have all four neighbours inside the range, so none of them is
                // null here.
                btCellType cellLeftType = RangeUtilities.GetCellType(cellLeft);
                string cellLeftFormula = Convert.ToString(cellLeft.FormulaR1C1 == null ? "" : cellLeft.FormulaR1C1.ToString()).ToUpperInvariant();

                btCellType cellRightType = RangeUtilities.GetCellType(cellRight);
                string cellRightFormula = Convert.ToString(cellRight.FormulaR1C1 == null ? "" : cellRight.FormulaR1C1.ToString()).ToUpperInvariant();

                btCellType cellUpType = RangeUtilities.GetCellType(cellUp);
                string cellUpFormula = Convert.ToString(cellUp.FormulaR1C1 == null ? "" : cellUp.FormulaR1C1.ToString()).ToUpperInvariant();

                btCellType cellDownType = RangeUtilities.GetCellType(cellDown);
                string cellDownFormula = Convert.ToString(cellDown.FormulaR1C1 == null ? "" : cellDown.FormulaR1C1.ToString()).ToUpperInvariant();

                // All five formula strings are upper-cased once up front, so every comparison
                // below ignores letter case.
                string cellFormula = Convert.ToString(cell.FormulaR1C1 == null ? "" : cell.FormulaR1C1.ToString()).ToUpperInvariant();

                // Check cell against its neighbors to the left and right
                if (cellLeftType == btCellType.Formula && cellRightType == btCellType.Formula && cellLeftFormula == cellRightFormula)
                {
                    // When both horizontal neighbours hold the same formula, the cell must equal
                    // it: a match gives Normal, anything else gives Bad. This applies even to a
                    // blank cell sitting between two equal formulas.
                    if (cellFormula == cellLeftFormula)
                    {
                        cell.Style = "Normal";
                    }
                    else
                    {
                        cell.Style = "Bad";
                    }
                }
                // Then its neighbors above and below
                else if (cellUpType == btCellType.Formula && cellDownType == btCellType.Formula && cellUpFormula == cellDownFormula)
                {
                    // Reached only when the horizontal pair did not agree. The same rule is then
                    // applied to the cells above and below.
                    if (cellFormula == cellUpFormula)
                    {
                        cell.Style = "Normal";
                    }
                    else
                    {
                        cell.Style = "Bad";
                    }
                }
                // When there's a mismatch between one of the two pairs
                else
                {
                    // check the column edges
                    if (cellType == btCellType.Formula && (cellLeftType == btCellType.Formula || cellRightType == btCellType.Formula))
                    {
                        // left cell edge
                        if (colOffset == 1)
                        {
                            // Reached for a formula cell with at least one horizontal formula
                            // neighbour, when neither pair agrees. colOffset 1 means cellLeft sits
                            // in the range's first column; if cellLeft is not a formula, the cell
                            // is left Normal. With colCount 3, colOffset 1 also equals colCount-2,
                            // and this left-edge test wins.
                            if (cellLeftType != btCellType.Formula)
                            {
                                cell.Style = "Normal";
                            }
                            else
                            {
                                // check against the neighboring formulas
                                Microsoft.Office.Interop.Excel.Range neighbor1 = cell.get_Offset(-1, -1);
                                // neighbor1 and neighbor2 sit directly above and below cellLeft,
                                // inside the range, because rowOffset is between 1 and rowCount-2.
                                Microsoft.Office.Interop.Excel.Range neighbor2 = cell.get_Offset(1, -1);

                                btCellType neighbor1Type = RangeUtilities.GetCellType(neighbor1);
                                btCellType neighbor2Type = RangeUtilities.GetCellType(neighbor2);

                                string neighbor1Formula = Convert.ToString(neighbor1.FormulaR1C1 == null ? "" : neighbor1.FormulaR1C1.ToString()).ToUpperInvariant();
                                string neighbor2Formula = Convert.ToString(neighbor2.FormulaR1C1 == null ? "" : neighbor2.FormulaR1C1.ToString()).ToUpperInvariant();

                                // This tests whether the border column is consistent with itself,
                                // and not the cell's own formula. Example: if cellLeft and the
                                // cell above it are both =R[-1]C+1, the cell gets Normal; if
                                // cellLeft matches neither vertical neighbour, the cell gets Check
                                // Cell.
                                if ((neighbor1Type == btCellType.Formula && cellLeftFormula == neighbor1Formula) || (neighbor2Type == btCellType.Formula && cellLeftFormula == neighbor2Formula))
                                {
                                    cell.Style = "Normal";
                                }
                                else
                                {
                                    cell.Style = "Check Cell";
                                }

                                // These two extra handles are fetched only in this branch, so they
                                // are passed to Utilities.MRCO here rather than by the caller.
                                Utilities.MRCO(neighbor1);
                                Utilities.MRCO(neighbor2);
                            }
                        }
                        // right cell edge
                        else if (colOffset == colCount - 2)
                        {
                            // colOffset colCount-2 means cellRight sits in the range's last
                            // column; this mirrors the left-edge case on the right.
                            if (cellRightType != btCellType.Formula)
                            {
                                cell.Style = "Normal";
                            }
                            else
                            {
                                // check against the neighboring formulas
                                Microsoft.Office.Interop.Excel.Range neighbor1 = cell.get_Offset(-1, 1);
                                // These sit directly above and below cellRight, and their formulas
                                // are compared with cellRight's.
                                Microsoft.Office.Interop.Excel.Range neighbor2 = cell.get_Offset(1, 1);

                                btCellType neighbor1Type = RangeUtilities.GetCellType(neighbor1);
                                btCellType neighbor2Type = RangeUtilities.GetCellType(neighbor2);

                                string neighbor1Formula = Convert.ToString(neighbor1.FormulaR1C1 == null ? "" : neighbor1.FormulaR1C1.ToString()).ToUpperInvariant();
                                string neighbor2Formula = Convert.ToString(neighbor2.FormulaR1C1 == null ? "" : neighbor2.FormulaR1C1.ToString()).ToUpperInvariant();

                                // As on the left, Normal means cellRight matches at least one of
                                // its own vertical neighbours.
                                if ((neighbor1Type == btCellType.Formula && cellRightFormula == neighbor1Formula) || (neighbor2Type == btCellType.Formula && cellRightFormula == neighbor2Formula))
                                {
                                    cell.Style = "Normal";
                                }
                                else
                                {
                                    cell.Style = "Check Cell";
                                }

                                Utilities.MRCO(neighbor1);
                                Utilities.MRCO(neighbor2);
                            }
                        }
                        else if ((cellFormula == cellLeftFormula && cellFormula != cellRightFormula) || (cellFormula != cellLeftFormula && cellFormula == cellRightFormula))
                        {
                            // Away from the column edges, agreeing with exactly one horizontal
                            // neighbour flags the cell. Example: left =RC[-1]*2 equals the cell
                            // but right =RC[-1]+1 does not, giving Check Cell.
                            cell.Style = "Check Cell";
                        }
                        else
                        {
                            // This is reached when the cell matches both horizontal neighbours or
                            // neither of them.
                            cell.Style = "Normal";
                        }
                    }

                    // check the row edges
                    else if (cellType == btCellType.Formula && (cellUpType == btCellType.Formula || cellDownType == btCellType.Formula))
                    {
                        // upper row
                        if (rowOffset == 1)
                        {
                            // Taken only when no horizontal neighbour holds a formula but a
                            // vertical one does. rowOffset 1 means cellUp sits in the range's
                            // first row.
                            if (cellUpType != btCellType.Formula)
                            {
                                cell.Style = "Normal";
                            }
                            else
                            {
                                // check against the neighboring formulas
                                Microsoft.Office.Interop.Excel.Range neighbor1 = cell.get_Offset(-1, -1);
                                // These sit directly left and right of cellUp, and test whether
                                // the top border row agrees with itself.
                                Microsoft.Office.Interop.Excel.Range neighbor2 = cell.get_Offset(-1, 1);

                                btCellType neighbor1Type = RangeUtilities.GetCellType(neighbor1);
                                btCellType neighbor2Type = RangeUtilities.GetCellType(neighbor2);

                                string neighbor1Formula = Convert.ToString(neighbor1.FormulaR1C1 == null ? "" : neighbor1.FormulaR1C1.ToString()).ToUpperInvariant();
                                string neighbor2Formula = Convert.ToString(neighbor2.FormulaR1C1 == null ? "" : neighbor2.FormulaR1C1.ToString()).ToUpperInvariant();

                                // Normal when cellUp shares its formula with either of its
                                // horizontal neighbours; otherwise Check Cell.
                                if ((neighbor1Type == btCellType.Formula && cellUpFormula == neighbor1Formula) || (neighbor2Type == btCellType.Formula && cellUpFormula == neighbor2Formula))
                                {
                                    cell.Style = "Normal";
                                }
                                else
                                {
                                    cell.Style = "Check Cell";
                                }

                                Utilities.MRCO(neighbor1);
                                Utilities.MRCO(neighbor2);
                            }
                        }
                        // lower row
                        else if (rowOffset == rowCount - 2)
                        {
                            // rowOffset rowCount-2 means cellDown sits in the range's last row.
                            // With rowCount 3, the upper-row test above is taken first.
                            if (cellDownType != btCellType.Formula)
                            {
                                cell.Style = "Normal";
                            }
                            else
                            {
                                // check against the neighboring formulas
                                Microsoft.Office.Interop.Excel.Range neighbor1 = cell.get_Offset(1, -1);
                                // These sit directly left and right of cellDown.
                                Microsoft.Office.Interop.Excel.Range neighbor2 = cell.get_Offset(1, 1);

                                btCellType neighbor1Type = RangeUtilities.GetCellType(neighbor1);
                                btCellType neighbor2Type = RangeUtilities.GetCellType(neighbor2);

                                string neighbor1Formula = Convert.ToString(neighbor1.FormulaR1C1 == null ? "" : neighbor1.FormulaR1C1.ToString()).ToUpperInvariant();
                                string neighbor2Formula = Convert.ToString(neighbor2.FormulaR1C1 == null ? "" : neighbor2.FormulaR1C1.ToString()).ToUpperInvariant();

                                // The bottom border row is judged the same way as the top one:
                                // cellDown must match a formula beside it.
                                if ((neighbor1Type == btCellType.Formula && cellDownFormula == neighbor1Formula) || (neighbor2Type == btCellType.Formula && cellDownFormula == neighbor2Formula))
                                {
                                    cell.Style = "Normal";

                                }
                                else
                                {
                                    cell.Style = "Check Cell";
                                }

                                Utilities.MRCO(neighbor1);
                                Utilities.MRCO(neighbor2);
                            }
                        }
                        else if ((cellFormula == cellUpFormula && cellFormula != cellDownFormula) || (cellFormula != cellUpFormula && cellFormula == cellDownFormula))
                        {
                            // Matching exactly one vertical neighbour flags the cell; matching
                            // both or neither leaves it Normal.
                            cell.Style = "Check Cell";
                        }
                        else
                        {
                            cell.Style = "Normal";
                        }
                    }

                    // isolated formula or no formula
                    else
                    {
                        // Covers cells that are not formulas and formula cells with no formula
                        // neighbour. They are set to Normal, which also clears any earlier Bad or
                        // Check Cell style.
                        cell.Style = "Normal";
                    }
                }
            }
            catch (System.Exception ex)
            {
                // An exception is logged and the cell keeps its previous style. The walk in the
                // caller continues with the next cell.
                EventLogger.LogEvent(ex);
            }
        }
        #endregion

    }
}
