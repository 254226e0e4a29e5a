namespace Valsavo.Forms
{
    partial class frmAdvancedTrim
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdvancedTrim));
            this.tableAdvanced = new System.Windows.Forms.TableLayoutPanel();
            this.tableRange = new System.Windows.Forms.TableLayoutPanel();
            this.btnSelectRange = new System.Windows.Forms.Button();
            this.lblRange = new System.Windows.Forms.Label();
            this.txtInputRange = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.tableTrimRight = new System.Windows.Forms.TableLayoutPanel();
            this.radTrimRightNumeric = new System.Windows.Forms.RadioButton();
            this.radTrimRightAlpha = new System.Windows.Forms.RadioButton();
            this.radTrimRightNonAlphanumeric = new System.Windows.Forms.RadioButton();
            this.radTrimRightWhiteSpace = new System.Windows.Forms.RadioButton();
            this.radTrimRightChars = new System.Windows.Forms.RadioButton();
            this.radTrimRightDelim = new System.Windows.Forms.RadioButton();
            this.txtTrimRightDelim = new System.Windows.Forms.TextBox();
            this.nudTrimRightCharCount = new System.Windows.Forms.NumericUpDown();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.radTrimRightDelimInclusive = new System.Windows.Forms.RadioButton();
            this.radTrimRightDelimExclusive = new System.Windows.Forms.RadioButton();
            this.tableTrimLeft = new System.Windows.Forms.TableLayoutPanel();
            this.radTrimLeftNonAlphanumeric = new System.Windows.Forms.RadioButton();
            this.radTrimLeftWhiteSpace = new System.Windows.Forms.RadioButton();
            this.radTrimLeftAlpha = new System.Windows.Forms.RadioButton();
            this.radTrimLeftChars = new System.Windows.Forms.RadioButton();
            this.radTrimLeftNumeric = new System.Windows.Forms.RadioButton();
            this.nudTrimLeftCharCount = new System.Windows.Forms.NumericUpDown();
            this.radTrimLeftDelim = new System.Windows.Forms.RadioButton();
            this.txtTrimLeftDelim = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.radTrimLeftDelimInclusive = new System.Windows.Forms.RadioButton();
            this.radTrimLeftDelimExclusive = new System.Windows.Forms.RadioButton();
            this.chkTrimLeft = new System.Windows.Forms.CheckBox();
            this.chkTrimRight = new System.Windows.Forms.CheckBox();
            this.chkTrimAll = new System.Windows.Forms.CheckBox();
            this.chkSave = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableAdvanced.SuspendLayout();
            this.tableRange.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableTrimRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTrimRightCharCount)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            this.tableTrimLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTrimLeftCharCount)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableAdvanced
            // 
            this.tableAdvanced.AutoSize = true;
            this.tableAdvanced.ColumnCount = 1;
            this.tableAdvanced.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableAdvanced.Controls.Add(this.tableRange, 0, 0);
            this.tableAdvanced.Controls.Add(this.tableLayoutPanel2, 0, 7);
            this.tableAdvanced.Controls.Add(this.tableTrimRight, 0, 4);
            this.tableAdvanced.Controls.Add(this.tableTrimLeft, 0, 2);
            this.tableAdvanced.Controls.Add(this.chkTrimLeft, 0, 1);
            this.tableAdvanced.Controls.Add(this.chkTrimRight, 0, 3);
            this.tableAdvanced.Controls.Add(this.chkTrimAll, 0, 5);
            this.tableAdvanced.Controls.Add(this.chkSave, 0, 6);
            this.tableAdvanced.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableAdvanced.Location = new System.Drawing.Point(9, 9);
            this.tableAdvanced.Name = "tableAdvanced";
            this.tableAdvanced.RowCount = 8;
            this.tableAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableAdvanced.Size = new System.Drawing.Size(386, 463);
            this.tableAdvanced.TabIndex = 0;
            // 
            // tableRange
            // 
            this.tableRange.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableRange.AutoSize = true;
            this.tableRange.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableRange.ColumnCount = 3;
            this.tableRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableRange.Controls.Add(this.btnSelectRange, 2, 0);
            this.tableRange.Controls.Add(this.lblRange, 0, 0);
            this.tableRange.Controls.Add(this.txtInputRange, 1, 0);
            this.tableRange.Location = new System.Drawing.Point(0, 0);
            this.tableRange.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.tableRange.Name = "tableRange";
            this.tableRange.RowCount = 1;
            this.tableRange.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableRange.Size = new System.Drawing.Size(386, 26);
            this.tableRange.TabIndex = 0;
            // 
            // btnSelectRange
            // 
            this.btnSelectRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectRange.AutoSize = true;
            this.btnSelectRange.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnSelectRange.Image = global::Valsavo.Properties.Resources.RefEditOpen;
            this.btnSelectRange.Location = new System.Drawing.Point(360, 3);
            this.btnSelectRange.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.btnSelectRange.MinimumSize = new System.Drawing.Size(20, 20);
            this.btnSelectRange.Name = "btnSelectRange";
            this.btnSelectRange.Size = new System.Drawing.Size(23, 20);
            this.btnSelectRange.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnSelectRange, "Click to select the range");
            this.btnSelectRange.UseVisualStyleBackColor = true;
            this.btnSelectRange.Click += new System.EventHandler(this.btnSelectRange_Click);
            // 
            // lblRange
            // 
            this.lblRange.AutoSize = true;
            this.lblRange.Location = new System.Drawing.Point(3, 6);
            this.lblRange.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblRange.Name = "lblRange";
            this.lblRange.Size = new System.Drawing.Size(39, 13);
            this.lblRange.TabIndex = 0;
            this.lblRange.Text = "Range";
            // 
            // txtInputRange
            // 
            this.txtInputRange.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInputRange.Location = new System.Drawing.Point(48, 3);
            this.txtInputRange.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtInputRange.Name = "txtInputRange";
            this.txtInputRange.Size = new System.Drawing.Size(311, 20);
            this.txtInputRange.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtInputRange, "Click the button on the right to select a range");
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.btnCancel, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnOK, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 434);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0, 12, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(386, 29);
            this.tableLayoutPanel2.TabIndex = 7;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.AutoSize = true;
            this.btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCancel.CausesValidation = false;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(308, 3);
            this.btnCancel.MinimumSize = new System.Drawing.Size(75, 23);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.AutoSize = true;
            this.btnOK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnOK.Location = new System.Drawing.Point(227, 3);
            this.btnOK.MinimumSize = new System.Drawing.Size(75, 23);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // tableTrimRight
            // 
            this.tableTrimRight.AutoSize = true;
            this.tableTrimRight.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableTrimRight.ColumnCount = 3;
            this.tableTrimRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableTrimRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableTrimRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableTrimRight.Controls.Add(this.radTrimRightNumeric, 0, 3);
            this.tableTrimRight.Controls.Add(this.radTrimRightAlpha, 0, 4);
            this.tableTrimRight.Controls.Add(this.radTrimRightNonAlphanumeric, 0, 5);
            this.tableTrimRight.Controls.Add(this.radTrimRightWhiteSpace, 0, 0);
            this.tableTrimRight.Controls.Add(this.radTrimRightChars, 0, 1);
            this.tableTrimRight.Controls.Add(this.radTrimRightDelim, 0, 2);
            this.tableTrimRight.Controls.Add(this.txtTrimRightDelim, 1, 2);
            this.tableTrimRight.Controls.Add(this.nudTrimRightCharCount, 1, 1);
            this.tableTrimRight.Controls.Add(this.flowLayoutPanel2, 2, 2);
            this.tableTrimRight.Location = new System.Drawing.Point(12, 216);
            this.tableTrimRight.Margin = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.tableTrimRight.Name = "tableTrimRight";
            this.tableTrimRight.RowCount = 6;
            this.tableTrimRight.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableTrimRight.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableTrimRight.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableTrimRight.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableTrimRight.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableTrimRight.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableTrimRight.Size = new System.Drawing.Size(347, 144);
            this.tableTrimRight.TabIndex = 4;
            // 
            // radTrimRightNumeric
            // 
            this.radTrimRightNumeric.AutoSize = true;
            this.radTrimRightNumeric.Location = new System.Drawing.Point(3, 78);
            this.radTrimRightNumeric.Name = "radTrimRightNumeric";
            this.radTrimRightNumeric.Size = new System.Drawing.Size(67, 17);
            this.radTrimRightNumeric.TabIndex = 6;
            this.radTrimRightNumeric.Text = "Numbers";
            this.radTrimRightNumeric.UseVisualStyleBackColor = true;
            // 
            // radTrimRightAlpha
            // 
            this.radTrimRightAlpha.AutoSize = true;
            this.radTrimRightAlpha.Location = new System.Drawing.Point(3, 101);
            this.radTrimRightAlpha.Name = "radTrimRightAlpha";
            this.radTrimRightAlpha.Size = new System.Drawing.Size(57, 17);
            this.radTrimRightAlpha.TabIndex = 7;
            this.radTrimRightAlpha.Text = "Letters";
            this.radTrimRightAlpha.UseVisualStyleBackColor = true;
            // 
            // radTrimRightNonAlphanumeric
            // 
            this.radTrimRightNonAlphanumeric.AutoSize = true;
            this.tableTrimRight.SetColumnSpan(this.radTrimRightNonAlphanumeric, 3);
            this.radTrimRightNonAlphanumeric.Location = new System.Drawing.Point(3, 124);
            this.radTrimRightNonAlphanumeric.Name = "radTrimRightNonAlphanumeric";
            this.radTrimRightNonAlphanumeric.Size = new System.Drawing.Size(181, 17);
            this.radTrimRightNonAlphanumeric.TabIndex = 8;
            this.radTrimRightNonAlphanumeric.Text = "Non-alphanumeric (e.g., symbols)";
            this.radTrimRightNonAlphanumeric.UseVisualStyleBackColor = true;
            // 
            // radTrimRightWhiteSpace
            // 
            this.radTrimRightWhiteSpace.AutoSize = true;
            this.radTrimRightWhiteSpace.Checked = true;
            this.radTrimRightWhiteSpace.Location = new System.Drawing.Point(3, 3);
            this.radTrimRightWhiteSpace.Name = "radTrimRightWhiteSpace";
            this.radTrimRightWhiteSpace.Size = new System.Drawing.Size(85, 17);
            this.radTrimRightWhiteSpace.TabIndex = 0;
            this.radTrimRightWhiteSpace.TabStop = true;
            this.radTrimRightWhiteSpace.Text = "White-space";
            this.radTrimRightWhiteSpace.UseVisualStyleBackColor = true;
            // 
            // radTrimRightChars
            // 
            this.radTrimRightChars.AutoSize = true;
            this.radTrimRightChars.Location = new System.Drawing.Point(3, 26);
            this.radTrimRightChars.Name = "radTrimRightChars";
            this.radTrimRightChars.Size = new System.Drawing.Size(127, 17);
            this.radTrimRightChars.TabIndex = 1;
            this.radTrimRightChars.Text = "Number of characters";
            this.radTrimRightChars.UseVisualStyleBackColor = true;
            this.radTrimRightChars.CheckedChanged += new System.EventHandler(this.radTrimRightChars_CheckedChanged);
            // 
            // radTrimRightDelim
            // 
            this.radTrimRightDelim.AutoSize = true;
            this.radTrimRightDelim.Location = new System.Drawing.Point(3, 52);
            this.radTrimRightDelim.Name = "radTrimRightDelim";
            this.radTrimRightDelim.Size = new System.Drawing.Size(106, 17);
            this.radTrimRightDelim.TabIndex = 3;
            this.radTrimRightDelim.Text = "After character(s)";
            this.radTrimRightDelim.UseVisualStyleBackColor = true;
            this.radTrimRightDelim.CheckedChanged += new System.EventHandler(this.radTrimRightDelim_CheckedChanged);
            // 
            // txtTrimRightDelim
            // 
            this.txtTrimRightDelim.Enabled = false;
            this.txtTrimRightDelim.Location = new System.Drawing.Point(136, 52);
            this.txtTrimRightDelim.Name = "txtTrimRightDelim";
            this.txtTrimRightDelim.Size = new System.Drawing.Size(57, 20);
            this.txtTrimRightDelim.TabIndex = 4;
            // 
            // nudTrimRightCharCount
            // 
            this.nudTrimRightCharCount.Enabled = false;
            this.nudTrimRightCharCount.Location = new System.Drawing.Point(136, 26);
            this.nudTrimRightCharCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTrimRightCharCount.Name = "nudTrimRightCharCount";
            this.nudTrimRightCharCount.Size = new System.Drawing.Size(57, 20);
            this.nudTrimRightCharCount.TabIndex = 2;
            this.nudTrimRightCharCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudTrimRightCharCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel2.Controls.Add(this.radTrimRightDelimInclusive);
            this.flowLayoutPanel2.Controls.Add(this.radTrimRightDelimExclusive);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(197, 50);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(1);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(149, 21);
            this.flowLayoutPanel2.TabIndex = 5;
            // 
            // radTrimRightDelimInclusive
            // 
            this.radTrimRightDelimInclusive.AutoSize = true;
            this.radTrimRightDelimInclusive.Checked = true;
            this.radTrimRightDelimInclusive.Enabled = false;
            this.radTrimRightDelimInclusive.Location = new System.Drawing.Point(3, 2);
            this.radTrimRightDelimInclusive.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radTrimRightDelimInclusive.Name = "radTrimRightDelimInclusive";
            this.radTrimRightDelimInclusive.Size = new System.Drawing.Size(67, 17);
            this.radTrimRightDelimInclusive.TabIndex = 0;
            this.radTrimRightDelimInclusive.TabStop = true;
            this.radTrimRightDelimInclusive.Text = "Inclusive";
            this.toolTip1.SetToolTip(this.radTrimRightDelimInclusive, "Remove characters");
            this.radTrimRightDelimInclusive.UseVisualStyleBackColor = true;
            // 
            // radTrimRightDelimExclusive
            // 
            this.radTrimRightDelimExclusive.AutoSize = true;
            this.radTrimRightDelimExclusive.Enabled = false;
            this.radTrimRightDelimExclusive.Location = new System.Drawing.Point(76, 2);
            this.radTrimRightDelimExclusive.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radTrimRightDelimExclusive.Name = "radTrimRightDelimExclusive";
            this.radTrimRightDelimExclusive.Size = new System.Drawing.Size(70, 17);
            this.radTrimRightDelimExclusive.TabIndex = 1;
            this.radTrimRightDelimExclusive.Text = "Exclusive";
            this.toolTip1.SetToolTip(this.radTrimRightDelimExclusive, "Do not remove characters");
            this.radTrimRightDelimExclusive.UseVisualStyleBackColor = true;
            // 
            // tableTrimLeft
            // 
            this.tableTrimLeft.AutoSize = true;
            this.tableTrimLeft.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableTrimLeft.ColumnCount = 3;
            this.tableTrimLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableTrimLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableTrimLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableTrimLeft.Controls.Add(this.radTrimLeftNonAlphanumeric, 0, 5);
            this.tableTrimLeft.Controls.Add(this.radTrimLeftWhiteSpace, 0, 0);
            this.tableTrimLeft.Controls.Add(this.radTrimLeftAlpha, 0, 4);
            this.tableTrimLeft.Controls.Add(this.radTrimLeftChars, 0, 1);
            this.tableTrimLeft.Controls.Add(this.radTrimLeftNumeric, 0, 3);
            this.tableTrimLeft.Controls.Add(this.nudTrimLeftCharCount, 1, 1);
            this.tableTrimLeft.Controls.Add(this.radTrimLeftDelim, 0, 2);
            this.tableTrimLeft.Controls.Add(this.txtTrimLeftDelim, 1, 2);
            this.tableTrimLeft.Controls.Add(this.flowLayoutPanel1, 2, 2);
            this.tableTrimLeft.Location = new System.Drawing.Point(12, 49);
            this.tableTrimLeft.Margin = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.tableTrimLeft.Name = "tableTrimLeft";
            this.tableTrimLeft.RowCount = 6;
            this.tableTrimLeft.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableTrimLeft.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableTrimLeft.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableTrimLeft.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableTrimLeft.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableTrimLeft.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableTrimLeft.Size = new System.Drawing.Size(349, 144);
            this.tableTrimLeft.TabIndex = 2;
            // 
            // radTrimLeftNonAlphanumeric
            // 
            this.radTrimLeftNonAlphanumeric.AutoSize = true;
            this.tableTrimLeft.SetColumnSpan(this.radTrimLeftNonAlphanumeric, 3);
            this.radTrimLeftNonAlphanumeric.Location = new System.Drawing.Point(3, 124);
            this.radTrimLeftNonAlphanumeric.Name = "radTrimLeftNonAlphanumeric";
            this.radTrimLeftNonAlphanumeric.Size = new System.Drawing.Size(181, 17);
            this.radTrimLeftNonAlphanumeric.TabIndex = 0;
            this.radTrimLeftNonAlphanumeric.Text = "Non-alphanumeric (e.g., symbols)";
            this.radTrimLeftNonAlphanumeric.UseVisualStyleBackColor = true;
            // 
            // radTrimLeftWhiteSpace
            // 
            this.radTrimLeftWhiteSpace.AutoSize = true;
            this.radTrimLeftWhiteSpace.Checked = true;
            this.radTrimLeftWhiteSpace.Location = new System.Drawing.Point(3, 3);
            this.radTrimLeftWhiteSpace.Name = "radTrimLeftWhiteSpace";
            this.radTrimLeftWhiteSpace.Size = new System.Drawing.Size(85, 17);
            this.radTrimLeftWhiteSpace.TabIndex = 0;
            this.radTrimLeftWhiteSpace.TabStop = true;
            this.radTrimLeftWhiteSpace.Text = "White-space";
            this.radTrimLeftWhiteSpace.UseVisualStyleBackColor = true;
            // 
            // radTrimLeftAlpha
            // 
            this.radTrimLeftAlpha.AutoSize = true;
            this.radTrimLeftAlpha.Location = new System.Drawing.Point(3, 101);
            this.radTrimLeftAlpha.Name = "radTrimLeftAlpha";
            this.radTrimLeftAlpha.Size = new System.Drawing.Size(57, 17);
            this.radTrimLeftAlpha.TabIndex = 7;
            this.radTrimLeftAlpha.Text = "Letters";
            this.radTrimLeftAlpha.UseVisualStyleBackColor = true;
            // 
            // radTrimLeftChars
            // 
            this.radTrimLeftChars.AutoSize = true;
            this.radTrimLeftChars.Location = new System.Drawing.Point(3, 26);
            this.radTrimLeftChars.Name = "radTrimLeftChars";
            this.radTrimLeftChars.Size = new System.Drawing.Size(127, 17);
            this.radTrimLeftChars.TabIndex = 1;
            this.radTrimLeftChars.Text = "Number of characters";
            this.radTrimLeftChars.UseVisualStyleBackColor = true;
            this.radTrimLeftChars.CheckedChanged += new System.EventHandler(this.radTrimLeftChars_CheckedChanged);
            // 
            // radTrimLeftNumeric
            // 
            this.radTrimLeftNumeric.AutoSize = true;
            this.radTrimLeftNumeric.Location = new System.Drawing.Point(3, 78);
            this.radTrimLeftNumeric.Name = "radTrimLeftNumeric";
            this.radTrimLeftNumeric.Size = new System.Drawing.Size(67, 17);
            this.radTrimLeftNumeric.TabIndex = 6;
            this.radTrimLeftNumeric.Text = "Numbers";
            this.radTrimLeftNumeric.UseVisualStyleBackColor = true;
            // 
            // nudTrimLeftCharCount
            // 
            this.nudTrimLeftCharCount.Enabled = false;
            this.nudTrimLeftCharCount.Location = new System.Drawing.Point(136, 26);
            this.nudTrimLeftCharCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTrimLeftCharCount.Name = "nudTrimLeftCharCount";
            this.nudTrimLeftCharCount.Size = new System.Drawing.Size(59, 20);
            this.nudTrimLeftCharCount.TabIndex = 2;
            this.nudTrimLeftCharCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudTrimLeftCharCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // radTrimLeftDelim
            // 
            this.radTrimLeftDelim.AutoSize = true;
            this.radTrimLeftDelim.Location = new System.Drawing.Point(3, 52);
            this.radTrimLeftDelim.Name = "radTrimLeftDelim";
            this.radTrimLeftDelim.Size = new System.Drawing.Size(115, 17);
            this.radTrimLeftDelim.TabIndex = 3;
            this.radTrimLeftDelim.Text = "Before character(s)";
            this.radTrimLeftDelim.UseVisualStyleBackColor = true;
            this.radTrimLeftDelim.CheckedChanged += new System.EventHandler(this.radTrimLeftDelim_CheckedChanged);
            // 
            // txtTrimLeftDelim
            // 
            this.txtTrimLeftDelim.Enabled = false;
            this.txtTrimLeftDelim.Location = new System.Drawing.Point(136, 52);
            this.txtTrimLeftDelim.Name = "txtTrimLeftDelim";
            this.txtTrimLeftDelim.Size = new System.Drawing.Size(59, 20);
            this.txtTrimLeftDelim.TabIndex = 4;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.radTrimLeftDelimInclusive);
            this.flowLayoutPanel1.Controls.Add(this.radTrimLeftDelimExclusive);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(199, 50);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(1);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(149, 21);
            this.flowLayoutPanel1.TabIndex = 5;
            // 
            // radTrimLeftDelimInclusive
            // 
            this.radTrimLeftDelimInclusive.AutoSize = true;
            this.radTrimLeftDelimInclusive.Checked = true;
            this.radTrimLeftDelimInclusive.Enabled = false;
            this.radTrimLeftDelimInclusive.Location = new System.Drawing.Point(3, 2);
            this.radTrimLeftDelimInclusive.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radTrimLeftDelimInclusive.Name = "radTrimLeftDelimInclusive";
            this.radTrimLeftDelimInclusive.Size = new System.Drawing.Size(67, 17);
            this.radTrimLeftDelimInclusive.TabIndex = 0;
            this.radTrimLeftDelimInclusive.TabStop = true;
            this.radTrimLeftDelimInclusive.Text = "Inclusive";
            this.toolTip1.SetToolTip(this.radTrimLeftDelimInclusive, "Remove characters");
            this.radTrimLeftDelimInclusive.UseVisualStyleBackColor = true;
            // 
            // radTrimLeftDelimExclusive
            // 
            this.radTrimLeftDelimExclusive.AutoSize = true;
            this.radTrimLeftDelimExclusive.Enabled = false;
            this.radTrimLeftDelimExclusive.Location = new System.Drawing.Point(76, 2);
            this.radTrimLeftDelimExclusive.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radTrimLeftDelimExclusive.Name = "radTrimLeftDelimExclusive";
            this.radTrimLeftDelimExclusive.Size = new System.Drawing.Size(70, 17);
            this.radTrimLeftDelimExclusive.TabIndex = 1;
            this.radTrimLeftDelimExclusive.Text = "Exclusive";
            this.toolTip1.SetToolTip(this.radTrimLeftDelimExclusive, "Do not remove characters");
            this.radTrimLeftDelimExclusive.UseVisualStyleBackColor = true;
            // 
            // chkTrimLeft
            // 
            this.chkTrimLeft.AutoSize = true;
            this.chkTrimLeft.Checked = true;
            this.chkTrimLeft.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTrimLeft.Location = new System.Drawing.Point(3, 29);
            this.chkTrimLeft.Name = "chkTrimLeft";
            this.chkTrimLeft.Size = new System.Drawing.Size(86, 17);
            this.chkTrimLeft.TabIndex = 1;
            this.chkTrimLeft.Text = "Trim leading:";
            this.chkTrimLeft.UseVisualStyleBackColor = true;
            this.chkTrimLeft.CheckedChanged += new System.EventHandler(this.chkTrimLeft_CheckedChanged);
            // 
            // chkTrimRight
            // 
            this.chkTrimRight.AutoSize = true;
            this.chkTrimRight.Checked = true;
            this.chkTrimRight.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTrimRight.Location = new System.Drawing.Point(3, 196);
            this.chkTrimRight.Name = "chkTrimRight";
            this.chkTrimRight.Size = new System.Drawing.Size(82, 17);
            this.chkTrimRight.TabIndex = 3;
            this.chkTrimRight.Text = "Trim trailing:";
            this.chkTrimRight.UseVisualStyleBackColor = true;
            this.chkTrimRight.CheckedChanged += new System.EventHandler(this.chkTrimRight_CheckedChanged);
            // 
            // chkTrimAll
            // 
            this.chkTrimAll.AutoSize = true;
            this.chkTrimAll.Checked = true;
            this.chkTrimAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTrimAll.Location = new System.Drawing.Point(3, 369);
            this.chkTrimAll.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
            this.chkTrimAll.Name = "chkTrimAll";
            this.chkTrimAll.Size = new System.Drawing.Size(333, 17);
            this.chkTrimAll.TabIndex = 5;
            this.chkTrimAll.Text = "Trim all excess white-space (performed after other trim operations)";
            this.chkTrimAll.UseVisualStyleBackColor = true;
            // 
            // chkSave
            // 
            this.chkSave.AutoSize = true;
            this.chkSave.Location = new System.Drawing.Point(3, 392);
            this.chkSave.Name = "chkSave";
            this.chkSave.Size = new System.Drawing.Size(188, 17);
            this.chkSave.TabIndex = 6;
            this.chkSave.Text = "Save workbook before processing";
            this.chkSave.UseVisualStyleBackColor = true;
            // 
            // frmAdvancedTrim
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(404, 481);
            this.Controls.Add(this.tableAdvanced);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAdvancedTrim";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Advanced Trim Operations  |  Valsavo";
            this.TopMost = true;
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmAdvancedTrim_HelpButtonClicked);
            this.tableAdvanced.ResumeLayout(false);
            this.tableAdvanced.PerformLayout();
            this.tableRange.ResumeLayout(false);
            this.tableRange.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableTrimRight.ResumeLayout(false);
            this.tableTrimRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTrimRightCharCount)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.tableTrimLeft.ResumeLayout(false);
            this.tableTrimLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTrimLeftCharCount)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableAdvanced;
        private System.Windows.Forms.CheckBox chkTrimLeft;
        private System.Windows.Forms.CheckBox chkTrimRight;
        private System.Windows.Forms.TextBox txtTrimLeftDelim;
        private System.Windows.Forms.RadioButton radTrimRightDelimExclusive;
        private System.Windows.Forms.RadioButton radTrimRightDelimInclusive;
        private System.Windows.Forms.TextBox txtTrimRightDelim;
        private System.Windows.Forms.CheckBox chkTrimAll;
        private System.Windows.Forms.RadioButton radTrimLeftNonAlphanumeric;
        private System.Windows.Forms.RadioButton radTrimLeftAlpha;
        private System.Windows.Forms.RadioButton radTrimLeftNumeric;
        private System.Windows.Forms.NumericUpDown nudTrimLeftCharCount;
        private System.Windows.Forms.NumericUpDown nudTrimRightCharCount;
        private System.Windows.Forms.TextBox txtInputRange;
        private System.Windows.Forms.Button btnSelectRange;
        private System.Windows.Forms.RadioButton radTrimLeftWhiteSpace;
        private System.Windows.Forms.RadioButton radTrimRightWhiteSpace;
        private System.Windows.Forms.RadioButton radTrimLeftChars;
        private System.Windows.Forms.RadioButton radTrimRightChars;
        private System.Windows.Forms.RadioButton radTrimLeftDelim;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.RadioButton radTrimLeftDelimInclusive;
        private System.Windows.Forms.RadioButton radTrimLeftDelimExclusive;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.RadioButton radTrimRightDelim;
        private System.Windows.Forms.TableLayoutPanel tableTrimLeft;
        private System.Windows.Forms.TableLayoutPanel tableTrimRight;
        private System.Windows.Forms.RadioButton radTrimRightNumeric;
        private System.Windows.Forms.RadioButton radTrimRightAlpha;
        private System.Windows.Forms.RadioButton radTrimRightNonAlphanumeric;
        private System.Windows.Forms.TableLayoutPanel tableRange;
        private System.Windows.Forms.Label lblRange;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox chkSave;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
    }
}
