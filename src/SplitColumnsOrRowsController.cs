/*
 * Runs the split dialog for a column or a row. OpenForm narrows the current selection to one
 * column or one row, according to btSplitType, and shows frmSplitColumnsOrRows. Each range pick
 * goes through a frmRefEdit on the input or output range, as the form's RefEditSelector says, and
 * the result is narrowed again before it returns to the form. On an OK close the form's
 * SplitProperties are adjusted and passed to OpsSplit.SplitColumn or OpsSplit.SplitRow.
 */
using System;
using System.Windows.Forms;
using Valsavo.Forms;

namespace Valsavo
{
    internal class SplitColumnsOrRowsController : IDisposable
    {
        frmRefEdit _frmRefEdit;
        RefEditHelper _refEditHelper;
        /// <summary>
        /// Holds which range the current picker is editing. It is set from the form on each hide
        /// and read when the picker closes.
        /// </summary>
        btRefEditSelector _refEditSelector;
        frmSplitColumnsOrRows _frm;
        btSplitType _splitType;

        public void OpenForm(btSplitType splitType)
        {
            try
            {
                _refEditHelper = new RefEditHelper(btRefEditRangeType.InputOnly, btRangeValueType.All);
                if (_refEditHelper == null || _refEditHelper.ParsedRange == null)
                {
                    Messages.ShowSheetAccessErrMessage();
                    return;
                }

                // The starting selection is narrowed to match the split: one column for
                // SplitColumns, one row for any other type.
                if (splitType == btSplitType.SplitColumns)
                    _refEditHelper.ParsedRange.ForceToSingleColumn();
                else
                    _refEditHelper.ParsedRange.ForceToSingleRow();

                _refEditSelector = btRefEditSelector.Input;
                _splitType = splitType;
                _frm = new frmSplitColumnsOrRows(_refEditHelper, splitType);
                _frm.FormClosed += ParentForm_FormClosed;
                _frm.FormHidden += ParentForm_FormHidden;

                //Show the Form.
                if (_refEditHelper.Window != null)
                    _frm.Show(_refEditHelper.Window);
                else
                    _frm.Show();
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_frmRefEdit != null)
                {
                    _frmRefEdit.Dispose();
                    _frmRefEdit = null;
                }

                if (_frm != null)
                {
                    _frm.Dispose();
                    _frm = null;
                }
            }
        }


        /// <summary>
        /// Copies the range the form wants edited into the helper so the picker opens on it, then
        /// refreshes the window handle and shows a new picker.
        /// </summary>
        private void ParentForm_FormHidden(object sender, EventArgs e)
        {
            _refEditSelector = _frm.RefEditSelector;
            if (_refEditSelector == btRefEditSelector.Input)
                _refEditHelper.ParsedRange = _frm.ParsedRangeInput;
            else
                _refEditHelper.ParsedRange = _frm.ParsedRangeOutput;

            _refEditHelper.UpdateWindowHandle();

            _frmRefEdit = new frmRefEdit(_refEditHelper, isNewRefEdit: false);
            _frmRefEdit.FormClosed += RefEdit_FormClosed;

            if (_refEditHelper.Window != null)
                _frmRefEdit.Show(_refEditHelper.Window);
            else
                _frmRefEdit.Show();
        }

        private void RefEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_frmRefEdit.ClosedNormally == true)
            {
                // A picked input range is always forced to a single column or row, matching the
                // split, and a picked output range to a single cell, whatever the user selected.
                if (_refEditSelector == btRefEditSelector.Input)
                {
                    _frm.ParsedRangeInput = _frmRefEdit.ParsedRange;
                    if (_splitType == btSplitType.SplitColumns)
                        _frm.ParsedRangeInput.ForceToSingleColumn();
                    else
                        _frm.ParsedRangeInput.ForceToSingleRow();
                }
                else
                {
                    _frm.ParsedRangeOutput = _frmRefEdit.ParsedRange;
                    _frm.ParsedRangeOutput.ForceToSingleCell();
                }
            }

            _frmRefEdit.FormClosed -= RefEdit_FormClosed;

            if (_refEditHelper.Window != null)
                _frm.Show(_refEditHelper.Window);
            else
                _frm.Show();
        }

        private void ParentForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                _frm.FormClosed -= ParentForm_FormClosed;
                _frm.FormHidden -= ParentForm_FormHidden;

                if (_frm.DialogResult == DialogResult.OK)
                {
                    SplitProperties splitProperties = _frm.SplitProperties;

                    // Saving comes before the split writes anything, so the saved file keeps the
                    // unsplit data.
                    if (_frm.SaveWorkbook)
                        BookUtilities.SaveWorkbook(splitProperties.InputRange.FullAddress);

                    // For a data-type split on text, IsSplitOnCurrent is always turned off,
                    // whatever the form set.
                    if (splitProperties.SplitCriteriaType == btSplitCriteriaType.DataType &&
                        splitProperties.SplitDataType == btSplitDataType.Text)
                    {
                        splitProperties.IsSplitOnCurrent = false;
                    }

                    // The SplitType stored in the properties, not the value given to OpenForm,
                    // chooses the routine.
                    if (splitProperties.SplitType == btSplitType.SplitColumns)
                        OpsSplit.SplitColumn(splitProperties);
                    else
                        OpsSplit.SplitRow(splitProperties);
                }

                // Runs after every close, whether the split ran or the form was cancelled.
                NativeMethods.SetForegroundWindow();
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }
    }
}
