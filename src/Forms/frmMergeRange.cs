/*
 * Provides a modal dialog that gathers the settings for joining cell text across columns or rows.
 * The constructor takes the starting input range from the supplied RefEditHelper and proposes an
 * output range next to it. Clicking a pick button records which box is being filled in
 * RefEditSelector, raises FormHidden and hides the form. When OK is pressed, both address boxes
 * are re-parsed and the dialog closes only if both parse. The caller then reads the settings
 * through the public properties.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Valsavo.Forms
{
	public class frmMergeRange : Form
	{
		private RefEditHelper _refEditHelper;
		private ParsedRange _parsedRangeInput;
		private ParsedRange _parsedRangeOutput;

		private IContainer components;
		private TableLayoutPanel tableMain;
		private TableLayoutPanel tableOKCancel;
		private Button btnOK;
		private Button btnCancel;
		private CheckBox chkTrim;
		private Button btnSelectInputRange;
		private TextBox txtInputRange;
		private Label lblRange;
		private CheckBox chkSave;
		private Button btnSelectOutputRange;
		private Label lblOutputRange;
		private TextBox txtOutputRange;
		private Label label1;
		private TextBox txtDelimiter;
		private CheckBox chkEnquote;
		private ToolTip toolTip1;
		private Label lblLineBreak;
		private RadioButton radCustom;
		private RadioButton radNone;
		private RadioButton radSpace;
		private RadioButton radComma;
		private CheckBox chkReverseOrder;

		/// <summary>
		/// isColumnMerge picks the default output address: NextColumnAddress for a column merge,
		/// NextRowAddress for a row merge. It also picks the title and the help topic later on.
		/// </summary>
		public frmMergeRange(RefEditHelper refEditHelper, bool isColumnMerge)
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
			_refEditHelper = refEditHelper;

			// Assigning through the property, not the field, also fills txtInputRange with the
			// minimal address.
			this.ParsedRangeInput = refEditHelper.ParsedRange;
			this.IsColumnMerge = isColumnMerge;

			if (isColumnMerge)
			{
				this.ParsedRangeOutput = new ParsedRange(
                    this.ParsedRangeInput,
                    this.ParsedRangeInput.NextColumnAddress, false, "");
			}
			else
			{
				this.ParsedRangeOutput = new ParsedRange(
					this.ParsedRangeInput,
					this.ParsedRangeInput.NextRowAddress, false, "");
			}

			// Input is the default, so RefEditSelector always holds a value even before any pick
			// button is clicked.
			this.RefEditSelector = btRefEditSelector.Input;
		}

        public event EventHandler FormHidden;

        protected override void OnLoad(EventArgs e)
        {
		    base.OnLoad (e);
  
			FormPositioner.PositionForm (this, _refEditHelper.Rect);
			// The save box starts checked only when the active workbook is not a named book. This
			// overrides the designer default of checked.
			this.chkSave.Checked = !BookUtilities.IsActiveWorkbookNamedBook();

			if (this.IsColumnMerge)
			{
				// The designer always sets the column title, so only the row case really changes
				// it. The title is set before FontUpdater runs.
				this.Text = "Concatenate Columns  |  Valsavo";
			}
			else
            {
                this.Text = "Concatenate Rows  |  Valsavo";
            }

			FontUpdater.UpdateForm (this);
        }

        #region Properties

        public btRefEditSelector RefEditSelector { get; private set; }

        public bool SaveWorkbook
        {
        	get { return this.chkSave.Checked; }
        }

        public bool TrimText
        {
            get { return this.chkTrim.Checked; }
        }

        public bool Enquote
        {
            get { return this.chkEnquote.Checked; }
        }

        public bool ReverseOrder
        {
            get { return this.chkReverseOrder.Checked; }
        }

        public bool IsColumnMerge { get; private set; }

        public string Delimiter
        {
            get
            {
                // The first checked button wins. The comma option yields two characters (", "),
                // not one. The custom text is returned exactly as typed, so it may be empty and
                // any \n stays literal here.
                if (this.radNone.Checked)
                {
                    return "";
                }

                if (this.radComma.Checked)
                {
                    return ", ";
                }

                if (this.radSpace.Checked)
                {
                    return " ";
                }

                return this.txtDelimiter.Text;
            }
        }

        public ParsedRange ParsedRangeInput
        {
        	get { return _parsedRangeInput; }
        	// Keeps the field and its text box in step. UpdateParsedRanges writes the field
        	// directly so it doesn't overwrite what the user typed.
        	set
        	{
        		_parsedRangeInput = value;
        		this.txtInputRange.Text = _parsedRangeInput.MinimalAddress;
        	}
        }

        public ParsedRange ParsedRangeOutput
        {
        	get { return _parsedRangeOutput; }
        	set
        	{
        		_parsedRangeOutput = value;
        		this.txtOutputRange.Text = _parsedRangeOutput.MinimalAddress;
        	}
        }

        #endregion

        #region Events

        private void btnSelectInputRange_Click(object sender, EventArgs e)
		{
			this.RefEditSelector = btRefEditSelector.Input;
            // RefEditSelector is set before the event is raised, so a handler that reads it sees
            // the box being picked.
            this.FormHidden?.Invoke(this, EventArgs.Empty);
            this.Hide();
        }

        private void btnSelectOutputRange_Click(object sender, EventArgs e)
        {
            this.RefEditSelector = btRefEditSelector.Output;
            this.FormHidden?.Invoke(this, EventArgs.Empty);
            this.Hide();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // On failure the dialog stays open with focus on the bad address box.
            if (!this.IsFormValid())
            {
                return;
            }

			this.DialogResult = DialogResult.OK;
			this.Close();
        }

		private void btnCancel_Click(object sender, EventArgs e)
        {
        	this.DialogResult = DialogResult.Cancel;
			this.Close(); 
        }

        #endregion

        #region private Procedures

        private bool IsFormValid()
        {
  			if (!this.UpdateParsedRanges())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Parses the input box first and returns false at the first address that fails to parse,
        /// after a message. For example, a bad input address means the output box is never parsed.
        /// </summary>
        private bool UpdateParsedRanges()
        {
        	try
        	{
	            ParsedRange newParsedRange = ParsedRangeFactory.CreateParsedRange(
	            		this.txtInputRange.Text.Trim(), true);

	            if (newParsedRange != null)
	            {
	            	_parsedRangeInput = newParsedRange;
	            }
	            else
	            {
					MessageBox.Show("The input range address is not valid.", "Invalid Range");
					this.txtInputRange.Focus();
					return false;
	            }

	            ParsedRange newParsedRangeOutput = ParsedRangeFactory.CreateParsedRange(
	            		this.txtOutputRange.Text.Trim(), false);  // Startcell does not need to be set in output, since output address could be the same as input range 

	            if (newParsedRangeOutput != null)
	            {
	            	_parsedRangeOutput = newParsedRangeOutput;
	            }
	            else
	            {
					MessageBox.Show("The output range address is not valid.", "Invalid Range");
					this.txtOutputRange.Focus();
					return false;
	            }
			}
			catch(Exception ex)
			{
				EventLogger.LogEvent(ex);
			}

			return true;
        }

        private void frmMergeRange_HelpButtonClicked(object sender, CancelEventArgs e)
        {
			e.Cancel = true;
			if (this.IsColumnMerge)
			{
                HelpLoader.OpenHelpPage(this, btsHelpTopic.MergeColumns);
            }
            else
            {
                HelpLoader.OpenHelpPage(this, btsHelpTopic.MergeRows);
            }
        }

        /// <summary>
        /// Enables the custom text box and its hint label only while Specify is selected. The
        /// designer starts both disabled to match the comma default.
        /// </summary>
        private void radCustom_CheckedChanged(object sender, EventArgs e)
        {
            this.txtDelimiter.Enabled = this.radCustom.Checked;
            this.lblLineBreak.Enabled = this.radCustom.Checked;
        }
		#endregion

		#region Windows Form Designer generated code

		protected override void Dispose(bool disposing)
		{
			// components holds toolTip1, so the tooltips are released here.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The main table has four columns, and the third takes the spare width. The rows hold
		/// input (0), output (1), delimiter options (2 to 5), the line-break hint (6), the four
		/// check boxes (7 to 10) and the OK/Cancel pair (11).
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMergeRange));
			this.tableMain = new TableLayoutPanel();
			this.btnSelectOutputRange = new Button();
			this.tableOKCancel = new TableLayoutPanel();
			this.btnOK = new Button();
			this.btnCancel = new Button();
			this.chkTrim = new CheckBox();
			this.btnSelectInputRange = new Button();
			this.txtInputRange = new TextBox();
			this.lblRange = new Label();
			this.chkSave = new CheckBox();
			this.lblOutputRange = new Label();
			this.txtOutputRange = new TextBox();
			this.chkEnquote = new CheckBox();
			this.lblLineBreak = new Label();
			this.label1 = new Label();
			this.txtDelimiter = new TextBox();
			this.radCustom = new RadioButton();
			this.radNone = new RadioButton();
			this.radSpace = new RadioButton();
			this.radComma = new RadioButton();
			this.chkReverseOrder = new CheckBox();
			this.toolTip1 = new ToolTip(this.components);
			this.tableMain.SuspendLayout();
			this.tableOKCancel.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableMain
			// 
			this.tableMain.AutoSize = true;
			this.tableMain.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.tableMain.ColumnCount = 4;
			this.tableMain.ColumnStyles.Add(new ColumnStyle());
			this.tableMain.ColumnStyles.Add(new ColumnStyle());
			this.tableMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			this.tableMain.ColumnStyles.Add(new ColumnStyle());
			this.tableMain.Controls.Add(this.btnSelectOutputRange, 3, 1);
			this.tableMain.Controls.Add(this.tableOKCancel, 0, 11);
			this.tableMain.Controls.Add(this.chkTrim, 0, 9);
			this.tableMain.Controls.Add(this.btnSelectInputRange, 3, 0);
			this.tableMain.Controls.Add(this.txtInputRange, 1, 0);
			this.tableMain.Controls.Add(this.lblRange, 0, 0);
			this.tableMain.Controls.Add(this.chkSave, 0, 10);
			this.tableMain.Controls.Add(this.lblOutputRange, 0, 1);
			this.tableMain.Controls.Add(this.txtOutputRange, 1, 1);
			this.tableMain.Controls.Add(this.chkEnquote, 0, 7);
			this.tableMain.Controls.Add(this.lblLineBreak, 1, 6);
			this.tableMain.Controls.Add(this.label1, 0, 2);
			this.tableMain.Controls.Add(this.txtDelimiter, 2, 5);
			this.tableMain.Controls.Add(this.radCustom, 1, 5);
			this.tableMain.Controls.Add(this.radNone, 1, 2);
			this.tableMain.Controls.Add(this.radSpace, 1, 4);
			this.tableMain.Controls.Add(this.radComma, 1, 3);
			this.tableMain.Controls.Add(this.chkReverseOrder, 0, 8);
			this.tableMain.Dock = DockStyle.Fill;
			this.tableMain.Location = new Point(9, 9);
			this.tableMain.Name = "tableMain";
			this.tableMain.RowCount = 12;
			this.tableMain.RowStyles.Add(new RowStyle());
			this.tableMain.RowStyles.Add(new RowStyle());
			this.tableMain.RowStyles.Add(new RowStyle());
			this.tableMain.RowStyles.Add(new RowStyle());
			this.tableMain.RowStyles.Add(new RowStyle());
			this.tableMain.RowStyles.Add(new RowStyle());
			this.tableMain.RowStyles.Add(new RowStyle());
			this.tableMain.RowStyles.Add(new RowStyle());
			this.tableMain.RowStyles.Add(new RowStyle());
			this.tableMain.RowStyles.Add(new RowStyle());
			this.tableMain.RowStyles.Add(new RowStyle());
			this.tableMain.RowStyles.Add(new RowStyle());
			this.tableMain.Size = new Size(366, 323);
			this.tableMain.TabIndex = 0;
			// 
			// btnSelectOutputRange
			// 
			this.btnSelectOutputRange.AutoSize = true;
			this.btnSelectOutputRange.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.btnSelectOutputRange.Image = Properties.Resources.RefEditOpen;
			this.btnSelectOutputRange.Location = new Point(340, 29);
			this.btnSelectOutputRange.Margin = new Padding(1, 3, 3, 3);
			this.btnSelectOutputRange.MinimumSize = new Size(20, 20);
			this.btnSelectOutputRange.Name = "btnSelectOutputRange";
			this.btnSelectOutputRange.Size = new Size(23, 20);
			this.btnSelectOutputRange.TabIndex = 5;
			this.toolTip1.SetToolTip(this.btnSelectOutputRange, "Click to select output range");
			this.btnSelectOutputRange.UseVisualStyleBackColor = true;
			this.btnSelectOutputRange.Click += new EventHandler(this.btnSelectOutputRange_Click);
			// 
			// tableOKCancel
			// 
			this.tableOKCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.tableOKCancel.AutoSize = true;
			this.tableOKCancel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.tableOKCancel.ColumnCount = 2;
			this.tableMain.SetColumnSpan(this.tableOKCancel, 4);
			this.tableOKCancel.ColumnStyles.Add(new ColumnStyle());
			this.tableOKCancel.ColumnStyles.Add(new ColumnStyle());
			this.tableOKCancel.Controls.Add(this.btnOK, 0, 0);
			this.tableOKCancel.Controls.Add(this.btnCancel, 1, 0);
			this.tableOKCancel.Location = new Point(204, 294);
			this.tableOKCancel.Margin = new Padding(0, 12, 0, 0);
			this.tableOKCancel.Name = "tableOKCancel";
			this.tableOKCancel.RowCount = 1;
			this.tableOKCancel.RowStyles.Add(new RowStyle());
			this.tableOKCancel.Size = new Size(162, 29);
			this.tableOKCancel.TabIndex = 17;
			// 
			// btnOK
			// 
			this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnOK.AutoSize = true;
			this.btnOK.Location = new Point(3, 3);
			this.btnOK.MinimumSize = new Size(75, 23);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(75, 23);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnCancel.AutoSize = true;
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(84, 3);
			this.btnCancel.MinimumSize = new Size(75, 23);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(75, 23);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			// 
			// chkTrim
			// 
			this.chkTrim.AutoSize = true;
			this.chkTrim.Checked = true;
			this.chkTrim.CheckState = CheckState.Checked;
			this.tableMain.SetColumnSpan(this.chkTrim, 4);
			this.chkTrim.Location = new Point(3, 218);
			this.chkTrim.Name = "chkTrim";
			this.chkTrim.Size = new Size(132, 17);
			this.chkTrim.TabIndex = 15;
			this.chkTrim.Text = "Trim text before joining";
			this.chkTrim.UseVisualStyleBackColor = true;
			// 
			// btnSelectInputRange
			// 
			this.btnSelectInputRange.AutoSize = true;
			this.btnSelectInputRange.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.btnSelectInputRange.Image = Properties.Resources.RefEditOpen;
			this.btnSelectInputRange.Location = new Point(340, 3);
			this.btnSelectInputRange.Margin = new Padding(1, 3, 3, 3);
			this.btnSelectInputRange.MinimumSize = new Size(20, 20);
			this.btnSelectInputRange.Name = "btnSelectInputRange";
			this.btnSelectInputRange.Size = new Size(23, 20);
			this.btnSelectInputRange.TabIndex = 2;
			this.toolTip1.SetToolTip(this.btnSelectInputRange, "Click to select input range");
			this.btnSelectInputRange.UseVisualStyleBackColor = true;
			this.btnSelectInputRange.Click += new EventHandler(this.btnSelectInputRange_Click);
			// 
			// txtInputRange
			// 
			this.txtInputRange.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.txtInputRange.BackColor = SystemColors.Window;
			this.tableMain.SetColumnSpan(this.txtInputRange, 2);
			this.txtInputRange.Location = new Point(78, 3);
			this.txtInputRange.Margin = new Padding(3, 3, 0, 3);
			this.txtInputRange.Name = "txtInputRange";
			this.txtInputRange.Size = new Size(261, 20);
			this.txtInputRange.TabIndex = 1;
			this.toolTip1.SetToolTip(this.txtInputRange, "Click the button on the right to select a range");
			// 
			// lblRange
			// 
			this.lblRange.AutoSize = true;
			this.lblRange.Location = new Point(3, 6);
			this.lblRange.Margin = new Padding(3, 6, 3, 0);
			this.lblRange.Name = "lblRange";
			this.lblRange.Size = new Size(61, 13);
			this.lblRange.TabIndex = 0;
			this.lblRange.Text = "Input range";
			// 
			// chkSave
			// 
			this.chkSave.AutoSize = true;
			this.chkSave.Checked = true;
			this.chkSave.CheckState = CheckState.Checked;
			this.tableMain.SetColumnSpan(this.chkSave, 4);
			this.chkSave.Location = new Point(3, 241);
			this.chkSave.Name = "chkSave";
			this.chkSave.Size = new Size(188, 17);
			this.chkSave.TabIndex = 16;
			this.chkSave.Text = "Save workbook before processing";
			this.chkSave.UseVisualStyleBackColor = true;
			// 
			// lblOutputRange
			// 
			this.lblOutputRange.AutoSize = true;
			this.lblOutputRange.Location = new Point(3, 32);
			this.lblOutputRange.Margin = new Padding(3, 6, 3, 0);
			this.lblOutputRange.Name = "lblOutputRange";
			this.lblOutputRange.Size = new Size(69, 13);
			this.lblOutputRange.TabIndex = 3;
			this.lblOutputRange.Text = "Output range";
			// 
			// txtOutputRange
			// 
			this.txtOutputRange.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.txtOutputRange.BackColor = SystemColors.Window;
			this.tableMain.SetColumnSpan(this.txtOutputRange, 2);
			this.txtOutputRange.Location = new Point(78, 29);
			this.txtOutputRange.Name = "txtOutputRange";
			this.txtOutputRange.Size = new Size(258, 20);
			this.txtOutputRange.TabIndex = 4;
			this.toolTip1.SetToolTip(this.txtOutputRange, "Click the button on the right to select a range");
			// 
			// chkEnquote
			// 
			this.chkEnquote.AutoSize = true;
			this.tableMain.SetColumnSpan(this.chkEnquote, 4);
			this.chkEnquote.Location = new Point(3, 172);
			this.chkEnquote.Margin = new Padding(3, 12, 3, 3);
			this.chkEnquote.Name = "chkEnquote";
			this.chkEnquote.Size = new Size(149, 17);
			this.chkEnquote.TabIndex = 13;
			this.chkEnquote.Text = "Enclose cell text in quotes";
			this.chkEnquote.UseVisualStyleBackColor = true;
			// 
			// lblLineBreak
			// 
			this.lblLineBreak.AutoEllipsis = true;
			this.lblLineBreak.AutoSize = true;
			this.tableMain.SetColumnSpan(this.lblLineBreak, 2);
			this.lblLineBreak.Enabled = false;
			this.lblLineBreak.Location = new Point(96, 147);
			this.lblLineBreak.Margin = new Padding(21, 0, 3, 0);
			this.lblLineBreak.Name = "lblLineBreak";
			this.lblLineBreak.Size = new Size(226, 13);
			this.lblLineBreak.TabIndex = 12;
			this.lblLineBreak.Text = "(Use \\n to add a line break between elements)";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(3, 57);
			this.label1.Margin = new Padding(3, 5, 3, 0);
			this.label1.Name = "label1";
			this.label1.Size = new Size(47, 13);
			this.label1.TabIndex = 6;
			this.label1.Text = "Delimiter";
			// 
			// txtDelimiter
			// 
			this.txtDelimiter.Enabled = false;
			this.txtDelimiter.Location = new Point(147, 124);
			this.txtDelimiter.Name = "txtDelimiter";
			this.txtDelimiter.Size = new Size(100, 20);
			this.txtDelimiter.TabIndex = 11;
			// 
			// radCustom
			// 
			this.radCustom.AutoSize = true;
			this.radCustom.Location = new Point(78, 124);
			this.radCustom.Name = "radCustom";
			this.radCustom.Size = new Size(63, 17);
			this.radCustom.TabIndex = 10;
			this.radCustom.Text = "Specify:";
			this.radCustom.UseVisualStyleBackColor = true;
			this.radCustom.CheckedChanged += new EventHandler(this.radCustom_CheckedChanged);
			// 
			// radNone
			// 
			this.radNone.AutoSize = true;
			this.radNone.Location = new Point(78, 55);
			this.radNone.Name = "radNone";
			this.radNone.Size = new Size(51, 17);
			this.radNone.TabIndex = 7;
			this.radNone.Text = "None";
			this.radNone.UseVisualStyleBackColor = true;
			// 
			// radSpace
			// 
			this.radSpace.AutoSize = true;
			this.radSpace.Location = new Point(78, 101);
			this.radSpace.Name = "radSpace";
			this.radSpace.Size = new Size(56, 17);
			this.radSpace.TabIndex = 9;
			this.radSpace.Text = "Space";
			this.radSpace.UseVisualStyleBackColor = true;
			// 
			// radComma
			// 
			this.radComma.AutoSize = true;
			this.radComma.Checked = true;
			this.tableMain.SetColumnSpan(this.radComma, 3);
			this.radComma.Location = new Point(78, 78);
			this.radComma.Name = "radComma";
			this.radComma.Size = new Size(120, 17);
			this.radComma.TabIndex = 8;
			this.radComma.TabStop = true;
			this.radComma.Text = "Comma (plus space)";
			this.radComma.UseVisualStyleBackColor = true;
			// 
			// chkReverseOrder
			// 
			this.chkReverseOrder.AutoSize = true;
			this.tableMain.SetColumnSpan(this.chkReverseOrder, 4);
			this.chkReverseOrder.Location = new Point(3, 195);
			this.chkReverseOrder.Name = "chkReverseOrder";
			this.chkReverseOrder.Size = new Size(164, 17);
			this.chkReverseOrder.TabIndex = 14;
			this.chkReverseOrder.Text = "Reverse concatenation order";
			this.chkReverseOrder.UseVisualStyleBackColor = true;
			// 
			// frmMergeRange
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new SizeF(96F, 96F);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.AutoSize = true;
			this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(384, 341);
			this.Controls.Add(this.tableMain);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmMergeRange";
			this.Padding = new Padding(9);
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Concatenate Columns  |  Valsavo";
			this.HelpButtonClicked += new CancelEventHandler(this.frmMergeRange_HelpButtonClicked);
			this.tableMain.ResumeLayout(false);
			this.tableMain.PerformLayout();
			this.tableOKCancel.ResumeLayout(false);
			this.tableOKCancel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
