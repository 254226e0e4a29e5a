/*
 * Builds a colour picker at load time from a two-dimensional array of spreadsheet colour numbers.
 * Every first-index row except the last fills the theme grid, and the last one fills the standard
 * strip. Clicking a swatch stores its colour in both forms and closes with OK. Since the selection
 * starts as white, pressing OK without clicking returns white.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Valsavo.Forms
{
	public partial class frmColorPick : Form
	{
		private int[,] _colors;

		public frmColorPick(int[,] colors)
		{
			InitializeComponent();
			_colors = colors;
			SelectedOLEColor = ColorUtilities.DotNetColorToExcelColor(Color.White);
			SelectedDotNetColor = Color.White;

			radAutomatic.Visible = false;
			radNoFill.Visible = false;
		}

		public frmColorPick(int[,] colors, bool showAutomaticColor, bool showNoFill)
		{
			InitializeComponent();
			_colors = colors;
			SelectedOLEColor = ColorUtilities.DotNetColorToExcelColor(Color.White);
			SelectedDotNetColor = Color.White;

			radAutomatic.Visible = showAutomaticColor;
			radNoFill.Visible = showNoFill;
		}

		public int SelectedOLEColor { get; set; }
		public Color SelectedDotNetColor { get; set; }
		public bool AutomaticColor
		{
			get
			{
				// A hidden toggle always reads false, even if it is checked.
				if (!radAutomatic.Visible)
					return false;
				return radAutomatic.Checked;
			}
		}
		public bool NoFill
		{
			get
			{
				if (!radNoFill.Visible)
					return false;
				return radNoFill.Checked;
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			try
			{
				this.SuspendLayout();
				// For example, a [7,10] array gives bounds 6 and 9, so the loops place 6 theme
				// rows by 10 columns and then 10 standard swatches taken from row 6.
				int upperBoundX = _colors.GetUpperBound(0);
				int upperBoundY = _colors.GetUpperBound(1);
				// The strict < stops before the last first-index row, which is left for the
				// standard strip.
				for (int j = 0; j <= upperBoundY; j++)
					for (int i = 0; i < upperBoundX; i++)
					{
						System.Windows.Forms.Label lbl = new System.Windows.Forms.Label();
						lbl.Height = 15;
						lbl.Width = 15;
						lbl.Margin = new Padding(1);
						lbl.BorderStyle = BorderStyle.None;
						lbl.BackColor = ColorUtilities.ExcelColorToDotNetColor(_colors[i, j]);
						lbl.Cursor = Cursors.Hand;
						lbl.Click += lbl_Click;
						tableThemed.Controls.Add(lbl, j, i);
					}
				for (int i = 0; i <= upperBoundY; i++)
				{
					System.Windows.Forms.Label lbl = new System.Windows.Forms.Label();
					lbl.Height = 15;
					lbl.Width = 15;
					lbl.Margin = new Padding(1);
					lbl.BorderStyle = BorderStyle.None;
					lbl.BackColor = ColorUtilities.ExcelColorToDotNetColor(_colors[upperBoundX, i]);
					lbl.Cursor = Cursors.Hand;
					lbl.Click += lbl_Click;
					// Row 1 sits below the caption label, which spans row 0.
					tableStandard.Controls.Add(lbl, i, 1);
				}

				FontUpdater.UpdateForm(this);
			}
			catch (Exception ex)
			{
				// A failure is logged and the dialog still opens, possibly with an incomplete
				// grid.
				EventLogger.LogEvent(ex);
			}
			finally
			{
				this.ResumeLayout();
			}
		}

		private void lbl_Click(object sender, EventArgs e)
		{
			Label lbl = sender as Label;
			if (lbl != null)
			{
				SelectedOLEColor = ColorUtilities.DotNetColorToExcelColor(lbl.BackColor);
				SelectedDotNetColor = lbl.BackColor;
				DialogResult = DialogResult.OK;
				this.Close();
			}
		}
	}
}
