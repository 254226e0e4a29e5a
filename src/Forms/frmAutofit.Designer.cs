/*
 * Builds the dialog's controls in nested tables: an outer column stacks the column group, the row
 * group and an OK/Cancel bar. Each group holds a label, the Autofit-all, reset-blank, uniform and
 * Fixed options, and a numeric box beside Fixed. OK and Cancel carry DialogResult values and close
 * the dialog without handlers, and the initial Enabled states match the handlers' rules.
 */
using System.Windows.Forms;

namespace Valsavo.Forms
{
    partial class frmAutofit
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
            // Child controls are disposed by base.Dispose through the Controls collection;
            // components matters only if non-control components are added.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAutofit));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.radColAutofitFixed = new System.Windows.Forms.RadioButton();
            this.radColAutofitWidest = new System.Windows.Forms.RadioButton();
            this.radColAutofitAll = new System.Windows.Forms.RadioButton();
            this.tableColumnAutofit = new System.Windows.Forms.TableLayoutPanel();
            this.lblChangeCase = new System.Windows.Forms.Label();
            this.nudColumnWidth = new System.Windows.Forms.NumericUpDown();
            this.chkResetBlankColumns = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableRowAutofit = new System.Windows.Forms.TableLayoutPanel();
            this.radRowAutofitFixed = new System.Windows.Forms.RadioButton();
            this.lblRowHeights = new System.Windows.Forms.Label();
            this.radRowAutofitTallest = new System.Windows.Forms.RadioButton();
            this.radRowAutofitAll = new System.Windows.Forms.RadioButton();
            this.nudRowHeight = new System.Windows.Forms.NumericUpDown();
            this.chkResetBlankRows = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableColumnAutofit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudColumnWidth)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableRowAutofit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRowHeight)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.AutoSize = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(294, 3);
            this.btnCancel.MinimumSize = new System.Drawing.Size(75, 23);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.AutoSize = true;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(213, 3);
            this.btnOK.MinimumSize = new System.Drawing.Size(75, 23);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // radColAutofitFixed
            // 
            this.radColAutofitFixed.AutoSize = true;
            this.radColAutofitFixed.Location = new System.Drawing.Point(15, 100);
            this.radColAutofitFixed.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.radColAutofitFixed.Name = "radColAutofitFixed";
            this.radColAutofitFixed.Size = new System.Drawing.Size(135, 17);
            this.radColAutofitFixed.TabIndex = 4;
            this.radColAutofitFixed.TabStop = true;
            this.radColAutofitFixed.Text = "Resize all to fixed width";
            this.radColAutofitFixed.UseVisualStyleBackColor = true;
            this.radColAutofitFixed.CheckedChanged += new System.EventHandler(this.radColAutofitFixed_CheckedChanged);
            // 
            // radColAutofitWidest
            // 
            this.radColAutofitWidest.AutoSize = true;
            this.tableColumnAutofit.SetColumnSpan(this.radColAutofitWidest, 2);
            this.radColAutofitWidest.Location = new System.Drawing.Point(15, 77);
            this.radColAutofitWidest.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.radColAutofitWidest.Name = "radColAutofitWidest";
            this.radColAutofitWidest.Size = new System.Drawing.Size(236, 17);
            this.radColAutofitWidest.TabIndex = 3;
            this.radColAutofitWidest.TabStop = true;
            this.radColAutofitWidest.Text = "Make widths uniform to widest autofit column";
            this.radColAutofitWidest.UseVisualStyleBackColor = true;
            // 
            // radColAutofitAll
            // 
            this.radColAutofitAll.AutoSize = true;
            this.radColAutofitAll.Checked = true;
            this.radColAutofitAll.Location = new System.Drawing.Point(15, 31);
            this.radColAutofitAll.Margin = new System.Windows.Forms.Padding(15, 6, 3, 3);
            this.radColAutofitAll.Name = "radColAutofitAll";
            this.radColAutofitAll.Size = new System.Drawing.Size(68, 17);
            this.radColAutofitAll.TabIndex = 1;
            this.radColAutofitAll.TabStop = true;
            this.radColAutofitAll.Text = "Autofit all";
            this.radColAutofitAll.UseVisualStyleBackColor = true;
            this.radColAutofitAll.CheckedChanged += new System.EventHandler(this.radColAutofitAll_CheckedChanged);
            // 
            // tableColumnAutofit
            // 
            this.tableColumnAutofit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableColumnAutofit.AutoSize = true;
            this.tableColumnAutofit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableColumnAutofit.ColumnCount = 2;
            this.tableColumnAutofit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableColumnAutofit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableColumnAutofit.Controls.Add(this.radColAutofitFixed, 0, 4);
            this.tableColumnAutofit.Controls.Add(this.lblChangeCase, 0, 0);
            this.tableColumnAutofit.Controls.Add(this.radColAutofitWidest, 0, 3);
            this.tableColumnAutofit.Controls.Add(this.radColAutofitAll, 0, 1);
            this.tableColumnAutofit.Controls.Add(this.nudColumnWidth, 1, 4);
            this.tableColumnAutofit.Controls.Add(this.chkResetBlankColumns, 0, 2);
            this.tableColumnAutofit.Location = new System.Drawing.Point(0, 0);
            this.tableColumnAutofit.Margin = new System.Windows.Forms.Padding(0);
            this.tableColumnAutofit.Name = "tableColumnAutofit";
            this.tableColumnAutofit.RowCount = 5;
            this.tableColumnAutofit.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableColumnAutofit.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableColumnAutofit.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableColumnAutofit.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableColumnAutofit.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableColumnAutofit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableColumnAutofit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableColumnAutofit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableColumnAutofit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableColumnAutofit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableColumnAutofit.Size = new System.Drawing.Size(372, 123);
            this.tableColumnAutofit.TabIndex = 0;
            // 
            // lblChangeCase
            // 
            this.lblChangeCase.AutoSize = true;
            this.lblChangeCase.Location = new System.Drawing.Point(3, 12);
            this.lblChangeCase.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.lblChangeCase.Name = "lblChangeCase";
            this.lblChangeCase.Size = new System.Drawing.Size(117, 13);
            this.lblChangeCase.TabIndex = 0;
            this.lblChangeCase.Text = "Change column widths:";
            // 
            // nudColumnWidth
            // 
            this.nudColumnWidth.DecimalPlaces = 2;
            this.nudColumnWidth.Enabled = false;
            this.nudColumnWidth.Location = new System.Drawing.Point(156, 100);
            this.nudColumnWidth.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudColumnWidth.Name = "nudColumnWidth";
            this.nudColumnWidth.Size = new System.Drawing.Size(78, 20);
            this.nudColumnWidth.TabIndex = 5;
            this.nudColumnWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudColumnWidth.Value = new decimal(new int[] {
            843,
            0,
            0,
            131072});
            // 
            // chkResetBlankColumns
            // 
            this.chkResetBlankColumns.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkResetBlankColumns.AutoSize = true;
            this.chkResetBlankColumns.Checked = true;
            this.chkResetBlankColumns.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tableColumnAutofit.SetColumnSpan(this.chkResetBlankColumns, 2);
            this.chkResetBlankColumns.Location = new System.Drawing.Point(30, 54);
            this.chkResetBlankColumns.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
            this.chkResetBlankColumns.Name = "chkResetBlankColumns";
            this.chkResetBlankColumns.Size = new System.Drawing.Size(200, 17);
            this.chkResetBlankColumns.TabIndex = 2;
            this.chkResetBlankColumns.Text = "Reset blank columns to default width";
            this.chkResetBlankColumns.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.btnOK, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnCancel, 1, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 320);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0, 12, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(372, 29);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // tableRowAutofit
            // 
            this.tableRowAutofit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableRowAutofit.AutoSize = true;
            this.tableRowAutofit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableRowAutofit.ColumnCount = 2;
            this.tableRowAutofit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableRowAutofit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableRowAutofit.Controls.Add(this.radRowAutofitFixed, 0, 4);
            this.tableRowAutofit.Controls.Add(this.lblRowHeights, 0, 0);
            this.tableRowAutofit.Controls.Add(this.radRowAutofitTallest, 0, 3);
            this.tableRowAutofit.Controls.Add(this.radRowAutofitAll, 0, 1);
            this.tableRowAutofit.Controls.Add(this.nudRowHeight, 1, 4);
            this.tableRowAutofit.Controls.Add(this.chkResetBlankRows, 0, 2);
            this.tableRowAutofit.Location = new System.Drawing.Point(0, 123);
            this.tableRowAutofit.Margin = new System.Windows.Forms.Padding(0);
            this.tableRowAutofit.Name = "tableRowAutofit";
            this.tableRowAutofit.RowCount = 5;
            this.tableRowAutofit.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableRowAutofit.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableRowAutofit.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableRowAutofit.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableRowAutofit.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableRowAutofit.Size = new System.Drawing.Size(372, 123);
            this.tableRowAutofit.TabIndex = 1;
            // 
            // radRowAutofitFixed
            // 
            this.radRowAutofitFixed.AutoSize = true;
            this.radRowAutofitFixed.Location = new System.Drawing.Point(15, 100);
            this.radRowAutofitFixed.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.radRowAutofitFixed.Name = "radRowAutofitFixed";
            this.radRowAutofitFixed.Size = new System.Drawing.Size(139, 17);
            this.radRowAutofitFixed.TabIndex = 4;
            this.radRowAutofitFixed.TabStop = true;
            this.radRowAutofitFixed.Text = "Resize all to fixed height";
            this.radRowAutofitFixed.UseVisualStyleBackColor = true;
            this.radRowAutofitFixed.CheckedChanged += new System.EventHandler(this.radRowAutofitFixed_CheckedChanged);
            // 
            // lblRowHeights
            // 
            this.lblRowHeights.AutoSize = true;
            this.lblRowHeights.Location = new System.Drawing.Point(3, 12);
            this.lblRowHeights.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.lblRowHeights.Name = "lblRowHeights";
            this.lblRowHeights.Size = new System.Drawing.Size(104, 13);
            this.lblRowHeights.TabIndex = 0;
            this.lblRowHeights.Text = "Change row heights:";
            // 
            // radRowAutofitTallest
            // 
            this.radRowAutofitTallest.AutoSize = true;
            this.tableRowAutofit.SetColumnSpan(this.radRowAutofitTallest, 2);
            this.radRowAutofitTallest.Location = new System.Drawing.Point(15, 77);
            this.radRowAutofitTallest.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.radRowAutofitTallest.Name = "radRowAutofitTallest";
            this.radRowAutofitTallest.Size = new System.Drawing.Size(232, 17);
            this.radRowAutofitTallest.TabIndex = 3;
            this.radRowAutofitTallest.TabStop = true;
            this.radRowAutofitTallest.Text = "Make heights uniform to tallest autofit height";
            this.radRowAutofitTallest.UseVisualStyleBackColor = true;
            // 
            // radRowAutofitAll
            // 
            this.radRowAutofitAll.AutoSize = true;
            this.radRowAutofitAll.Checked = true;
            this.radRowAutofitAll.Location = new System.Drawing.Point(15, 31);
            this.radRowAutofitAll.Margin = new System.Windows.Forms.Padding(15, 6, 3, 3);
            this.radRowAutofitAll.Name = "radRowAutofitAll";
            this.radRowAutofitAll.Size = new System.Drawing.Size(68, 17);
            this.radRowAutofitAll.TabIndex = 1;
            this.radRowAutofitAll.TabStop = true;
            this.radRowAutofitAll.Text = "Autofit all";
            this.radRowAutofitAll.UseVisualStyleBackColor = true;
            this.radRowAutofitAll.CheckedChanged += new System.EventHandler(this.radRowAutofitAll_CheckedChanged);
            // 
            // nudRowHeight
            // 
            this.nudRowHeight.DecimalPlaces = 2;
            this.nudRowHeight.Enabled = false;
            this.nudRowHeight.Location = new System.Drawing.Point(160, 100);
            this.nudRowHeight.Maximum = new decimal(new int[] {
            409,
            0,
            0,
            0});
            this.nudRowHeight.Name = "nudRowHeight";
            this.nudRowHeight.Size = new System.Drawing.Size(78, 20);
            this.nudRowHeight.TabIndex = 5;
            this.nudRowHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudRowHeight.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // chkResetBlankRows
            // 
            this.chkResetBlankRows.AutoSize = true;
            this.chkResetBlankRows.Checked = true;
            this.chkResetBlankRows.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tableRowAutofit.SetColumnSpan(this.chkResetBlankRows, 2);
            this.chkResetBlankRows.Location = new System.Drawing.Point(30, 54);
            this.chkResetBlankRows.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
            this.chkResetBlankRows.Name = "chkResetBlankRows";
            this.chkResetBlankRows.Size = new System.Drawing.Size(187, 17);
            this.chkResetBlankRows.TabIndex = 2;
            this.chkResetBlankRows.Text = "Reset blank rows to default height";
            this.chkResetBlankRows.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableColumnAutofit, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableRowAutofit, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 6);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(372, 349);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // frmAutofit
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 361);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAutofit";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Autofit Columns and Rows  |  Valsavo";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmAutofit_HelpButtonClicked);
            this.tableColumnAutofit.ResumeLayout(false);
            this.tableColumnAutofit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudColumnWidth)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableRowAutofit.ResumeLayout(false);
            this.tableRowAutofit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRowHeight)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// These control references are set in InitializeComponent and read by the properties and
        /// handlers in the other part of the class.
        /// </summary>
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.RadioButton radColAutofitFixed;
        private System.Windows.Forms.RadioButton radColAutofitWidest;
        private System.Windows.Forms.RadioButton radColAutofitAll;
        private System.Windows.Forms.TableLayoutPanel tableColumnAutofit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblChangeCase;
        private System.Windows.Forms.NumericUpDown nudColumnWidth;
        private System.Windows.Forms.TableLayoutPanel tableRowAutofit;
        private System.Windows.Forms.RadioButton radRowAutofitFixed;
        private System.Windows.Forms.Label lblRowHeights;
        private System.Windows.Forms.RadioButton radRowAutofitTallest;
        private System.Windows.Forms.RadioButton radRowAutofitAll;
        private System.Windows.Forms.NumericUpDown nudRowHeight;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private CheckBox chkResetBlankColumns;
        private CheckBox chkResetBlankRows;
    }
}
