namespace Valsavo.Forms
{
    partial class frmShapesExport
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
            this.radShapes = new System.Windows.Forms.RadioButton();
            this.radRange = new System.Windows.Forms.RadioButton();
            this.txtInputRange = new System.Windows.Forms.TextBox();
            this.btnUpdatePreview = new System.Windows.Forms.Button();
            this.picPreview = new System.Windows.Forms.PictureBox();
            this.lblFileName = new System.Windows.Forms.Label();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.lblImageFormat = new System.Windows.Forms.Label();
            this.cboImageFormat = new System.Windows.Forms.ComboBox();
            this.tableOKCancel = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picPreview)).BeginInit();
            this.tableMain.SuspendLayout();
            this.tableOKCancel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableMain
            // 
            this.tableMain.ColumnCount = 3;
            this.tableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableMain.Controls.Add(this.radShapes, 0, 0);
            this.tableMain.Controls.Add(this.radRange, 0, 1);
            this.tableMain.Controls.Add(this.txtInputRange, 1, 1);
            this.tableMain.Controls.Add(this.btnUpdatePreview, 2, 1);
            this.tableMain.Controls.Add(this.picPreview, 0, 2);
            this.tableMain.Controls.Add(this.lblFileName, 0, 3);
            this.tableMain.Controls.Add(this.txtFileName, 1, 3);
            this.tableMain.Controls.Add(this.btnBrowse, 2, 3);
            this.tableMain.Controls.Add(this.lblImageFormat, 0, 4);
            this.tableMain.Controls.Add(this.cboImageFormat, 1, 4);
            this.tableMain.Controls.Add(this.tableOKCancel, 0, 5);
            this.tableMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableMain.Location = new System.Drawing.Point(9, 9);
            this.tableMain.Name = "tableMain";
            this.tableMain.RowCount = 6;
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMain.Size = new System.Drawing.Size(446, 382);
            this.tableMain.TabIndex = 0;
            // 
            // radShapes
            // 
            this.tableMain.SetColumnSpan(this.radShapes, 3);
            this.radShapes.AutoSize = true;
            this.radShapes.Location = new System.Drawing.Point(3, 3);
            this.radShapes.Name = "radShapes";
            this.radShapes.Size = new System.Drawing.Size(160, 17);
            this.radShapes.TabIndex = 1;
            this.radShapes.Text = "All shapes on the worksheet";
            this.radShapes.UseVisualStyleBackColor = true;
            this.radShapes.CheckedChanged += new System.EventHandler(this.radShapes_CheckedChanged);
            // 
            // radRange
            // 
            this.radRange.AutoSize = true;
            this.radRange.Location = new System.Drawing.Point(3, 30);
            this.radRange.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.radRange.Name = "radRange";
            this.radRange.Size = new System.Drawing.Size(57, 17);
            this.radRange.TabIndex = 2;
            this.radRange.Text = "Range";
            this.radRange.UseVisualStyleBackColor = true;
            this.radRange.CheckedChanged += new System.EventHandler(this.radRange_CheckedChanged);
            // 
            // txtInputRange
            // 
            this.txtInputRange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInputRange.Location = new System.Drawing.Point(60, 28);
            this.txtInputRange.Name = "txtInputRange";
            this.txtInputRange.Size = new System.Drawing.Size(302, 20);
            this.txtInputRange.TabIndex = 3;
            // 
            // btnUpdatePreview
            // 
            this.btnUpdatePreview.AutoSize = true;
            this.btnUpdatePreview.Location = new System.Drawing.Point(368, 26);
            this.btnUpdatePreview.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnUpdatePreview.Name = "btnUpdatePreview";
            this.btnUpdatePreview.Size = new System.Drawing.Size(75, 23);
            this.btnUpdatePreview.TabIndex = 4;
            this.btnUpdatePreview.Text = "Update";
            this.btnUpdatePreview.UseVisualStyleBackColor = true;
            this.toolTip1.SetToolTip(this.btnUpdatePreview, "Capture the typed range again");
            this.btnUpdatePreview.Click += new System.EventHandler(this.btnUpdatePreview_Click);
            // 
            // picPreview
            // 
            this.tableMain.SetColumnSpan(this.picPreview, 3);
            this.picPreview.BackColor = System.Drawing.SystemColors.Window;
            this.picPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picPreview.Location = new System.Drawing.Point(3, 35);
            this.picPreview.MinimumSize = new System.Drawing.Size(200, 150);
            this.picPreview.Name = "picPreview";
            this.picPreview.Size = new System.Drawing.Size(440, 220);
            this.picPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPreview.TabIndex = 10;
            this.picPreview.TabStop = false;
            // 
            // lblFileName
            // 
            this.lblFileName.AutoSize = true;
            this.lblFileName.Location = new System.Drawing.Point(3, 6);
            this.lblFileName.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(23, 13);
            this.lblFileName.TabIndex = 12;
            this.lblFileName.Text = "File";
            // 
            // txtFileName
            // 
            this.txtFileName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFileName.Location = new System.Drawing.Point(46, 275);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(316, 20);
            this.txtFileName.TabIndex = 13;
            // 
            // btnBrowse
            // 
            this.btnBrowse.AutoSize = true;
            this.btnBrowse.Location = new System.Drawing.Point(368, 273);
            this.btnBrowse.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 14;
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.toolTip1.SetToolTip(this.btnBrowse, "Choose the folder and name of the image file");
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblImageFormat
            // 
            this.lblImageFormat.AutoSize = true;
            this.lblImageFormat.Location = new System.Drawing.Point(3, 6);
            this.lblImageFormat.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblImageFormat.Name = "lblImageFormat";
            this.lblImageFormat.Size = new System.Drawing.Size(39, 13);
            this.lblImageFormat.TabIndex = 15;
            this.lblImageFormat.Text = "Format";
            // 
            // cboImageFormat
            // 
            this.cboImageFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboImageFormat.FormattingEnabled = true;
            this.cboImageFormat.Location = new System.Drawing.Point(46, 304);
            this.cboImageFormat.Name = "cboImageFormat";
            this.cboImageFormat.Size = new System.Drawing.Size(100, 21);
            this.cboImageFormat.TabIndex = 16;
            this.cboImageFormat.SelectedIndexChanged += new System.EventHandler(this.cboImageFormat_SelectedIndexChanged);
            // 
            // tableOKCancel
            // 
            this.tableMain.SetColumnSpan(this.tableOKCancel, 3);
            this.tableOKCancel.AutoSize = true;
            this.tableOKCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableOKCancel.ColumnCount = 3;
            this.tableOKCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableOKCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableOKCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableOKCancel.Controls.Add(this.btnOK, 1, 0);
            this.tableOKCancel.Controls.Add(this.btnCancel, 2, 0);
            this.tableOKCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableOKCancel.Location = new System.Drawing.Point(0, 331);
            this.tableOKCancel.Margin = new System.Windows.Forms.Padding(0, 9, 0, 0);
            this.tableOKCancel.Name = "tableOKCancel";
            this.tableOKCancel.RowCount = 1;
            this.tableOKCancel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOKCancel.Size = new System.Drawing.Size(446, 35);
            this.tableOKCancel.TabIndex = 17;
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.Location = new System.Drawing.Point(287, 3);
            this.btnOK.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "Save";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(368, 3);
            this.btnCancel.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmShapesExport
            // 
            this.Controls.Add(this.tableMain);
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(464, 400);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 380);
            this.Name = "frmShapesExport";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Save Shapes to Image File  |  Valsavo";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmShapesExport_HelpButtonClicked);
            ((System.ComponentModel.ISupportInitialize)(this.picPreview)).EndInit();
            this.tableMain.ResumeLayout(false);
            this.tableMain.PerformLayout();
            this.tableOKCancel.ResumeLayout(false);
            this.tableOKCancel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableMain;
        private System.Windows.Forms.RadioButton radShapes;
        private System.Windows.Forms.RadioButton radRange;
        private System.Windows.Forms.TextBox txtInputRange;
        private System.Windows.Forms.Button btnUpdatePreview;
        private System.Windows.Forms.PictureBox picPreview;
        private System.Windows.Forms.Label lblFileName;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Label lblImageFormat;
        private System.Windows.Forms.ComboBox cboImageFormat;
        private System.Windows.Forms.TableLayoutPanel tableOKCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
