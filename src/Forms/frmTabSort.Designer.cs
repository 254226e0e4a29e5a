namespace Valsavo.Forms
{
    partial class frmTabSort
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
            this.lblTabs = new System.Windows.Forms.Label();
            this.lvwTabs = new System.Windows.Forms.ListView();
            this.colSheetName = new System.Windows.Forms.ColumnHeader();
            this.colTabColor = new System.Windows.Forms.ColumnHeader();
            this.btnMoveTop = new System.Windows.Forms.Button();
            this.btnMoveUp = new System.Windows.Forms.Button();
            this.btnMoveDown = new System.Windows.Forms.Button();
            this.btnMoveBottom = new System.Windows.Forms.Button();
            this.btnSortAscending = new System.Windows.Forms.Button();
            this.btnSortDescending = new System.Windows.Forms.Button();
            this.lblNewName = new System.Windows.Forms.Label();
            this.txtNewName = new System.Windows.Forms.TextBox();
            this.btnRename = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTabs
            // 
            this.lblTabs.AutoSize = true;
            this.lblTabs.Location = new System.Drawing.Point(12, 12);
            this.lblTabs.Name = "lblTabs";
            this.lblTabs.Text = "Sheet tabs, in workbook order:";
            // 
            // lvwTabs
            // 
            this.lvwTabs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colSheetName,
            this.colTabColor});
            this.lvwTabs.FullRowSelect = true;
            this.lvwTabs.HideSelection = false;
            this.lvwTabs.Location = new System.Drawing.Point(12, 30);
            this.lvwTabs.MultiSelect = false;
            this.lvwTabs.Name = "lvwTabs";
            this.lvwTabs.Size = new System.Drawing.Size(276, 300);
            this.lvwTabs.TabIndex = 0;
            this.lvwTabs.UseCompatibleStateImageBehavior = false;
            this.lvwTabs.View = System.Windows.Forms.View.Details;
            this.lvwTabs.SelectedIndexChanged += new System.EventHandler(this.lvwTabs_SelectedIndexChanged);
            // 
            // colSheetName
            // 
            this.colSheetName.Text = "Sheet";
            this.colSheetName.Width = 170;
            // 
            // colTabColor
            // 
            this.colTabColor.Text = "Tab Color";
            this.colTabColor.Width = 80;
            // 
            // btnMoveTop
            // 
            this.btnMoveTop.Location = new System.Drawing.Point(300, 30);
            this.btnMoveTop.Name = "btnMoveTop";
            this.btnMoveTop.Size = new System.Drawing.Size(110, 23);
            this.btnMoveTop.TabIndex = 1;
            this.btnMoveTop.Text = "Move to Top";
            this.btnMoveTop.UseVisualStyleBackColor = true;
            this.btnMoveTop.Click += new System.EventHandler(this.btnMoveTop_Click);
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.Location = new System.Drawing.Point(300, 59);
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.Size = new System.Drawing.Size(110, 23);
            this.btnMoveUp.TabIndex = 2;
            this.btnMoveUp.Text = "Move Up";
            this.btnMoveUp.UseVisualStyleBackColor = true;
            this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.Location = new System.Drawing.Point(300, 88);
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.Size = new System.Drawing.Size(110, 23);
            this.btnMoveDown.TabIndex = 3;
            this.btnMoveDown.Text = "Move Down";
            this.btnMoveDown.UseVisualStyleBackColor = true;
            this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
            // 
            // btnMoveBottom
            // 
            this.btnMoveBottom.Location = new System.Drawing.Point(300, 117);
            this.btnMoveBottom.Name = "btnMoveBottom";
            this.btnMoveBottom.Size = new System.Drawing.Size(110, 23);
            this.btnMoveBottom.TabIndex = 4;
            this.btnMoveBottom.Text = "Move to Bottom";
            this.btnMoveBottom.UseVisualStyleBackColor = true;
            this.btnMoveBottom.Click += new System.EventHandler(this.btnMoveBottom_Click);
            // 
            // btnSortAscending
            // 
            this.btnSortAscending.Location = new System.Drawing.Point(300, 160);
            this.btnSortAscending.Name = "btnSortAscending";
            this.btnSortAscending.Size = new System.Drawing.Size(110, 23);
            this.btnSortAscending.TabIndex = 5;
            this.btnSortAscending.Text = "Sort A to Z";
            this.btnSortAscending.UseVisualStyleBackColor = true;
            this.btnSortAscending.Click += new System.EventHandler(this.btnSortAscending_Click);
            // 
            // btnSortDescending
            // 
            this.btnSortDescending.Location = new System.Drawing.Point(300, 189);
            this.btnSortDescending.Name = "btnSortDescending";
            this.btnSortDescending.Size = new System.Drawing.Size(110, 23);
            this.btnSortDescending.TabIndex = 6;
            this.btnSortDescending.Text = "Sort Z to A";
            this.btnSortDescending.UseVisualStyleBackColor = true;
            this.btnSortDescending.Click += new System.EventHandler(this.btnSortDescending_Click);
            // 
            // lblNewName
            // 
            this.lblNewName.AutoSize = true;
            this.lblNewName.Location = new System.Drawing.Point(12, 343);
            this.lblNewName.Name = "lblNewName";
            this.lblNewName.Text = "Sheet name:";
            // 
            // txtNewName
            // 
            this.txtNewName.Location = new System.Drawing.Point(86, 340);
            this.txtNewName.MaxLength = 31;
            this.txtNewName.Name = "txtNewName";
            this.txtNewName.Size = new System.Drawing.Size(202, 20);
            this.txtNewName.TabIndex = 7;
            this.txtNewName.Enter += new System.EventHandler(this.txtNewName_Enter);
            this.txtNewName.Leave += new System.EventHandler(this.txtNewName_Leave);
            // 
            // btnRename
            // 
            this.btnRename.Location = new System.Drawing.Point(300, 338);
            this.btnRename.Name = "btnRename";
            this.btnRename.Size = new System.Drawing.Size(110, 23);
            this.btnRename.TabIndex = 8;
            this.btnRename.Text = "Rename";
            this.btnRename.UseVisualStyleBackColor = true;
            this.btnRename.Click += new System.EventHandler(this.btnRename_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(254, 380);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(335, 380);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmTabSort
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(422, 415);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnRename);
            this.Controls.Add(this.txtNewName);
            this.Controls.Add(this.lblNewName);
            this.Controls.Add(this.btnSortDescending);
            this.Controls.Add(this.btnSortAscending);
            this.Controls.Add(this.btnMoveBottom);
            this.Controls.Add(this.btnMoveDown);
            this.Controls.Add(this.btnMoveUp);
            this.Controls.Add(this.btnMoveTop);
            this.Controls.Add(this.lvwTabs);
            this.Controls.Add(this.lblTabs);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTabSort";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sort Worksheet Tabs  |  Valsavo";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmTabSort_HelpButtonClicked);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTabs;
        private System.Windows.Forms.ListView lvwTabs;
        private System.Windows.Forms.ColumnHeader colSheetName;
        private System.Windows.Forms.ColumnHeader colTabColor;
        private System.Windows.Forms.Button btnMoveTop;
        private System.Windows.Forms.Button btnMoveUp;
        private System.Windows.Forms.Button btnMoveDown;
        private System.Windows.Forms.Button btnMoveBottom;
        private System.Windows.Forms.Button btnSortAscending;
        private System.Windows.Forms.Button btnSortDescending;
        private System.Windows.Forms.Label lblNewName;
        private System.Windows.Forms.TextBox txtNewName;
        private System.Windows.Forms.Button btnRename;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
