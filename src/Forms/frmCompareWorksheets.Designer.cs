namespace Valsavo.Forms
{
    partial class frmCompareWorksheets
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.TableLayoutPanel tableOKCancel;
        private System.Windows.Forms.Label lblBook2;
        private System.Windows.Forms.Label lblSheet2;
        private System.Windows.Forms.ComboBox cboBook2;
        private System.Windows.Forms.ComboBox cboSheet2;
        private System.Windows.Forms.Label lblBook1;
        private System.Windows.Forms.Label lblSheet1;
        private System.Windows.Forms.ComboBox cboBook1;
        private System.Windows.Forms.ComboBox cboSheet1;
        private System.Windows.Forms.CheckBox chkSave;
        private System.Windows.Forms.TableLayoutPanel tableSelectSheets;
        private System.Windows.Forms.TableLayoutPanel tableMain;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCompareWorksheets));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblBook1 = new System.Windows.Forms.Label();
            this.cboBook1 = new System.Windows.Forms.ComboBox();
            this.lblSheet1 = new System.Windows.Forms.Label();
            this.cboSheet1 = new System.Windows.Forms.ComboBox();
            this.tableSelectSheets = new System.Windows.Forms.TableLayoutPanel();
            this.lblSelectSheet2 = new System.Windows.Forms.Label();
            this.lblSelectSheet1 = new System.Windows.Forms.Label();
            this.lblBook2 = new System.Windows.Forms.Label();
            this.cboBook2 = new System.Windows.Forms.ComboBox();
            this.lblSheet2 = new System.Windows.Forms.Label();
            this.cboSheet2 = new System.Windows.Forms.ComboBox();
            this.tableOKCancel = new System.Windows.Forms.TableLayoutPanel();
            this.chkSave = new System.Windows.Forms.CheckBox();
            this.btnValuesColor = new System.Windows.Forms.Button();
            this.picValuesColor = new System.Windows.Forms.PictureBox();
            this.chkValues = new System.Windows.Forms.CheckBox();
            this.btnCellFormatsColor = new System.Windows.Forms.Button();
            this.btnNumberFormatsColor = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.btnFormulasColor = new System.Windows.Forms.Button();
            this.lblColorCode = new System.Windows.Forms.Label();
            this.picCellFormatsColor = new System.Windows.Forms.PictureBox();
            this.picFormulasColor = new System.Windows.Forms.PictureBox();
            this.picNumberFormatsColor = new System.Windows.Forms.PictureBox();
            this.chkCellFormat = new System.Windows.Forms.CheckBox();
            this.chkFormulas = new System.Windows.Forms.CheckBox();
            this.chkNumberFormat = new System.Windows.Forms.CheckBox();
            this.tableMain = new System.Windows.Forms.TableLayoutPanel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableSelectSheets.SuspendLayout();
            this.tableOKCancel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picValuesColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCellFormatsColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFormulasColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNumberFormatsColor)).BeginInit();
            this.tableMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.AutoSize = true;
            this.btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(84, 3);
            this.btnCancel.MinimumSize = new System.Drawing.Size(75, 23);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.AutoSize = true;
            this.btnOK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnOK.Location = new System.Drawing.Point(3, 3);
            this.btnOK.MinimumSize = new System.Drawing.Size(75, 23);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblBook1
            // 
            this.lblBook1.AutoSize = true;
            this.lblBook1.Location = new System.Drawing.Point(3, 25);
            this.lblBook1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblBook1.Name = "lblBook1";
            this.lblBook1.Size = new System.Drawing.Size(57, 13);
            this.lblBook1.TabIndex = 1;
            this.lblBook1.Text = "Workbook";
            // 
            // cboBook1
            // 
            this.cboBook1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboBook1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBook1.FormattingEnabled = true;
            this.cboBook1.Location = new System.Drawing.Point(68, 22);
            this.cboBook1.MinimumSize = new System.Drawing.Size(120, 0);
            this.cboBook1.Name = "cboBook1";
            this.cboBook1.Size = new System.Drawing.Size(147, 21);
            this.cboBook1.TabIndex = 2;
            // 
            // lblSheet1
            // 
            this.lblSheet1.AutoSize = true;
            this.lblSheet1.Location = new System.Drawing.Point(3, 52);
            this.lblSheet1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblSheet1.Name = "lblSheet1";
            this.lblSheet1.Size = new System.Drawing.Size(59, 13);
            this.lblSheet1.TabIndex = 3;
            this.lblSheet1.Text = "Worksheet";
            // 
            // cboSheet1
            // 
            this.cboSheet1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSheet1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSheet1.FormattingEnabled = true;
            this.cboSheet1.Location = new System.Drawing.Point(68, 49);
            this.cboSheet1.MinimumSize = new System.Drawing.Size(120, 0);
            this.cboSheet1.Name = "cboSheet1";
            this.cboSheet1.Size = new System.Drawing.Size(147, 21);
            this.cboSheet1.TabIndex = 4;
            // 
            // tableSelectSheets
            // 
            this.tableSelectSheets.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableSelectSheets.AutoSize = true;
            this.tableSelectSheets.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableSelectSheets.ColumnCount = 4;
            this.tableMain.SetColumnSpan(this.tableSelectSheets, 3);
            this.tableSelectSheets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableSelectSheets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableSelectSheets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableSelectSheets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableSelectSheets.Controls.Add(this.lblSelectSheet2, 2, 0);
            this.tableSelectSheets.Controls.Add(this.lblSelectSheet1, 0, 0);
            this.tableSelectSheets.Controls.Add(this.lblBook2, 2, 1);
            this.tableSelectSheets.Controls.Add(this.cboBook2, 3, 1);
            this.tableSelectSheets.Controls.Add(this.lblBook1, 0, 1);
            this.tableSelectSheets.Controls.Add(this.cboBook1, 1, 1);
            this.tableSelectSheets.Controls.Add(this.lblSheet2, 2, 2);
            this.tableSelectSheets.Controls.Add(this.cboSheet2, 3, 2);
            this.tableSelectSheets.Controls.Add(this.lblSheet1, 0, 2);
            this.tableSelectSheets.Controls.Add(this.cboSheet1, 1, 2);
            this.tableSelectSheets.Location = new System.Drawing.Point(0, 0);
            this.tableSelectSheets.Margin = new System.Windows.Forms.Padding(0);
            this.tableSelectSheets.Name = "tableSelectSheets";
            this.tableSelectSheets.RowCount = 3;
            this.tableSelectSheets.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableSelectSheets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableSelectSheets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableSelectSheets.Size = new System.Drawing.Size(436, 73);
            this.tableSelectSheets.TabIndex = 0;
            // 
            // lblSelectSheet2
            // 
            this.lblSelectSheet2.AutoSize = true;
            this.tableSelectSheets.SetColumnSpan(this.lblSelectSheet2, 2);
            this.lblSelectSheet2.Location = new System.Drawing.Point(221, 3);
            this.lblSelectSheet2.Margin = new System.Windows.Forms.Padding(3);
            this.lblSelectSheet2.Name = "lblSelectSheet2";
            this.lblSelectSheet2.Size = new System.Drawing.Size(101, 13);
            this.lblSelectSheet2.TabIndex = 5;
            this.lblSelectSheet2.Text = "Select worksheet 2:";
            // 
            // lblSelectSheet1
            // 
            this.lblSelectSheet1.AutoSize = true;
            this.tableSelectSheets.SetColumnSpan(this.lblSelectSheet1, 2);
            this.lblSelectSheet1.Location = new System.Drawing.Point(3, 3);
            this.lblSelectSheet1.Margin = new System.Windows.Forms.Padding(3);
            this.lblSelectSheet1.Name = "lblSelectSheet1";
            this.lblSelectSheet1.Size = new System.Drawing.Size(101, 13);
            this.lblSelectSheet1.TabIndex = 0;
            this.lblSelectSheet1.Text = "Select worksheet 1:";
            // 
            // lblBook2
            // 
            this.lblBook2.AutoSize = true;
            this.lblBook2.Location = new System.Drawing.Point(221, 25);
            this.lblBook2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblBook2.Name = "lblBook2";
            this.lblBook2.Size = new System.Drawing.Size(57, 13);
            this.lblBook2.TabIndex = 6;
            this.lblBook2.Text = "Workbook";
            // 
            // cboBook2
            // 
            this.cboBook2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboBook2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBook2.FormattingEnabled = true;
            this.cboBook2.Location = new System.Drawing.Point(286, 22);
            this.cboBook2.MinimumSize = new System.Drawing.Size(120, 0);
            this.cboBook2.Name = "cboBook2";
            this.cboBook2.Size = new System.Drawing.Size(147, 21);
            this.cboBook2.TabIndex = 7;
            // 
            // lblSheet2
            // 
            this.lblSheet2.AutoSize = true;
            this.lblSheet2.Location = new System.Drawing.Point(221, 52);
            this.lblSheet2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblSheet2.Name = "lblSheet2";
            this.lblSheet2.Size = new System.Drawing.Size(59, 13);
            this.lblSheet2.TabIndex = 8;
            this.lblSheet2.Text = "Worksheet";
            // 
            // cboSheet2
            // 
            this.cboSheet2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSheet2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSheet2.FormattingEnabled = true;
            this.cboSheet2.Location = new System.Drawing.Point(286, 49);
            this.cboSheet2.MinimumSize = new System.Drawing.Size(120, 0);
            this.cboSheet2.Name = "cboSheet2";
            this.cboSheet2.Size = new System.Drawing.Size(147, 21);
            this.cboSheet2.TabIndex = 9;
            // 
            // tableOKCancel
            // 
            this.tableOKCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tableOKCancel.AutoSize = true;
            this.tableOKCancel.ColumnCount = 2;
            this.tableMain.SetColumnSpan(this.tableOKCancel, 3);
            this.tableOKCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableOKCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableOKCancel.Controls.Add(this.btnOK, 0, 0);
            this.tableOKCancel.Controls.Add(this.btnCancel, 1, 0);
            this.tableOKCancel.Location = new System.Drawing.Point(274, 264);
            this.tableOKCancel.Margin = new System.Windows.Forms.Padding(0, 9, 0, 0);
            this.tableOKCancel.Name = "tableOKCancel";
            this.tableOKCancel.RowCount = 1;
            this.tableOKCancel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOKCancel.Size = new System.Drawing.Size(162, 29);
            this.tableOKCancel.TabIndex = 12;
            // 
            // chkSave
            // 
            this.chkSave.AutoSize = true;
            this.chkSave.Checked = true;
            this.chkSave.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tableMain.SetColumnSpan(this.chkSave, 2);
            this.chkSave.Location = new System.Drawing.Point(6, 235);
            this.chkSave.Margin = new System.Windows.Forms.Padding(6, 9, 3, 3);
            this.chkSave.Name = "chkSave";
            this.chkSave.Size = new System.Drawing.Size(160, 17);
            this.chkSave.TabIndex = 11;
            this.chkSave.Text = "Save workbook before audit";
            this.chkSave.UseVisualStyleBackColor = true;
            // 
            // btnValuesColor
            // 
            this.btnValuesColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnValuesColor.AutoSize = true;
            this.btnValuesColor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnValuesColor.Image = ((System.Drawing.Image)(resources.GetObject("btnValuesColor.Image")));
            this.btnValuesColor.Location = new System.Drawing.Point(205, 143);
            this.btnValuesColor.MinimumSize = new System.Drawing.Size(20, 20);
            this.btnValuesColor.Name = "btnValuesColor";
            this.btnValuesColor.Size = new System.Drawing.Size(20, 20);
            this.btnValuesColor.TabIndex = 6;
            this.toolTip1.SetToolTip(this.btnValuesColor, "Change values color code");
            this.btnValuesColor.UseVisualStyleBackColor = true;
            this.btnValuesColor.Click += new System.EventHandler(this.btnValuesColor_Click);
            // 
            // picValuesColor
            // 
            this.picValuesColor.Location = new System.Drawing.Point(175, 139);
            this.picValuesColor.MaximumSize = new System.Drawing.Size(24, 24);
            this.picValuesColor.MinimumSize = new System.Drawing.Size(24, 24);
            this.picValuesColor.Name = "picValuesColor";
            this.picValuesColor.Size = new System.Drawing.Size(24, 24);
            this.picValuesColor.TabIndex = 21;
            this.picValuesColor.TabStop = false;
            // 
            // chkValues
            // 
            this.chkValues.AutoSize = true;
            this.chkValues.Checked = true;
            this.chkValues.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkValues.Location = new System.Drawing.Point(24, 142);
            this.chkValues.Margin = new System.Windows.Forms.Padding(24, 6, 3, 3);
            this.chkValues.Name = "chkValues";
            this.chkValues.Size = new System.Drawing.Size(58, 17);
            this.chkValues.TabIndex = 5;
            this.chkValues.Text = "Values";
            this.chkValues.UseVisualStyleBackColor = true;
            // 
            // btnCellFormatsColor
            // 
            this.btnCellFormatsColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCellFormatsColor.AutoSize = true;
            this.btnCellFormatsColor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCellFormatsColor.Image = ((System.Drawing.Image)(resources.GetObject("btnCellFormatsColor.Image")));
            this.btnCellFormatsColor.Location = new System.Drawing.Point(205, 203);
            this.btnCellFormatsColor.MinimumSize = new System.Drawing.Size(20, 20);
            this.btnCellFormatsColor.Name = "btnCellFormatsColor";
            this.btnCellFormatsColor.Size = new System.Drawing.Size(20, 20);
            this.btnCellFormatsColor.TabIndex = 10;
            this.toolTip1.SetToolTip(this.btnCellFormatsColor, "Change cell formats / styles color code");
            this.btnCellFormatsColor.UseVisualStyleBackColor = true;
            this.btnCellFormatsColor.Click += new System.EventHandler(this.btnCellFormatsColor_Click);
            // 
            // btnNumberFormatsColor
            // 
            this.btnNumberFormatsColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNumberFormatsColor.AutoSize = true;
            this.btnNumberFormatsColor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnNumberFormatsColor.Image = ((System.Drawing.Image)(resources.GetObject("btnNumberFormatsColor.Image")));
            this.btnNumberFormatsColor.Location = new System.Drawing.Point(205, 173);
            this.btnNumberFormatsColor.MinimumSize = new System.Drawing.Size(20, 20);
            this.btnNumberFormatsColor.Name = "btnNumberFormatsColor";
            this.btnNumberFormatsColor.Size = new System.Drawing.Size(20, 20);
            this.btnNumberFormatsColor.TabIndex = 8;
            this.toolTip1.SetToolTip(this.btnNumberFormatsColor, "Change number / date formats color code");
            this.btnNumberFormatsColor.UseVisualStyleBackColor = true;
            this.btnNumberFormatsColor.Click += new System.EventHandler(this.btnNumberFormatsColor_Click);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 90);
            this.label5.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(102, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Comparison options:";
            // 
            // btnFormulasColor
            // 
            this.btnFormulasColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFormulasColor.AutoSize = true;
            this.btnFormulasColor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnFormulasColor.Image = ((System.Drawing.Image)(resources.GetObject("btnFormulasColor.Image")));
            this.btnFormulasColor.Location = new System.Drawing.Point(205, 113);
            this.btnFormulasColor.MinimumSize = new System.Drawing.Size(20, 20);
            this.btnFormulasColor.Name = "btnFormulasColor";
            this.btnFormulasColor.Size = new System.Drawing.Size(20, 20);
            this.btnFormulasColor.TabIndex = 4;
            this.toolTip1.SetToolTip(this.btnFormulasColor, "Change formulas color code");
            this.btnFormulasColor.UseVisualStyleBackColor = true;
            this.btnFormulasColor.Click += new System.EventHandler(this.btnFormulasColor_Click);
            // 
            // lblColorCode
            // 
            this.lblColorCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblColorCode.AutoSize = true;
            this.tableMain.SetColumnSpan(this.lblColorCode, 2);
            this.lblColorCode.Location = new System.Drawing.Point(175, 93);
            this.lblColorCode.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.lblColorCode.Name = "lblColorCode";
            this.lblColorCode.Size = new System.Drawing.Size(58, 13);
            this.lblColorCode.TabIndex = 2;
            this.lblColorCode.Text = "Color code";
            // 
            // picCellFormatsColor
            // 
            this.picCellFormatsColor.Location = new System.Drawing.Point(175, 199);
            this.picCellFormatsColor.MaximumSize = new System.Drawing.Size(24, 24);
            this.picCellFormatsColor.MinimumSize = new System.Drawing.Size(24, 24);
            this.picCellFormatsColor.Name = "picCellFormatsColor";
            this.picCellFormatsColor.Size = new System.Drawing.Size(24, 24);
            this.picCellFormatsColor.TabIndex = 24;
            this.picCellFormatsColor.TabStop = false;
            // 
            // picFormulasColor
            // 
            this.picFormulasColor.Location = new System.Drawing.Point(175, 109);
            this.picFormulasColor.MaximumSize = new System.Drawing.Size(24, 24);
            this.picFormulasColor.MinimumSize = new System.Drawing.Size(24, 24);
            this.picFormulasColor.Name = "picFormulasColor";
            this.picFormulasColor.Size = new System.Drawing.Size(24, 24);
            this.picFormulasColor.TabIndex = 22;
            this.picFormulasColor.TabStop = false;
            // 
            // picNumberFormatsColor
            // 
            this.picNumberFormatsColor.Location = new System.Drawing.Point(175, 169);
            this.picNumberFormatsColor.MaximumSize = new System.Drawing.Size(24, 24);
            this.picNumberFormatsColor.MinimumSize = new System.Drawing.Size(24, 24);
            this.picNumberFormatsColor.Name = "picNumberFormatsColor";
            this.picNumberFormatsColor.Size = new System.Drawing.Size(24, 24);
            this.picNumberFormatsColor.TabIndex = 23;
            this.picNumberFormatsColor.TabStop = false;
            // 
            // chkCellFormat
            // 
            this.chkCellFormat.AutoSize = true;
            this.chkCellFormat.Location = new System.Drawing.Point(24, 202);
            this.chkCellFormat.Margin = new System.Windows.Forms.Padding(24, 6, 3, 3);
            this.chkCellFormat.Name = "chkCellFormat";
            this.chkCellFormat.Size = new System.Drawing.Size(117, 17);
            this.chkCellFormat.TabIndex = 9;
            this.chkCellFormat.Text = "Cell formats / styles";
            this.chkCellFormat.UseVisualStyleBackColor = true;
            // 
            // chkFormulas
            // 
            this.chkFormulas.AutoSize = true;
            this.chkFormulas.Checked = true;
            this.chkFormulas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFormulas.Location = new System.Drawing.Point(24, 112);
            this.chkFormulas.Margin = new System.Windows.Forms.Padding(24, 6, 3, 3);
            this.chkFormulas.Name = "chkFormulas";
            this.chkFormulas.Size = new System.Drawing.Size(68, 17);
            this.chkFormulas.TabIndex = 3;
            this.chkFormulas.Text = "Formulas";
            this.chkFormulas.UseVisualStyleBackColor = true;
            // 
            // chkNumberFormat
            // 
            this.chkNumberFormat.AutoSize = true;
            this.chkNumberFormat.Checked = true;
            this.chkNumberFormat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNumberFormat.Location = new System.Drawing.Point(24, 172);
            this.chkNumberFormat.Margin = new System.Windows.Forms.Padding(24, 6, 3, 3);
            this.chkNumberFormat.Name = "chkNumberFormat";
            this.chkNumberFormat.Size = new System.Drawing.Size(145, 17);
            this.chkNumberFormat.TabIndex = 7;
            this.chkNumberFormat.Text = "Number and date formats";
            this.chkNumberFormat.UseVisualStyleBackColor = true;
            // 
            // tableMain
            // 
            this.tableMain.AutoSize = true;
            this.tableMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableMain.ColumnCount = 3;
            this.tableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableMain.Controls.Add(this.chkNumberFormat, 0, 4);
            this.tableMain.Controls.Add(this.tableOKCancel, 0, 7);
            this.tableMain.Controls.Add(this.tableSelectSheets, 0, 0);
            this.tableMain.Controls.Add(this.chkSave, 0, 6);
            this.tableMain.Controls.Add(this.chkFormulas, 0, 2);
            this.tableMain.Controls.Add(this.chkCellFormat, 0, 5);
            this.tableMain.Controls.Add(this.picNumberFormatsColor, 1, 4);
            this.tableMain.Controls.Add(this.picFormulasColor, 1, 2);
            this.tableMain.Controls.Add(this.picCellFormatsColor, 1, 5);
            this.tableMain.Controls.Add(this.lblColorCode, 1, 1);
            this.tableMain.Controls.Add(this.btnFormulasColor, 2, 2);
            this.tableMain.Controls.Add(this.label5, 0, 1);
            this.tableMain.Controls.Add(this.btnNumberFormatsColor, 2, 4);
            this.tableMain.Controls.Add(this.btnCellFormatsColor, 2, 5);
            this.tableMain.Controls.Add(this.chkValues, 0, 3);
            this.tableMain.Controls.Add(this.picValuesColor, 1, 3);
            this.tableMain.Controls.Add(this.btnValuesColor, 2, 3);
            this.tableMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableMain.Location = new System.Drawing.Point(9, 9);
            this.tableMain.Margin = new System.Windows.Forms.Padding(0);
            this.tableMain.Name = "tableMain";
            this.tableMain.RowCount = 8;
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMain.Size = new System.Drawing.Size(436, 293);
            this.tableMain.TabIndex = 0;
            // 
            // frmCompareWorksheets
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(454, 311);
            this.Controls.Add(this.tableMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCompareWorksheets";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Compare Worksheets  |  Valsavo";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmCompareWorksheets_HelpButtonClicked);
            this.tableSelectSheets.ResumeLayout(false);
            this.tableSelectSheets.PerformLayout();
            this.tableOKCancel.ResumeLayout(false);
            this.tableOKCancel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picValuesColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCellFormatsColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFormulasColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNumberFormatsColor)).EndInit();
            this.tableMain.ResumeLayout(false);
            this.tableMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chkNumberFormat;
        private System.Windows.Forms.CheckBox chkFormulas;
        private System.Windows.Forms.CheckBox chkCellFormat;
        private System.Windows.Forms.PictureBox picNumberFormatsColor;
        private System.Windows.Forms.PictureBox picFormulasColor;
        private System.Windows.Forms.PictureBox picCellFormatsColor;
        private System.Windows.Forms.Label lblColorCode;
        private System.Windows.Forms.Button btnFormulasColor;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnNumberFormatsColor;
        private System.Windows.Forms.Button btnCellFormatsColor;
        private System.Windows.Forms.CheckBox chkValues;
        private System.Windows.Forms.PictureBox picValuesColor;
        private System.Windows.Forms.Button btnValuesColor;
        private System.Windows.Forms.Label lblSelectSheet1;
        private System.Windows.Forms.Label lblSelectSheet2;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
