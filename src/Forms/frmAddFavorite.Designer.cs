namespace Valsavo.Forms
{
    partial class frmAddFavorite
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.lblGroup = new System.Windows.Forms.Label();
            this.cboGroup = new System.Windows.Forms.ComboBox();
            this.lblBook = new System.Windows.Forms.Label();
            this.txtBookName = new System.Windows.Forms.TextBox();
            this.lblSheet = new System.Windows.Forms.Label();
            this.txtSheetName = new System.Windows.Forms.TextBox();
            this.lblRange = new System.Windows.Forms.Label();
            this.txtRangeAddress = new System.Windows.Forms.TextBox();
            this.tableOKCancel = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableMain.SuspendLayout();
            this.tableOKCancel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableMain
            // 
            this.tableMain.ColumnCount = 2;
            this.tableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableMain.Controls.Add(this.lblTitle, 0, 0);
            this.tableMain.Controls.Add(this.txtTitle, 1, 0);
            this.tableMain.Controls.Add(this.lblGroup, 0, 1);
            this.tableMain.Controls.Add(this.cboGroup, 1, 1);
            this.tableMain.Controls.Add(this.lblBook, 0, 2);
            this.tableMain.Controls.Add(this.txtBookName, 1, 2);
            this.tableMain.Controls.Add(this.lblSheet, 0, 3);
            this.tableMain.Controls.Add(this.txtSheetName, 1, 3);
            this.tableMain.Controls.Add(this.lblRange, 0, 4);
            this.tableMain.Controls.Add(this.txtRangeAddress, 1, 4);
            this.tableMain.Controls.Add(this.tableOKCancel, 0, 5);
            this.tableMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableMain.Location = new System.Drawing.Point(9, 9);
            this.tableMain.Name = "tableMain";
            this.tableMain.RowCount = 6;
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableMain.Size = new System.Drawing.Size(366, 186);
            this.tableMain.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(3, 6);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(27, 13);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Title";
            // 
            // txtTitle
            // 
            this.txtTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTitle.Location = new System.Drawing.Point(69, 3);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(294, 20);
            this.txtTitle.TabIndex = 1;
            // 
            // lblGroup
            // 
            this.lblGroup.AutoSize = true;
            this.lblGroup.Location = new System.Drawing.Point(3, 32);
            this.lblGroup.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(36, 13);
            this.lblGroup.TabIndex = 2;
            this.lblGroup.Text = "Group";
            // 
            // cboGroup
            // 
            this.cboGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboGroup.FormattingEnabled = true;
            this.cboGroup.Location = new System.Drawing.Point(69, 29);
            this.cboGroup.Name = "cboGroup";
            this.cboGroup.Size = new System.Drawing.Size(294, 21);
            this.cboGroup.TabIndex = 3;
            this.toolTip1.SetToolTip(this.cboGroup, "Choose a group or type a new group name");
            // 
            // lblBook
            // 
            this.lblBook.AutoSize = true;
            this.lblBook.Location = new System.Drawing.Point(3, 59);
            this.lblBook.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblBook.Name = "lblBook";
            this.lblBook.Size = new System.Drawing.Size(51, 13);
            this.lblBook.TabIndex = 4;
            this.lblBook.Text = "Workbook";
            // 
            // txtBookName
            // 
            this.txtBookName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBookName.Location = new System.Drawing.Point(69, 56);
            this.txtBookName.Name = "txtBookName";
            this.txtBookName.ReadOnly = true;
            this.txtBookName.Size = new System.Drawing.Size(294, 20);
            this.txtBookName.TabIndex = 5;
            this.txtBookName.TabStop = false;
            // 
            // lblSheet
            // 
            this.lblSheet.AutoSize = true;
            this.lblSheet.Location = new System.Drawing.Point(3, 85);
            this.lblSheet.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblSheet.Name = "lblSheet";
            this.lblSheet.Size = new System.Drawing.Size(59, 13);
            this.lblSheet.TabIndex = 6;
            this.lblSheet.Text = "Worksheet";
            // 
            // txtSheetName
            // 
            this.txtSheetName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSheetName.Location = new System.Drawing.Point(69, 82);
            this.txtSheetName.Name = "txtSheetName";
            this.txtSheetName.ReadOnly = true;
            this.txtSheetName.Size = new System.Drawing.Size(294, 20);
            this.txtSheetName.TabIndex = 7;
            this.txtSheetName.TabStop = false;
            // 
            // lblRange
            // 
            this.lblRange.AutoSize = true;
            this.lblRange.Location = new System.Drawing.Point(3, 111);
            this.lblRange.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblRange.Name = "lblRange";
            this.lblRange.Size = new System.Drawing.Size(39, 13);
            this.lblRange.TabIndex = 8;
            this.lblRange.Text = "Range";
            // 
            // txtRangeAddress
            // 
            this.txtRangeAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRangeAddress.Location = new System.Drawing.Point(69, 108);
            this.txtRangeAddress.Name = "txtRangeAddress";
            this.txtRangeAddress.Size = new System.Drawing.Size(294, 20);
            this.txtRangeAddress.TabIndex = 9;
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
            this.tableOKCancel.Location = new System.Drawing.Point(0, 143);
            this.tableOKCancel.Margin = new System.Windows.Forms.Padding(0, 9, 0, 0);
            this.tableOKCancel.Name = "tableOKCancel";
            this.tableOKCancel.RowCount = 1;
            this.tableOKCancel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOKCancel.Size = new System.Drawing.Size(366, 35);
            this.tableOKCancel.TabIndex = 10;
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.Location = new System.Drawing.Point(207, 3);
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
            this.btnCancel.Location = new System.Drawing.Point(288, 3);
            this.btnCancel.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmAddFavorite
            // 
            this.Controls.Add(this.tableMain);
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 204);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddFavorite";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Favorite  |  Valsavo";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmAddFavorite_HelpButtonClicked);
            this.tableMain.ResumeLayout(false);
            this.tableMain.PerformLayout();
            this.tableOKCancel.ResumeLayout(false);
            this.tableOKCancel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableMain;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.ComboBox cboGroup;
        private System.Windows.Forms.Label lblBook;
        private System.Windows.Forms.TextBox txtBookName;
        private System.Windows.Forms.Label lblSheet;
        private System.Windows.Forms.TextBox txtSheetName;
        private System.Windows.Forms.Label lblRange;
        private System.Windows.Forms.TextBox txtRangeAddress;
        private System.Windows.Forms.TableLayoutPanel tableOKCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
