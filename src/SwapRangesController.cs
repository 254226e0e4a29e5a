/*
 * Drives the swap-ranges dialog. OpenForm builds a RefEditHelper from the sheet and shows
 * frmSwapRanges. When the form hides itself, a frmRefEdit picker opens for whichever range the
 * form has selected. On a normal close the picked range goes back into the matching form property,
 * and the form shows again. When the form closes with OK, both addresses become Range objects,
 * which are swapped and released, and focus returns to the spreadsheet. _reSelector tells the
 * picker's close handler which range the hide handler started editing.
 */
using System;
using System.Windows.Forms;
using Valsavo.Forms;
using Range = Microsoft.Office.Interop.Excel.Range;

namespace Valsavo
{
	public class SwapRangesController
		: IDisposable
	{
		private frmRefEdit _frmRefEdit;
		private RefEditHelper _refEditHelper;
		private btRefEditSelector _reSelector;
		private frmSwapRanges _frm;

		#region Public methods

		public void OpenForm()
		{
			try {
				_refEditHelper = new RefEditHelper(btRefEditRangeType.InputOnly, btRangeValueType.All);
				// If no range can be parsed from the sheet, an error message is shown and no form
				// opens.
				if (_refEditHelper == null
				    ||
				    _refEditHelper.ParsedRange == null) {
					Messages.ShowSheetAccessErrMessage();
					return;
				}
				// Starts as Input; ParentForm_FormHidden replaces it with the form's current
				// choice each time.
				_reSelector = btRefEditSelector.Input;
				_frm = new frmSwapRanges(_refEditHelper);
				_frm.FormHidden += ParentForm_FormHidden;
				_frm.FormClosed += ParentForm_FormClosed;
				// The form is owned by the spreadsheet window when its handle is known, so it
				// stays above that window; otherwise it is shown unowned.
				if (_refEditHelper.Window != null) {
					_frm.Show(_refEditHelper.Window);
				} else {
					_frm.Show();
				}

			} catch (Exception ex) {
				EventLogger.LogEvent(ex);
			}
		}
		#endregion

		#region IDisposable Members

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// Only the managed forms are released; with disposing false nothing happens.
			if (disposing) {
				if (_frmRefEdit != null) {
					_frmRefEdit.Dispose();
					_frmRefEdit = null;
				}
				if (_frm != null) {
					_frm.Dispose();
					_frm = null;
				}
			}
		}

		#endregion

		#region Private methods

		private void ParentForm_FormHidden(object sender, EventArgs e)
		{
			// The picker opens on the range being edited, and the handle is refreshed so the
			// picker is owned by the current window.
			_reSelector = _frm.RefEditSelector;
			if (_reSelector == btRefEditSelector.Input) {
				_refEditHelper.ParsedRange = _frm.ParsedRangeInput;
			} else {
				_refEditHelper.ParsedRange = _frm.ParsedRangeOutput;
			}
			_refEditHelper.UpdateWindowHandle();
			_frmRefEdit = new frmRefEdit(_refEditHelper, isNewRefEdit: false);
			_frmRefEdit.FormClosed += RefEdit_FormClosed;
			if (_refEditHelper.Window != null) {
				_frmRefEdit.Show(_refEditHelper.Window);
			} else {
				_frmRefEdit.Show();
			}
		}

		private void RefEdit_FormClosed(object sender, FormClosedEventArgs e)
		{
			// A cancelled picker leaves the form's range unchanged; either way the form is shown
			// again.
			if (_frmRefEdit.ClosedNormally) {
				if (_reSelector == btRefEditSelector.Input) {
					_frm.ParsedRangeInput = _frmRefEdit.ParsedRange;
				} else {
					_frm.ParsedRangeOutput = _frmRefEdit.ParsedRange;
				}
			}
			// A new picker is created on every hide, so each one drops its handler here.
			_frmRefEdit.FormClosed -= RefEdit_FormClosed;
			if (_refEditHelper.Window != null) {
				_frm.Show(_refEditHelper.Window);
			} else {
				_frm.Show();
			}
		}

		private void ParentForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			try {
				_frm.FormHidden -= ParentForm_FormHidden;
				_frm.FormClosed -= ParentForm_FormClosed;
				// Do not use .Dispose() on the form - may raise exception
				if (_frm.DialogResult == DialogResult.OK) {
					var parsedInp = _frm.ParsedRangeInput;
					var parsedOut = _frm.ParsedRangeOutput;
					var swapValuesOnly = _frm.SwapValuesOnly;
					// The workbook holding the first range is saved before anything is swapped.
					if (_frm.SaveWorkbook) {
						BookUtilities.SaveWorkbook(parsedInp.FullAddress);
					}
					// Do the swap
					Range rngInp = null;
					Range rngOut = null;
					try {
						rngInp = XL.App[parsedInp.FullAddress, Type.Missing];
						rngOut = XL.App[parsedOut.FullAddress, Type.Missing];
						OpsSwapRanges.SwapRanges(rngInp, rngOut, swapValuesOnly);
					} finally {
						if (rngInp != null) {
							Utilities.MRCO(rngInp);
						}
						if (rngOut != null) {
							Utilities.MRCO(rngOut);
						}
					}
				}
				// Hand focus back to Excel
				NativeMethods.SetForegroundWindow();
			} catch (Exception ex) {
				EventLogger.LogEvent(ex);
			}
		}
		#endregion
	}
}
