namespace Valsavo.Forms
{
    partial class frmCommentUserName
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
            this.lblUserNames = new System.Windows.Forms.Label();
            this.clbUserNames = new System.Windows.Forms.CheckedListBox();
            this.grpApplyTo = new System.Windows.Forms.GroupBox();
            this.rdoActiveSheet = new System.Windows.Forms.RadioButton();
            this.rdoWorkbook = new System.Windows.Forms.RadioButton();
            this.chkSaveWorkbook = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpApplyTo.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblUserNames
            // 
            this.lblUserNames.AutoSize = true;
            this.lblUserNames.Location = new System.Drawing.Point(12, 12);
            this.lblUserNames.Name = "lblUserNames";
            this.lblUserNames.Text = "Remove these user names from comments:";
            // 
            // clbUserNames
            // 
            this.clbUserNames.CheckOnClick = true;
            this.clbUserNames.FormattingEnabled = true;
            this.clbUserNames.IntegralHeight = false;
            this.clbUserNames.Location = new System.Drawing.Point(12, 32);
            this.clbUserNames.Name = "clbUserNames";
            this.clbUserNames.Size = new System.Drawing.Size(320, 160);
            this.clbUserNames.TabIndex = 0;
            // 
            // grpApplyTo
            // 
            this.grpApplyTo.Controls.Add(this.rdoActiveSheet);
            this.grpApplyTo.Controls.Add(this.rdoWorkbook);
            this.grpApplyTo.Location = new System.Drawing.Point(12, 200);
            this.grpApplyTo.Name = "grpApplyTo";
            this.grpApplyTo.Size = new System.Drawing.Size(320, 72);
            this.grpApplyTo.TabIndex = 1;
            this.grpApplyTo.TabStop = false;
            this.grpApplyTo.Text = "Apply to";
            // 
            // rdoActiveSheet
            // 
            this.rdoActiveSheet.AutoSize = true;
            this.rdoActiveSheet.Location = new System.Drawing.Point(12, 20);
            this.rdoActiveSheet.Name = "rdoActiveSheet";
            this.rdoActiveSheet.TabIndex = 0;
            this.rdoActiveSheet.Text = "Active worksheet";
            this.rdoActiveSheet.UseVisualStyleBackColor = true;
            // 
            // rdoWorkbook
            // 
            this.rdoWorkbook.AutoSize = true;
            this.rdoWorkbook.Checked = true;
            this.rdoWorkbook.Location = new System.Drawing.Point(12, 44);
            this.rdoWorkbook.Name = "rdoWorkbook";
            this.rdoWorkbook.TabIndex = 1;
            this.rdoWorkbook.TabStop = true;
            this.rdoWorkbook.Text = "All worksheets in the workbook";
            this.rdoWorkbook.UseVisualStyleBackColor = true;
            // 
            // chkSaveWorkbook
            // 
            this.chkSaveWorkbook.AutoSize = true;
            this.chkSaveWorkbook.Location = new System.Drawing.Point(12, 282);
            this.chkSaveWorkbook.Name = "chkSaveWorkbook";
            this.chkSaveWorkbook.TabIndex = 2;
            this.chkSaveWorkbook.Text = "Save workbook before processing";
            this.chkSaveWorkbook.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(176, 312);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(257, 312);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmCommentUserName
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(344, 347);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chkSaveWorkbook);
            this.Controls.Add(this.grpApplyTo);
            this.Controls.Add(this.clbUserNames);
            this.Controls.Add(this.lblUserNames);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCommentUserName";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Remove User Name from Comments  |  Valsavo";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmCommentUserName_HelpButtonClicked);
            this.grpApplyTo.ResumeLayout(false);
            this.grpApplyTo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblUserNames;
        private System.Windows.Forms.CheckedListBox clbUserNames;
        private System.Windows.Forms.GroupBox grpApplyTo;
        private System.Windows.Forms.RadioButton rdoActiveSheet;
        private System.Windows.Forms.RadioButton rdoWorkbook;
        private System.Windows.Forms.CheckBox chkSaveWorkbook;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
