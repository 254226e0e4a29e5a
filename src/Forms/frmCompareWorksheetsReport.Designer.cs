namespace Valsavo.Forms
{
    partial class frmCompareWorksheetsReport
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
            this.tableMain = new System.Windows.Forms.TableLayoutPanel();
            this.lblSelectSheet1 = new System.Windows.Forms.Label();
            this.lblBook1 = new System.Windows.Forms.Label();
            this.cboBook1 = new System.Windows.Forms.ComboBox();
            this.lblSheet1 = new System.Windows.Forms.Label();
            this.cboSheet1 = new System.Windows.Forms.ComboBox();
            this.lblSelectSheet2 = new System.Windows.Forms.Label();
            this.lblBook2 = new System.Windows.Forms.Label();
            this.cboBook2 = new System.Windows.Forms.ComboBox();
            this.lblSheet2 = new System.Windows.Forms.Label();
            this.cboSheet2 = new System.Windows.Forms.ComboBox();
            this.lblOptions = new System.Windows.Forms.Label();
            this.chkValues = new System.Windows.Forms.CheckBox();
            this.chkFormulas = new System.Windows.Forms.CheckBox();
            this.chkNumberFormat = new System.Windows.Forms.CheckBox();
            this.chkCellFormat = new System.Windows.Forms.CheckBox();
            this.tableOKCancel = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tableMain.SuspendLayout();
            this.tableOKCancel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableMain
            // 
            this.tableMain.ColumnCount = 2;
            this.tableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableMain.Controls.Add(this.lblSelectSheet1, 0, 0);
            this.tableMain.Controls.Add(this.lblBook1, 0, 1);
            this.tableMain.Controls.Add(this.cboBook1, 1, 1);
            this.tableMain.Controls.Add(this.lblSheet1, 0, 2);
            this.tableMain.Controls.Add(this.cboSheet1, 1, 2);
            this.tableMain.Controls.Add(this.lblSelectSheet2, 0, 3);
            this.tableMain.Controls.Add(this.lblBook2, 0, 4);
            this.tableMain.Controls.Add(this.cboBook2, 1, 4);
            this.tableMain.Controls.Add(this.lblSheet2, 0, 5);
            this.tableMain.Controls.Add(this.cboSheet2, 1, 5);
            this.tableMain.Controls.Add(this.lblOptions, 0, 6);
            this.tableMain.Controls.Add(this.chkValues, 0, 7);
            this.tableMain.Controls.Add(this.chkFormulas, 0, 8);
            this.tableMain.Controls.Add(this.chkNumberFormat, 0, 9);
            this.tableMain.Controls.Add(this.chkCellFormat, 0, 10);
            this.tableMain.Controls.Add(this.tableOKCancel, 0, 11);
            this.tableMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableMain.Location = new System.Drawing.Point(9, 9);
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
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableMain.Size = new System.Drawing.Size(346, 333);
            this.tableMain.TabIndex = 0;
            // 
            // lblSelectSheet1
            // 
            this.tableMain.SetColumnSpan(this.lblSelectSheet1, 2);
            this.lblSelectSheet1.AutoSize = true;
            this.lblSelectSheet1.Location = new System.Drawing.Point(3, 0);
            this.lblSelectSheet1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblSelectSheet1.Name = "lblSelectSheet1";
            this.lblSelectSheet1.Size = new System.Drawing.Size(100, 13);
            this.lblSelectSheet1.TabIndex = 0;
            this.lblSelectSheet1.Text = "Select worksheet 1:";
            // 
            // lblBook1
            // 
            this.lblBook1.AutoSize = true;
            this.lblBook1.Location = new System.Drawing.Point(3, 22);
            this.lblBook1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblBook1.Name = "lblBook1";
            this.lblBook1.Size = new System.Drawing.Size(51, 13);
            this.lblBook1.TabIndex = 1;
            this.lblBook1.Text = "Workbook";
            // 
            // cboBook1
            // 
            this.cboBook1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboBook1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBook1.FormattingEnabled = true;
            this.cboBook1.Location = new System.Drawing.Point(67, 19);
            this.cboBook1.Name = "cboBook1";
            this.cboBook1.Size = new System.Drawing.Size(276, 21);
            this.cboBook1.TabIndex = 2;
            this.cboBook1.SelectedIndexChanged += new System.EventHandler(this.cboBook1_SelectedIndexChanged);
            // 
            // lblSheet1
            // 
            this.lblSheet1.AutoSize = true;
            this.lblSheet1.Location = new System.Drawing.Point(3, 49);
            this.lblSheet1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblSheet1.Name = "lblSheet1";
            this.lblSheet1.Size = new System.Drawing.Size(59, 13);
            this.lblSheet1.TabIndex = 3;
            this.lblSheet1.Text = "Worksheet";
            // 
            // cboSheet1
            // 
            this.cboSheet1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboSheet1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSheet1.FormattingEnabled = true;
            this.cboSheet1.Location = new System.Drawing.Point(67, 46);
            this.cboSheet1.Name = "cboSheet1";
            this.cboSheet1.Size = new System.Drawing.Size(276, 21);
            this.cboSheet1.TabIndex = 4;
            // 
            // lblSelectSheet2
            // 
            this.tableMain.SetColumnSpan(this.lblSelectSheet2, 2);
            this.lblSelectSheet2.AutoSize = true;
            this.lblSelectSheet2.Location = new System.Drawing.Point(3, 82);
            this.lblSelectSheet2.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblSelectSheet2.Name = "lblSelectSheet2";
            this.lblSelectSheet2.Size = new System.Drawing.Size(280, 13);
            this.lblSelectSheet2.TabIndex = 5;
            this.lblSelectSheet2.Text = "Select worksheet 2 (the report is added to its workbook):";
            // 
            // lblBook2
            // 
            this.lblBook2.AutoSize = true;
            this.lblBook2.Location = new System.Drawing.Point(3, 104);
            this.lblBook2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblBook2.Name = "lblBook2";
            this.lblBook2.Size = new System.Drawing.Size(51, 13);
            this.lblBook2.TabIndex = 6;
            this.lblBook2.Text = "Workbook";
            // 
            // cboBook2
            // 
            this.cboBook2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboBook2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBook2.FormattingEnabled = true;
            this.cboBook2.Location = new System.Drawing.Point(67, 101);
            this.cboBook2.Name = "cboBook2";
            this.cboBook2.Size = new System.Drawing.Size(276, 21);
            this.cboBook2.TabIndex = 7;
            this.cboBook2.SelectedIndexChanged += new System.EventHandler(this.cboBook2_SelectedIndexChanged);
            // 
            // lblSheet2
            // 
            this.lblSheet2.AutoSize = true;
            this.lblSheet2.Location = new System.Drawing.Point(3, 131);
            this.lblSheet2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblSheet2.Name = "lblSheet2";
            this.lblSheet2.Size = new System.Drawing.Size(59, 13);
            this.lblSheet2.TabIndex = 8;
            this.lblSheet2.Text = "Worksheet";
            // 
            // cboSheet2
            // 
            this.cboSheet2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboSheet2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSheet2.FormattingEnabled = true;
            this.cboSheet2.Location = new System.Drawing.Point(67, 128);
            this.cboSheet2.Name = "cboSheet2";
            this.cboSheet2.Size = new System.Drawing.Size(276, 21);
            this.cboSheet2.TabIndex = 9;
            // 
            // lblOptions
            // 
            this.tableMain.SetColumnSpan(this.lblOptions, 2);
            this.lblOptions.AutoSize = true;
            this.lblOptions.Location = new System.Drawing.Point(3, 164);
            this.lblOptions.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblOptions.Name = "lblOptions";
            this.lblOptions.Size = new System.Drawing.Size(102, 13);
            this.lblOptions.TabIndex = 10;
            this.lblOptions.Text = "Comparison options:";
            // 
            // chkValues
            // 
            this.tableMain.SetColumnSpan(this.chkValues, 2);
            this.chkValues.AutoSize = true;
            this.chkValues.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkValues.Checked = true;
            this.chkValues.Location = new System.Drawing.Point(3, 183);
            this.chkValues.Name = "chkValues";
            this.chkValues.Size = new System.Drawing.Size(58, 17);
            this.chkValues.TabIndex = 11;
            this.chkValues.Text = "Values";
            this.chkValues.UseVisualStyleBackColor = true;
            // 
            // chkFormulas
            // 
            this.tableMain.SetColumnSpan(this.chkFormulas, 2);
            this.chkFormulas.AutoSize = true;
            this.chkFormulas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFormulas.Checked = true;
            this.chkFormulas.Location = new System.Drawing.Point(3, 206);
            this.chkFormulas.Name = "chkFormulas";
            this.chkFormulas.Size = new System.Drawing.Size(68, 17);
            this.chkFormulas.TabIndex = 12;
            this.chkFormulas.Text = "Formulas";
            this.chkFormulas.UseVisualStyleBackColor = true;
            // 
            // chkNumberFormat
            // 
            this.tableMain.SetColumnSpan(this.chkNumberFormat, 2);
            this.chkNumberFormat.AutoSize = true;
            this.chkNumberFormat.Location = new System.Drawing.Point(3, 229);
            this.chkNumberFormat.Name = "chkNumberFormat";
            this.chkNumberFormat.Size = new System.Drawing.Size(145, 17);
            this.chkNumberFormat.TabIndex = 13;
            this.chkNumberFormat.Text = "Number and date formats";
            this.chkNumberFormat.UseVisualStyleBackColor = true;
            // 
            // chkCellFormat
            // 
            this.tableMain.SetColumnSpan(this.chkCellFormat, 2);
            this.chkCellFormat.AutoSize = true;
            this.chkCellFormat.Location = new System.Drawing.Point(3, 252);
            this.chkCellFormat.Name = "chkCellFormat";
            this.chkCellFormat.Size = new System.Drawing.Size(119, 17);
            this.chkCellFormat.TabIndex = 14;
            this.chkCellFormat.Text = "Cell formats / styles";
            this.chkCellFormat.UseVisualStyleBackColor = true;
            // 
            // tableOKCancel
            // 
            this.tableMain.SetColumnSpan(this.tableOKCancel, 2);
            this.tableOKCancel.AutoSize = true;
            this.tableOKCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableOKCancel.ColumnCount = 3;
            this.tableOKCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableOKCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableOKCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableOKCancel.Controls.Add(this.btnOK, 1, 0);
            this.tableOKCancel.Controls.Add(this.btnCancel, 2, 0);
            this.tableOKCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableOKCancel.Location = new System.Drawing.Point(0, 284);
            this.tableOKCancel.Margin = new System.Windows.Forms.Padding(0, 9, 0, 0);
            this.tableOKCancel.Name = "tableOKCancel";
            this.tableOKCancel.RowCount = 1;
            this.tableOKCancel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOKCancel.Size = new System.Drawing.Size(346, 35);
            this.tableOKCancel.TabIndex = 15;
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.Location = new System.Drawing.Point(187, 3);
            this.btnOK.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(268, 3);
            this.btnCancel.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmCompareWorksheetsReport
            // 
            this.Controls.Add(this.tableMain);
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(364, 351);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCompareWorksheetsReport";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Worksheet Comparison Report  |  Valsavo";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmCompareWorksheetsReport_HelpButtonClicked);
            this.tableMain.ResumeLayout(false);
            this.tableMain.PerformLayout();
            this.tableOKCancel.ResumeLayout(false);
            this.tableOKCancel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableMain;
        private System.Windows.Forms.Label lblSelectSheet1;
        private System.Windows.Forms.Label lblBook1;
        private System.Windows.Forms.ComboBox cboBook1;
        private System.Windows.Forms.Label lblSheet1;
        private System.Windows.Forms.ComboBox cboSheet1;
        private System.Windows.Forms.Label lblSelectSheet2;
        private System.Windows.Forms.Label lblBook2;
        private System.Windows.Forms.ComboBox cboBook2;
        private System.Windows.Forms.Label lblSheet2;
        private System.Windows.Forms.ComboBox cboSheet2;
        private System.Windows.Forms.Label lblOptions;
        private System.Windows.Forms.CheckBox chkValues;
        private System.Windows.Forms.CheckBox chkFormulas;
        private System.Windows.Forms.CheckBox chkNumberFormat;
        private System.Windows.Forms.CheckBox chkCellFormat;
        private System.Windows.Forms.TableLayoutPanel tableOKCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
