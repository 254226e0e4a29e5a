namespace Valsavo.Forms
{
    partial class frmNameCase
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.CheckBox chkAllCapsOrAllLower;
        private System.Windows.Forms.Button btnSelectRange;
        private System.Windows.Forms.TextBox txtInputRange;
        private System.Windows.Forms.TableLayoutPanel tableOptions;
        private System.Windows.Forms.Label lblRange;
        private System.Windows.Forms.TableLayoutPanel tableOKCancel;
        private System.Windows.Forms.CheckBox chkSave;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TabControl tabControlNames;
        private System.Windows.Forms.TabPage tabOptions;
        private System.Windows.Forms.TabPage tabSuffixes;
        private System.Windows.Forms.TableLayoutPanel tableSuffixes;
        private System.Windows.Forms.TextBox txtSuffixes;
        private System.Windows.Forms.Label lblSuffixes;
        private System.Windows.Forms.TabPage tabCompoundNames;
        private System.Windows.Forms.TableLayoutPanel tableCompoundNames;
        private System.Windows.Forms.Label lblChildOf;
        private System.Windows.Forms.TextBox txtChildOf;
        private System.Windows.Forms.TabPage tabMac;
        private System.Windows.Forms.CheckBox chkChildOfToLower;
        private System.Windows.Forms.TableLayoutPanel tableMacExceptions;
        private System.Windows.Forms.Label lblMac;
        private System.Windows.Forms.TextBox txtMacExceptions;
        private System.Windows.Forms.Label lblHelp;
        private System.Windows.Forms.CheckBox chkAlBenVan;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNameCase));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.txtInputRange = new System.Windows.Forms.TextBox();
            this.btnSelectRange = new System.Windows.Forms.Button();
            this.chkAllCapsOrAllLower = new System.Windows.Forms.CheckBox();
            this.tableOptions = new System.Windows.Forms.TableLayoutPanel();
            this.lblRange = new System.Windows.Forms.Label();
            this.chkSave = new System.Windows.Forms.CheckBox();
            this.chkChildOfToLower = new System.Windows.Forms.CheckBox();
            this.lblHelp = new System.Windows.Forms.Label();
            this.chkAlBenVan = new System.Windows.Forms.CheckBox();
            this.tableOKCancel = new System.Windows.Forms.TableLayoutPanel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControlNames = new System.Windows.Forms.TabControl();
            this.tabOptions = new System.Windows.Forms.TabPage();
            this.tabCompoundNames = new System.Windows.Forms.TabPage();
            this.tableCompoundNames = new System.Windows.Forms.TableLayoutPanel();
            this.lblChildOf = new System.Windows.Forms.Label();
            this.txtChildOf = new System.Windows.Forms.TextBox();
            this.tabMac = new System.Windows.Forms.TabPage();
            this.tableMacExceptions = new System.Windows.Forms.TableLayoutPanel();
            this.lblMac = new System.Windows.Forms.Label();
            this.txtMacExceptions = new System.Windows.Forms.TextBox();
            this.tabSuffixes = new System.Windows.Forms.TabPage();
            this.tableSuffixes = new System.Windows.Forms.TableLayoutPanel();
            this.txtSuffixes = new System.Windows.Forms.TextBox();
            this.lblSuffixes = new System.Windows.Forms.Label();
            this.tableOptions.SuspendLayout();
            this.tableOKCancel.SuspendLayout();
            this.tabControlNames.SuspendLayout();
            this.tabOptions.SuspendLayout();
            this.tabCompoundNames.SuspendLayout();
            this.tableCompoundNames.SuspendLayout();
            this.tabMac.SuspendLayout();
            this.tableMacExceptions.SuspendLayout();
            this.tabSuffixes.SuspendLayout();
            this.tableSuffixes.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.AutoSize = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(288, 12);
            this.btnCancel.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.AutoSize = true;
            this.btnOK.Location = new System.Drawing.Point(207, 12);
            this.btnOK.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtInputRange
            // 
            this.txtInputRange.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInputRange.BackColor = System.Drawing.SystemColors.Window;
            this.txtInputRange.Location = new System.Drawing.Point(48, 12);
            this.txtInputRange.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtInputRange.Name = "txtInputRange";
            this.txtInputRange.Size = new System.Drawing.Size(283, 20);
            this.txtInputRange.TabIndex = 1;
            this.txtInputRange.Enter += new System.EventHandler(this.txtInputRange_Enter);
            // 
            // btnSelectRange
            // 
            this.btnSelectRange.AutoSize = true;
            this.btnSelectRange.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnSelectRange.Image = global::Valsavo.Properties.Resources.RefEditOpen;
            this.btnSelectRange.Location = new System.Drawing.Point(332, 12);
            this.btnSelectRange.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.btnSelectRange.MinimumSize = new System.Drawing.Size(20, 20);
            this.btnSelectRange.Name = "btnSelectRange";
            this.btnSelectRange.Size = new System.Drawing.Size(23, 20);
            this.btnSelectRange.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnSelectRange, "Click to select range");
            this.btnSelectRange.UseVisualStyleBackColor = true;
            this.btnSelectRange.Click += new System.EventHandler(this.btnSelectRange_Click);
            // 
            // chkAllCapsOrAllLower
            // 
            this.chkAllCapsOrAllLower.AutoSize = true;
            this.chkAllCapsOrAllLower.Checked = true;
            this.chkAllCapsOrAllLower.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tableOptions.SetColumnSpan(this.chkAllCapsOrAllLower, 3);
            this.chkAllCapsOrAllLower.Location = new System.Drawing.Point(3, 53);
            this.chkAllCapsOrAllLower.Margin = new System.Windows.Forms.Padding(3, 18, 3, 3);
            this.chkAllCapsOrAllLower.Name = "chkAllCapsOrAllLower";
            this.chkAllCapsOrAllLower.Size = new System.Drawing.Size(250, 17);
            this.chkAllCapsOrAllLower.TabIndex = 3;
            this.chkAllCapsOrAllLower.Text = "Only process names in all caps or all lower case";
            this.chkAllCapsOrAllLower.UseVisualStyleBackColor = true;
            // 
            // tableOptions
            // 
            this.tableOptions.AutoSize = true;
            this.tableOptions.BackColor = System.Drawing.Color.Transparent;
            this.tableOptions.ColumnCount = 3;
            this.tableOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableOptions.Controls.Add(this.chkAllCapsOrAllLower, 0, 1);
            this.tableOptions.Controls.Add(this.btnSelectRange, 2, 0);
            this.tableOptions.Controls.Add(this.txtInputRange, 1, 0);
            this.tableOptions.Controls.Add(this.lblRange, 0, 0);
            this.tableOptions.Controls.Add(this.chkSave, 0, 4);
            this.tableOptions.Controls.Add(this.chkChildOfToLower, 0, 2);
            this.tableOptions.Controls.Add(this.lblHelp, 0, 5);
            this.tableOptions.Controls.Add(this.chkAlBenVan, 0, 3);
            this.tableOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableOptions.Location = new System.Drawing.Point(0, 0);
            this.tableOptions.Name = "tableOptions";
            this.tableOptions.Padding = new System.Windows.Forms.Padding(0, 9, 0, 0);
            this.tableOptions.RowCount = 6;
            this.tableOptions.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOptions.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOptions.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOptions.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOptions.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOptions.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOptions.Size = new System.Drawing.Size(358, 239);
            this.tableOptions.TabIndex = 0;
            // 
            // lblRange
            // 
            this.lblRange.AutoSize = true;
            this.lblRange.Location = new System.Drawing.Point(3, 15);
            this.lblRange.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblRange.Name = "lblRange";
            this.lblRange.Size = new System.Drawing.Size(39, 13);
            this.lblRange.TabIndex = 0;
            this.lblRange.Text = "Range";
            // 
            // chkSave
            // 
            this.chkSave.AutoSize = true;
            this.chkSave.Checked = true;
            this.chkSave.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tableOptions.SetColumnSpan(this.chkSave, 3);
            this.chkSave.Location = new System.Drawing.Point(3, 137);
            this.chkSave.Margin = new System.Windows.Forms.Padding(3, 18, 3, 3);
            this.chkSave.Name = "chkSave";
            this.chkSave.Size = new System.Drawing.Size(188, 17);
            this.chkSave.TabIndex = 6;
            this.chkSave.Text = "Save workbook before processing";
            this.chkSave.UseVisualStyleBackColor = true;
            // 
            // chkChildOfToLower
            // 
            this.chkChildOfToLower.AutoSize = true;
            this.chkChildOfToLower.Checked = true;
            this.chkChildOfToLower.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tableOptions.SetColumnSpan(this.chkChildOfToLower, 2);
            this.chkChildOfToLower.Location = new System.Drawing.Point(3, 76);
            this.chkChildOfToLower.Name = "chkChildOfToLower";
            this.chkChildOfToLower.Size = new System.Drawing.Size(213, 17);
            this.chkChildOfToLower.TabIndex = 4;
            this.chkChildOfToLower.Text = "Do not capitalize compound name parts";
            this.chkChildOfToLower.UseVisualStyleBackColor = true;
            // 
            // lblHelp
            // 
            this.lblHelp.AutoSize = true;
            this.tableOptions.SetColumnSpan(this.lblHelp, 3);
            this.lblHelp.Location = new System.Drawing.Point(3, 169);
            this.lblHelp.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(337, 26);
            this.lblHelp.TabIndex = 7;
            this.lblHelp.Text = "Click the \"?\" help button in the top right corner of this form to read the capital" +
    "ization rules that Valsavo applies.";
            // 
            // chkAlBenVan
            // 
            this.chkAlBenVan.AutoSize = true;
            this.chkAlBenVan.Checked = true;
            this.chkAlBenVan.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tableOptions.SetColumnSpan(this.chkAlBenVan, 2);
            this.chkAlBenVan.Location = new System.Drawing.Point(3, 99);
            this.chkAlBenVan.Name = "chkAlBenVan";
            this.chkAlBenVan.Size = new System.Drawing.Size(225, 17);
            this.chkAlBenVan.TabIndex = 5;
            this.chkAlBenVan.Text = "Capitalize leading Al, Ben, and Van names";
            this.chkAlBenVan.UseVisualStyleBackColor = true;
            // 
            // tableOKCancel
            // 
            this.tableOKCancel.AutoSize = true;
            this.tableOKCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableOKCancel.ColumnCount = 3;
            this.tableOKCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableOKCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableOKCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableOKCancel.Controls.Add(this.btnOK, 1, 0);
            this.tableOKCancel.Controls.Add(this.btnCancel, 2, 0);
            this.tableOKCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableOKCancel.Location = new System.Drawing.Point(9, 274);
            this.tableOKCancel.Name = "tableOKCancel";
            this.tableOKCancel.Padding = new System.Windows.Forms.Padding(0, 9, 0, 0);
            this.tableOKCancel.RowCount = 1;
            this.tableOKCancel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOKCancel.Size = new System.Drawing.Size(366, 38);
            this.tableOKCancel.TabIndex = 1;
            // 
            // tabControlNames
            // 
            this.tabControlNames.Controls.Add(this.tabOptions);
            this.tabControlNames.Controls.Add(this.tabCompoundNames);
            this.tabControlNames.Controls.Add(this.tabMac);
            this.tabControlNames.Controls.Add(this.tabSuffixes);
            this.tabControlNames.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlNames.Location = new System.Drawing.Point(9, 9);
            this.tabControlNames.Name = "tabControlNames";
            this.tabControlNames.SelectedIndex = 0;
            this.tabControlNames.Size = new System.Drawing.Size(366, 265);
            this.tabControlNames.TabIndex = 0;
            // 
            // tabOptions
            // 
            this.tabOptions.BackColor = System.Drawing.Color.Transparent;
            this.tabOptions.Controls.Add(this.tableOptions);
            this.tabOptions.Location = new System.Drawing.Point(4, 22);
            this.tabOptions.Name = "tabOptions";
            this.tabOptions.Size = new System.Drawing.Size(358, 239);
            this.tabOptions.TabIndex = 0;
            this.tabOptions.Text = "Options";
            this.tabOptions.UseVisualStyleBackColor = true;
            // 
            // tabCompoundNames
            // 
            this.tabCompoundNames.BackColor = System.Drawing.Color.Transparent;
            this.tabCompoundNames.Controls.Add(this.tableCompoundNames);
            this.tabCompoundNames.Location = new System.Drawing.Point(4, 22);
            this.tabCompoundNames.Name = "tabCompoundNames";
            this.tabCompoundNames.Size = new System.Drawing.Size(305, 216);
            this.tabCompoundNames.TabIndex = 4;
            this.tabCompoundNames.Text = "Compound Names";
            this.tabCompoundNames.UseVisualStyleBackColor = true;
            // 
            // tableCompoundNames
            // 
            this.tableCompoundNames.BackColor = System.Drawing.Color.Transparent;
            this.tableCompoundNames.ColumnCount = 1;
            this.tableCompoundNames.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableCompoundNames.Controls.Add(this.lblChildOf, 0, 0);
            this.tableCompoundNames.Controls.Add(this.txtChildOf, 0, 1);
            this.tableCompoundNames.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableCompoundNames.Location = new System.Drawing.Point(0, 0);
            this.tableCompoundNames.Name = "tableCompoundNames";
            this.tableCompoundNames.Padding = new System.Windows.Forms.Padding(0, 9, 0, 0);
            this.tableCompoundNames.RowCount = 2;
            this.tableCompoundNames.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableCompoundNames.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableCompoundNames.Size = new System.Drawing.Size(305, 216);
            this.tableCompoundNames.TabIndex = 0;
            // 
            // lblChildOf
            // 
            this.lblChildOf.AutoSize = true;
            this.lblChildOf.Location = new System.Drawing.Point(3, 9);
            this.lblChildOf.Name = "lblChildOf";
            this.lblChildOf.Size = new System.Drawing.Size(293, 13);
            this.lblChildOf.TabIndex = 0;
            this.lblChildOf.Text = "Add or edit the compound name list below (one item per line):";
            // 
            // txtChildOf
            // 
            this.txtChildOf.AcceptsReturn = true;
            this.txtChildOf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtChildOf.Location = new System.Drawing.Point(3, 25);
            this.txtChildOf.Multiline = true;
            this.txtChildOf.Name = "txtChildOf";
            this.txtChildOf.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtChildOf.Size = new System.Drawing.Size(299, 211);
            this.txtChildOf.TabIndex = 1;
            // 
            // tabMac
            // 
            this.tabMac.BackColor = System.Drawing.Color.Transparent;
            this.tabMac.Controls.Add(this.tableMacExceptions);
            this.tabMac.Location = new System.Drawing.Point(4, 22);
            this.tabMac.Name = "tabMac";
            this.tabMac.Size = new System.Drawing.Size(305, 216);
            this.tabMac.TabIndex = 5;
            this.tabMac.Text = "\"Mac\" Exceptions";
            this.tabMac.UseVisualStyleBackColor = true;
            // 
            // tableMacExceptions
            // 
            this.tableMacExceptions.BackColor = System.Drawing.Color.Transparent;
            this.tableMacExceptions.ColumnCount = 1;
            this.tableMacExceptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableMacExceptions.Controls.Add(this.lblMac, 0, 0);
            this.tableMacExceptions.Controls.Add(this.txtMacExceptions, 0, 1);
            this.tableMacExceptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableMacExceptions.Location = new System.Drawing.Point(0, 0);
            this.tableMacExceptions.Name = "tableMacExceptions";
            this.tableMacExceptions.Padding = new System.Windows.Forms.Padding(0, 9, 0, 0);
            this.tableMacExceptions.RowCount = 2;
            this.tableMacExceptions.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMacExceptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableMacExceptions.Size = new System.Drawing.Size(305, 216);
            this.tableMacExceptions.TabIndex = 0;
            // 
            // lblMac
            // 
            this.lblMac.AutoSize = true;
            this.lblMac.Location = new System.Drawing.Point(3, 9);
            this.lblMac.Name = "lblMac";
            this.lblMac.Size = new System.Drawing.Size(266, 39);
            this.lblMac.TabIndex = 0;
            this.lblMac.Text = "For most names beginning with \"Mac\" the next letter is capitalized. You can edit " +
    "the list below to include any exceptions to this rule (one name per line).";
            // 
            // txtMacExceptions
            // 
            this.txtMacExceptions.AcceptsReturn = true;
            this.txtMacExceptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMacExceptions.Location = new System.Drawing.Point(3, 51);
            this.txtMacExceptions.Multiline = true;
            this.txtMacExceptions.Name = "txtMacExceptions";
            this.txtMacExceptions.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMacExceptions.Size = new System.Drawing.Size(299, 162);
            this.txtMacExceptions.TabIndex = 1;
            // 
            // tabSuffixes
            // 
            this.tabSuffixes.BackColor = System.Drawing.Color.Transparent;
            this.tabSuffixes.Controls.Add(this.tableSuffixes);
            this.tabSuffixes.Location = new System.Drawing.Point(4, 22);
            this.tabSuffixes.Name = "tabSuffixes";
            this.tabSuffixes.Size = new System.Drawing.Size(305, 216);
            this.tabSuffixes.TabIndex = 3;
            this.tabSuffixes.Text = "Suffixes";
            this.tabSuffixes.UseVisualStyleBackColor = true;
            // 
            // tableSuffixes
            // 
            this.tableSuffixes.BackColor = System.Drawing.Color.Transparent;
            this.tableSuffixes.ColumnCount = 1;
            this.tableSuffixes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableSuffixes.Controls.Add(this.txtSuffixes, 0, 1);
            this.tableSuffixes.Controls.Add(this.lblSuffixes, 0, 0);
            this.tableSuffixes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableSuffixes.Location = new System.Drawing.Point(0, 0);
            this.tableSuffixes.Name = "tableSuffixes";
            this.tableSuffixes.Padding = new System.Windows.Forms.Padding(0, 9, 0, 0);
            this.tableSuffixes.RowCount = 2;
            this.tableSuffixes.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableSuffixes.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableSuffixes.Size = new System.Drawing.Size(305, 216);
            this.tableSuffixes.TabIndex = 0;
            // 
            // txtSuffixes
            // 
            this.txtSuffixes.AcceptsReturn = true;
            this.txtSuffixes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSuffixes.Location = new System.Drawing.Point(3, 38);
            this.txtSuffixes.Multiline = true;
            this.txtSuffixes.Name = "txtSuffixes";
            this.txtSuffixes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSuffixes.Size = new System.Drawing.Size(299, 211);
            this.txtSuffixes.TabIndex = 1;
            // 
            // lblSuffixes
            // 
            this.lblSuffixes.AutoSize = true;
            this.lblSuffixes.Location = new System.Drawing.Point(3, 9);
            this.lblSuffixes.Name = "lblSuffixes";
            this.lblSuffixes.Size = new System.Drawing.Size(293, 26);
            this.lblSuffixes.TabIndex = 0;
            this.lblSuffixes.Text = "Add or edit name suffixes with specialized capitalization (one per line):";
            // 
            // frmNameCase
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 321);
            this.Controls.Add(this.tabControlNames);
            this.Controls.Add(this.tableOKCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 360);
            this.Name = "frmNameCase";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Change Name Case  |  Valsavo";
            this.TopMost = true;
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmNameCase_HelpButtonClicked);
            this.tableOptions.ResumeLayout(false);
            this.tableOptions.PerformLayout();
            this.tableOKCancel.ResumeLayout(false);
            this.tableOKCancel.PerformLayout();
            this.tabControlNames.ResumeLayout(false);
            this.tabOptions.ResumeLayout(false);
            this.tabOptions.PerformLayout();
            this.tabCompoundNames.ResumeLayout(false);
            this.tableCompoundNames.ResumeLayout(false);
            this.tableCompoundNames.PerformLayout();
            this.tabMac.ResumeLayout(false);
            this.tableMacExceptions.ResumeLayout(false);
            this.tableMacExceptions.PerformLayout();
            this.tabSuffixes.ResumeLayout(false);
            this.tableSuffixes.ResumeLayout(false);
            this.tableSuffixes.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
