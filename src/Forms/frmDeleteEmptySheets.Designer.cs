namespace Valsavo.Forms
{
    partial class frmDeleteEmptySheets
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
            this.lblSheets = new System.Windows.Forms.Label();
            this.clbSheets = new System.Windows.Forms.CheckedListBox();
            this.chkSaveWorkbook = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblSheets
            // 
            this.lblSheets.AutoSize = true;
            this.lblSheets.Location = new System.Drawing.Point(12, 12);
            this.lblSheets.Name = "lblSheets";
            this.lblSheets.Text = "Checked empty worksheets will be deleted:";
            // 
            // clbSheets
            // 
            this.clbSheets.CheckOnClick = true;
            this.clbSheets.FormattingEnabled = true;
            this.clbSheets.IntegralHeight = false;
            this.clbSheets.Location = new System.Drawing.Point(12, 32);
            this.clbSheets.Name = "clbSheets";
            this.clbSheets.Size = new System.Drawing.Size(340, 200);
            this.clbSheets.TabIndex = 0;
            // 
            // chkSaveWorkbook
            // 
            this.chkSaveWorkbook.AutoSize = true;
            this.chkSaveWorkbook.Location = new System.Drawing.Point(12, 242);
            this.chkSaveWorkbook.Name = "chkSaveWorkbook";
            this.chkSaveWorkbook.TabIndex = 1;
            this.chkSaveWorkbook.Text = "Save workbook before deleting";
            this.chkSaveWorkbook.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(196, 272);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(277, 272);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmDeleteEmptySheets
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(364, 307);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chkSaveWorkbook);
            this.Controls.Add(this.clbSheets);
            this.Controls.Add(this.lblSheets);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDeleteEmptySheets";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Remove Empty Worksheets  |  Valsavo";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmDeleteEmptySheets_HelpButtonClicked);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSheets;
        private System.Windows.Forms.CheckedListBox clbSheets;
        private System.Windows.Forms.CheckBox chkSaveWorkbook;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
