/*
 * The Favorites Manager task pane. The Favorites tab lists the saved favorites by group; opening
 * one (double-click or Open) goes to its workbook, sheet and range, opening the file if needed.
 * The Formulas tab lists the saved formulas; Insert (or double-click) writes the chosen formula
 * into the selected cells, and Edit changes its name, formula or description. AddFavorite and
 * AddFormula, also called by the ribbon, add the selection or the active cell's formula through
 * OpsFavorites. Every change is saved at once to the favorites file (DataAccessXML); the pane
 * reloads that file each time it is shown.
 */
using System;
using System.Windows.Forms;
using Valsavo.Forms;

namespace Valsavo
{
	/// <summary>
	/// Both tabs are views of the one collection in _favorites. Every add, edit or remove changes
	/// that collection and then rebuilds only the list it affects.
	/// </summary>
	public class FavoritesTaskPane : AddinExpress.XL.ADXExcelTaskPane
	{
		#region Constants and Fields

		/// <summary>
		/// Replaced with a new collection on each load, not updated in place. Objects taken from it
		/// before a reload are no longer in the lists afterwards.
		/// </summary>
		private FavoritesCollection _favorites;

		private System.ComponentModel.IContainer components;

		#endregion

		#region Constructors

		public FavoritesTaskPane()
		{
			InitializeComponent();
			// Runs after InitializeComponent because the populate steps fill the tree, list and
			// buttons, which must already exist.
			LoadFavorites();
		}

		#endregion

		private void FavoritesTaskPane_ADXBeforeTaskPaneShow(object sender, AddinExpress.XL.ADXBeforeTaskPaneShowEventArgs e)
		{
			// While the module's ready flag is false the pane hides itself instead of showing.
			this.Visible = AddinModule.CurrentInstance.IsFavoritesTaskPaneReady;
		}

		private void FavoritesTaskPane_ADXAfterTaskPaneShow(object sender, AddinExpress.XL.ADXAfterTaskPaneShowEventArgs e)
		{
			// Reading the file again on each show picks up favorites saved elsewhere, and clears
			// any selection in the tree or list.
			LoadFavorites();
		}

		#region Public Methods

		/// <summary>
		/// Adds the selected range as a favorite (OpsFavorites asks for its title and group) and
		/// shows it in the list.
		/// </summary>
		public void AddFavorite()
		{
			// The tab switches before the prompt, so the Favorites list is in front even if the
			// user cancels.
			tabMain.SelectedTab = tabFavorites;

			// The list is rebuilt only when OpsFavorites reports an addition. It is sorted first
			// so the new entry lands in order.
			if (OpsFavorites.AddFavorite(_favorites))
			{
				FavoritesEx.SortCollection(_favorites);
				PopulateFavorites();
			}
		}

		/// <summary>
		/// Adds the active cell's formula to the favorite formulas (OpsFavorites asks for its name
		/// and description) and selects it in the list.
		/// </summary>
		public void AddFormula()
		{
			tabMain.SelectedTab = tabFormulas;

			// Null means nothing was added. Selecting the returned object works because
			// PopulateFormulas puts the collection's own objects into the list.
			FavoriteFormula formula = OpsFavorites.AddFormula(_favorites);
			if (formula != null)
			{
				FavoritesEx.SortCollection(_favorites);
				PopulateFormulas();
				lstFormulas.SelectedItem = formula;
			}
		}

		#endregion

		#region Loading

		private void LoadFavorites()
		{
			try
			{
				// A null result and a failed load both end in an empty collection, so the pane
				// still opens with empty lists.
				_favorites = DataAccessXML.LoadFavoritesCollection() ?? new FavoritesCollection();
				FavoritesEx.SortCollection(_favorites);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
				_favorites = new FavoritesCollection();
			}

			// Both views are rebuilt even after a failed load, so they never show entries from the
			// previous collection.
			PopulateFavorites();
			PopulateFormulas();
		}

		/// <summary>
		/// One node per group, holding one node per favorite; a favorite node's Tag is its Favorite.
		/// </summary>
		private void PopulateFavorites()
		{
			try
			{
				// EndUpdate sits in the finally block, so the tree repaints even if a group throws
				// partway, keeping the nodes added so far.
				tvwFavorites.BeginUpdate();
				tvwFavorites.Nodes.Clear();

				foreach (FavoritesGroup group in _favorites.Groups)
				{
					TreeNode groupNode = tvwFavorites.Nodes.Add(group.GroupName);

					foreach (Favorite favorite in group.FavoritesList)
					{
						TreeNode node = groupNode.Nodes.Add(favorite.Title);
						node.Tag = favorite;
						// For book Sales.xlsx, sheet Q1 and range $A$1:$B$5 the tip reads
						// [Sales.xlsx]Q1!$A$1:$B$5.
						node.ToolTipText = string.Format("[{0}]{1}!{2}", favorite.BookName, favorite.SheetName, favorite.RangeAddress);
					}
				}

				tvwFavorites.ExpandAll();
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
			finally
			{
				tvwFavorites.EndUpdate();
			}

			// Clearing the nodes drops the selection, so Open and Remove are disabled until a
			// favorite node is picked again.
			UpdateFavoriteButtons();
		}

		private void PopulateFormulas()
		{
			try
			{
				lstFormulas.BeginUpdate();
				lstFormulas.Items.Clear();

				foreach (FavoriteFormula formula in _favorites.Formulas)
				{
					lstFormulas.Items.Add(formula);
				}
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
			finally
			{
				lstFormulas.EndUpdate();
			}

			UpdateFormulaButtons();
		}

		#endregion

		#region Favorites

		private Favorite SelectedFavorite
		{
			// Group nodes carry no Tag, so a selected group yields null just as no selection does.
			get { return tvwFavorites.SelectedNode != null ? tvwFavorites.SelectedNode.Tag as Favorite : null; }
		}

		private void UpdateFavoriteButtons()
		{
			bool isFavorite = SelectedFavorite != null;
			btnOpenFavorite.Enabled = isFavorite;
			btnRemoveFavorite.Enabled = isFavorite;
		}

		private void tvwFavorites_AfterSelect(object sender, TreeViewEventArgs e)
		{
			UpdateFavoriteButtons();
		}

		private void tvwFavorites_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			// Double-clicking a group node does nothing; only favorite nodes open.
			if (e.Node != null && e.Node.Tag is Favorite)
			{
				OpsFavorites.OpenFavorite((Favorite)e.Node.Tag);
			}
		}

		private void btnAddFavorite_Click(object sender, EventArgs e)
		{
			// The worksheet check lives in the button handler. AddFavorite, called directly from
			// the ribbon, does not check itself.
			if (!SheetProperties.IsCurrentWorksheetValid())
				return;

			AddFavorite();
		}

		private void btnOpenFavorite_Click(object sender, EventArgs e)
		{
			Favorite favorite = SelectedFavorite;
			if (favorite != null)
			{
				OpsFavorites.OpenFavorite(favorite);
			}
		}

		private void btnRemoveFavorite_Click(object sender, EventArgs e)
		{
			Favorite favorite = SelectedFavorite;
			if (favorite == null)
				return;

			// Nothing is removed unless the user confirms.
			if (!Messages.ShowYesNoConfirmation(string.Format("Remove \"{0}\" from the favorites?", favorite.Title), "Remove Favorite"))
				return;

			OpsFavorites.RemoveFavorite(_favorites, favorite);
			PopulateFavorites();
		}

		#endregion

		#region Formulas

		private FavoriteFormula SelectedFormula
		{
			get { return lstFormulas.SelectedItem as FavoriteFormula; }
		}

		private void UpdateFormulaButtons()
		{
			FavoriteFormula formula = SelectedFormula;
			bool isFormula = formula != null;
			btnEditFormula.Enabled = isFormula;
			btnRemoveFormula.Enabled = isFormula;
			btnInsertFormula.Enabled = isFormula;

			// With no formula selected, the name label and the list's tooltip are both set to
			// empty text.
			lblFormulaName.Text = isFormula ? formula.FormulaName : "";
			// The tooltip is set for the whole list, so it shows the selected formula's
			// description whichever item the mouse is over.
			toolTip1.SetToolTip(lstFormulas, isFormula ? formula.FormulaDesc : "");
		}

		private void lstFormulas_SelectedIndexChanged(object sender, EventArgs e)
		{
			UpdateFormulaButtons();
		}

		private void lstFormulas_DoubleClick(object sender, EventArgs e)
		{
			InsertSelectedFormula();
		}

		private void btnAddFormula_Click(object sender, EventArgs e)
		{
			if (!SheetProperties.IsCurrentWorksheetValid())
				return;

			AddFormula();
		}

		private void btnEditFormula_Click(object sender, EventArgs e)
		{
			FavoriteFormula formula = SelectedFormula;
			if (formula == null)
				return;

			try
			{
				// The dialog opens pre-filled with the formula's R1C1 text, name and description.
				using (frmAddFormula frm = new frmAddFormula(formula.FormulaRC, formula.FormulaName, formula.FormulaDesc))
				{
					if (frm.ShowDialog() == DialogResult.OK)
					{
						// The fields are changed on the object before saving. If the save throws,
						// the catch below logs it and the in-memory formula keeps the new values.
						formula.FormulaName = frm.FormulaName;
						formula.FormulaRC = frm.FormulaR1C1;
						formula.FormulaDesc = frm.FormulaDescription;

						DataAccessXML.SaveFavorites(_favorites);
						// Sorting follows the edit because a new name can move the formula. The
						// same object is then reselected.
						FavoritesEx.SortCollection(_favorites);
						PopulateFormulas();
						lstFormulas.SelectedItem = formula;
					}
				}
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		private void btnRemoveFormula_Click(object sender, EventArgs e)
		{
			FavoriteFormula formula = SelectedFormula;
			if (formula == null)
				return;

			if (!Messages.ShowYesNoConfirmation(string.Format("Remove the formula {0} from the favorites?", formula.FormulaRC), "Remove Formula"))
				return;

			// The formula to remove is passed by its R1C1 text, not by the object.
			OpsFavorites.RemoveFormula(_favorites, formula.FormulaRC);
			PopulateFormulas();
		}

		private void btnInsertFormula_Click(object sender, EventArgs e)
		{
			InsertSelectedFormula();
		}

		private void InsertSelectedFormula()
		{
			FavoriteFormula formula = SelectedFormula;
			if (formula == null)
				return;

			// The worksheet is checked only after a formula is known to be selected, so a
			// double-click on empty space never reaches this check.
			if (!SheetProperties.IsCurrentWorksheetValid())
				return;

			OpsFavorites.InsertFormula(formula.FormulaRC);
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			// components owns toolTip1, so disposing it releases the tooltip.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tabMain = new System.Windows.Forms.TabControl();
			this.tabFavorites = new System.Windows.Forms.TabPage();
			this.tableFavorites = new System.Windows.Forms.TableLayoutPanel();
			this.tvwFavorites = new System.Windows.Forms.TreeView();
			this.btnAddFavorite = new System.Windows.Forms.Button();
			this.btnOpenFavorite = new System.Windows.Forms.Button();
			this.btnRemoveFavorite = new System.Windows.Forms.Button();
			this.tabFormulas = new System.Windows.Forms.TabPage();
			this.tableFormulas = new System.Windows.Forms.TableLayoutPanel();
			this.lstFormulas = new System.Windows.Forms.ListBox();
			this.lblFormulaName = new System.Windows.Forms.Label();
			this.btnAddFormula = new System.Windows.Forms.Button();
			this.btnEditFormula = new System.Windows.Forms.Button();
			this.btnRemoveFormula = new System.Windows.Forms.Button();
			this.btnInsertFormula = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.tabMain.SuspendLayout();
			this.tabFavorites.SuspendLayout();
			this.tableFavorites.SuspendLayout();
			this.tabFormulas.SuspendLayout();
			this.tableFormulas.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabMain
			// 
			this.tabMain.Controls.Add(this.tabFavorites);
			this.tabMain.Controls.Add(this.tabFormulas);
			this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabMain.Location = new System.Drawing.Point(3, 3);
			this.tabMain.Name = "tabMain";
			this.tabMain.SelectedIndex = 0;
			this.tabMain.Size = new System.Drawing.Size(294, 464);
			this.tabMain.TabIndex = 0;
			// 
			// tabFavorites
			// 
			this.tabFavorites.Controls.Add(this.tableFavorites);
			this.tabFavorites.Location = new System.Drawing.Point(4, 22);
			this.tabFavorites.Name = "tabFavorites";
			this.tabFavorites.Size = new System.Drawing.Size(286, 438);
			this.tabFavorites.TabIndex = 0;
			this.tabFavorites.Text = "Favorites";
			this.tabFavorites.UseVisualStyleBackColor = true;
			// 
			// tableFavorites
			// 
			this.tableFavorites.ColumnCount = 3;
			this.tableFavorites.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
			this.tableFavorites.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
			this.tableFavorites.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
			this.tableFavorites.Controls.Add(this.tvwFavorites, 0, 0);
			this.tableFavorites.Controls.Add(this.btnAddFavorite, 0, 1);
			this.tableFavorites.Controls.Add(this.btnOpenFavorite, 1, 1);
			this.tableFavorites.Controls.Add(this.btnRemoveFavorite, 2, 1);
			this.tableFavorites.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableFavorites.Location = new System.Drawing.Point(0, 0);
			this.tableFavorites.Name = "tableFavorites";
			this.tableFavorites.RowCount = 2;
			this.tableFavorites.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableFavorites.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableFavorites.Size = new System.Drawing.Size(286, 438);
			this.tableFavorites.TabIndex = 0;
			// 
			// tvwFavorites
			// 
			this.tableFavorites.SetColumnSpan(this.tvwFavorites, 3);
			this.tvwFavorites.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvwFavorites.HideSelection = false;
			this.tvwFavorites.Location = new System.Drawing.Point(3, 3);
			this.tvwFavorites.Name = "tvwFavorites";
			this.tvwFavorites.ShowNodeToolTips = true;
			this.tvwFavorites.Size = new System.Drawing.Size(280, 403);
			this.tvwFavorites.TabIndex = 0;
			this.tvwFavorites.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwFavorites_AfterSelect);
			this.tvwFavorites.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvwFavorites_NodeMouseDoubleClick);
			// 
			// btnAddFavorite
			// 
			this.btnAddFavorite.AutoSize = true;
			this.btnAddFavorite.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnAddFavorite.Location = new System.Drawing.Point(3, 412);
			this.btnAddFavorite.MinimumSize = new System.Drawing.Size(60, 0);
			this.btnAddFavorite.Name = "btnAddFavorite";
			this.btnAddFavorite.Size = new System.Drawing.Size(89, 23);
			this.btnAddFavorite.TabIndex = 1;
			this.btnAddFavorite.Text = "Add";
			this.btnAddFavorite.UseVisualStyleBackColor = true;
			this.toolTip1.SetToolTip(this.btnAddFavorite, "Add the selected range to the favorites");
			this.btnAddFavorite.Click += new System.EventHandler(this.btnAddFavorite_Click);
			// 
			// btnOpenFavorite
			// 
			this.btnOpenFavorite.AutoSize = true;
			this.btnOpenFavorite.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnOpenFavorite.Location = new System.Drawing.Point(98, 412);
			this.btnOpenFavorite.MinimumSize = new System.Drawing.Size(60, 0);
			this.btnOpenFavorite.Name = "btnOpenFavorite";
			this.btnOpenFavorite.Size = new System.Drawing.Size(89, 23);
			this.btnOpenFavorite.TabIndex = 2;
			this.btnOpenFavorite.Text = "Open";
			this.btnOpenFavorite.UseVisualStyleBackColor = true;
			this.toolTip1.SetToolTip(this.btnOpenFavorite, "Go to the selected favorite");
			this.btnOpenFavorite.Click += new System.EventHandler(this.btnOpenFavorite_Click);
			// 
			// btnRemoveFavorite
			// 
			this.btnRemoveFavorite.AutoSize = true;
			this.btnRemoveFavorite.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnRemoveFavorite.Location = new System.Drawing.Point(193, 412);
			this.btnRemoveFavorite.MinimumSize = new System.Drawing.Size(60, 0);
			this.btnRemoveFavorite.Name = "btnRemoveFavorite";
			this.btnRemoveFavorite.Size = new System.Drawing.Size(89, 23);
			this.btnRemoveFavorite.TabIndex = 3;
			this.btnRemoveFavorite.Text = "Remove";
			this.btnRemoveFavorite.UseVisualStyleBackColor = true;
			this.toolTip1.SetToolTip(this.btnRemoveFavorite, "Remove the selected favorite");
			this.btnRemoveFavorite.Click += new System.EventHandler(this.btnRemoveFavorite_Click);
			// 
			// tabFormulas
			// 
			this.tabFormulas.Controls.Add(this.tableFormulas);
			this.tabFormulas.Location = new System.Drawing.Point(4, 22);
			this.tabFormulas.Name = "tabFormulas";
			this.tabFormulas.Size = new System.Drawing.Size(286, 438);
			this.tabFormulas.TabIndex = 1;
			this.tabFormulas.Text = "Formulas";
			this.tabFormulas.UseVisualStyleBackColor = true;
			// 
			// tableFormulas
			// 
			this.tableFormulas.ColumnCount = 4;
			this.tableFormulas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableFormulas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableFormulas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableFormulas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableFormulas.Controls.Add(this.lstFormulas, 0, 0);
			this.tableFormulas.Controls.Add(this.lblFormulaName, 0, 1);
			this.tableFormulas.Controls.Add(this.btnAddFormula, 0, 2);
			this.tableFormulas.Controls.Add(this.btnEditFormula, 1, 2);
			this.tableFormulas.Controls.Add(this.btnRemoveFormula, 2, 2);
			this.tableFormulas.Controls.Add(this.btnInsertFormula, 3, 2);
			this.tableFormulas.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableFormulas.Location = new System.Drawing.Point(0, 0);
			this.tableFormulas.Name = "tableFormulas";
			this.tableFormulas.RowCount = 3;
			this.tableFormulas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableFormulas.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableFormulas.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableFormulas.Size = new System.Drawing.Size(286, 438);
			this.tableFormulas.TabIndex = 0;
			// 
			// lstFormulas
			// 
			this.tableFormulas.SetColumnSpan(this.lstFormulas, 4);
			this.lstFormulas.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstFormulas.FormattingEnabled = true;
			this.lstFormulas.HorizontalScrollbar = true;
			this.lstFormulas.IntegralHeight = false;
			this.lstFormulas.Location = new System.Drawing.Point(3, 3);
			this.lstFormulas.Name = "lstFormulas";
			this.lstFormulas.Size = new System.Drawing.Size(280, 384);
			this.lstFormulas.TabIndex = 0;
			this.lstFormulas.SelectedIndexChanged += new System.EventHandler(this.lstFormulas_SelectedIndexChanged);
			this.lstFormulas.DoubleClick += new System.EventHandler(this.lstFormulas_DoubleClick);
			// 
			// lblFormulaName
			// 
			this.tableFormulas.SetColumnSpan(this.lblFormulaName, 4);
			this.lblFormulaName.AutoEllipsis = true;
			this.lblFormulaName.AutoSize = false;
			this.lblFormulaName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblFormulaName.Location = new System.Drawing.Point(3, 393);
			this.lblFormulaName.Name = "lblFormulaName";
			this.lblFormulaName.Size = new System.Drawing.Size(280, 16);
			this.lblFormulaName.TabIndex = 1;
			this.lblFormulaName.Text = "";
			// 
			// btnAddFormula
			// 
			this.btnAddFormula.AutoSize = true;
			this.btnAddFormula.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnAddFormula.Location = new System.Drawing.Point(3, 412);
			this.btnAddFormula.MinimumSize = new System.Drawing.Size(50, 0);
			this.btnAddFormula.Name = "btnAddFormula";
			this.btnAddFormula.Size = new System.Drawing.Size(65, 23);
			this.btnAddFormula.TabIndex = 2;
			this.btnAddFormula.Text = "Add";
			this.btnAddFormula.UseVisualStyleBackColor = true;
			this.toolTip1.SetToolTip(this.btnAddFormula, "Add the formula of the active cell");
			this.btnAddFormula.Click += new System.EventHandler(this.btnAddFormula_Click);
			// 
			// btnEditFormula
			// 
			this.btnEditFormula.AutoSize = true;
			this.btnEditFormula.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnEditFormula.Location = new System.Drawing.Point(74, 412);
			this.btnEditFormula.MinimumSize = new System.Drawing.Size(50, 0);
			this.btnEditFormula.Name = "btnEditFormula";
			this.btnEditFormula.Size = new System.Drawing.Size(65, 23);
			this.btnEditFormula.TabIndex = 3;
			this.btnEditFormula.Text = "Edit";
			this.btnEditFormula.UseVisualStyleBackColor = true;
			this.toolTip1.SetToolTip(this.btnEditFormula, "Edit the selected formula");
			this.btnEditFormula.Click += new System.EventHandler(this.btnEditFormula_Click);
			// 
			// btnRemoveFormula
			// 
			this.btnRemoveFormula.AutoSize = true;
			this.btnRemoveFormula.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnRemoveFormula.Location = new System.Drawing.Point(145, 412);
			this.btnRemoveFormula.MinimumSize = new System.Drawing.Size(50, 0);
			this.btnRemoveFormula.Name = "btnRemoveFormula";
			this.btnRemoveFormula.Size = new System.Drawing.Size(65, 23);
			this.btnRemoveFormula.TabIndex = 4;
			this.btnRemoveFormula.Text = "Remove";
			this.btnRemoveFormula.UseVisualStyleBackColor = true;
			this.toolTip1.SetToolTip(this.btnRemoveFormula, "Remove the selected formula");
			this.btnRemoveFormula.Click += new System.EventHandler(this.btnRemoveFormula_Click);
			// 
			// btnInsertFormula
			// 
			this.btnInsertFormula.AutoSize = true;
			this.btnInsertFormula.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnInsertFormula.Location = new System.Drawing.Point(216, 412);
			this.btnInsertFormula.MinimumSize = new System.Drawing.Size(50, 0);
			this.btnInsertFormula.Name = "btnInsertFormula";
			this.btnInsertFormula.Size = new System.Drawing.Size(65, 23);
			this.btnInsertFormula.TabIndex = 5;
			this.btnInsertFormula.Text = "Insert";
			this.btnInsertFormula.UseVisualStyleBackColor = true;
			this.toolTip1.SetToolTip(this.btnInsertFormula, "Insert the selected formula into the selected cells");
			this.btnInsertFormula.Click += new System.EventHandler(this.btnInsertFormula_Click);
			// 
			// FavoritesTaskPane
			// 
			this.Controls.Add(this.tabMain);
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(300, 470);
			this.Location = new System.Drawing.Point(0, 0);
			this.MinimumSize = new System.Drawing.Size(300, 0);
			this.Name = "FavoritesTaskPane";
			this.Padding = new System.Windows.Forms.Padding(3);
			this.ShowIcon = false;
			this.Text = "Favorites Manager";
			this.ADXBeforeTaskPaneShow += new AddinExpress.XL.ADXBeforeTaskPaneShowEventHandler(this.FavoritesTaskPane_ADXBeforeTaskPaneShow);
			this.ADXAfterTaskPaneShow += new AddinExpress.XL.ADXAfterTaskPaneShowEventHandler(this.FavoritesTaskPane_ADXAfterTaskPaneShow);
			this.tabMain.ResumeLayout(false);
			this.tabFavorites.ResumeLayout(false);
			this.tabFavorites.PerformLayout();
			this.tableFavorites.ResumeLayout(false);
			this.tableFavorites.PerformLayout();
			this.tabFormulas.ResumeLayout(false);
			this.tabFormulas.PerformLayout();
			this.tableFormulas.ResumeLayout(false);
			this.tableFormulas.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		#region Control declarations

		private TabControl tabMain;
		private TabPage tabFavorites;
		private TableLayoutPanel tableFavorites;
		private TreeView tvwFavorites;
		private Button btnAddFavorite;
		private Button btnOpenFavorite;
		private Button btnRemoveFavorite;
		private TabPage tabFormulas;
		private TableLayoutPanel tableFormulas;
		private ListBox lstFormulas;
		private Label lblFormulaName;
		private Button btnAddFormula;
		private Button btnEditFormula;
		private Button btnRemoveFormula;
		private Button btnInsertFormula;
		private ToolTip toolTip1;

		#endregion
	}
}
