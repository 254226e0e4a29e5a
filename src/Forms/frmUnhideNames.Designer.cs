namespace Valsavo.Forms
{
    partial class frmUnhideNames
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
            this.lblNamedRanges = new System.Windows.Forms.Label();
            this.lvwNamedRanges = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colScope = new System.Windows.Forms.ColumnHeader();
            this.colRefersTo = new System.Windows.Forms.ColumnHeader();
            this.btnShowAll = new System.Windows.Forms.Button();
            this.btnHideAll = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblNamedRanges
            // 
            this.lblNamedRanges.AutoSize = true;
            this.lblNamedRanges.Location = new System.Drawing.Point(12, 12);
            this.lblNamedRanges.Name = "lblNamedRanges";
            this.lblNamedRanges.Text = "Checked named ranges are visible; clear a check to hide the name:";
            // 
            // lvwNamedRanges
            // 
            this.lvwNamedRanges.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colScope,
            this.colRefersTo});
            this.lvwNamedRanges.CheckBoxes = true;
            this.lvwNamedRanges.FullRowSelect = true;
            this.lvwNamedRanges.HideSelection = false;
            this.lvwNamedRanges.Location = new System.Drawing.Point(12, 32);
            this.lvwNamedRanges.Name = "lvwNamedRanges";
            this.lvwNamedRanges.Size = new System.Drawing.Size(460, 260);
            this.lvwNamedRanges.TabIndex = 0;
            this.lvwNamedRanges.UseCompatibleStateImageBehavior = false;
            this.lvwNamedRanges.View = System.Windows.Forms.View.Details;
            // 
            // colName
            // 
            this.colName.Text = "Name";
            this.colName.Width = 150;
            // 
            // colScope
            // 
            this.colScope.Text = "Scope";
            this.colScope.Width = 100;
            // 
            // colRefersTo
            // 
            this.colRefersTo.Text = "Refers To";
            this.colRefersTo.Width = 185;
            // 
            // btnShowAll
            // 
            this.btnShowAll.Location = new System.Drawing.Point(12, 302);
            this.btnShowAll.Name = "btnShowAll";
            this.btnShowAll.Size = new System.Drawing.Size(75, 23);
            this.btnShowAll.TabIndex = 1;
            this.btnShowAll.Text = "Show All";
            this.btnShowAll.UseVisualStyleBackColor = true;
            this.btnShowAll.Click += new System.EventHandler(this.btnShowAll_Click);
            // 
            // btnHideAll
            // 
            this.btnHideAll.Location = new System.Drawing.Point(93, 302);
            this.btnHideAll.Name = "btnHideAll";
            this.btnHideAll.Size = new System.Drawing.Size(75, 23);
            this.btnHideAll.TabIndex = 2;
            this.btnHideAll.Text = "Hide All";
            this.btnHideAll.UseVisualStyleBackColor = true;
            this.btnHideAll.Click += new System.EventHandler(this.btnHideAll_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(316, 302);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(397, 302);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmUnhideNames
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(484, 337);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnHideAll);
            this.Controls.Add(this.btnShowAll);
            this.Controls.Add(this.lvwNamedRanges);
            this.Controls.Add(this.lblNamedRanges);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUnhideNames";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Hide / Unhide Named Ranges  |  Valsavo";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmUnhideNames_HelpButtonClicked);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblNamedRanges;
        private System.Windows.Forms.ListView lvwNamedRanges;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colScope;
        private System.Windows.Forms.ColumnHeader colRefersTo;
        private System.Windows.Forms.Button btnShowAll;
        private System.Windows.Forms.Button btnHideAll;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
