namespace Valsavo.Forms
{
    partial class frmSelectShapes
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
            this.lblShapeTypes = new System.Windows.Forms.Label();
            this.tvwShapeTypes = new System.Windows.Forms.TreeView();
            this.lblShapes = new System.Windows.Forms.Label();
            this.lvwShapes = new System.Windows.Forms.ListView();
            this.colShapeName = new System.Windows.Forms.ColumnHeader();
            this.colShapeType = new System.Windows.Forms.ColumnHeader();
            this.colShapeText = new System.Windows.Forms.ColumnHeader();
            this.colCell = new System.Windows.Forms.ColumnHeader();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnSelectNone = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblShapeTypes
            // 
            this.lblShapeTypes.AutoSize = true;
            this.lblShapeTypes.Location = new System.Drawing.Point(12, 12);
            this.lblShapeTypes.Name = "lblShapeTypes";
            this.lblShapeTypes.Text = "Shape types:";
            // 
            // tvwShapeTypes
            // 
            this.tvwShapeTypes.CheckBoxes = true;
            this.tvwShapeTypes.HideSelection = false;
            this.tvwShapeTypes.Location = new System.Drawing.Point(12, 30);
            this.tvwShapeTypes.Name = "tvwShapeTypes";
            this.tvwShapeTypes.ShowLines = false;
            this.tvwShapeTypes.ShowRootLines = false;
            this.tvwShapeTypes.Size = new System.Drawing.Size(180, 280);
            this.tvwShapeTypes.TabIndex = 0;
            this.tvwShapeTypes.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvwShapeTypes_AfterCheck);
            // 
            // lblShapes
            // 
            this.lblShapes.AutoSize = true;
            this.lblShapes.Location = new System.Drawing.Point(204, 12);
            this.lblShapes.Name = "lblShapes";
            this.lblShapes.Text = "Shapes on the active worksheet:";
            // 
            // lvwShapes
            // 
            this.lvwShapes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colShapeName,
            this.colShapeType,
            this.colShapeText,
            this.colCell});
            this.lvwShapes.CheckBoxes = true;
            this.lvwShapes.FullRowSelect = true;
            this.lvwShapes.HideSelection = false;
            this.lvwShapes.Location = new System.Drawing.Point(204, 30);
            this.lvwShapes.Name = "lvwShapes";
            this.lvwShapes.Size = new System.Drawing.Size(420, 280);
            this.lvwShapes.TabIndex = 1;
            this.lvwShapes.UseCompatibleStateImageBehavior = false;
            this.lvwShapes.View = System.Windows.Forms.View.Details;
            this.lvwShapes.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvwShapes_ItemChecked);
            // 
            // colShapeName
            // 
            this.colShapeName.Text = "Name";
            this.colShapeName.Width = 110;
            // 
            // colShapeType
            // 
            this.colShapeType.Text = "Type";
            this.colShapeType.Width = 100;
            // 
            // colShapeText
            // 
            this.colShapeText.Text = "Text";
            this.colShapeText.Width = 140;
            // 
            // colCell
            // 
            this.colCell.Text = "Cell";
            this.colCell.Width = 50;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(12, 320);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(90, 23);
            this.btnSelectAll.TabIndex = 2;
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnSelectNone
            // 
            this.btnSelectNone.Location = new System.Drawing.Point(108, 320);
            this.btnSelectNone.Name = "btnSelectNone";
            this.btnSelectNone.Size = new System.Drawing.Size(90, 23);
            this.btnSelectNone.TabIndex = 3;
            this.btnSelectNone.Text = "Select None";
            this.btnSelectNone.UseVisualStyleBackColor = true;
            this.btnSelectNone.Click += new System.EventHandler(this.btnSelectNone_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(468, 320);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(549, 320);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmSelectShapes
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(636, 355);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnSelectNone);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.lvwShapes);
            this.Controls.Add(this.lblShapes);
            this.Controls.Add(this.tvwShapeTypes);
            this.Controls.Add(this.lblShapeTypes);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectShapes";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Shapes by Type  |  Valsavo";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmSelectShapes_HelpButtonClicked);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblShapeTypes;
        private System.Windows.Forms.TreeView tvwShapeTypes;
        private System.Windows.Forms.Label lblShapes;
        private System.Windows.Forms.ListView lvwShapes;
        private System.Windows.Forms.ColumnHeader colShapeName;
        private System.Windows.Forms.ColumnHeader colShapeType;
        private System.Windows.Forms.ColumnHeader colShapeText;
        private System.Windows.Forms.ColumnHeader colCell;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnSelectNone;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
