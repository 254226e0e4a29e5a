namespace Valsavo.Forms
{
    partial class frmTableExcludeColumns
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
            this.tableMain = new System.Windows.Forms.TableLayoutPanel();
            this.tableSource1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblTable1 = new System.Windows.Forms.Label();
            this.lblBook1 = new System.Windows.Forms.Label();
            this.cboBook1 = new System.Windows.Forms.ComboBox();
            this.lblSheet1 = new System.Windows.Forms.Label();
            this.cboSheet1 = new System.Windows.Forms.ComboBox();
            this.rdoUsedRange1 = new System.Windows.Forms.RadioButton();
            this.rdoCustomRange1 = new System.Windows.Forms.RadioButton();
            this.txtInputRange1 = new System.Windows.Forms.TextBox();
            this.btnSelectInputRange1 = new System.Windows.Forms.Button();
            this.chkHasHeaders1 = new System.Windows.Forms.CheckBox();
            this.tableSource2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblTable2 = new System.Windows.Forms.Label();
            this.lblBook2 = new System.Windows.Forms.Label();
            this.cboBook2 = new System.Windows.Forms.ComboBox();
            this.lblSheet2 = new System.Windows.Forms.Label();
            this.cboSheet2 = new System.Windows.Forms.ComboBox();
            this.rdoUsedRange2 = new System.Windows.Forms.RadioButton();
            this.rdoCustomRange2 = new System.Windows.Forms.RadioButton();
            this.txtInputRange2 = new System.Windows.Forms.TextBox();
            this.btnSelectInputRange2 = new System.Windows.Forms.Button();
            this.chkHasHeaders2 = new System.Windows.Forms.CheckBox();
            this.lblMatchHeader = new System.Windows.Forms.Label();
            this.tableMatch = new System.Windows.Forms.TableLayoutPanel();
            this.lblMatchColumn1 = new System.Windows.Forms.Label();
            this.cboMatchColumn1 = new System.Windows.Forms.ComboBox();
            this.lblMatchColumn2 = new System.Windows.Forms.Label();
            this.cboMatchColumn2 = new System.Windows.Forms.ComboBox();
            this.btnAddMatch = new System.Windows.Forms.Button();
            this.lstMatchColumns = new System.Windows.Forms.ListBox();
            this.btnRemoveMatch = new System.Windows.Forms.Button();
            this.lblOutputHeader = new System.Windows.Forms.Label();
            this.lblOutputColumns1 = new System.Windows.Forms.Label();
            this.lblOutputColumns2 = new System.Windows.Forms.Label();
            this.clbOutputColumns1 = new System.Windows.Forms.CheckedListBox();
            this.clbOutputColumns2 = new System.Windows.Forms.CheckedListBox();
            this.lblOptionsHeader = new System.Windows.Forms.Label();
            this.flowJoinType = new System.Windows.Forms.FlowLayoutPanel();
            this.rdoUnmatchedInTable1 = new System.Windows.Forms.RadioButton();
            this.rdoUnmatchedInTable2 = new System.Windows.Forms.RadioButton();
            this.chkIgnoreCase = new System.Windows.Forms.CheckBox();
            this.chkSkipHiddenRows = new System.Windows.Forms.CheckBox();
            this.lblDestinationHeader = new System.Windows.Forms.Label();
            this.flowDestination = new System.Windows.Forms.FlowLayoutPanel();
            this.rdoNewWorksheet = new System.Windows.Forms.RadioButton();
            this.rdoNewWorkbook = new System.Windows.Forms.RadioButton();
            this.lblSheetName = new System.Windows.Forms.Label();
            this.txtSheetName = new System.Windows.Forms.TextBox();
            this.tableOKCancel = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableMain.SuspendLayout();
            this.tableSource1.SuspendLayout();
            this.tableSource2.SuspendLayout();
            this.tableMatch.SuspendLayout();
            this.flowJoinType.SuspendLayout();
            this.flowDestination.SuspendLayout();
            this.tableOKCancel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableMain
            // 
            this.tableMain.AutoSize = true;
            this.tableMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableMain.ColumnCount = 2;
            this.tableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableMain.Controls.Add(this.tableSource1, 0, 0);
            this.tableMain.Controls.Add(this.tableSource2, 1, 0);
            this.tableMain.Controls.Add(this.lblMatchHeader, 0, 1);
            this.tableMain.Controls.Add(this.tableMatch, 0, 2);
            this.tableMain.Controls.Add(this.lblOutputHeader, 0, 3);
            this.tableMain.Controls.Add(this.lblOutputColumns1, 0, 4);
            this.tableMain.Controls.Add(this.lblOutputColumns2, 1, 4);
            this.tableMain.Controls.Add(this.clbOutputColumns1, 0, 5);
            this.tableMain.Controls.Add(this.clbOutputColumns2, 1, 5);
            this.tableMain.Controls.Add(this.lblOptionsHeader, 0, 6);
            this.tableMain.Controls.Add(this.flowJoinType, 0, 7);
            this.tableMain.Controls.Add(this.chkIgnoreCase, 0, 8);
            this.tableMain.Controls.Add(this.chkSkipHiddenRows, 1, 8);
            this.tableMain.Controls.Add(this.lblDestinationHeader, 0, 9);
            this.tableMain.Controls.Add(this.flowDestination, 0, 10);
            this.tableMain.Controls.Add(this.tableOKCancel, 0, 11);
            this.tableMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableMain.Name = "tableMain";
            this.tableMain.RowCount = 12;
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMain.TabIndex = 0;
            // 
            // tableSource1
            // 
            this.tableSource1.AutoSize = true;
            this.tableSource1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableSource1.ColumnCount = 3;
            this.tableSource1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableSource1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableSource1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableSource1.Controls.Add(this.lblTable1, 0, 0);
            this.tableSource1.Controls.Add(this.lblBook1, 0, 1);
            this.tableSource1.Controls.Add(this.cboBook1, 0, 2);
            this.tableSource1.Controls.Add(this.lblSheet1, 0, 3);
            this.tableSource1.Controls.Add(this.cboSheet1, 0, 4);
            this.tableSource1.Controls.Add(this.rdoUsedRange1, 0, 5);
            this.tableSource1.Controls.Add(this.rdoCustomRange1, 0, 6);
            this.tableSource1.Controls.Add(this.txtInputRange1, 1, 6);
            this.tableSource1.Controls.Add(this.btnSelectInputRange1, 2, 6);
            this.tableSource1.Controls.Add(this.chkHasHeaders1, 0, 7);
            this.tableSource1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableSource1.Margin = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.tableSource1.Name = "tableSource1";
            this.tableSource1.RowCount = 8;
            this.tableSource1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableSource1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableSource1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableSource1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableSource1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableSource1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableSource1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableSource1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableSource1.TabIndex = 0;
            // 
            // lblTable1
            // 
            this.lblTable1.AutoSize = true;
            this.tableSource1.SetColumnSpan(this.lblTable1, 3);
            this.lblTable1.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
            this.lblTable1.Name = "lblTable1";
            this.lblTable1.TabIndex = 0;
            this.lblTable1.Tag = "h1";
            this.lblTable1.Text = "Table 1";
            // 
            // lblBook1
            // 
            this.lblBook1.AutoSize = true;
            this.tableSource1.SetColumnSpan(this.lblBook1, 3);
            this.lblBook1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblBook1.Name = "lblBook1";
            this.lblBook1.TabIndex = 1;
            this.lblBook1.Text = "Workbook";
            // 
            // cboBook1
            // 
            this.tableSource1.SetColumnSpan(this.cboBook1, 3);
            this.cboBook1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboBook1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBook1.FormattingEnabled = true;
            this.cboBook1.MinimumSize = new System.Drawing.Size(200, 0);
            this.cboBook1.Name = "cboBook1";
            this.cboBook1.TabIndex = 2;
            // 
            // lblSheet1
            // 
            this.lblSheet1.AutoSize = true;
            this.tableSource1.SetColumnSpan(this.lblSheet1, 3);
            this.lblSheet1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblSheet1.Name = "lblSheet1";
            this.lblSheet1.TabIndex = 3;
            this.lblSheet1.Text = "Worksheet";
            // 
            // cboSheet1
            // 
            this.tableSource1.SetColumnSpan(this.cboSheet1, 3);
            this.cboSheet1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboSheet1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSheet1.FormattingEnabled = true;
            this.cboSheet1.MinimumSize = new System.Drawing.Size(200, 0);
            this.cboSheet1.Name = "cboSheet1";
            this.cboSheet1.TabIndex = 4;
            // 
            // rdoUsedRange1
            // 
            this.rdoUsedRange1.AutoSize = true;
            this.rdoUsedRange1.Checked = true;
            this.tableSource1.SetColumnSpan(this.rdoUsedRange1, 3);
            this.rdoUsedRange1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.rdoUsedRange1.Name = "rdoUsedRange1";
            this.rdoUsedRange1.TabIndex = 5;
            this.rdoUsedRange1.TabStop = true;
            this.rdoUsedRange1.Text = "Entire worksheet (used range)";
            this.rdoUsedRange1.UseVisualStyleBackColor = true;
            // 
            // rdoCustomRange1
            // 
            this.rdoCustomRange1.AutoSize = true;
            this.rdoCustomRange1.Name = "rdoCustomRange1";
            this.rdoCustomRange1.TabIndex = 6;
            this.rdoCustomRange1.Text = "Select range:";
            this.rdoCustomRange1.UseVisualStyleBackColor = true;
            // 
            // txtInputRange1
            // 
            this.txtInputRange1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInputRange1.Enabled = false;
            this.txtInputRange1.Name = "txtInputRange1";
            this.txtInputRange1.Size = new System.Drawing.Size(150, 20);
            this.txtInputRange1.TabIndex = 7;
            this.toolTip1.SetToolTip(this.txtInputRange1, "Type the range address or click the button on the right to select it");
            // 
            // btnSelectInputRange1
            // 
            this.btnSelectInputRange1.AutoSize = true;
            this.btnSelectInputRange1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnSelectInputRange1.Enabled = false;
            this.btnSelectInputRange1.Image = global::Valsavo.Properties.Resources.RefEditOpen;
            this.btnSelectInputRange1.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.btnSelectInputRange1.MinimumSize = new System.Drawing.Size(20, 20);
            this.btnSelectInputRange1.Name = "btnSelectInputRange1";
            this.btnSelectInputRange1.Size = new System.Drawing.Size(23, 20);
            this.btnSelectInputRange1.TabIndex = 8;
            this.toolTip1.SetToolTip(this.btnSelectInputRange1, "Click to select the range");
            this.btnSelectInputRange1.UseVisualStyleBackColor = true;
            this.btnSelectInputRange1.Click += new System.EventHandler(this.btnSelectInputRange1_Click);
            // 
            // chkHasHeaders1
            // 
            this.chkHasHeaders1.AutoSize = true;
            this.chkHasHeaders1.Checked = true;
            this.chkHasHeaders1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tableSource1.SetColumnSpan(this.chkHasHeaders1, 3);
            this.chkHasHeaders1.Name = "chkHasHeaders1";
            this.chkHasHeaders1.TabIndex = 9;
            this.chkHasHeaders1.Text = "Table has a header row";
            this.chkHasHeaders1.UseVisualStyleBackColor = true;
            this.chkHasHeaders1.CheckedChanged += new System.EventHandler(this.chkHasHeaders1_CheckedChanged);
            // 
            // tableSource2
            // 
            this.tableSource2.AutoSize = true;
            this.tableSource2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableSource2.ColumnCount = 3;
            this.tableSource2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableSource2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableSource2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableSource2.Controls.Add(this.lblTable2, 0, 0);
            this.tableSource2.Controls.Add(this.lblBook2, 0, 1);
            this.tableSource2.Controls.Add(this.cboBook2, 0, 2);
            this.tableSource2.Controls.Add(this.lblSheet2, 0, 3);
            this.tableSource2.Controls.Add(this.cboSheet2, 0, 4);
            this.tableSource2.Controls.Add(this.rdoUsedRange2, 0, 5);
            this.tableSource2.Controls.Add(this.rdoCustomRange2, 0, 6);
            this.tableSource2.Controls.Add(this.txtInputRange2, 1, 6);
            this.tableSource2.Controls.Add(this.btnSelectInputRange2, 2, 6);
            this.tableSource2.Controls.Add(this.chkHasHeaders2, 0, 7);
            this.tableSource2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableSource2.Margin = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.tableSource2.Name = "tableSource2";
            this.tableSource2.RowCount = 8;
            this.tableSource2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableSource2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableSource2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableSource2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableSource2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableSource2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableSource2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableSource2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableSource2.TabIndex = 1;
            // 
            // lblTable2
            // 
            this.lblTable2.AutoSize = true;
            this.tableSource2.SetColumnSpan(this.lblTable2, 3);
            this.lblTable2.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
            this.lblTable2.Name = "lblTable2";
            this.lblTable2.TabIndex = 0;
            this.lblTable2.Tag = "h1";
            this.lblTable2.Text = "Table 2";
            // 
            // lblBook2
            // 
            this.lblBook2.AutoSize = true;
            this.tableSource2.SetColumnSpan(this.lblBook2, 3);
            this.lblBook2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblBook2.Name = "lblBook2";
            this.lblBook2.TabIndex = 1;
            this.lblBook2.Text = "Workbook";
            // 
            // cboBook2
            // 
            this.tableSource2.SetColumnSpan(this.cboBook2, 3);
            this.cboBook2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboBook2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBook2.FormattingEnabled = true;
            this.cboBook2.MinimumSize = new System.Drawing.Size(200, 0);
            this.cboBook2.Name = "cboBook2";
            this.cboBook2.TabIndex = 2;
            // 
            // lblSheet2
            // 
            this.lblSheet2.AutoSize = true;
            this.tableSource2.SetColumnSpan(this.lblSheet2, 3);
            this.lblSheet2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblSheet2.Name = "lblSheet2";
            this.lblSheet2.TabIndex = 3;
            this.lblSheet2.Text = "Worksheet";
            // 
            // cboSheet2
            // 
            this.tableSource2.SetColumnSpan(this.cboSheet2, 3);
            this.cboSheet2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboSheet2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSheet2.FormattingEnabled = true;
            this.cboSheet2.MinimumSize = new System.Drawing.Size(200, 0);
            this.cboSheet2.Name = "cboSheet2";
            this.cboSheet2.TabIndex = 4;
            // 
            // rdoUsedRange2
            // 
            this.rdoUsedRange2.AutoSize = true;
            this.rdoUsedRange2.Checked = true;
            this.tableSource2.SetColumnSpan(this.rdoUsedRange2, 3);
            this.rdoUsedRange2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.rdoUsedRange2.Name = "rdoUsedRange2";
            this.rdoUsedRange2.TabIndex = 5;
            this.rdoUsedRange2.TabStop = true;
            this.rdoUsedRange2.Text = "Entire worksheet (used range)";
            this.rdoUsedRange2.UseVisualStyleBackColor = true;
            // 
            // rdoCustomRange2
            // 
            this.rdoCustomRange2.AutoSize = true;
            this.rdoCustomRange2.Name = "rdoCustomRange2";
            this.rdoCustomRange2.TabIndex = 6;
            this.rdoCustomRange2.Text = "Select range:";
            this.rdoCustomRange2.UseVisualStyleBackColor = true;
            // 
            // txtInputRange2
            // 
            this.txtInputRange2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInputRange2.Enabled = false;
            this.txtInputRange2.Name = "txtInputRange2";
            this.txtInputRange2.Size = new System.Drawing.Size(150, 20);
            this.txtInputRange2.TabIndex = 7;
            this.toolTip1.SetToolTip(this.txtInputRange2, "Type the range address or click the button on the right to select it");
            // 
            // btnSelectInputRange2
            // 
            this.btnSelectInputRange2.AutoSize = true;
            this.btnSelectInputRange2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnSelectInputRange2.Enabled = false;
            this.btnSelectInputRange2.Image = global::Valsavo.Properties.Resources.RefEditOpen;
            this.btnSelectInputRange2.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.btnSelectInputRange2.MinimumSize = new System.Drawing.Size(20, 20);
            this.btnSelectInputRange2.Name = "btnSelectInputRange2";
            this.btnSelectInputRange2.Size = new System.Drawing.Size(23, 20);
            this.btnSelectInputRange2.TabIndex = 8;
            this.toolTip1.SetToolTip(this.btnSelectInputRange2, "Click to select the range");
            this.btnSelectInputRange2.UseVisualStyleBackColor = true;
            this.btnSelectInputRange2.Click += new System.EventHandler(this.btnSelectInputRange2_Click);
            // 
            // chkHasHeaders2
            // 
            this.chkHasHeaders2.AutoSize = true;
            this.chkHasHeaders2.Checked = true;
            this.chkHasHeaders2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tableSource2.SetColumnSpan(this.chkHasHeaders2, 3);
            this.chkHasHeaders2.Name = "chkHasHeaders2";
            this.chkHasHeaders2.TabIndex = 9;
            this.chkHasHeaders2.Text = "Table has a header row";
            this.chkHasHeaders2.UseVisualStyleBackColor = true;
            this.chkHasHeaders2.CheckedChanged += new System.EventHandler(this.chkHasHeaders2_CheckedChanged);
            // 
            // lblMatchHeader
            // 
            this.lblMatchHeader.AutoSize = true;
            this.tableMain.SetColumnSpan(this.lblMatchHeader, 2);
            this.lblMatchHeader.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
            this.lblMatchHeader.Name = "lblMatchHeader";
            this.lblMatchHeader.TabIndex = 2;
            this.lblMatchHeader.Tag = "h1";
            this.lblMatchHeader.Text = "Select Table-Matching Column(s)";
            // 
            // tableMatch
            // 
            this.tableMatch.AutoSize = true;
            this.tableMatch.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableMatch.ColumnCount = 5;
            this.tableMain.SetColumnSpan(this.tableMatch, 2);
            this.tableMatch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableMatch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableMatch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableMatch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableMatch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableMatch.Controls.Add(this.lblMatchColumn1, 0, 0);
            this.tableMatch.Controls.Add(this.cboMatchColumn1, 1, 0);
            this.tableMatch.Controls.Add(this.lblMatchColumn2, 2, 0);
            this.tableMatch.Controls.Add(this.cboMatchColumn2, 3, 0);
            this.tableMatch.Controls.Add(this.btnAddMatch, 4, 0);
            this.tableMatch.Controls.Add(this.lstMatchColumns, 0, 1);
            this.tableMatch.Controls.Add(this.btnRemoveMatch, 4, 1);
            this.tableMatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableMatch.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.tableMatch.Name = "tableMatch";
            this.tableMatch.RowCount = 2;
            this.tableMatch.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMatch.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMatch.TabIndex = 3;
            // 
            // lblMatchColumn1
            // 
            this.lblMatchColumn1.AutoSize = true;
            this.lblMatchColumn1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblMatchColumn1.Name = "lblMatchColumn1";
            this.lblMatchColumn1.TabIndex = 0;
            this.lblMatchColumn1.Text = "Table 1 column";
            // 
            // cboMatchColumn1
            // 
            this.cboMatchColumn1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboMatchColumn1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMatchColumn1.FormattingEnabled = true;
            this.cboMatchColumn1.MinimumSize = new System.Drawing.Size(120, 0);
            this.cboMatchColumn1.Name = "cboMatchColumn1";
            this.cboMatchColumn1.TabIndex = 1;
            // 
            // lblMatchColumn2
            // 
            this.lblMatchColumn2.AutoSize = true;
            this.lblMatchColumn2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblMatchColumn2.Name = "lblMatchColumn2";
            this.lblMatchColumn2.TabIndex = 2;
            this.lblMatchColumn2.Text = "Table 2 column";
            // 
            // cboMatchColumn2
            // 
            this.cboMatchColumn2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboMatchColumn2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMatchColumn2.FormattingEnabled = true;
            this.cboMatchColumn2.MinimumSize = new System.Drawing.Size(120, 0);
            this.cboMatchColumn2.Name = "cboMatchColumn2";
            this.cboMatchColumn2.TabIndex = 3;
            // 
            // btnAddMatch
            // 
            this.btnAddMatch.AutoSize = true;
            this.btnAddMatch.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAddMatch.MinimumSize = new System.Drawing.Size(75, 23);
            this.btnAddMatch.Name = "btnAddMatch";
            this.btnAddMatch.TabIndex = 4;
            this.btnAddMatch.Text = "Add";
            this.btnAddMatch.UseVisualStyleBackColor = true;
            this.btnAddMatch.Click += new System.EventHandler(this.btnAddMatch_Click);
            // 
            // lstMatchColumns
            // 
            this.tableMatch.SetColumnSpan(this.lstMatchColumns, 4);
            this.lstMatchColumns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstMatchColumns.FormattingEnabled = true;
            this.lstMatchColumns.IntegralHeight = false;
            this.lstMatchColumns.MinimumSize = new System.Drawing.Size(300, 60);
            this.lstMatchColumns.Name = "lstMatchColumns";
            this.lstMatchColumns.Size = new System.Drawing.Size(300, 60);
            this.lstMatchColumns.TabIndex = 5;
            // 
            // btnRemoveMatch
            // 
            this.btnRemoveMatch.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnRemoveMatch.AutoSize = true;
            this.btnRemoveMatch.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnRemoveMatch.MinimumSize = new System.Drawing.Size(75, 23);
            this.btnRemoveMatch.Name = "btnRemoveMatch";
            this.btnRemoveMatch.TabIndex = 6;
            this.btnRemoveMatch.Text = "Remove";
            this.btnRemoveMatch.UseVisualStyleBackColor = true;
            this.btnRemoveMatch.Click += new System.EventHandler(this.btnRemoveMatch_Click);
            // 
            // lblOutputHeader
            // 
            this.lblOutputHeader.AutoSize = true;
            this.tableMain.SetColumnSpan(this.lblOutputHeader, 2);
            this.lblOutputHeader.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
            this.lblOutputHeader.Name = "lblOutputHeader";
            this.lblOutputHeader.TabIndex = 4;
            this.lblOutputHeader.Tag = "h1";
            this.lblOutputHeader.Text = "Select Output Columns";
            // 
            // lblOutputColumns1
            // 
            this.lblOutputColumns1.AutoSize = true;
            this.lblOutputColumns1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblOutputColumns1.Name = "lblOutputColumns1";
            this.lblOutputColumns1.TabIndex = 5;
            this.lblOutputColumns1.Text = "Table 1 columns";
            // 
            // lblOutputColumns2
            // 
            this.lblOutputColumns2.AutoSize = true;
            this.lblOutputColumns2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblOutputColumns2.Name = "lblOutputColumns2";
            this.lblOutputColumns2.TabIndex = 6;
            this.lblOutputColumns2.Text = "Table 2 columns";
            // 
            // clbOutputColumns1
            // 
            this.clbOutputColumns1.CheckOnClick = true;
            this.clbOutputColumns1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbOutputColumns1.FormattingEnabled = true;
            this.clbOutputColumns1.IntegralHeight = false;
            this.clbOutputColumns1.MinimumSize = new System.Drawing.Size(200, 94);
            this.clbOutputColumns1.Name = "clbOutputColumns1";
            this.clbOutputColumns1.Size = new System.Drawing.Size(200, 94);
            this.clbOutputColumns1.TabIndex = 7;
            // 
            // clbOutputColumns2
            // 
            this.clbOutputColumns2.CheckOnClick = true;
            this.clbOutputColumns2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbOutputColumns2.FormattingEnabled = true;
            this.clbOutputColumns2.IntegralHeight = false;
            this.clbOutputColumns2.MinimumSize = new System.Drawing.Size(200, 94);
            this.clbOutputColumns2.Name = "clbOutputColumns2";
            this.clbOutputColumns2.Size = new System.Drawing.Size(200, 94);
            this.clbOutputColumns2.TabIndex = 8;
            // 
            // lblOptionsHeader
            // 
            this.lblOptionsHeader.AutoSize = true;
            this.tableMain.SetColumnSpan(this.lblOptionsHeader, 2);
            this.lblOptionsHeader.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
            this.lblOptionsHeader.Name = "lblOptionsHeader";
            this.lblOptionsHeader.TabIndex = 9;
            this.lblOptionsHeader.Tag = "h1";
            this.lblOptionsHeader.Text = "Options";
            // 
            // flowJoinType
            // 
            this.flowJoinType.AutoSize = true;
            this.flowJoinType.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableMain.SetColumnSpan(this.flowJoinType, 2);
            this.flowJoinType.Controls.Add(this.rdoUnmatchedInTable1);
            this.flowJoinType.Controls.Add(this.rdoUnmatchedInTable2);
            this.flowJoinType.Name = "flowJoinType";
            this.flowJoinType.TabIndex = 10;
            this.flowJoinType.WrapContents = false;
            // 
            // rdoUnmatchedInTable1
            // 
            this.rdoUnmatchedInTable1.AutoSize = true;
            this.rdoUnmatchedInTable1.Checked = true;
            this.rdoUnmatchedInTable1.Name = "rdoUnmatchedInTable1";
            this.rdoUnmatchedInTable1.TabIndex = 0;
            this.rdoUnmatchedInTable1.TabStop = true;
            this.rdoUnmatchedInTable1.Text = "Table 1 rows with no match in Table 2";
            this.rdoUnmatchedInTable1.UseVisualStyleBackColor = true;
            this.rdoUnmatchedInTable1.CheckedChanged += new System.EventHandler(this.rdoUnmatched_CheckedChanged);
            // 
            // rdoUnmatchedInTable2
            // 
            this.rdoUnmatchedInTable2.AutoSize = true;
            this.rdoUnmatchedInTable2.Name = "rdoUnmatchedInTable2";
            this.rdoUnmatchedInTable2.TabIndex = 1;
            this.rdoUnmatchedInTable2.Text = "Table 2 rows with no match in Table 1";
            this.rdoUnmatchedInTable2.UseVisualStyleBackColor = true;
            this.rdoUnmatchedInTable2.CheckedChanged += new System.EventHandler(this.rdoUnmatched_CheckedChanged);
            // 
            // chkIgnoreCase
            // 
            this.chkIgnoreCase.AutoSize = true;
            this.chkIgnoreCase.Checked = true;
            this.chkIgnoreCase.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIgnoreCase.Name = "chkIgnoreCase";
            this.chkIgnoreCase.TabIndex = 11;
            this.chkIgnoreCase.Text = "Ignore case when matching text";
            this.chkIgnoreCase.UseVisualStyleBackColor = true;
            // 
            // chkSkipHiddenRows
            // 
            this.chkSkipHiddenRows.AutoSize = true;
            this.chkSkipHiddenRows.Name = "chkSkipHiddenRows";
            this.chkSkipHiddenRows.TabIndex = 12;
            this.chkSkipHiddenRows.Text = "Skip hidden rows";
            this.chkSkipHiddenRows.UseVisualStyleBackColor = true;
            // 
            // lblDestinationHeader
            // 
            this.lblDestinationHeader.AutoSize = true;
            this.tableMain.SetColumnSpan(this.lblDestinationHeader, 2);
            this.lblDestinationHeader.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
            this.lblDestinationHeader.Name = "lblDestinationHeader";
            this.lblDestinationHeader.TabIndex = 13;
            this.lblDestinationHeader.Tag = "h1";
            this.lblDestinationHeader.Text = "Output Results To";
            // 
            // flowDestination
            // 
            this.flowDestination.AutoSize = true;
            this.flowDestination.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableMain.SetColumnSpan(this.flowDestination, 2);
            this.flowDestination.Controls.Add(this.rdoNewWorksheet);
            this.flowDestination.Controls.Add(this.rdoNewWorkbook);
            this.flowDestination.Controls.Add(this.lblSheetName);
            this.flowDestination.Controls.Add(this.txtSheetName);
            this.flowDestination.Name = "flowDestination";
            this.flowDestination.TabIndex = 14;
            this.flowDestination.WrapContents = false;
            // 
            // rdoNewWorksheet
            // 
            this.rdoNewWorksheet.AutoSize = true;
            this.rdoNewWorksheet.Checked = true;
            this.rdoNewWorksheet.Name = "rdoNewWorksheet";
            this.rdoNewWorksheet.TabIndex = 0;
            this.rdoNewWorksheet.TabStop = true;
            this.rdoNewWorksheet.Text = "New worksheet";
            this.rdoNewWorksheet.UseVisualStyleBackColor = true;
            // 
            // rdoNewWorkbook
            // 
            this.rdoNewWorkbook.AutoSize = true;
            this.rdoNewWorkbook.Name = "rdoNewWorkbook";
            this.rdoNewWorkbook.TabIndex = 1;
            this.rdoNewWorkbook.Text = "New workbook";
            this.rdoNewWorkbook.UseVisualStyleBackColor = true;
            // 
            // lblSheetName
            // 
            this.lblSheetName.AutoSize = true;
            this.lblSheetName.Margin = new System.Windows.Forms.Padding(12, 6, 3, 0);
            this.lblSheetName.Name = "lblSheetName";
            this.lblSheetName.TabIndex = 2;
            this.lblSheetName.Text = "Sheet name:";
            // 
            // txtSheetName
            // 
            this.txtSheetName.MaxLength = 31;
            this.txtSheetName.Name = "txtSheetName";
            this.txtSheetName.Size = new System.Drawing.Size(150, 20);
            this.txtSheetName.TabIndex = 3;
            this.txtSheetName.Text = "Unmatched Rows";
            this.toolTip1.SetToolTip(this.txtSheetName, "Name of the worksheet that receives the results");
            // 
            // tableOKCancel
            // 
            this.tableOKCancel.AutoSize = true;
            this.tableOKCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableOKCancel.ColumnCount = 3;
            this.tableMain.SetColumnSpan(this.tableOKCancel, 2);
            this.tableOKCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableOKCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableOKCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableOKCancel.Controls.Add(this.btnOK, 1, 0);
            this.tableOKCancel.Controls.Add(this.btnCancel, 2, 0);
            this.tableOKCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableOKCancel.Margin = new System.Windows.Forms.Padding(0, 12, 0, 0);
            this.tableOKCancel.Name = "tableOKCancel";
            this.tableOKCancel.RowCount = 1;
            this.tableOKCancel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOKCancel.TabIndex = 15;
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnOK.MinimumSize = new System.Drawing.Size(75, 23);
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.MinimumSize = new System.Drawing.Size(75, 23);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmTableExcludeColumns
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tableMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTableExcludeColumns";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Find Unmatched Rows  |  Valsavo";
            this.TopMost = true;
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmTableExcludeColumns_HelpButtonClicked);
            this.tableMain.ResumeLayout(false);
            this.tableMain.PerformLayout();
            this.tableSource1.ResumeLayout(false);
            this.tableSource1.PerformLayout();
            this.tableSource2.ResumeLayout(false);
            this.tableSource2.PerformLayout();
            this.tableMatch.ResumeLayout(false);
            this.tableMatch.PerformLayout();
            this.flowJoinType.ResumeLayout(false);
            this.flowJoinType.PerformLayout();
            this.flowDestination.ResumeLayout(false);
            this.flowDestination.PerformLayout();
            this.tableOKCancel.ResumeLayout(false);
            this.tableOKCancel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableMain;
        private System.Windows.Forms.TableLayoutPanel tableSource1;
        private System.Windows.Forms.Label lblTable1;
        private System.Windows.Forms.Label lblBook1;
        private System.Windows.Forms.ComboBox cboBook1;
        private System.Windows.Forms.Label lblSheet1;
        private System.Windows.Forms.ComboBox cboSheet1;
        private System.Windows.Forms.RadioButton rdoUsedRange1;
        private System.Windows.Forms.RadioButton rdoCustomRange1;
        private System.Windows.Forms.TextBox txtInputRange1;
        private System.Windows.Forms.Button btnSelectInputRange1;
        private System.Windows.Forms.CheckBox chkHasHeaders1;
        private System.Windows.Forms.TableLayoutPanel tableSource2;
        private System.Windows.Forms.Label lblTable2;
        private System.Windows.Forms.Label lblBook2;
        private System.Windows.Forms.ComboBox cboBook2;
        private System.Windows.Forms.Label lblSheet2;
        private System.Windows.Forms.ComboBox cboSheet2;
        private System.Windows.Forms.RadioButton rdoUsedRange2;
        private System.Windows.Forms.RadioButton rdoCustomRange2;
        private System.Windows.Forms.TextBox txtInputRange2;
        private System.Windows.Forms.Button btnSelectInputRange2;
        private System.Windows.Forms.CheckBox chkHasHeaders2;
        private System.Windows.Forms.Label lblMatchHeader;
        private System.Windows.Forms.TableLayoutPanel tableMatch;
        private System.Windows.Forms.Label lblMatchColumn1;
        private System.Windows.Forms.ComboBox cboMatchColumn1;
        private System.Windows.Forms.Label lblMatchColumn2;
        private System.Windows.Forms.ComboBox cboMatchColumn2;
        private System.Windows.Forms.Button btnAddMatch;
        private System.Windows.Forms.ListBox lstMatchColumns;
        private System.Windows.Forms.Button btnRemoveMatch;
        private System.Windows.Forms.Label lblOutputHeader;
        private System.Windows.Forms.Label lblOutputColumns1;
        private System.Windows.Forms.Label lblOutputColumns2;
        private System.Windows.Forms.CheckedListBox clbOutputColumns1;
        private System.Windows.Forms.CheckedListBox clbOutputColumns2;
        private System.Windows.Forms.Label lblOptionsHeader;
        private System.Windows.Forms.FlowLayoutPanel flowJoinType;
        private System.Windows.Forms.RadioButton rdoUnmatchedInTable1;
        private System.Windows.Forms.RadioButton rdoUnmatchedInTable2;
        private System.Windows.Forms.CheckBox chkIgnoreCase;
        private System.Windows.Forms.CheckBox chkSkipHiddenRows;
        private System.Windows.Forms.Label lblDestinationHeader;
        private System.Windows.Forms.FlowLayoutPanel flowDestination;
        private System.Windows.Forms.RadioButton rdoNewWorksheet;
        private System.Windows.Forms.RadioButton rdoNewWorkbook;
        private System.Windows.Forms.Label lblSheetName;
        private System.Windows.Forms.TextBox txtSheetName;
        private System.Windows.Forms.TableLayoutPanel tableOKCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
