/*
 * Runs the name-case tool (OpsChangeNameCase) on a chosen range, with options that carry over
 * between uses. OpenForm loads the saved NameCaseProperties through DataAccessXML and gives them
 * to the dialog. On OK the dialog's properties are saved back before the job runs, so the next
 * opening starts from them. Range picking uses the usual hand-off: FormHidden opens a frmRefEdit
 * picker, and the picker's close writes the range back and shows the dialog again.
 */
using System;
using System.Windows.Forms;

using Valsavo.Forms;

namespace Valsavo
{
    public class NameCaseController : IDisposable, INonModalController
    {
        private frmRefEdit _frmRefEdit;
        private RefEditHelper _refEditHelper;

        private frmNameCase _frm;

        public void OpenForm()
        {
            try
            {
                _refEditHelper = new RefEditHelper(btRefEditRangeType.InputOnly, btRangeValueType.All);
                // A helper without a parsed range shows the sheet-access message. Returning here
                // also skips loading the saved options.
                if (_refEditHelper == null || _refEditHelper.ParsedRange == null)
                {
                    Messages.ShowSheetAccessErrMessage();
                    return;
                }

                // Loading the saved options before building the dialog lets it open with the
                // user's previous choices.
                NameCaseProperties nameCaseProperties = DataAccessXML.LoadNameCaseProperties();

                _frm = new frmNameCase(_refEditHelper, nameCaseProperties);
                _frm.FormClosed += new FormClosedEventHandler(ParentForm_FormClosed);
                _frm.FormHidden += new EventHandler(ParentForm_FormHidden);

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
            Dispose(true);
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

        public void ParentForm_FormHidden(object sender, EventArgs e)
        {
            // The helper takes the dialog's current range so the picker starts from it.
            _refEditHelper.ParsedRange = _frm.ParsedRangeInput;
            _refEditHelper.UpdateWindowHandle();

            _frmRefEdit = new frmRefEdit(_refEditHelper, false);
            _frmRefEdit.FormClosed += new FormClosedEventHandler(RefEdit_FormClosed);

            if (_refEditHelper.Window != null)
                _frmRefEdit.Show(_refEditHelper.Window);
            else
                _frmRefEdit.Show();
        }

        public void RefEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Retrieve the range selected from the RefEdit form.
            if (_frmRefEdit.ClosedNormally)
                _frm.ParsedRangeInput = _frmRefEdit.ParsedRange;

            // Removing the handler with a new delegate works because delegates compare by target
            // and method.
            _frmRefEdit.FormClosed -= new FormClosedEventHandler(RefEdit_FormClosed);

            if (_refEditHelper.Window != null)
                _frm.Show(_refEditHelper.Window);
            else
                _frm.Show();
        }

        public void ParentForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                bool displayProgress = false;

                // Handlers are unhooked first so the closed dialog cannot call back into the
                // controller.
                _frm.FormClosed -= new FormClosedEventHandler(ParentForm_FormClosed);
                _frm.FormHidden -= new EventHandler(ParentForm_FormHidden);

                NameCaseProperties nameCaseProperties = null;
                ParsedRange parsedRangeInput = null;

                if (_frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    displayProgress = true;

                    // The workbook is saved before the options are read. The save gets the
                    // helper's range address, which is the range at the last hand-off to the
                    // picker, or the range found at start if the user never picked.
                    if (_frm.SaveWorkbook)
                        BookUtilities.SaveWorkbook(_refEditHelper.ParsedRange.FullAddress);

                    nameCaseProperties = _frm.NameCaseProperties;
                    parsedRangeInput = _frm.ParsedRangeInput;

                    // The options are saved on every OK, so the next OpenForm loads them even if
                    // the range turns out null and nothing runs.
                    DataAccessXML.SaveNameCaseProperties(nameCaseProperties);
                }

                // If either the properties or the range is null, the job is skipped, though the
                // saves above have already happened.
                if (displayProgress && (nameCaseProperties != null) && (parsedRangeInput != null))
                {
                    OpsChangeNameCase opsNameCase = new OpsChangeNameCase(nameCaseProperties);
                    opsNameCase.CapitalizeNamesInRange(parsedRangeInput);
                }

                // Runs on both the OK and the cancel path.
                NativeMethods.SetForegroundWindow();
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }
    }
}
