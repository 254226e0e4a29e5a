/*
 * Drives the dropdown-validation tool from dialog to worksheet. OpenForm seeds a RefEditHelper
 * with the current selection and shows frmCreateValidationList. Whenever that form hides itself, a
 * frmRefEdit picker opens to re-select one of its three ranges (input, output, apply-to), and its
 * result is written back to the same field before the form reappears. When the form closes with
 * OK, the list is taken either from typed text or from the input cells. It is then placed in the
 * output range and used as the validation source for the apply-to range.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Valsavo.Forms;

namespace Valsavo
{
    public class ValidationDropdownController : IDisposable
    {
        /// <summary>
        /// Range picker dialog. A new one is created each time the main form hides, and it is
        /// disposed only in Dispose(bool).
        /// </summary>
        frmRefEdit _frmRefEdit;

        RefEditHelper _refEditHelper;

        /// <summary>
        /// Records which of the three ranges the picker is editing. ParentForm_FormHidden sets it
        /// and RefEdit_FormClosed reads it, so the picked range goes back into the same field it
        /// came from.
        /// </summary>
        btRefEditSelector _reSelector;

        frmCreateValidationList _frm;

        /// <summary>
        /// Displays the form and runs the methods to handle incoming settings from the form
        /// </summary>
        public void OpenForm()
        {
            try
            {
                _refEditHelper = new RefEditHelper(btRefEditRangeType.InputOnly, btRangeValueType.All);
                // Without a parsed starting range there is nothing to seed the form with, so the
                // user gets the sheet-access message and no form opens.
                if (_refEditHelper == null || _refEditHelper.ParsedRange == null)
                {
                    Messages.ShowSheetAccessErrMessage();
                    return;
                }

                // The starting selection is forced to a single column before the form is
                // constructed from the helper.
                _refEditHelper.ParsedRange.ForceToSingleColumn();

                _reSelector = btRefEditSelector.Input;

                _frm = new frmCreateValidationList(_refEditHelper);

                // FormHidden is the form's request for the range picker. FormClosed is where the
                // chosen settings are applied.
                _frm.FormHidden += ParentForm_FormHidden;
                _frm.FormClosed += ParentForm_FormClosed;

                // When the Excel window handle is known, the dialog is shown as an owned window,
                // which keeps it above Excel.
                if (_refEditHelper.Window != null)
                    _frm.Show(_refEditHelper.Window);
                else
                    _frm.Show();
            }
            catch (Exception err)
            {
                EventLogger.LogEvent(err);
            }
        }
    
        /// <summary>
        /// Ensures that all form resources are disposed of properly.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Provides resources which are opened while the class/form object are in play
        /// for the form and class to ensure they're properly disposed
        /// when the class is destroyed.
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_frmRefEdit != null) { _frmRefEdit.Dispose(); _frmRefEdit = null; }
                if (_frm != null) { _frm.Dispose(); _frm = null; }
            }
        }

        void ParentForm_FormHidden(object sender, EventArgs e)
        {
            _reSelector = _frm.RefEditSelector;

            // The picker is seeded with the range it is about to edit. A selector value matching
            // none of the three leaves the helper on whatever range it last held.
            if (_reSelector == btRefEditSelector.Input)
                _refEditHelper.ParsedRange = _frm.ParsedRangeInput;
            else if (_reSelector == btRefEditSelector.Output)
                _refEditHelper.ParsedRange = _frm.ParsedRangeOutput;
            else if (_reSelector == btRefEditSelector.Output2)
                _refEditHelper.ParsedRange = _frm.ParsedRangeApplyTo;

            // The handle is refreshed before the picker is built, because the picker is shown with
            // that window as its owner.
            _refEditHelper.UpdateWindowHandle();

            _frmRefEdit = new frmRefEdit(_refEditHelper, false);

            _frmRefEdit.FormClosed += RefEdit_FormClosed;

            if (_refEditHelper.Window != null)
                _frmRefEdit.Show(_refEditHelper.Window);
            else
                _frmRefEdit.Show();
        }

        void RefEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only a normal close copies the pick back; otherwise the form keeps its previous
            // range. A re-picked output range is forced to one column again, matching what
            // OpenForm does for the initial selection.
            if (_frmRefEdit.ClosedNormally)
            {
                if (_reSelector == btRefEditSelector.Input)
                    _frm.ParsedRangeInput = _frmRefEdit.ParsedRange;
                else if (_reSelector == btRefEditSelector.Output)
                {
                    _frmRefEdit.ParsedRange.ForceToSingleColumn();
                    _frm.ParsedRangeOutput = _frmRefEdit.ParsedRange;
                }
                else if (_reSelector == btRefEditSelector.Output2)
                    _frm.ParsedRangeApplyTo = _frmRefEdit.ParsedRange;
            }

            // Each hide creates a new picker and attaches a new handler, so this one is detached.
            // The main form is shown again whether or not the pick was accepted.
            _frmRefEdit.FormClosed -= RefEdit_FormClosed;

            if (_refEditHelper.Window != null)
                _frm.Show(_refEditHelper.Window);
            else
                _frm.Show();
        }

        void ParentForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Both handlers are detached first, before any Excel call below can throw into the
                // catch.
                _frm.FormHidden -= ParentForm_FormHidden;
                _frm.FormClosed -= ParentForm_FormClosed;

                if (_frm.DialogResult == DialogResult.OK)
                {
                    ParsedRange inputRange = _frm.ParsedRangeInput;
                    ParsedRange outputRange = _frm.ParsedRangeOutput;
                    ParsedRange applyRange = _frm.ParsedRangeApplyTo;
                    Boolean isInputList = _frm.IsInputList;
                    Boolean sortAndDeduplicate = _frm.SortAndDeduplicate;
                    Boolean hideValidationListColumn = _frm.HideValidationListColumn;

                    Boolean showInput = _frm.ShowInput;
                    String inputTitle = _frm.InputTitle;
                    String inputMessage = _frm.InputMessage;

                    Boolean showError = _frm.ShowError;
                    String errorTitle = _frm.ErrorTitle;
                    String errorMessage = _frm.ErrorMessage;

                    // All three addresses are resolved before the null check. An address that
                    // Range[] cannot resolve throws, control goes to the catch, and nothing is
                    // applied.
                    Microsoft.Office.Interop.Excel.Range inputSourceRange = XL.App.Range[inputRange.FullAddress];
                    Microsoft.Office.Interop.Excel.Range outputSourceRange = XL.App.Range[outputRange.FullAddress];
                    Microsoft.Office.Interop.Excel.Range applyToSourceRange = XL.App.Range[applyRange.FullAddress];

                    if (
                            inputSourceRange != null
                         && outputSourceRange != null
                         && applyToSourceRange != null)
                    {
                        // When IsInputList is set, the list comes from the text the user typed;
                        // otherwise it is read from the input cells, sorted and de-duplicated if
                        // requested. The string returned for the output range becomes the
                        // validation source for the apply-to range, together with the input and
                        // error prompts.
                        String validationList = OpsValidation.PopulateRangeWithValidationList(
                            (isInputList ? _frm.InputList : OpsValidation.GetValidationListFromRange(inputSourceRange, sortAndDeduplicate)),
                            outputSourceRange, hideValidationListColumn);

                        OpsValidation.ApplyValidationRules(applyToSourceRange, validationList,
                            showInput, inputTitle, inputMessage, showError, errorTitle, errorMessage);
                    }
                    else
                        Messages.ShowRangeAccessErrMessage();

                    // COM references are released whether or not the rules were applied.
                    Utilities.MRCO(inputSourceRange);
                    Utilities.MRCO(outputSourceRange);
                    Utilities.MRCO(applyToSourceRange);
                }

                // Runs after OK and after cancel alike.
                NativeMethods.SetForegroundWindow();
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }


    }
}
