namespace Valsavo.Forms
{
    partial class frmQuickUnProtect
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
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.grpApplyTo = new System.Windows.Forms.GroupBox();
            this.rdoActiveSheet = new System.Windows.Forms.RadioButton();
            this.rdoWorkbook = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpApplyTo.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(12, 15);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "Password:";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(132, 12);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(180, 20);
            this.txtPassword.TabIndex = 0;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // grpApplyTo
            // 
            this.grpApplyTo.Controls.Add(this.rdoActiveSheet);
            this.grpApplyTo.Controls.Add(this.rdoWorkbook);
            this.grpApplyTo.Location = new System.Drawing.Point(12, 42);
            this.grpApplyTo.Name = "grpApplyTo";
            this.grpApplyTo.Size = new System.Drawing.Size(300, 72);
            this.grpApplyTo.TabIndex = 1;
            this.grpApplyTo.TabStop = false;
            this.grpApplyTo.Text = "Apply to";
            // 
            // rdoActiveSheet
            // 
            this.rdoActiveSheet.AutoSize = true;
            this.rdoActiveSheet.Checked = true;
            this.rdoActiveSheet.Location = new System.Drawing.Point(12, 20);
            this.rdoActiveSheet.Name = "rdoActiveSheet";
            this.rdoActiveSheet.TabIndex = 0;
            this.rdoActiveSheet.TabStop = true;
            this.rdoActiveSheet.Text = "Active worksheet";
            this.rdoActiveSheet.UseVisualStyleBackColor = true;
            // 
            // rdoWorkbook
            // 
            this.rdoWorkbook.AutoSize = true;
            this.rdoWorkbook.Location = new System.Drawing.Point(12, 44);
            this.rdoWorkbook.Name = "rdoWorkbook";
            this.rdoWorkbook.TabIndex = 1;
            this.rdoWorkbook.Text = "All worksheets in the workbook";
            this.rdoWorkbook.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(156, 126);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(237, 126);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmQuickUnProtect
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(324, 161);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpApplyTo);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblPassword);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmQuickUnProtect";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Quick Unprotect  |  Valsavo";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmQuickUnProtect_HelpButtonClicked);
            this.grpApplyTo.ResumeLayout(false);
            this.grpApplyTo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.GroupBox grpApplyTo;
        private System.Windows.Forms.RadioButton rdoActiveSheet;
        private System.Windows.Forms.RadioButton rdoWorkbook;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
