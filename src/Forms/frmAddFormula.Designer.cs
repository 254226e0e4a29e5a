using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    partial class frmAddFormula
    {
        private IContainer components = null;
        private TableLayoutPanel tableMain;
        private Label lblFormula;
        private TextBox txtFormula;
        private Label lblDescription;
        private TextBox txtDescription;
        private Button btnOK;
        private Button btnCancel;
        private Label label1;
        private TextBox txtName;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmAddFormula));
            this.tableMain = new TableLayoutPanel();
            this.lblFormula = new Label();
            this.txtFormula = new TextBox();
            this.lblDescription = new Label();
            this.txtDescription = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.label1 = new Label();
            this.txtName = new TextBox();
            this.tableMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableMain
            // 
            this.tableMain.AutoSize = true;
            this.tableMain.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableMain.ColumnCount = 2;
            this.tableMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableMain.ColumnStyles.Add(new ColumnStyle());
            this.tableMain.Controls.Add(this.lblFormula, 0, 2);
            this.tableMain.Controls.Add(this.txtFormula, 0, 3);
            this.tableMain.Controls.Add(this.lblDescription, 0, 4);
            this.tableMain.Controls.Add(this.txtDescription, 0, 5);
            this.tableMain.Controls.Add(this.btnOK, 0, 6);
            this.tableMain.Controls.Add(this.btnCancel, 1, 6);
            this.tableMain.Controls.Add(this.label1, 0, 0);
            this.tableMain.Controls.Add(this.txtName, 0, 1);
            this.tableMain.Dock = DockStyle.Fill;
            this.tableMain.Location = new Point(9, 9);
            this.tableMain.Name = "tableMain";
            this.tableMain.RowCount = 7;
            this.tableMain.RowStyles.Add(new RowStyle());
            this.tableMain.RowStyles.Add(new RowStyle());
            this.tableMain.RowStyles.Add(new RowStyle());
            this.tableMain.RowStyles.Add(new RowStyle());
            this.tableMain.RowStyles.Add(new RowStyle());
            this.tableMain.RowStyles.Add(new RowStyle());
            this.tableMain.RowStyles.Add(new RowStyle());
            this.tableMain.Size = new Size(286, 258);
            this.tableMain.TabIndex = 0;
            // 
            // lblFormula
            // 
            this.lblFormula.AutoSize = true;
            this.tableMain.SetColumnSpan(this.lblFormula, 2);
            this.lblFormula.Location = new Point(3, 39);
            this.lblFormula.Name = "lblFormula";
            this.lblFormula.Size = new Size(112, 13);
            this.lblFormula.TabIndex = 2;
            this.lblFormula.Text = "Formula (R1C1 format)";
            // 
            // txtFormula
            // 
            this.txtFormula.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tableMain.SetColumnSpan(this.txtFormula, 2);
            this.txtFormula.Location = new Point(3, 55);
            this.txtFormula.Multiline = true;
            this.txtFormula.Name = "txtFormula";
            this.txtFormula.Size = new Size(280, 60);
            this.txtFormula.TabIndex = 3;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.tableMain.SetColumnSpan(this.lblDescription, 2);
            this.lblDescription.Location = new Point(3, 127);
            this.lblDescription.Margin = new Padding(3, 9, 3, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(106, 13);
            this.lblDescription.TabIndex = 4;
            this.lblDescription.Text = "Description (optional)";
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tableMain.SetColumnSpan(this.txtDescription, 2);
            this.txtDescription.Location = new Point(3, 143);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new Size(280, 60);
            this.txtDescription.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.AutoSize = true;
            this.btnOK.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnOK.Location = new Point(127, 232);
            this.btnOK.Margin = new Padding(3, 12, 3, 3);
            this.btnOK.MinimumSize = new Size(75, 23);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.AutoSize = true;
            this.btnCancel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(208, 232);
            this.btnCancel.Margin = new Padding(3, 12, 3, 3);
            this.btnCancel.MinimumSize = new Size(75, 23);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(35, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name";
            // 
            // txtName
            // 
            this.tableMain.SetColumnSpan(this.txtName, 2);
            this.txtName.Dock = DockStyle.Fill;
            this.txtName.Location = new Point(3, 16);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(280, 20);
            this.txtName.TabIndex = 1;
            // 
            // frmAddFormula
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(304, 276);
            this.Controls.Add(this.tableMain);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddFormula";
            this.Padding = new Padding(9);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Add Formula  |  Valsavo";
            this.HelpButtonClicked += new CancelEventHandler(this.frmAddFormula_HelpButtonClicked);
            this.tableMain.ResumeLayout(false);
            this.tableMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
