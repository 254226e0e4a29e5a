/*
 * The range picker that the tool dialogs open while they are hidden. It starts from a copy of the
 * helper's ParsedRange (or an empty box when isNewRefEdit is true) and follows the selection in
 * the host window: every SheetSelectionChange of the add-in's RefEditEvents rewrites the address
 * box, and the user may also type an address. OK resolves the typed address; an address that does
 * not resolve shows a message and keeps the picker open. A good one becomes ParsedRange, sets
 * ClosedNormally and closes. Cancel, Escape or the close box leave ClosedNormally false, so the
 * caller keeps its earlier range. The caller reads both in its FormClosed handler; the selection
 * handler is removed as the picker closes, and the sheet the tool started on is made active again.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace Valsavo.Forms
{
    public partial class frmRefEdit : Form
    {
        #region Private Fields

        private RefEditHelper _refEditHelper;
        /// <summary>
        /// A copy, so a cancelled pick never changes the range object the calling dialog holds.
        /// Its original book and sheet stay those of the helper's range, so MinimalAddress names
        /// the sheet only when the pick moved to another one.
        /// </summary>
        private ParsedRange _parsedRange;
        private bool _isSubscribed;

        #endregion Private Fields

        #region Constructor

        public frmRefEdit(RefEditHelper refEditHelper, bool isNewRefEdit)
        {
            InitializeComponent();
            _refEditHelper = refEditHelper;

            if (refEditHelper.ParsedRange != null)
                _parsedRange = new ParsedRange(refEditHelper.ParsedRange, false);

            // A new reference starts empty; an edit starts from the range being edited.
            if (!isNewRefEdit && _parsedRange != null)
                txtRange.Text = _parsedRange.MinimalAddress;
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// True only after OK accepted an address that resolves to a range.
        /// </summary>
        public bool ClosedNormally { get; private set; }

        /// <summary>
        /// The picked range; read it only when ClosedNormally is true.
        /// </summary>
        public ParsedRange ParsedRange
        {
            get { return _parsedRange; }
        }

        #endregion Properties

        #region Load and Close

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            FormPositioner.PositionForm(this, _refEditHelper.Rect);
            FontUpdater.UpdateForm(this);

            try
            {
                AddinModule.CurrentInstance.RefEditEvents.SheetSelectionChange += RefEditEvents_SheetSelectionChange;
                _isSubscribed = true;
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            txtRange.Focus();
            txtRange.SelectAll();
        }

        /// <summary>
        /// The handler is removed before FormClosed reaches the caller, so a selection made after
        /// the pick no longer touches this picker.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            Unsubscribe();
            ActivateOriginalSheet();
            base.OnFormClosed(e);
        }

        /// <summary>
        /// The calling dialog's boxes hold addresses relative to the book and sheet the tool
        /// started on (MinimalAddress), and it resolves them against the active sheet; so that
        /// sheet is made active again when a pick moved to another one.
        /// </summary>
        private void ActivateOriginalSheet()
        {
            if (_parsedRange == null)
                return;

            try
            {
                Excel.Workbook book = XL.App.Workbooks[_parsedRange.BookNameOriginal];
                Excel.Worksheet sheet = book.Worksheets[_parsedRange.SheetNameOriginal] as Excel.Worksheet;
                if (sheet == null)
                    return;

                book.Activate();
                sheet.Activate();
                Utilities.MRCO(sheet);
                Utilities.MRCO(book);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        private void Unsubscribe()
        {
            if (!_isSubscribed)
                return;

            try
            {
                AddinModule.CurrentInstance.RefEditEvents.SheetSelectionChange -= RefEditEvents_SheetSelectionChange;
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            _isSubscribed = false;
        }

        #endregion Load and Close

        #region Event Handlers

        /// <summary>
        /// Follows the host selection: the range, possibly on another sheet or book, replaces the
        /// picked range and its minimal address fills the box.
        /// </summary>
        private void RefEditEvents_SheetSelectionChange(object sender, object sheet, object range)
        {
            try
            {
                Excel.Range selection = range as Excel.Range;
                if (selection == null)
                    return;

                SetPickedRange(selection);
                txtRange.Text = _parsedRange.MinimalAddress;
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!UpdateParsedRange())
                return;

            ClosedNormally = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            ClosedNormally = false;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void frmRefEdit_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            HelpLoader.OpenHelpPage(this, btsHelpTopic.RangeSelector);
        }

        #endregion Event Handlers

        #region Private Methods

        /// <summary>
        /// Resolves the typed address (relative to the active sheet unless it names one). On
        /// failure shows the invalid-range message, focuses the box and returns false.
        /// </summary>
        private bool UpdateParsedRange()
        {
            string address = txtRange.Text.Trim();
            Excel.Range range = null;

            if (!string.IsNullOrEmpty(address))
            {
                try
                {
                    range = XL.App.Range[address];
                }
                catch (Exception ex)
                {
                    EventLogger.LogDebugEvent(ex, address);
                    range = null;
                }
            }

            if (range == null)
            {
                Messages.ShowInvalidRangeErrMessage();
                txtRange.Focus();
                txtRange.SelectAll();
                return false;
            }

            SetPickedRange(range);
            Utilities.MRCO(range);
            return true;
        }

        private void SetPickedRange(Excel.Range range)
        {
            if (_parsedRange == null)
                _parsedRange = new ParsedRange(range);
            else
                _parsedRange.UpdateCurrentRange(range);
        }

        #endregion Private Methods
    }
}
