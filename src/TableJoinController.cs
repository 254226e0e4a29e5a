/*
 * Drives the table-join dialog. OpenForm passes frmTableJoinColumns a RefEditHelper for a used
 * range or table, together with the open workbooks and their worksheet names. While the form is
 * hidden, frmRefEdit lets the user pick the first or second table, according to the form's
 * selector. The pick is stored with the active book added, and the form shows again. Closing with
 * OK takes the form's query properties, hides the form, runs the query through OpsQueryEngine and
 * returns focus to the spreadsheet.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Valsavo.Forms;

namespace Valsavo
{
	internal class TableJoinController
		: IDisposable
	{
		private frmRefEdit _frmRefEdit;
		private RefEditHelper _refEditHelper;
		private btRefEditSelector _reSelector;
		private frmTableJoinColumns _frm;

		#region Public methods

		public void OpenForm()
		{
			try {
				_refEditHelper = new RefEditHelper(btRefEditRangeType.UsedRangeOrTable, btRangeValueType.All);
				// With no parsed range, an error message is shown and nothing else is collected or
				// opened.
				if (_refEditHelper == null
				    ||
				    _refEditHelper.ParsedRange == null) {
					Messages.ShowSheetAccessErrMessage();
					return;
				}
				// Collect available worksbooks and corresponding worksheet names
				List<BookAndWorksheetItems> bookAndWorksheets = BookUtilities.GetBookAndWorksheetsList();
				_reSelector = btRefEditSelector.Input;
				_frm = new frmTableJoinColumns(_refEditHelper, bookAndWorksheets);
				_frm.FormHidden += ParentForm_FormHidden;
				_frm.FormClosed += ParentForm_FormClosed;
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

		/// <summary>
		/// An exception while releasing the forms is logged rather than thrown to the caller.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			try {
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
			} catch (Exception ex) {
				EventLogger.LogEvent(ex);
			}
		}

		#endregion

		#region Private methods

		private void ParentForm_FormHidden(object sender, EventArgs e)
		{
			// The picker opens on the first or second table, matching the form's selector.
			_reSelector = _frm.RefEditSelector;
			if (_reSelector == btRefEditSelector.Input) {
				_refEditHelper.ParsedRange = _frm.ParsedRangeInput1;
			} else {
				_refEditHelper.ParsedRange = _frm.ParsedRangeInput2;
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
			// Only a normal close replaces the stored table; the picked range is wrapped in a new
			// ParsedRange with the active book added.
			if (_frmRefEdit.ClosedNormally) {
				var parsed = new ParsedRange(_frmRefEdit.ParsedRange, true);
				if (_reSelector == btRefEditSelector.Input) {
					_frm.ParsedRangeInput1 = parsed;
				} else {
					_frm.ParsedRangeInput2 = parsed;
				}
			}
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
				// queryProps stays null and no query runs unless the form closed with OK.
				QueryProperties queryProps = null;
				bool returnResults = false;
				if (_frm.DialogResult == System.Windows.Forms.DialogResult.OK) {
					var parsedInp = _frm.ParsedRangeInput1;
					var parsedOut = _frm.ParsedRangeInput2;
					queryProps = _frm.TableQueryProperties;
					returnResults = true;
				}
				// The form is hidden before the query runs, so it is not visible while the result
				// is written.
				if (_frm.Visible) {
					_frm.Visible = false; // Avoids odd overlay effect
				}
				if (returnResults) {
					// The engine works only from the query properties the form collected.
					var opsqe = new OpsQueryEngine(queryProps);
					opsqe.RunQuery();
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
