/*
 * Provides a docked pane with two tabs, Precedents and Dependents, and each tab holds a tree of
 * ranges that a load button fills. A load click asks an Ops object for a list and a base range and
 * keeps both in fields. It then updates the sheet label, hands the list to a tree builder that
 * fills the TreeView, and selects the first root. Selecting a node raises AfterSelect, which turns
 * the node into a range address, clears old trace arrows and draws new ones one level or all
 * levels deep. Changing the level radio buttons re-runs the same update for the selected node.
 * Expand, Collapse and Find act only on nodes already in the trees.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;


namespace Valsavo
{
	/// <summary>
	/// Derives from the Add-in Express Excel task pane base, which supplies the
	/// ADXBeforeTaskPaneShow and ADXAfterTaskPaneShow events wired in InitializeComponent.
	/// </summary>
	public class DependentsTaskPane : AddinExpress.XL.ADXExcelTaskPane
	{
		#region Constants and Fields

		/// <summary>
		/// Placeholder shown as the only node when a load finds nothing, used by both trees;
		/// UpdateDependents and UpdatePrecedents skip a node whose address equals it, so no range
		/// lookup is tried on it.
		/// </summary>
		private const string NO_DEPENDENTS = "<none>";

		/// <summary>
		/// Results of the last successful load; null until the first load, which the populate
		/// methods treat the same as an empty list.
		/// </summary>
		private List<DependencySet> _dependents;
		private List<PrecedentSet> _precedents;
		private ParsedRange _prDependentsBase;
		private ParsedRange _prPrecedentsBase;
		private bool _fontUpdated;

		private System.ComponentModel.IContainer components;

		#endregion

		#region Constructors

		public DependentsTaskPane()
		{
			InitializeComponent();
		}

		#endregion

		/// <summary>
		/// Shows the pane content only when the add-in module reports the pane ready; the flag is
		/// read again each time the pane is about to show.
		/// </summary>
		private void DependentsTaskPane_ADXBeforeTaskPaneShow(object sender, AddinExpress.XL.ADXBeforeTaskPaneShowEventArgs e)
		{
			this.Visible = AddinModule.CurrentInstance.IsDependentsTaskPaneReady;
		}

		/// <summary>
		/// Re-anchors both load buttons to the top of their cells each time the pane is shown.
		/// </summary>
		private void DependentsTaskPane_ADXAfterTaskPaneShow(object sender, AddinExpress.XL.ADXAfterTaskPaneShowEventArgs e)
		{
			btnLoadDependents.Anchor = AnchorStyles.Top;
			btnLoadPrecedents.Anchor = AnchorStyles.Top;

			if (!_fontUpdated)
			{
				_fontUpdated = true;
			}
		}

		#region Button event handlers (delegates)

		/// <summary>
		/// Runs with layout suspended and a wait cursor, and the finally block restores both even
		/// when loading throws. The tree and label are rebuilt only when LoadDependents reports
		/// success, so a failed load leaves the previous tree in place.
		/// </summary>
		private void btnLoadDependents_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				this.SuspendLayout();

				if (LoadDependents())
				{
					SetDependentsSheetName(true);
					PopulateDependentsTreeview2();
					SetDependentsSheetName();
				}
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
			finally
			{
				this.ResumeLayout();
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Returns false only when building the list throws. The fields are assigned after
		/// CreateDependentsList returns, so on failure they keep the previous load's values. The
		/// checkbox state is the only option passed.
		/// </summary>
		private bool LoadDependents()
		{
			bool success = true;

			try
			{
				// Initialize properties of dependency object model.
				OpsDependents opsDOM = new OpsDependents();

				opsDOM.CreateDependentsList(chkDirectDependents.Checked);

				_dependents = opsDOM.Dependents;
				_prDependentsBase = opsDOM.BaseParsedRange;
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
				success = false;  // Flag a retreival error.
			}

			return success;
		}

		private void SetDependentsSheetName(bool loading = false)
		{
			try
			{
				if (_prDependentsBase == null)
				{
					lblDependentsSheet.Text = "Sheet: <none>";
				}
				else if (loading)
				{
					lblDependentsSheet.Text = string.Format("Loading sheet: {0}", _prDependentsBase.SheetName);
				}
				else
				{
					lblDependentsSheet.Text = string.Format("Sheet: {0}, {1}", _prDependentsBase.BookName, _prDependentsBase.SheetName);
				}
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		private void PopulateDependentsTreeview2()
		{
			try
			{
				// Check whether any dependents were found
				if (_dependents == null || _dependents.Count == 0)
				{
					tvwDependents.Nodes.Clear();
					tvwDependents.Nodes.Add(NO_DEPENDENTS);
					return;
				}

				// Populate the treeview with the results
				tvwDependents.BeginUpdate();
				tvwDependents.Nodes.Clear();

				DTree table = new DTree();
				table.GenerateDTree(_dependents);
				table.PopulateTreeView(tvwDependents);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
			finally
			{
				tvwDependents.EndUpdate();
			}

			try
			{
				// Select root node
				if (tvwDependents.Nodes.Count > 0)
				{
					tvwDependents.SelectedNode = tvwDependents.Nodes[0];
					tvwDependents.SelectedNode.EnsureVisible();
				}
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Mirrors the dependents click: the precedents tree and label change only when
		/// LoadPrecedents succeeds.
		/// </summary>
		private void btnLoadPrecedents_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				this.SuspendLayout();

				if (LoadPrecedents())
				{
					SetPrecedentsSheetName(true);
					PopulatePrecedentsTreeview2();
					SetPrecedentsSheetName();
				}
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
			finally
			{
				this.ResumeLayout();
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Always passes true to CreatePrecedentsList, whereas the dependents side passes the
		/// checkbox state. The fields change only after the call returns, so a throw keeps the
		/// previous results.
		/// </summary>
		private bool LoadPrecedents()
		{
			bool success = true;

			try
			{
				// Initialize properties of precedent object model.
				OpsPrecedents opsDOM = new OpsPrecedents();
				opsDOM.CreatePrecedentsList(true);

				_precedents = opsDOM.Precedents;
				_prPrecedentsBase = opsDOM.BaseParsedRange;
			}
			catch (Exception ex)
			{
				success = false; // Flag a retreival error.
				EventLogger.LogEvent(ex);
			}

			return success;
		}

		/// <summary>
		/// Same three label forms as SetDependentsSheetName, applied to the precedents label.
		/// </summary>
		private void SetPrecedentsSheetName(bool loading = false)
		{
			try
			{
				if (_prPrecedentsBase == null)
				{
					lblPrecedentsSheet.Text = "Sheet: <none>";
				}
				else if (loading)
				{
					lblPrecedentsSheet.Text = string.Format("Loading sheet: {0}", _prPrecedentsBase.SheetName);
				}
				else
				{
					lblPrecedentsSheet.Text = string.Format("Sheet: {0}, {1}", _prPrecedentsBase.BookName, _prPrecedentsBase.SheetName);
				}
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		private void PopulatePrecedentsTreeview2()
		{
			Stopwatch stopwatch = new Stopwatch();

			try
			{
				// Populate the treeview with the results
				tvwPrecedents.BeginUpdate();
				tvwPrecedents.Nodes.Clear();

				// Check whether any precedents were found
				if (_precedents == null || _precedents.Count == 0)
				{
					tvwPrecedents.Nodes.Add(NO_DEPENDENTS);
					return;
				}

				PTree table = new PTree();

				stopwatch.Start();
				table.GeneratePTree(_precedents);
				stopwatch.Stop();

				stopwatch.Reset();
				stopwatch.Start();
				table.PopulateTreeView(tvwPrecedents);
				stopwatch.Stop();
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
			finally
			{
				tvwPrecedents.EndUpdate();
			}

			// Select root node
			try
			{
				stopwatch.Reset();
				stopwatch.Start();
				if (tvwPrecedents.Nodes.Count > 0)
				{
					tvwPrecedents.SelectedNode = tvwPrecedents.Nodes[0];
					tvwPrecedents.SelectedNode.EnsureVisible();
				}
				stopwatch.Stop();

				// Set node color for precedent sheets, blue
				stopwatch.Reset();
				stopwatch.Start();
				SetPrecedentNodeColor();
				stopwatch.Stop();
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}
		#endregion

		/// <summary>
		/// Every selection change passes through here, including selections made in code by the
		/// load and Find handlers.
		/// </summary>
		private void tvwDependents_AfterSelect(object sender, TreeViewEventArgs e)
		{
			if (e.Node != null)
			{
				UpdateDependents(e.Node);
			}
		}

		/// <summary>
		/// The address is the FullAddress of a ParsedRange tag when the node has one, else the node
		/// text. Arrows on the active sheet are cleared first. The range is then activated and
		/// selected only if it lies on the active sheet. Arrows are drawn only for nodes that have
		/// children.
		/// </summary>
		private void UpdateDependents(TreeNode node)
		{
			try
			{
				string address = node.Text;

				if (node.Tag is ParsedRange)
				{
					address = ((ParsedRange)node.Tag).FullAddress;
				}

				if (!string.IsNullOrEmpty(address) && address != NO_DEPENDENTS)
				{
					Excel.Range range = XL.App.Range[address];

					if (range != null)
					{
						Excel.Worksheet ws = XL.App.ActiveSheet as Excel.Worksheet;
						if (ws != null)
						{
							ws.ClearArrows();
							Utilities.MRCO(ws);
						}

						if (BookUtilities.IsRangeOnActiveSheet(range))
						{
							Excel.Worksheet sheet = range.Worksheet;

							sheet.Activate();
							range.Select();
							sheet.ClearArrows();
							Utilities.MRCO(sheet);
						}

						if (node.Nodes.Count > 0)
						{
							// Passing false to ShowDependents adds one level of arrows instead of
							// removing one; with All levels, each descendant adds its own level
							// through ShowChildDependents.
							range.ShowDependents(false);

							if (radAllLevels.Checked && node.Nodes != null && node.Nodes.Count > 0)
							{
								ShowChildDependents(node);
							}

							node.ExpandAll();
						}

						Utilities.MRCO(range);
					}
				}
			}
			catch (System.Runtime.InteropServices.COMException ex)
			{
				EventLogger.LogEvent(ex);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Walks children depth first, using node text rather than the tag as the address, and
		/// draws one more arrow level per node. A failing lookup is logged and ends the loop at
		/// that level. Each recursive call catches its own errors, so the parent's loop carries on.
		/// </summary>
		private void ShowChildDependents(TreeNode parent)
		{
			try
			{
				foreach (TreeNode node in parent.Nodes)
				{
					string address = node.Text;

					if (!string.IsNullOrEmpty(address))
					{
						Excel.Range range = XL.App.Range[address];
						range.ShowDependents(false);
						Utilities.MRCO(range);
					}

					// If node has sub-nodes, call ShowChildDependents
					if (node.Nodes != null && node.Nodes.Count > 0)
					{
						ShowChildDependents(node);
					}
				}
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		private void tvwPrecedents_AfterSelect(object sender, TreeViewEventArgs e)
		{
			if (e.Node != null)
			{
				UpdatePrecedents(e.Node);
			}
		}

		/// <summary>
		/// Clears arrows on the active sheet before the address is resolved, so even a node that
		/// resolves to nothing removes the old arrows.
		/// </summary>
		private void UpdatePrecedents(TreeNode node)
		{
			try
			{
				Excel.Worksheet wsOld = XL.App.ActiveSheet as Excel.Worksheet;
				if (wsOld != null)
				{
					wsOld.ClearArrows();
					Utilities.MRCO(wsOld);
				}

				string address = "";
				bool isFormulaNode = false;

				// If node.Tag is null, calculate address different ways depending whether if it's a base node or an indirect ref step
				if (node.Tag == null)
				{
					// An untagged node whose text starts with "=" or contains "!" is a formula
					// step and takes its parent's ParsedRange address. For example, clicking
					// "=Sheet2!B4" under a node tagged with the range A1 selects A1, and
					// isFormulaNode keeps arrows from being drawn. Other untagged text is used as
					// the address as it stands.
					if (node.Text.StartsWith("=") || node.Text.Contains("!"))
					{
						isFormulaNode = true;

						if (node.Parent != null)
						{
							ParsedRange selParsed = node.Parent.Tag as ParsedRange;

							if (selParsed != null)
							{
								address = selParsed.FullAddress;
							}
						}
					}
					else
					{
						address = node.Text;
					}

				}
				else if (node.Tag is ParsedRange)
				{
					address = ((ParsedRange)node.Tag).FullAddress;
				}

				if (!string.IsNullOrEmpty(address) && address != NO_DEPENDENTS)
				{
					Excel.Range range = null;

					try
					{
						// A lookup rejected by Excel is logged at debug level and leaves range
						// null, so nothing is selected or drawn.
						range = XL.App.Range[address];
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						// Write an error for debugging...
						EventLogger.LogDebugEvent(ex);
					}

					if (range != null)
					{
						Excel.Worksheet sheet = range.Worksheet;

						sheet.Activate();
						range.Select();
						sheet.ClearArrows();
						Utilities.MRCO(sheet);

						// Formula steps and leaves get the selection only. Nodes with children get
						// one arrow level, and All levels adds more through ShowChildPrecedents.
						if (!isFormulaNode && node.Nodes.Count > 0)
						{
							range.ShowPrecedents(false);

							if (radAllLevels.Checked && node.Nodes != null && node.Nodes.Count > 0)
							{
								ShowChildPrecedents(node);
							}

							node.ExpandAll();
						}

						Utilities.MRCO(range);
					}
				}
			}
			catch (System.Runtime.InteropServices.COMException ex)
			{
				EventLogger.LogEvent(ex);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Unlike ShowChildDependents, this reads the address only from a ParsedRange tag. Untagged
		/// nodes draw nothing, but their children are still visited.
		/// </summary>
		private void ShowChildPrecedents(TreeNode parent)
		{
			try
			{
				foreach (TreeNode node in parent.Nodes)
				{
					ParsedRange pr = node.Tag as ParsedRange;
					if (pr != null)
					{
						string address = pr.FullAddress;

						if (!string.IsNullOrEmpty(address))
						{
							Excel.Range range = XL.App.Range[address];
							range.ShowPrecedents(false);
							Utilities.MRCO(range);
						}
					}

					// If node has sub-nodes, call ShowChildPrecedents
					if (node.Nodes != null && node.Nodes.Count > 0)
					{
						ShowChildPrecedents(node);
					}
				}
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Recolours the whole precedents tree by passing each root to SetPrecedentChildNodeColor.
		/// </summary>
		private void SetPrecedentNodeColor()
		{
			try
			{
				foreach (TreeNode node in tvwPrecedents.Nodes)
				{
					SetPrecedentChildNodeColor(node);
				}
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Text with "!" and ".xls" in any case turns red, e.g. "[Book2.xlsx]Data!A1", since
		/// ".xlsx" contains ".xls". Text with only "!", e.g. "Data!A1", turns blue, and other nodes
		/// keep their colour. A failure is logged and skips only that node's subtree.
		/// </summary>
		private void SetPrecedentChildNodeColor(TreeNode node)
		{
			try
			{
				string address = node.Text;

				if (address.Contains("!") && address.ToLowerInvariant().Contains(".xls"))
				{
					// color node red
					node.ForeColor = Color.Red;
				}
				else if (address.Contains("!"))
				{
					// color node blue
					node.ForeColor = Color.Blue;
				}

				// If node has sub-nodes, call SetPrecedentChildNodeColor
				if (node.Nodes != null && node.Nodes.Count > 0)
				{
					foreach (TreeNode childNode in node.Nodes)
					{
						SetPrecedentChildNodeColor(childNode);
					}
				}
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Clears arrows only on the active sheet, and only when it is a worksheet; otherwise the
		/// cast yields null and nothing happens.
		/// </summary>
		private void btnToggleArrows_Click(object sender, EventArgs e)
		{
			try
			{
				Excel.Worksheet ws = XL.App.ActiveSheet as Excel.Worksheet;

				if (ws != null)
				{
					ws.ClearArrows();

					Utilities.MRCO(ws);
				}
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Re-runs the update for the selected node of the visible tab, so the arrows follow the
		/// new level choice.
		/// </summary>
		private void radOneLevel_CheckedChanged(object sender, EventArgs e)
		{
			if (radOneLevel.Checked)  // Clicking a radio button triggers two events, so only process the checked event.
			{
				UpdateActiveTreeview();
			}
		}

		private void radAllLevels_CheckedChanged(object sender, EventArgs e)
		{
			if (radAllLevels.Checked)  // Clicking radAllLevels triggers two events, so only process the checked event.
			{
				UpdateActiveTreeview();
			}
		}

		private void tabDependencies_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Tab index 0 is the Precedents page because it is added to tabDependencies first; any
		/// other index means Dependents. Nothing happens when the visible tree has no selected
		/// node.
		/// </summary>
		private void UpdateActiveTreeview()
		{
			if (tabDependencies.SelectedIndex == 0)
			{
				//Precedents tab selected
				if (tvwPrecedents.Nodes.Count > 0 && tvwPrecedents.SelectedNode != null)
				{
					UpdatePrecedents(tvwPrecedents.SelectedNode);
				}
			}
			else
			{
				// Dependents tab selected
				if (tvwDependents.Nodes.Count > 0 && tvwDependents.SelectedNode != null)
				{
					UpdateDependents(tvwDependents.SelectedNode);
				}
			}
		}

		private void btnExpandAllDependents_Click(object sender, EventArgs e)
		{
			ExpandTreeView(tvwDependents, true);
		}

		private void btnCollapseAllDependents_Click(object sender, EventArgs e)
		{
			ExpandTreeView(tvwDependents, false);
		}

		private void btnExpandAllPrecedents_Click(object sender, EventArgs e)
		{
			ExpandTreeView(tvwPrecedents, true);
		}

		private void btnCollapseAllPrecedents_Click(object sender, EventArgs e)
		{
			ExpandTreeView(tvwPrecedents, false);
		}

		/// <summary>
		/// Nodes.Count covers only root nodes, so the 1000 threshold is checked against roots, not
		/// the whole tree. With no selection, the first root is kept in view after the change. The
		/// finally block resumes layout and refocuses the tree even if expanding throws.
		/// </summary>
		private void ExpandTreeView(TreeView tvw, bool isExpand)
		{
			if (tvw.Nodes.Count == 0)
			{
				return;
			}

			if (CancelExpandOrCollapseTreeview(tvw.Nodes.Count))
			{
				return; // User cancels continuing to dump tons of nodes in the treeview at once
			}

			try
			{
				TreeNode selectedNode = tvw.SelectedNode;

				if (selectedNode == null)
				{
					selectedNode = tvw.Nodes[0];
				}

				this.SuspendLayout();
				tvw.BeginUpdate();

				if (isExpand)
				{
					tvw.ExpandAll();
				}
				else
				{
					tvw.CollapseAll();
				}

				tvw.EndUpdate();

				selectedNode.EnsureVisible();
			}
			finally
			{
				this.ResumeLayout();
				tvw.Focus();

			}

		}

		/// <summary>
		/// Returns true only when count is 1000 or more and the user answers No; a count of 999
		/// returns false without a prompt.
		/// </summary>
		private bool CancelExpandOrCollapseTreeview(int count)
		{
			if (count >= 1000)
			{
				string sMsg = $@"Expanding or collapsing the treeview with a high number of nodes can be slow.{Environment.NewLine}{Environment.NewLine}" +
					$@"Click ""Yes"" to continue or ""No"" to cancel";

				string sCaption = $@"Continue?";

				DialogResult result = MessageBox.Show(sMsg, sCaption,
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Question);

				return result == DialogResult.No;
			}

			return false;
		}

		/// <summary>
		/// Input is trimmed and upper-cased, then compared exactly with node text, so " a1" matches
		/// a node whose text is "A1" but not one whose text is "a1". Roots are checked first, then
		/// each root's subtree in order. The first match is selected, which raises AfterSelect and
		/// draws its arrows. The box is cleared after every non-empty search.
		/// </summary>
		private void btnFindDependent_Click(object sender, EventArgs e)
		{
			try
			{
				string sAddress = txtFindDependent.Text.Trim();

				if (string.IsNullOrEmpty(sAddress))
				{
					return;
				}

				sAddress = sAddress.ToUpperInvariant();
				bool bFound = false;

				foreach (TreeNode node in tvwDependents.Nodes)
				{
					if (node.Text == sAddress)
					{
						tvwDependents.Focus();
						tvwDependents.SelectedNode = node;
						node.EnsureVisible();
						bFound = true;
						break;
					}
				}

				if (!bFound)
				{
					foreach (TreeNode node in tvwDependents.Nodes)
					{
						bFound = SelectFirstMatchingChildNode(tvwDependents, node, sAddress);

						if (bFound)
						{
							break;
						}
					}
				}

				if (bFound == false)
				{
					Messages.ShowInfoMsg("No matching range was found in the list of dependencies.", "No Match Found");
				}

				txtFindDependent.Text = "";
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Same search as the dependents Find, run over the precedents tree.
		/// </summary>
		private void btnFindPrecedent_Click(object sender, EventArgs e)
		{
			try
			{
				string sAddress = txtFindPrecedent.Text.Trim();

				if (string.IsNullOrEmpty(sAddress))
				{
					return;
				}

				sAddress = sAddress.ToUpperInvariant();
				bool bFound = false;

				foreach (TreeNode node in tvwPrecedents.Nodes)
				{
					if (node.Text == sAddress)
					{
						tvwPrecedents.Focus();
						tvwPrecedents.SelectedNode = node;
						node.EnsureVisible();
						bFound = true;
						break;
					}
				}

				if (!bFound)
				{
					foreach (TreeNode node in tvwPrecedents.Nodes)
					{
						bFound = SelectFirstMatchingChildNode(tvwPrecedents, node, sAddress);

						if (bFound)
						{
							break;
						}
					}
				}

				if (bFound == false)
				{
					Messages.ShowInfoMsg("No matching range was found in the list of precedents.", "No Match Found");
				}

				txtFindPrecedent.Text = "";
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Checks all direct children before descending, so a match one level down wins over a
		/// deeper match under an earlier sibling. Returns false when nothing matches or a step
		/// throws.
		/// </summary>
		private bool SelectFirstMatchingChildNode(TreeView tvw, TreeNode parent, string text)
		{
			try
			{
				// Check direct children
				foreach (TreeNode node in parent.Nodes)
				{
					if (node.Text == text)
					{
						tvw.Focus();
						tvw.SelectedNode = node;
						node.EnsureVisible();
						return true;
					}
				}

				// Check grandchildren
				foreach (TreeNode node in parent.Nodes)
				{
					bool found = SelectFirstMatchingChildNode(tvw, node, text);

					if (found)
					{
						return true;
					}
				}
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}

			return false;
		}

		/// <summary>
		/// Disposes the designer container, which owns toolTip1, before the base pane disposes
		/// itself.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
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
			this.tableMain = new System.Windows.Forms.TableLayoutPanel();
			this.tabDependencies = new System.Windows.Forms.TabControl();
			this.tabPrecedents = new System.Windows.Forms.TabPage();
			this.tablePrecedentsTab = new System.Windows.Forms.TableLayoutPanel();
			this.tvwPrecedents = new System.Windows.Forms.TreeView();
			this.lblPrecedentsTreeNodes = new System.Windows.Forms.Label();
			this.lblFindPrecedent = new System.Windows.Forms.Label();
			this.btnExpandAllPrecedents = new System.Windows.Forms.Button();
			this.btnCollapseAllPrecedents = new System.Windows.Forms.Button();
			this.btnLoadPrecedents = new System.Windows.Forms.Button();
			this.btnFindPrecedent = new System.Windows.Forms.Button();
			this.txtFindPrecedent = new System.Windows.Forms.TextBox();
			this.panelPrecedents = new System.Windows.Forms.Panel();
			this.lblPrecedentsSheet = new System.Windows.Forms.Label();
			this.tabDependents = new System.Windows.Forms.TabPage();
			this.tableDependentsTab = new System.Windows.Forms.TableLayoutPanel();
			this.tvwDependents = new System.Windows.Forms.TreeView();
			this.lblFindDependent = new System.Windows.Forms.Label();
			this.btnCollapseAllDependents = new System.Windows.Forms.Button();
			this.btnExpandAllDependents = new System.Windows.Forms.Button();
			this.lblDependentsTreeNodes = new System.Windows.Forms.Label();
			this.btnLoadDependents = new System.Windows.Forms.Button();
			this.txtFindDependent = new System.Windows.Forms.TextBox();
			this.btnFindDependent = new System.Windows.Forms.Button();
			this.panelDependents = new System.Windows.Forms.Panel();
			this.lblDependentsSheet = new System.Windows.Forms.Label();
			this.chkDirectDependents = new System.Windows.Forms.CheckBox();
			this.lblTrace = new System.Windows.Forms.Label();
			this.radAllLevels = new System.Windows.Forms.RadioButton();
			this.radOneLevel = new System.Windows.Forms.RadioButton();
			this.btnToggleArrows = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.tableMain.SuspendLayout();
			this.tabDependencies.SuspendLayout();
			this.tabPrecedents.SuspendLayout();
			this.tablePrecedentsTab.SuspendLayout();
			this.panelPrecedents.SuspendLayout();
			this.tabDependents.SuspendLayout();
			this.tableDependentsTab.SuspendLayout();
			this.panelDependents.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableMain
			// 
			this.tableMain.BackColor = System.Drawing.Color.Transparent;
			this.tableMain.ColumnCount = 3;
			this.tableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableMain.Controls.Add(this.tabDependencies, 0, 0);
			this.tableMain.Controls.Add(this.lblTrace, 0, 2);
			this.tableMain.Controls.Add(this.radAllLevels, 1, 2);
			this.tableMain.Controls.Add(this.radOneLevel, 2, 2);
			this.tableMain.Controls.Add(this.btnToggleArrows, 1, 3);
			this.tableMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableMain.Location = new System.Drawing.Point(3, 3);
			this.tableMain.Name = "tableMain";
			this.tableMain.RowCount = 5;
			this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableMain.Size = new System.Drawing.Size(294, 464);
			this.tableMain.TabIndex = 0;
			// 
			// tabDependencies
			// 
			this.tableMain.SetColumnSpan(this.tabDependencies, 3);
			this.tabDependencies.Controls.Add(this.tabPrecedents);
			this.tabDependencies.Controls.Add(this.tabDependents);
			this.tabDependencies.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabDependencies.Location = new System.Drawing.Point(3, 3);
			this.tabDependencies.Name = "tabDependencies";
			this.tabDependencies.SelectedIndex = 0;
			this.tabDependencies.Size = new System.Drawing.Size(288, 364);
			this.tabDependencies.TabIndex = 1;
			this.toolTip1.SetToolTip(this.tabDependencies, "Select a range to trace the dependencies");
			this.tabDependencies.SelectedIndexChanged += new System.EventHandler(this.tabDependencies_SelectedIndexChanged);
			// 
			// tabPrecedents
			// 
			this.tabPrecedents.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.tabPrecedents.Controls.Add(this.tablePrecedentsTab);
			this.tabPrecedents.Location = new System.Drawing.Point(4, 22);
			this.tabPrecedents.Name = "tabPrecedents";
			this.tabPrecedents.Size = new System.Drawing.Size(280, 338);
			this.tabPrecedents.TabIndex = 0;
			this.tabPrecedents.Text = "Precedents";
			// 
			// tablePrecedentsTab
			// 
			this.tablePrecedentsTab.ColumnCount = 3;
			this.tablePrecedentsTab.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tablePrecedentsTab.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tablePrecedentsTab.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tablePrecedentsTab.Controls.Add(this.tvwPrecedents, 0, 2);
			this.tablePrecedentsTab.Controls.Add(this.lblPrecedentsTreeNodes, 0, 3);
			this.tablePrecedentsTab.Controls.Add(this.lblFindPrecedent, 0, 4);
			this.tablePrecedentsTab.Controls.Add(this.btnExpandAllPrecedents, 1, 3);
			this.tablePrecedentsTab.Controls.Add(this.btnCollapseAllPrecedents, 2, 3);
			this.tablePrecedentsTab.Controls.Add(this.btnLoadPrecedents, 0, 0);
			this.tablePrecedentsTab.Controls.Add(this.btnFindPrecedent, 2, 4);
			this.tablePrecedentsTab.Controls.Add(this.txtFindPrecedent, 1, 4);
			this.tablePrecedentsTab.Controls.Add(this.panelPrecedents, 0, 1);
			this.tablePrecedentsTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tablePrecedentsTab.Location = new System.Drawing.Point(0, 0);
			this.tablePrecedentsTab.Name = "tablePrecedentsTab";
			this.tablePrecedentsTab.RowCount = 5;
			this.tablePrecedentsTab.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tablePrecedentsTab.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tablePrecedentsTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tablePrecedentsTab.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tablePrecedentsTab.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tablePrecedentsTab.Size = new System.Drawing.Size(280, 338);
			this.tablePrecedentsTab.TabIndex = 2;
			// 
			// tvwPrecedents
			// 
			this.tablePrecedentsTab.SetColumnSpan(this.tvwPrecedents, 3);
			this.tvwPrecedents.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvwPrecedents.HideSelection = false;
			this.tvwPrecedents.Location = new System.Drawing.Point(0, 62);
			this.tvwPrecedents.Margin = new System.Windows.Forms.Padding(0);
			this.tvwPrecedents.Name = "tvwPrecedents";
			this.tvwPrecedents.Size = new System.Drawing.Size(280, 218);
			this.tvwPrecedents.TabIndex = 2;
			this.tvwPrecedents.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwPrecedents_AfterSelect);
			// 
			// lblPrecedentsTreeNodes
			// 
			this.lblPrecedentsTreeNodes.AutoSize = true;
			this.lblPrecedentsTreeNodes.Location = new System.Drawing.Point(3, 286);
			this.lblPrecedentsTreeNodes.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
			this.lblPrecedentsTreeNodes.Name = "lblPrecedentsTreeNodes";
			this.lblPrecedentsTreeNodes.Size = new System.Drawing.Size(64, 13);
			this.lblPrecedentsTreeNodes.TabIndex = 3;
			this.lblPrecedentsTreeNodes.Text = "Tree nodes:";
			// 
			// lblFindPrecedent
			// 
			this.lblFindPrecedent.AutoSize = true;
			this.lblFindPrecedent.Location = new System.Drawing.Point(3, 315);
			this.lblFindPrecedent.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
			this.lblFindPrecedent.Name = "lblFindPrecedent";
			this.lblFindPrecedent.Size = new System.Drawing.Size(60, 13);
			this.lblFindPrecedent.TabIndex = 6;
			this.lblFindPrecedent.Text = "Find range:";
			// 
			// btnExpandAllPrecedents
			// 
			this.btnExpandAllPrecedents.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnExpandAllPrecedents.Location = new System.Drawing.Point(73, 283);
			this.btnExpandAllPrecedents.Name = "btnExpandAllPrecedents";
			this.btnExpandAllPrecedents.Size = new System.Drawing.Size(100, 23);
			this.btnExpandAllPrecedents.TabIndex = 4;
			this.btnExpandAllPrecedents.Text = "Expand All";
			this.toolTip1.SetToolTip(this.btnExpandAllPrecedents, "Expand all dependency nodes.");
			this.btnExpandAllPrecedents.UseVisualStyleBackColor = true;
			this.btnExpandAllPrecedents.Click += new System.EventHandler(this.btnExpandAllPrecedents_Click);
			// 
			// btnCollapseAllPrecedents
			// 
			this.btnCollapseAllPrecedents.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnCollapseAllPrecedents.Location = new System.Drawing.Point(179, 283);
			this.btnCollapseAllPrecedents.Name = "btnCollapseAllPrecedents";
			this.btnCollapseAllPrecedents.Size = new System.Drawing.Size(98, 23);
			this.btnCollapseAllPrecedents.TabIndex = 5;
			this.btnCollapseAllPrecedents.Text = "Collapse All";
			this.toolTip1.SetToolTip(this.btnCollapseAllPrecedents, "Collapse all dependency nodes.");
			this.btnCollapseAllPrecedents.UseVisualStyleBackColor = true;
			this.btnCollapseAllPrecedents.Click += new System.EventHandler(this.btnCollapseAllPrecedents_Click);
			// 
			// btnLoadPrecedents
			// 
			this.btnLoadPrecedents.AutoSize = true;
			this.btnLoadPrecedents.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnLoadPrecedents.BackColor = System.Drawing.SystemColors.Control;
			this.tablePrecedentsTab.SetColumnSpan(this.btnLoadPrecedents, 3);
			this.btnLoadPrecedents.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btnLoadPrecedents.Location = new System.Drawing.Point(6, 6);
			this.btnLoadPrecedents.Margin = new System.Windows.Forms.Padding(6);
			this.btnLoadPrecedents.Name = "btnLoadPrecedents";
			this.btnLoadPrecedents.Size = new System.Drawing.Size(110, 25);
			this.btnLoadPrecedents.TabIndex = 0;
			this.btnLoadPrecedents.Text = "Load Precedents";
			this.toolTip1.SetToolTip(this.btnLoadPrecedents, "Load precedents for current worksheet");
			this.btnLoadPrecedents.UseVisualStyleBackColor = true;
			this.btnLoadPrecedents.Click += new System.EventHandler(this.btnLoadPrecedents_Click);
			// 
			// btnFindPrecedent
			// 
			this.btnFindPrecedent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnFindPrecedent.Location = new System.Drawing.Point(179, 312);
			this.btnFindPrecedent.Name = "btnFindPrecedent";
			this.btnFindPrecedent.Size = new System.Drawing.Size(98, 23);
			this.btnFindPrecedent.TabIndex = 8;
			this.btnFindPrecedent.Text = "Find";
			this.btnFindPrecedent.UseVisualStyleBackColor = true;
			this.btnFindPrecedent.Click += new System.EventHandler(this.btnFindPrecedent_Click);
			// 
			// txtFindPrecedent
			// 
			this.txtFindPrecedent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtFindPrecedent.Location = new System.Drawing.Point(73, 314);
			this.txtFindPrecedent.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
			this.txtFindPrecedent.Name = "txtFindPrecedent";
			this.txtFindPrecedent.Size = new System.Drawing.Size(100, 20);
			this.txtFindPrecedent.TabIndex = 7;
			// 
			// panelPrecedents
			// 
			this.tablePrecedentsTab.SetColumnSpan(this.panelPrecedents, 3);
			this.panelPrecedents.Controls.Add(this.lblPrecedentsSheet);
			this.panelPrecedents.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelPrecedents.Location = new System.Drawing.Point(0, 37);
			this.panelPrecedents.Margin = new System.Windows.Forms.Padding(0);
			this.panelPrecedents.Name = "panelPrecedents";
			this.panelPrecedents.Size = new System.Drawing.Size(280, 25);
			this.panelPrecedents.TabIndex = 1;
			// 
			// lblPrecedentsSheet
			// 
			this.lblPrecedentsSheet.AutoSize = true;
			this.lblPrecedentsSheet.Location = new System.Drawing.Point(3, 3);
			this.lblPrecedentsSheet.Name = "lblPrecedentsSheet";
			this.lblPrecedentsSheet.Size = new System.Drawing.Size(77, 13);
			this.lblPrecedentsSheet.TabIndex = 0;
			this.lblPrecedentsSheet.Text = "Sheet: <none>";
			// 
			// tabDependents
			// 
			this.tabDependents.Controls.Add(this.tableDependentsTab);
			this.tabDependents.Location = new System.Drawing.Point(4, 22);
			this.tabDependents.Name = "tabDependents";
			this.tabDependents.Size = new System.Drawing.Size(280, 338);
			this.tabDependents.TabIndex = 2;
			this.tabDependents.Text = "Dependents";
			this.tabDependents.UseVisualStyleBackColor = true;
			// 
			// tableDependentsTab
			// 
			this.tableDependentsTab.BackColor = System.Drawing.Color.Transparent;
			this.tableDependentsTab.ColumnCount = 3;
			this.tableDependentsTab.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableDependentsTab.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableDependentsTab.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableDependentsTab.Controls.Add(this.tvwDependents, 0, 3);
			this.tableDependentsTab.Controls.Add(this.lblFindDependent, 0, 5);
			this.tableDependentsTab.Controls.Add(this.btnCollapseAllDependents, 2, 4);
			this.tableDependentsTab.Controls.Add(this.btnExpandAllDependents, 1, 4);
			this.tableDependentsTab.Controls.Add(this.lblDependentsTreeNodes, 0, 4);
			this.tableDependentsTab.Controls.Add(this.btnLoadDependents, 0, 0);
			this.tableDependentsTab.Controls.Add(this.txtFindDependent, 1, 5);
			this.tableDependentsTab.Controls.Add(this.btnFindDependent, 2, 5);
			this.tableDependentsTab.Controls.Add(this.panelDependents, 0, 2);
			this.tableDependentsTab.Controls.Add(this.chkDirectDependents, 0, 1);
			this.tableDependentsTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableDependentsTab.Location = new System.Drawing.Point(0, 0);
			this.tableDependentsTab.Name = "tableDependentsTab";
			this.tableDependentsTab.RowCount = 6;
			this.tableDependentsTab.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableDependentsTab.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableDependentsTab.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableDependentsTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableDependentsTab.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableDependentsTab.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableDependentsTab.Size = new System.Drawing.Size(280, 338);
			this.tableDependentsTab.TabIndex = 4;
			// 
			// tvwDependents
			// 
			this.tableDependentsTab.SetColumnSpan(this.tvwDependents, 3);
			this.tvwDependents.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvwDependents.HideSelection = false;
			this.tvwDependents.Location = new System.Drawing.Point(0, 85);
			this.tvwDependents.Margin = new System.Windows.Forms.Padding(0);
			this.tvwDependents.Name = "tvwDependents";
			this.tvwDependents.Size = new System.Drawing.Size(280, 195);
			this.tvwDependents.TabIndex = 2;
			this.tvwDependents.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwDependents_AfterSelect);
			// 
			// lblFindDependent
			// 
			this.lblFindDependent.AutoSize = true;
			this.lblFindDependent.Location = new System.Drawing.Point(3, 315);
			this.lblFindDependent.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
			this.lblFindDependent.Name = "lblFindDependent";
			this.lblFindDependent.Size = new System.Drawing.Size(60, 13);
			this.lblFindDependent.TabIndex = 6;
			this.lblFindDependent.Text = "Find range:";
			// 
			// btnCollapseAllDependents
			// 
			this.btnCollapseAllDependents.AutoSize = true;
			this.btnCollapseAllDependents.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnCollapseAllDependents.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnCollapseAllDependents.Location = new System.Drawing.Point(179, 283);
			this.btnCollapseAllDependents.MinimumSize = new System.Drawing.Size(75, 0);
			this.btnCollapseAllDependents.Name = "btnCollapseAllDependents";
			this.btnCollapseAllDependents.Size = new System.Drawing.Size(98, 23);
			this.btnCollapseAllDependents.TabIndex = 5;
			this.btnCollapseAllDependents.Text = "Collapse All";
			this.btnCollapseAllDependents.UseVisualStyleBackColor = true;
			this.btnCollapseAllDependents.Click += new System.EventHandler(this.btnCollapseAllDependents_Click);
			// 
			// btnExpandAllDependents
			// 
			this.btnExpandAllDependents.AutoSize = true;
			this.btnExpandAllDependents.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnExpandAllDependents.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnExpandAllDependents.Location = new System.Drawing.Point(73, 283);
			this.btnExpandAllDependents.MinimumSize = new System.Drawing.Size(75, 0);
			this.btnExpandAllDependents.Name = "btnExpandAllDependents";
			this.btnExpandAllDependents.Size = new System.Drawing.Size(100, 23);
			this.btnExpandAllDependents.TabIndex = 4;
			this.btnExpandAllDependents.Text = "Expand All";
			this.btnExpandAllDependents.UseVisualStyleBackColor = true;
			this.btnExpandAllDependents.Click += new System.EventHandler(this.btnExpandAllDependents_Click);
			// 
			// lblDependentsTreeNodes
			// 
			this.lblDependentsTreeNodes.AutoSize = true;
			this.lblDependentsTreeNodes.Location = new System.Drawing.Point(3, 286);
			this.lblDependentsTreeNodes.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
			this.lblDependentsTreeNodes.Name = "lblDependentsTreeNodes";
			this.lblDependentsTreeNodes.Size = new System.Drawing.Size(64, 13);
			this.lblDependentsTreeNodes.TabIndex = 3;
			this.lblDependentsTreeNodes.Text = "Tree nodes:";
			// 
			// btnLoadDependents
			// 
			this.btnLoadDependents.AutoSize = true;
			this.btnLoadDependents.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableDependentsTab.SetColumnSpan(this.btnLoadDependents, 3);
			this.btnLoadDependents.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btnLoadDependents.Location = new System.Drawing.Point(6, 6);
			this.btnLoadDependents.Margin = new System.Windows.Forms.Padding(6);
			this.btnLoadDependents.MinimumSize = new System.Drawing.Size(110, 23);
			this.btnLoadDependents.Name = "btnLoadDependents";
			this.btnLoadDependents.Size = new System.Drawing.Size(115, 25);
			this.btnLoadDependents.TabIndex = 0;
			this.btnLoadDependents.Text = "Load Dependents";
			this.toolTip1.SetToolTip(this.btnLoadDependents, "Load dependents for current worksheet");
			this.btnLoadDependents.UseVisualStyleBackColor = true;
			this.btnLoadDependents.Click += new System.EventHandler(this.btnLoadDependents_Click);
			// 
			// txtFindDependent
			// 
			this.txtFindDependent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtFindDependent.Location = new System.Drawing.Point(73, 314);
			this.txtFindDependent.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
			this.txtFindDependent.Name = "txtFindDependent";
			this.txtFindDependent.Size = new System.Drawing.Size(100, 20);
			this.txtFindDependent.TabIndex = 7;
			// 
			// btnFindDependent
			// 
			this.btnFindDependent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnFindDependent.Location = new System.Drawing.Point(179, 312);
			this.btnFindDependent.Name = "btnFindDependent";
			this.btnFindDependent.Size = new System.Drawing.Size(98, 23);
			this.btnFindDependent.TabIndex = 8;
			this.btnFindDependent.Text = "Find";
			this.btnFindDependent.UseVisualStyleBackColor = true;
			this.btnFindDependent.Click += new System.EventHandler(this.btnFindDependent_Click);
			// 
			// panelDependents
			// 
			this.tableDependentsTab.SetColumnSpan(this.panelDependents, 3);
			this.panelDependents.Controls.Add(this.lblDependentsSheet);
			this.panelDependents.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelDependents.Location = new System.Drawing.Point(0, 60);
			this.panelDependents.Margin = new System.Windows.Forms.Padding(0);
			this.panelDependents.Name = "panelDependents";
			this.panelDependents.Size = new System.Drawing.Size(280, 25);
			this.panelDependents.TabIndex = 1;
			// 
			// lblDependentsSheet
			// 
			this.lblDependentsSheet.AutoSize = true;
			this.lblDependentsSheet.Location = new System.Drawing.Point(3, 3);
			this.lblDependentsSheet.Name = "lblDependentsSheet";
			this.lblDependentsSheet.Size = new System.Drawing.Size(77, 13);
			this.lblDependentsSheet.TabIndex = 0;
			this.lblDependentsSheet.Text = "Sheet: <none>";
			// 
			// chkDirectDependents
			// 
			this.chkDirectDependents.AutoSize = true;
			this.chkDirectDependents.Checked = true;
			this.chkDirectDependents.CheckState = System.Windows.Forms.CheckState.Checked;
			this.tableDependentsTab.SetColumnSpan(this.chkDirectDependents, 3);
			this.chkDirectDependents.Location = new System.Drawing.Point(3, 40);
			this.chkDirectDependents.Name = "chkDirectDependents";
			this.chkDirectDependents.Size = new System.Drawing.Size(242, 17);
			this.chkDirectDependents.TabIndex = 9;
			this.chkDirectDependents.Text = "Find dependents on current sheet only (faster)";
			this.chkDirectDependents.UseVisualStyleBackColor = true;
			// 
			// lblTrace
			// 
			this.lblTrace.AutoSize = true;
			this.lblTrace.Location = new System.Drawing.Point(3, 376);
			this.lblTrace.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
			this.lblTrace.Name = "lblTrace";
			this.lblTrace.Size = new System.Drawing.Size(72, 13);
			this.lblTrace.TabIndex = 2;
			this.lblTrace.Text = "Trace arrows:";
			// 
			// radAllLevels
			// 
			this.radAllLevels.AutoSize = true;
			this.radAllLevels.Checked = true;
			this.radAllLevels.Location = new System.Drawing.Point(81, 375);
			this.radAllLevels.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
			this.radAllLevels.Name = "radAllLevels";
			this.radAllLevels.Size = new System.Drawing.Size(66, 17);
			this.radAllLevels.TabIndex = 3;
			this.radAllLevels.TabStop = true;
			this.radAllLevels.Text = "All levels";
			this.radAllLevels.UseVisualStyleBackColor = true;
			this.radAllLevels.CheckedChanged += new System.EventHandler(this.radAllLevels_CheckedChanged);
			// 
			// radOneLevel
			// 
			this.radOneLevel.AutoSize = true;
			this.radOneLevel.Location = new System.Drawing.Point(153, 375);
			this.radOneLevel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
			this.radOneLevel.Name = "radOneLevel";
			this.radOneLevel.Size = new System.Drawing.Size(70, 17);
			this.radOneLevel.TabIndex = 4;
			this.radOneLevel.Text = "One level";
			this.radOneLevel.UseVisualStyleBackColor = true;
			this.radOneLevel.CheckedChanged += new System.EventHandler(this.radOneLevel_CheckedChanged);
			// 
			// btnToggleArrows
			// 
			this.btnToggleArrows.AutoSize = true;
			this.btnToggleArrows.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableMain.SetColumnSpan(this.btnToggleArrows, 2);
			this.btnToggleArrows.Location = new System.Drawing.Point(81, 398);
			this.btnToggleArrows.MinimumSize = new System.Drawing.Size(120, 0);
			this.btnToggleArrows.Name = "btnToggleArrows";
			this.btnToggleArrows.Size = new System.Drawing.Size(120, 23);
			this.btnToggleArrows.TabIndex = 5;
			this.btnToggleArrows.Text = "Clear Trace Arrows";
			this.toolTip1.SetToolTip(this.btnToggleArrows, "Clear all arrows from current worksheet");
			this.btnToggleArrows.UseVisualStyleBackColor = true;
			this.btnToggleArrows.Click += new System.EventHandler(this.btnToggleArrows_Click);
			// 
			// DependentsTaskPane
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(300, 470);
			this.Controls.Add(this.tableMain);
			this.Location = new System.Drawing.Point(0, 0);
			this.MinimumSize = new System.Drawing.Size(300, 0);
			this.Name = "DependentsTaskPane";
			this.Padding = new System.Windows.Forms.Padding(3);
			this.ShowIcon = false;
			this.Text = "Formula Dependency Navigator";
			this.ADXBeforeTaskPaneShow += new AddinExpress.XL.ADXBeforeTaskPaneShowEventHandler(this.DependentsTaskPane_ADXBeforeTaskPaneShow);
			this.ADXAfterTaskPaneShow += new AddinExpress.XL.ADXAfterTaskPaneShowEventHandler(this.DependentsTaskPane_ADXAfterTaskPaneShow);
			this.tableMain.ResumeLayout(false);
			this.tableMain.PerformLayout();
			this.tabDependencies.ResumeLayout(false);
			this.tabPrecedents.ResumeLayout(false);
			this.tablePrecedentsTab.ResumeLayout(false);
			this.tablePrecedentsTab.PerformLayout();
			this.panelPrecedents.ResumeLayout(false);
			this.panelPrecedents.PerformLayout();
			this.tabDependents.ResumeLayout(false);
			this.tableDependentsTab.ResumeLayout(false);
			this.tableDependentsTab.PerformLayout();
			this.panelDependents.ResumeLayout(false);
			this.panelDependents.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		#region Control declarations

		/// <summary>
		/// Controls created and laid out by InitializeComponent; the handlers above read their
		/// state directly.
		/// </summary>
		private TableLayoutPanel tableMain;
		private TabControl tabDependencies;
		private TabPage tabPrecedents;
		private ToolTip toolTip1;
		private Button btnToggleArrows;
		/// <summary>
		/// Nodes may carry a ParsedRange in Tag, while node text drives the colour rules,
		/// formula-step detection and Find.
		/// </summary>
		private TreeView tvwPrecedents;
		private Label lblTrace;
		private RadioButton radOneLevel;
		/// <summary>
		/// Checked by default, so selecting a node draws arrows through every descendant level
		/// until One level is chosen.
		/// </summary>
		private RadioButton radAllLevels;
		private Panel panelPrecedents;
		private Label lblPrecedentsSheet;
		private TableLayoutPanel tablePrecedentsTab;
		private Button btnLoadPrecedents;
		private Label lblPrecedentsTreeNodes;
		private Label lblFindPrecedent;
		private Button btnExpandAllPrecedents;
		private Button btnCollapseAllPrecedents;
		private Button btnFindPrecedent;
		private TextBox txtFindPrecedent;
		private TabPage tabDependents;
		private TableLayoutPanel tableDependentsTab;
		/// <summary>
		/// Nodes may carry a ParsedRange in Tag, but child arrows and Find use node text as the
		/// address.
		/// </summary>
		private TreeView tvwDependents;
		private Label lblFindDependent;
		private Button btnCollapseAllDependents;
		private Button btnExpandAllDependents;
		private Label lblDependentsTreeNodes;
		private Button btnLoadDependents;
		private TextBox txtFindDependent;
		private Button btnFindDependent;
		private Panel panelDependents;
		private Label lblDependentsSheet;
		/// <summary>
		/// Checked by default; its state is the only option passed to CreateDependentsList.
		/// </summary>
		private CheckBox chkDirectDependents;

		#endregion
	}
}
