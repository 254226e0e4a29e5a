namespace Valsavo.Forms
{
    partial class frmAddWorksheets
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
            this.lblSheetName = new System.Windows.Forms.Label();
            this.txtSheetName = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lblTabColor = new System.Windows.Forms.Label();
            this.picTabColor = new System.Windows.Forms.PictureBox();
            this.lblNoColor = new System.Windows.Forms.Label();
            this.btnTabColor = new System.Windows.Forms.Button();
            this.lblWorksheets = new System.Windows.Forms.Label();
            this.lvwWorksheets = new System.Windows.Forms.ListView();
            this.colSheetName = new System.Windows.Forms.ColumnHeader();
            this.colTabColor = new System.Windows.Forms.ColumnHeader();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picTabColor)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSheetName
            // 
            this.lblSheetName.AutoSize = true;
            this.lblSheetName.Location = new System.Drawing.Point(12, 15);
            this.lblSheetName.Name = "lblSheetName";
            this.lblSheetName.Text = "Sheet name:";
            // 
            // txtSheetName
            // 
            this.txtSheetName.Location = new System.Drawing.Point(90, 12);
            this.txtSheetName.MaxLength = 31;
            this.txtSheetName.Name = "txtSheetName";
            this.txtSheetName.Size = new System.Drawing.Size(234, 20);
            this.txtSheetName.TabIndex = 0;
            this.txtSheetName.TextChanged += new System.EventHandler(this.txtSheetName_TextChanged);
            this.txtSheetName.Enter += new System.EventHandler(this.txtSheetName_Enter);
            this.txtSheetName.Leave += new System.EventHandler(this.txtSheetName_Leave);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(330, 10);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lblTabColor
            // 
            this.lblTabColor.AutoSize = true;
            this.lblTabColor.Location = new System.Drawing.Point(12, 45);
            this.lblTabColor.Name = "lblTabColor";
            this.lblTabColor.Text = "Tab color:";
            // 
            // picTabColor
            // 
            this.picTabColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picTabColor.Location = new System.Drawing.Point(90, 42);
            this.picTabColor.Name = "picTabColor";
            this.picTabColor.Size = new System.Drawing.Size(40, 20);
            this.picTabColor.TabStop = false;
            // 
            // lblNoColor
            // 
            this.lblNoColor.AutoSize = true;
            this.lblNoColor.Location = new System.Drawing.Point(136, 45);
            this.lblNoColor.Name = "lblNoColor";
            this.lblNoColor.Text = "No color";
            // 
            // btnTabColor
            // 
            this.btnTabColor.Location = new System.Drawing.Point(249, 40);
            this.btnTabColor.Name = "btnTabColor";
            this.btnTabColor.Size = new System.Drawing.Size(75, 23);
            this.btnTabColor.TabIndex = 2;
            this.btnTabColor.Text = "Color...";
            this.btnTabColor.UseVisualStyleBackColor = true;
            this.btnTabColor.Click += new System.EventHandler(this.btnTabColor_Click);
            // 
            // lblWorksheets
            // 
            this.lblWorksheets.AutoSize = true;
            this.lblWorksheets.Location = new System.Drawing.Point(12, 76);
            this.lblWorksheets.Name = "lblWorksheets";
            this.lblWorksheets.Text = "Worksheets to add:";
            // 
            // lvwWorksheets
            // 
            this.lvwWorksheets.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colSheetName,
            this.colTabColor});
            this.lvwWorksheets.FullRowSelect = true;
            this.lvwWorksheets.HideSelection = false;
            this.lvwWorksheets.Location = new System.Drawing.Point(12, 94);
            this.lvwWorksheets.Name = "lvwWorksheets";
            this.lvwWorksheets.Size = new System.Drawing.Size(312, 220);
            this.lvwWorksheets.TabIndex = 3;
            this.lvwWorksheets.UseCompatibleStateImageBehavior = false;
            this.lvwWorksheets.View = System.Windows.Forms.View.Details;
            this.lvwWorksheets.SelectedIndexChanged += new System.EventHandler(this.lvwWorksheets_SelectedIndexChanged);
            // 
            // colSheetName
            // 
            this.colSheetName.Text = "Name";
            this.colSheetName.Width = 210;
            // 
            // colTabColor
            // 
            this.colTabColor.Text = "Tab Color";
            this.colTabColor.Width = 80;
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(330, 94);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(75, 23);
            this.btnRemove.TabIndex = 4;
            this.btnRemove.Text = "Remove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(249, 326);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(330, 326);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmAddWorksheets
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(417, 361);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.lvwWorksheets);
            this.Controls.Add(this.lblWorksheets);
            this.Controls.Add(this.btnTabColor);
            this.Controls.Add(this.lblNoColor);
            this.Controls.Add(this.picTabColor);
            this.Controls.Add(this.lblTabColor);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtSheetName);
            this.Controls.Add(this.lblSheetName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddWorksheets";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Multiple Worksheets  |  Valsavo";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmAddWorksheets_HelpButtonClicked);
            ((System.ComponentModel.ISupportInitialize)(this.picTabColor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSheetName;
        private System.Windows.Forms.TextBox txtSheetName;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label lblTabColor;
        private System.Windows.Forms.PictureBox picTabColor;
        private System.Windows.Forms.Label lblNoColor;
        private System.Windows.Forms.Button btnTabColor;
        private System.Windows.Forms.Label lblWorksheets;
        private System.Windows.Forms.ListView lvwWorksheets;
        private System.Windows.Forms.ColumnHeader colSheetName;
        private System.Windows.Forms.ColumnHeader colTabColor;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
