/*
 * Decides whether the add-in may run by combining an active-sheet check with an encrypted license
 * provider and an isolated-storage evaluation monitor. IsCurrentWorksheetValid and GetEdition
 * first look for an installed license at the license file path and otherwise fall back to the
 * trial day count compared against tlength. SetSheetProperties opens the license installation
 * dialog directly. A license installed through either dialog switches the ribbon to the Standard
 * edition.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
using Infralution;
using System.Windows.Forms;

namespace Valsavo
{
	/// <summary>
	/// Summary description for SheetProperties.
	/// </summary>
	internal static class SheetProperties
	{
		/// <summary>
		/// Trial length compared with the monitor's DaysInUse; a day count equal to it still counts
		/// as within the trial.
		/// </summary>
		const int tlength = 30;
		private static string datFile = "ssli2.dat";
		private static string product = "Valsavo";
		/// <summary>
		/// product and productVersion are joined into the identifier passed to the license provider
		/// and to the install dialog.
		/// </summary>
		private static int productVersion = 2;

		/// <summary>
		/// Check if the active sheet is valid and the product is licensed or in its trial period.
		/// </summary>
		internal static bool IsCurrentWorksheetValid()
		{
			// When the active sheet is not a worksheet, the sheet access message is shown and no
			// license work is done.
			if (!IsActiveSheetValid(true))
			{
				return false;
			}
			bool result = false;
			try
			{
				string prod = product + productVersion;
				EncryptedLicenseProvider elp = new EncryptedLicenseProvider();
				EncryptedLicense liceFromReg =
					elp.GetEncryptedLicenseOrDefault(prod,
					FileLocations.GetLicenseFilePath());
				// An installed license ends the check at once, with no trial dialog.
				if (liceFromReg != null)
					return true;

				// Check license status  
				if (elp.LicenseStatus == LicenseStatus.InvalidLeaked ||
					elp.LicenseStatus == LicenseStatus.InvalidOldVersion ||
					elp.LicenseStatus == LicenseStatus.InvalidRefunded)
				{
					Messages.ShowInvalidLicenseMessage(elp.LicenseStatus);
					return false;
				}

				// At most three passes; in each, an in-trial day that is not a new trial day, or
				// an Exit or Continue choice in the trial dialog, returns at once.
				for (int i = 0; i < 3; i++)
				{
					if (liceFromReg != null)
						break;

					// Create license monitor  
					EvaluationMonitor monitor =
						new IsolatedStorageEvaluationMonitor(datFile);
					// Inside the trial and not on a new trial day the check passes silently;
					// otherwise the trial dialog is shown, even within the trial period.
					if (monitor.DaysInUse <= tlength && !AddinModule.CurrentInstance.IsNewTrialDay())
					{
						return true;
					}

					frmTrial frm = new frmTrial(monitor, product);
					frm.ShowDialog();

					EvaluationDialogResult dlgResult = frm.EvaluationDialogResult;
					if (dlgResult == EvaluationDialogResult.Exit)
					{
						return false;
					}
					if (dlgResult == EvaluationDialogResult.Continue)
					{
						return true;
					}
					if (dlgResult == EvaluationDialogResult.InstallLicense)
					{
						//Install license   
						frmInstallLicense frmLicense =
							new frmInstallLicense(null, prod);

						if (frmLicense.ShowDialog() == DialogResult.OK)
						{
							liceFromReg = frmLicense.License;
							if (liceFromReg != null)
							{
								AddinModule.CurrentInstance.SetRibbonProps(btEdition.Standard);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Any exception denies access and is logged.
				result = false;
				EventLogger.LogEvent(ex);
			}
			return result;
		}

		/// <summary>
		/// Shows the license registration dialog.
		/// </summary>
		internal static void SetSheetProperties()
		{
			try
			{
				string prod = product + productVersion;
				EncryptedLicenseProvider elp = new EncryptedLicenseProvider();
				frmInstallLicense frm = new frmInstallLicense(elp.GetEncryptedLicenseOrDefault(prod,
					FileLocations.GetLicenseFilePath()), prod);
				if ((frm.ShowDialog() == DialogResult.OK) && (frm.License != null))
				{
					AddinModule.CurrentInstance.SetRibbonProps(btEdition.Standard);
				}

			}
            catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
				Messages.ShowTopLevelErrMessage(string.Format("the {0} license registration",product));
			}
		}

		/// <summary>
		/// Gets the edition from the license or the evaluation period.
		/// </summary>
		internal static btEdition GetEdition()
		{
			// Expired stays the result if an exception occurs before another value is chosen.
			btEdition result = btEdition.Expired;

			try
			{
				string prod = product + productVersion;
				EncryptedLicenseProvider elp = new EncryptedLicenseProvider();
				if (elp.GetEncryptedLicenseOrDefault(prod,
					FileLocations.GetLicenseFilePath()) != null)
				{
					result = btEdition.Standard;
				}
				else
				{
					// Create license monitor  
					IsolatedStorageEvaluationMonitor monitor =
						new IsolatedStorageEvaluationMonitor(datFile);
					if (monitor.DaysInUse <= tlength)
					{
						result = btEdition.Trial;
					}
					else
					{
						result = btEdition.Expired;
					}
				}
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}

			return result;
		}

		/// <summary>
		/// Check if the active sheet is valid.
		/// </summary>
		private static bool IsActiveSheetValid(bool showMessage)
		{
			bool result = false;
			try
			{
				// The as cast yields null for a chart sheet or any other non-worksheet, which
				// keeps the result false.
				Excel.Worksheet ws = XL.App.ActiveSheet as Excel.Worksheet;
				if (ws != null)
				{
					result = true;
					Utilities.MRCO(ws);
				}
				if ((!result) && (showMessage))
				{
					Messages.ShowSheetAccessErrMessage();
				}
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
			return result;
		}
	}

}
