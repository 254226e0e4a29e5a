/*
 * Collects the settings for a name-capitalization run: the input range, three rule options, three
 * editable word lists and whether to save first. On load the form is positioned against the
 * helper's rectangle, the save box is preset, and each list box is filled with one item per line.
 * The NameCaseProperties getter builds a new object from the current controls, splitting each box
 * back into a list. The range button raises FormHidden and hides the form so a range can be
 * picked. OK closes with DialogResult.OK only after the typed address parses.
 */
using System;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmNameCase : Form
    {
        #region Private Fields

        private RefEditHelper _refEditHelper;
        private NameCaseProperties _nameCaseProps;
        /// <summary>
        /// Last accepted input range; it changes only through the property setter or when the typed
        /// address parses on OK.
        /// </summary>
        private ParsedRange _parsedRangeInput;

        #endregion

        #region Public Events

        /// <summary>
        /// Raised just before the form hides itself for range picking, with this form as sender.
        /// </summary>
        public event EventHandler FormHidden;

        #endregion

        #region Constructor

        public frmNameCase(RefEditHelper refEditHelper, NameCaseProperties nameCaseProps)
        {
            InitializeComponent();
            _refEditHelper = refEditHelper;
            // Assigned through the property rather than the field so the range text box shows the
            // minimal address; this needs InitializeComponent to have run first.
            this.ParsedRangeInput = refEditHelper.ParsedRange;
            _nameCaseProps = nameCaseProps;
        }

        #endregion 

        #region Load Methods

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            FormPositioner.PositionForm(this, _refEditHelper.Rect);
            // Replaces the checked default set by the designer each time the form loads.
            chkSave.Checked = !BookUtilities.IsActiveWorkbookNamedBook(); // not checked on open if workbook is named
            PopulateSuffixListBox();
            FontUpdater.UpdateForm(this);
        }

        private void PopulateSuffixListBox()
        {
            try
            {
                this.SuspendLayout();
                // If reading a list throws, the boxes after it stay unfilled and the exception is
                // only logged.
                txtSuffixes.Text = String.Join(Environment.NewLine, _nameCaseProps.Suffixes);
                txtChildOf.Text = String.Join(Environment.NewLine, _nameCaseProps.ChildOfParticles);
                txtMacExceptions.Text = String.Join(Environment.NewLine, _nameCaseProps.MacExceptions);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                this.ResumeLayout();
            }
        }

        #endregion 

        #region Public Properties

        public bool SaveWorkbook
        {
            get { return chkSave.Checked; }
        }

        public ParsedRange ParsedRangeInput
        {
            get { return _parsedRangeInput; }
            set 
            { 
                _parsedRangeInput = value;
                // MinimalAddress is read here, so the value must not be null.
                txtInputRange.Text = _parsedRangeInput.MinimalAddress;
            }
        }

        public NameCaseProperties NameCaseProperties
        {
            get
            {
                NameCaseProperties nameCaseProps = new NameCaseProperties();
                nameCaseProps.ProcessOnlyMixedCaps = chkAllCapsOrAllLower.Checked;
                nameCaseProps.SetChildOfToLower = chkChildOfToLower.Checked;
                nameCaseProps.CapitalizeAlBenVan = chkAlBenVan.Checked;

                // Splitting on both CRLF and LF with RemoveEmptyEntries drops blank lines, e.g.
                // "van\r\n\r\nde" gives ["van", "de"]; entries are not trimmed, so a line of
                // spaces is kept.
                nameCaseProps.ChildOfParticles = new System.Collections.Generic.List<string>(txtChildOf.Text.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries));
                nameCaseProps.MacExceptions = new System.Collections.Generic.List<string>(txtMacExceptions.Text.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries));
                nameCaseProps.Suffixes = new System.Collections.Generic.List<string>(txtSuffixes.Text.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries));

                return nameCaseProps;
            }
        }

        #endregion 

        #region Event Handlers

        private void btnSelectRange_Click(object sender, EventArgs e)
        {
            if (FormHidden != null)
            {
                FormHidden(this, EventArgs.Empty);
            }
            // Handlers run before the hide, while the form is still visible.
            this.Hide();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!IsFormValid())
            {
                return;
            }

            DialogResult = DialogResult.OK;
            this.Close();
        }

        private bool IsFormValid()
        {
            if (!UpdateParsedRanges())
            {
                return false;
            }
            return true;
        }

        private bool UpdateParsedRanges()
        {
            try
            {
                // If parsing throws, the exception is logged and the method still returns true,
                // leaving the previous range in place.
                ParsedRange parsedRangeInput = ParsedRangeFactory.CreateParsedRange(txtInputRange.Text.Trim(), true);

                if (parsedRangeInput != null)
                {
                    _parsedRangeInput = parsedRangeInput;
                }
                else
                {
                    MessageBox.Show("The input range address is not valid.", "Invalid Range");
                    txtInputRange.Focus();
                    return false;
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return true;
        }

        private void txtInputRange_Enter(object sender, EventArgs e)
        {
            // Selects the last accepted range, not whatever is currently typed in the box.
            RangeUtilities.SelectRange(_parsedRangeInput.FullAddress);
        }

        private void frmNameCase_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
            HelpLoader.OpenHelpPage(this, btsHelpTopic.ChangeNameCase);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion
    }
}
