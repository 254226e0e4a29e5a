namespace Valsavo.Forms
{
    partial class frmTOC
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
            this.lblContents = new System.Windows.Forms.Label();
            this.tvwContents = new System.Windows.Forms.TreeView();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnSelectNone = new System.Windows.Forms.Button();
            this.chkIncludeType = new System.Windows.Forms.CheckBox();
            this.grpLinks = new System.Windows.Forms.GroupBox();
            this.rdoLinkItemNames = new System.Windows.Forms.RadioButton();
            this.rdoLinkNextToItems = new System.Windows.Forms.RadioButton();
            this.rdoNoLink = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpLinks.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblContents
            // 
            this.lblContents.AutoSize = true;
            this.lblContents.Location = new System.Drawing.Point(12, 12);
            this.lblContents.Name = "lblContents";
            this.lblContents.Text = "Items to list in the table of contents:";
            // 
            // tvwContents
            // 
            this.tvwContents.CheckBoxes = true;
            this.tvwContents.HideSelection = false;
            this.tvwContents.Location = new System.Drawing.Point(12, 30);
            this.tvwContents.Name = "tvwContents";
            this.tvwContents.Size = new System.Drawing.Size(396, 260);
            this.tvwContents.TabIndex = 0;
            this.tvwContents.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvwContents_AfterCheck);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(12, 296);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(90, 23);
            this.btnSelectAll.TabIndex = 1;
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnSelectNone
            // 
            this.btnSelectNone.Location = new System.Drawing.Point(108, 296);
            this.btnSelectNone.Name = "btnSelectNone";
            this.btnSelectNone.Size = new System.Drawing.Size(90, 23);
            this.btnSelectNone.TabIndex = 2;
            this.btnSelectNone.Text = "Select None";
            this.btnSelectNone.UseVisualStyleBackColor = true;
            this.btnSelectNone.Click += new System.EventHandler(this.btnSelectNone_Click);
            // 
            // chkIncludeType
            // 
            this.chkIncludeType.AutoSize = true;
            this.chkIncludeType.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIncludeType.Checked = true;
            this.chkIncludeType.Location = new System.Drawing.Point(12, 332);
            this.chkIncludeType.Name = "chkIncludeType";
            this.chkIncludeType.TabIndex = 3;
            this.chkIncludeType.Text = "List the type of each item (worksheet, table, named range, chart)";
            this.chkIncludeType.UseVisualStyleBackColor = true;
            // 
            // grpLinks
            // 
            this.grpLinks.Controls.Add(this.rdoLinkItemNames);
            this.grpLinks.Controls.Add(this.rdoLinkNextToItems);
            this.grpLinks.Controls.Add(this.rdoNoLink);
            this.grpLinks.Location = new System.Drawing.Point(12, 358);
            this.grpLinks.Name = "grpLinks";
            this.grpLinks.Size = new System.Drawing.Size(396, 96);
            this.grpLinks.TabIndex = 4;
            this.grpLinks.TabStop = false;
            this.grpLinks.Text = "Hyperlinks";
            // 
            // rdoLinkItemNames
            // 
            this.rdoLinkItemNames.AutoSize = true;
            this.rdoLinkItemNames.Checked = true;
            this.rdoLinkItemNames.Location = new System.Drawing.Point(12, 20);
            this.rdoLinkItemNames.Name = "rdoLinkItemNames";
            this.rdoLinkItemNames.TabIndex = 0;
            this.rdoLinkItemNames.TabStop = true;
            this.rdoLinkItemNames.Text = "Link the item names";
            this.rdoLinkItemNames.UseVisualStyleBackColor = true;
            // 
            // rdoLinkNextToItems
            // 
            this.rdoLinkNextToItems.AutoSize = true;
            this.rdoLinkNextToItems.Location = new System.Drawing.Point(12, 44);
            this.rdoLinkNextToItems.Name = "rdoLinkNextToItems";
            this.rdoLinkNextToItems.TabIndex = 1;
            this.rdoLinkNextToItems.Text = "Add a link next to each item";
            this.rdoLinkNextToItems.UseVisualStyleBackColor = true;
            // 
            // rdoNoLink
            // 
            this.rdoNoLink.AutoSize = true;
            this.rdoNoLink.Location = new System.Drawing.Point(12, 68);
            this.rdoNoLink.Name = "rdoNoLink";
            this.rdoNoLink.TabIndex = 2;
            this.rdoNoLink.Text = "No links";
            this.rdoNoLink.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(252, 466);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(333, 466);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmTOC
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(420, 501);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpLinks);
            this.Controls.Add(this.chkIncludeType);
            this.Controls.Add(this.btnSelectNone);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.tvwContents);
            this.Controls.Add(this.lblContents);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTOC";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Create Table of Contents  |  Valsavo";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmTOC_HelpButtonClicked);
            this.grpLinks.ResumeLayout(false);
            this.grpLinks.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblContents;
        private System.Windows.Forms.TreeView tvwContents;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnSelectNone;
        private System.Windows.Forms.CheckBox chkIncludeType;
        private System.Windows.Forms.GroupBox grpLinks;
        private System.Windows.Forms.RadioButton rdoLinkItemNames;
        private System.Windows.Forms.RadioButton rdoLinkNextToItems;
        private System.Windows.Forms.RadioButton rdoNoLink;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
