/*
 * Collects a math operation to apply in place to one worksheet range: the input range, one
 * function from the NumericFunctions list, its parameter when the function takes one, and whether
 * to save first; nothing is calculated here. The constructor takes a RefEditHelper (its
 * ParsedRange fills the range box, its Rect places the form) and the NumericFunctions model that
 * fills the function list. Choosing a function shows its description and enables the parameter box
 * with the function's default value. OK re-parses the typed address into _parsedRangeInput and
 * checks the parameter, then closes with DialogResult.OK so the caller can read ParsedRangeInput,
 * NumericFunctionProps and SaveWorkbook. The select-range button raises FormHidden and hides the
 * dialog, so the same instance is shown again with the picked range.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmNumericFunctions : Form
    {
        #region Events

        /// <summary>
        /// Raised only from btnSelectRange_Click, just before the form hides itself.
        /// </summary>
        public event EventHandler FormHidden;

        #endregion Events

        private RefEditHelper _refEditHelper;
        private NumericFunctions _numericFunctions;
        /// <summary>
        /// Set through ParsedRangeInput, then replaced by UpdateParsedRanges when OK is pressed.
        /// </summary>
        private ParsedRange _parsedRangeInput;

        #region Constructors

        public frmNumericFunctions(RefEditHelper refEditHelper, NumericFunctions numericFunctions)
        {
            InitializeComponent();
            _refEditHelper = refEditHelper;
            _numericFunctions = numericFunctions;
            // The setter writes to txtInputRange, so InitializeComponent must run first.
            ParsedRangeInput = refEditHelper.ParsedRange;

            foreach (NumericFxnProps fxn in _numericFunctions.FuntionList)
                cboFunction.Items.Add(fxn.DisplayName);

            // Selecting the first function runs the handler, which fills the description and the
            // parameter box.
            if (cboFunction.Items.Count > 0)
                cboFunction.SelectedIndex = 0;
        }

        #endregion Constructors

        #region Methods

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            FormPositioner.PositionForm(this, _refEditHelper.Rect);
            // Not checked on open if the workbook still has a default "Book" name.
            chkSaveWorkbook.Checked = !BookUtilities.IsActiveWorkbookNamedBook();
            FontUpdater.UpdateForm(this);
        }

        /// <summary>
        /// The list entry for the selected function, or null when nothing is selected.
        /// </summary>
        private NumericFxnProps SelectedFunction
        {
            get
            {
                int index = cboFunction.SelectedIndex;
                if (index < 0 || index >= _numericFunctions.FuntionList.Count)
                    return null;
                return _numericFunctions.FuntionList[index];
            }
        }

        private static bool TryParseParameter(string text, out double value)
        {
            return double.TryParse(text.Trim(), NumberStyles.Float | NumberStyles.AllowThousands,
                CultureInfo.CurrentCulture, out value);
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// A new NumericFxnProps copied from the selected list entry, with Parameter taken from the
        /// parameter box when the function requires one (the entry's default otherwise, or when the
        /// box does not parse). The model's list itself is never changed.
        /// </summary>
        public NumericFxnProps NumericFunctionProps
        {
            get
            {
                NumericFxnProps fxn = SelectedFunction;
                if (fxn == null)
                    return null;

                double parameter = fxn.Parameter;
                if (fxn.RequiresParameter && TryParseParameter(txtParameter.Text, out double typed))
                    parameter = typed;

                return new NumericFxnProps(fxn.DisplayName, fxn.FunctionId, fxn.UseExcelFunction,
                    fxn.ExcelFunctionName, fxn.RequiresParameter, parameter, fxn.ParameterName,
                    fxn.Description);
            }
        }

        public ParsedRange ParsedRangeInput
        {
            get => _parsedRangeInput;
            set
            {
                _parsedRangeInput = value;
                txtInputRange.Text = _parsedRangeInput.MinimalAddress;
            }
        }

        public bool SaveWorkbook
        {
            get => chkSaveWorkbook.Checked;
        }

        #endregion Properties

        #region Event Handlers

        /// <summary>
        /// Shows the chosen function's description and parameter name, and resets the parameter box
        /// to the function's default. Functions without a parameter leave the box disabled.
        /// </summary>
        private void cboFunction_SelectedIndexChanged(object sender, EventArgs e)
        {
            NumericFxnProps fxn = SelectedFunction;
            if (fxn == null)
                return;

            lblDescription.Text = fxn.Description;
            lblParameter.Text = fxn.RequiresParameter ? fxn.ParameterName : "Parameter:";
            txtParameter.Text = fxn.RequiresParameter ? fxn.Parameter.ToString(CultureInfo.CurrentCulture) : "";
            txtParameter.Enabled = fxn.RequiresParameter;
            lblParameter.Enabled = fxn.RequiresParameter;
        }

        private void btnSelectRange_Click(object sender, EventArgs e)
        {
            FormHidden?.Invoke(this, EventArgs.Empty);
            Hide();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!IsFormValid())
                return;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// The range is checked first, then the function, then its parameter: it must be a number,
        /// and not zero when the function divides by it.
        /// </summary>
        private bool IsFormValid()
        {
            if (!UpdateParsedRanges())
                return false;

            NumericFxnProps fxn = SelectedFunction;
            if (fxn == null)
            {
                MessageBox.Show("You must select a function.", "Function Missing");
                cboFunction.Focus();
                return false;
            }

            if (fxn.RequiresParameter)
            {
                if (!TryParseParameter(txtParameter.Text, out double parameter))
                {
                    MessageBox.Show("The value entered for '" + fxn.ParameterName.TrimEnd(':') + "' is not a valid number.", "Invalid Value");
                    txtParameter.Focus();
                    return false;
                }

                if (parameter == 0 && (fxn.FunctionId == btNumericFxn.Divide || fxn.FunctionId == btNumericFxn.Modulo))
                {
                    MessageBox.Show("Cannot divide by zero.", "Invalid Value");
                    txtParameter.Focus();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// A null parse result shows a message, focuses the range box and returns false. If parsing
        /// throws, the exception is logged and the earlier _parsedRangeInput stays in place.
        /// </summary>
        private bool UpdateParsedRanges()
        {
            try
            {
                ParsedRange parsedRange = ParsedRangeFactory.CreateParsedRange(txtInputRange.Text.Trim(), true);

                if (parsedRange != null)
                    _parsedRangeInput = parsedRange;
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

        private void frmNumericFunctions_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            HelpLoader.OpenHelpPage(this, btsHelpTopic.PerformMathOperationsinPla);
        }

        #endregion Event Handlers
    }
}
