/*
 * Lets the user pick a chart and save it as an image through a dialog, reporting where the file
 * went. The ImageExporter supplies the chart names and is handed to the form; disposing it ends
 * its use.
 */
using System;

namespace Valsavo
{
	public class OpsExportChartImage
	{
		public void ExportChartImage()
		{
			try
			{
				using (ImageExporter imgEx = new ImageExporter())
				{
					var charts = imgEx.GetChartImageNames();

					// With no charts, a message is shown and the dialog never opens.
					if (charts.Count == 0)
					{
						Messages.ShowNoSheetChartsErrMessage();
						return;
					}
					using (Forms.frmChartExport frm = new Forms.frmChartExport(imgEx, charts))
					{
						if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
						{
							Messages.ShowInfoMsg($"The image has been saved to {frm.ImageFullPath}", "Image Saved");
						}
					}
				}
			}
			catch(Exception ex)
			{
				EventLogger.LogEvent(ex);
				Messages.ShowTopLevelErrMessage("Export Chart Image");
			}
		}
	}
}
