using System.ComponentModel;
using System.Windows.Forms;

namespace Valsavo.Forms
{
	partial class frmColorPick
	{
		private System.ComponentModel.IContainer components;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmColorPick));
			this.tableMain = new System.Windows.Forms.TableLayoutPanel();
			this.tableStandard = new System.Windows.Forms.TableLayoutPanel();
			this.lblStandardColors = new System.Windows.Forms.Label();
			this.tableThemed = new System.Windows.Forms.TableLayoutPanel();
			this.tableButtons = new System.Windows.Forms.TableLayoutPanel();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.lblThemeColors = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.radNoFill = new System.Windows.Forms.RadioButton();
			this.radAutomatic = new System.Windows.Forms.RadioButton();
			this.tableMain.SuspendLayout();
			this.tableStandard.SuspendLayout();
			this.tableButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableMain
			// 
			this.tableMain.AutoSize = true;
			this.tableMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableMain.ColumnCount = 1;
			this.tableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableMain.Controls.Add(this.tableStandard, 0, 3);
			this.tableMain.Controls.Add(this.tableThemed, 0, 2);
			this.tableMain.Controls.Add(this.tableButtons, 0, 5);
			this.tableMain.Controls.Add(this.lblThemeColors, 0, 1);
			this.tableMain.Controls.Add(this.radNoFill, 0, 4);
			this.tableMain.Controls.Add(this.radAutomatic, 0, 0);
			this.tableMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableMain.Location = new System.Drawing.Point(9, 9);
			this.tableMain.Name = "tableMain";
			this.tableMain.RowCount = 6;
			this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableMain.Size = new System.Drawing.Size(197, 278);
			this.tableMain.TabIndex = 0;
			// 
			// tableStandard
			// 
			this.tableStandard.AutoSize = true;
			this.tableStandard.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableStandard.ColumnCount = 10;
			this.tableStandard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 17F));
			this.tableStandard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 17F));
			this.tableStandard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 17F));
			this.tableStandard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 17F));
			this.tableStandard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 17F));
			this.tableStandard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 17F));
			this.tableStandard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 17F));
			this.tableStandard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 17F));
			this.tableStandard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 17F));
			this.tableStandard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 17F));
			this.tableStandard.Controls.Add(this.lblStandardColors, 0, 0);
			this.tableStandard.Location = new System.Drawing.Point(3, 159);
			this.tableStandard.Name = "tableStandard";
			this.tableStandard.RowCount = 2;
			this.tableStandard.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableStandard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
			this.tableStandard.Size = new System.Drawing.Size(170, 39);
			this.tableStandard.TabIndex = 4;
			// 
			// lblStandardColors
			// 
			this.lblStandardColors.AutoSize = true;
			this.tableStandard.SetColumnSpan(this.lblStandardColors, 10);
			this.lblStandardColors.Location = new System.Drawing.Point(3, 9);
			this.lblStandardColors.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
			this.lblStandardColors.Name = "lblStandardColors";
			this.lblStandardColors.Size = new System.Drawing.Size(82, 13);
			this.lblStandardColors.TabIndex = 3;
			this.lblStandardColors.Text = "Standard Colors";
			// 
			// tableThemed
			// 
			this.tableThemed.AutoSize = true;
			this.tableThemed.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableThemed.ColumnCount = 10;
			this.tableThemed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 17F));
			this.tableThemed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 17F));
			this.tableThemed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 17F));
			this.tableThemed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 17F));
			this.tableThemed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 17F));
			this.tableThemed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 17F));
			this.tableThemed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 17F));
			this.tableThemed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 17F));
			this.tableThemed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 17F));
			this.tableThemed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 17F));
			this.tableThemed.Location = new System.Drawing.Point(3, 51);
			this.tableThemed.Name = "tableThemed";
			this.tableThemed.RowCount = 6;
			this.tableThemed.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
			this.tableThemed.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
			this.tableThemed.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
			this.tableThemed.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
			this.tableThemed.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
			this.tableThemed.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
			this.tableThemed.Size = new System.Drawing.Size(170, 102);
			this.tableThemed.TabIndex = 2;
			// 
			// tableButtons
			// 
			this.tableButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tableButtons.AutoSize = true;
			this.tableButtons.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableButtons.ColumnCount = 2;
			this.tableButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableButtons.Controls.Add(this.btnOK, 0, 0);
			this.tableButtons.Controls.Add(this.btnCancel, 1, 0);
			this.tableButtons.Location = new System.Drawing.Point(35, 242);
			this.tableButtons.Margin = new System.Windows.Forms.Padding(0, 12, 0, 0);
			this.tableButtons.Name = "tableButtons";
			this.tableButtons.RowCount = 1;
			this.tableButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableButtons.Size = new System.Drawing.Size(162, 29);
			this.tableButtons.TabIndex = 6;
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.AutoSize = true;
			this.btnOK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(3, 3);
			this.btnOK.MinimumSize = new System.Drawing.Size(75, 23);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.AutoSize = true;
			this.btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(84, 3);
			this.btnCancel.MinimumSize = new System.Drawing.Size(75, 23);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// lblThemeColors
			// 
			this.lblThemeColors.AutoSize = true;
			this.lblThemeColors.Location = new System.Drawing.Point(3, 32);
			this.lblThemeColors.Margin = new System.Windows.Forms.Padding(3);
			this.lblThemeColors.Name = "lblThemeColors";
			this.lblThemeColors.Size = new System.Drawing.Size(72, 13);
			this.lblThemeColors.TabIndex = 1;
			this.lblThemeColors.Text = "Theme Colors";
			// 
			// radNoFill
			// 
			this.radNoFill.Appearance = System.Windows.Forms.Appearance.Button;
			this.radNoFill.AutoSize = true;
			this.radNoFill.Location = new System.Drawing.Point(3, 204);
			this.radNoFill.MinimumSize = new System.Drawing.Size(75, 0);
			this.radNoFill.Name = "radNoFill";
			this.radNoFill.Size = new System.Drawing.Size(75, 23);
			this.radNoFill.TabIndex = 5;
			this.radNoFill.Text = "No Fill";
			this.radNoFill.UseVisualStyleBackColor = true;
			// 
			// radAutomatic
			// 
			this.radAutomatic.Appearance = System.Windows.Forms.Appearance.Button;
			this.radAutomatic.AutoSize = true;
			this.radAutomatic.Location = new System.Drawing.Point(3, 3);
			this.radAutomatic.MinimumSize = new System.Drawing.Size(75, 0);
			this.radAutomatic.Name = "radAutomatic";
			this.radAutomatic.Size = new System.Drawing.Size(75, 23);
			this.radAutomatic.TabIndex = 0;
			this.radAutomatic.Text = "Automatic";
			this.radAutomatic.UseVisualStyleBackColor = true;
			// 
			// frmColorPick
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(215, 296);
			this.Controls.Add(this.tableMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmColorPick";
			this.Padding = new System.Windows.Forms.Padding(9);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Colors";
			this.tableMain.ResumeLayout(false);
			this.tableMain.PerformLayout();
			this.tableStandard.ResumeLayout(false);
			this.tableStandard.PerformLayout();
			this.tableButtons.ResumeLayout(false);
			this.tableButtons.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private TableLayoutPanel tableMain;
		private ColorDialog colorDialog1;
		private ToolTip toolTip1;
		private Label lblThemeColors;
		private Label lblStandardColors;
		private TableLayoutPanel tableButtons;
		private Button btnOK;
		private Button btnCancel;
		private TableLayoutPanel tableThemed;
		private TableLayoutPanel tableStandard;
		private RadioButton radNoFill;
		private RadioButton radAutomatic;
	}
}
