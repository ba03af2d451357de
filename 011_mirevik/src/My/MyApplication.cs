using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.Devices;
using Microsoft.VisualBasic;
using Microsoft.Web.WebView2.Core;
using Infragistics.Win;
using Infragistics.Win.AppStyling;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinSpellChecker;

namespace mirevik.My
{
	// This class allows you to handle specific events on the application, the current thread, and the current domain.
	[GeneratedCode("MyTemplate", "11.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Never)]
	internal class MyApplication : WindowsFormsApplicationBase
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void PointWebView2AtItsLoader()
		{
			var folder = mirevik.Updates.WebView2LoaderFolder.For(AppContext.BaseDirectory, Environment.Is64BitProcess);
			if (folder != null)
			{
				CoreWebView2Environment.SetLoaderDllFolderPath(folder);
			}
		}

	[STAThread]
	[DebuggerHidden]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	internal static void Main(string[] Args)
	{
			mirevik.Updates.WorkingFolder.MoveToLocalData();

			try
			{
				PointWebView2AtItsLoader();
			}
			catch (Exception ex1)
		{
				try { Updates.UpdatesLog.Default.Error("could not point WebView2 at its loader", ex1); }
				catch { }
			}
			AppDomain.CurrentDomain.UnhandledException += StartupCrashLog.OnUnhandledException;
		Velopack.VelopackApp.Build()
			.SetAutoApplyOnStartup(false)
			.OnBeforeUninstallFastCallback((_) => mirevik.Updates.OutlookSecurityManager.Unregister(AppContext.BaseDirectory))
			.Run();

		try
		{
			Application.SetCompatibleTextRenderingDefault(WindowsFormsApplicationBase.UseCompatibleTextRendering);
			Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
		}
		finally
		{
			mirevik.My.MyProject.Application.Run(Args);
		}
	}

	private void MyApplication_NetworkAvailabilityChanged(object sender, NetworkAvailableEventArgs e)
	{
		UltraDesktopAlert ultraDesktopAlert1 = new UltraDesktopAlert();
		if (e.IsNetworkAvailable)
		{
			ultraDesktopAlert1.Show("Network Connection Status", "Your Network Connection is Working Properly\r\n\r\ne-manage Should have no issues connecting to your database.  If you are experiencing any difficulties connecting, please check your firewall settings or contact your local administrator");
			Functions.CheckLTODate = true;
		}
		else
		{
			ultraDesktopAlert1.Show("Network Connection Status", "Your Network Connection Appears To Be Down.\r\n\r\ne-manage Cannot Connect to your Database At This Time");
			Functions.CheckLTODate = false;
		}
	}

		private void MyApplication_Shutdown(object sender, EventArgs e)
		{
		}

		private void MyApplication_Startup(object sender, StartupEventArgs e)
		{
			try
			{
				Updates.LegacyUserConfigImport.RunOnce(Updates.UserPreferences.Current,
					Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
					"emanage.exe", "emanage.My.Settings", "emanage",
					new[]
					{
						"project_ribbon_layout", "project_accordion_layout",
						"company_ribbon_layout", "company_accordion_layout",
						"contact_ribbon_layout", "contact_accordion_layout",
						"GridTemplatePanelStates", "CtlNote_ribbon_layout",
						"CtlFollowUp_ribbon_layout", "ctlMainBOMWindow_ribbon_layout",
						"associated_options_ribbon_layout", "GridTemplateZoomLevels",
						"GridTemplatePanelSizes", "InfragisticsGridZoomLevels",
						"search_project_show_cancelled",
					});
				Updates.ReportsFolder.Seed(Path.Combine(Application.StartupPath, "Reports"));
				Int16 i = 0;
				Int16 j = 0;
				String keyValue = Conversions.ToString(MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\NET Framework Setup\\NDP\\v4\\Full", "Release", ""));
				Functions.OutlookInstalled = !String.IsNullOrEmpty(MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\OUTLOOK.EXE", "Path", "")?.ToString());
				Boolean outlookRunning = false;
				Process[] processes = Process.GetProcesses();
				foreach (Process process in processes)
				{
					if ((process.ProcessName ?? "") == (VersionSpecificCode.LUName ?? ""))
					{
						j = 1;
					}
					else if (process.ProcessName == "emanage")
					{
						i+=1;
					}
					else if (process.ProcessName.ToUpper().Contains("OUTLOOK"))
					{
						outlookRunning = true;
					}
				}
				if (!mirevik.Updates.AppInstall.IsVelopack
					&& j == 0 && System.IO.File.Exists(Info.DirectoryPath + "\\LiveUpdate\\" + VersionSpecificCode.LUName + ".exe"))
				{
					try
					{
						Process.Start(Info.DirectoryPath + "\\LiveUpdate\\" + VersionSpecificCode.LUName + ".exe");
					}
					catch
					{
					}
				}
				Functions.spellingContextMenu.Popup += subs.spellingContextMenu_Popup;
				Functions.Spell.Mode = SpellCheckingMode.AsYouType;
				Functions.Spell.ShowDialogsModal = false;
				Functions.spellingContextMenu.MenuItems.Add("No Suggestions");
				if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage"))
				{
					Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage");
				}
				if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Links"))
				{
					Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Links");
				}
				if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\GridLayouts"))
				{
					Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\GridLayouts");
				}
				if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\emailImages"))
				{
					Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\emailImages");
				}
				if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\ScanFileImport"))
				{
					Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\ScanFileImport");
				}
				if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\BarcodeUpload"))
				{
					Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\BarcodeUpload");
				}
				if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Merging"))
				{
					Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Merging");
				}
				if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\BOMSifs"))
				{
					Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\BOMSifs");
				}
				if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\PMFiles"))
				{
					Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\PMFiles");
				}
				if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Sifs"))
				{
					Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Sifs");
				}
				if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\BOMItemSifs"))
				{
					Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\BOMItemSifs");
				}
				if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\STSifs"))
				{
					Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\STSifs");
				}
				if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Documents"))
				{
					Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Documents");
				}
				if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\DocumentPreview"))
				{
					Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\DocumentPreview");
				}
				if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Scanning"))
				{
					Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Scanning");
				}
				if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\LiveUpdate"))
				{
					Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\LiveUpdate");
				}
				if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\ZipDir"))
				{
					Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\ZipDir");
				}
				if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\TempUpdate"))
				{
					Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\TempUpdate");
				}
				if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\CALBENEX Process Acks"))
				{
					Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\CALBENEX Process Acks");
				}
				if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\CALBENEX Process Invoices"))
				{
					Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\CALBENEX Process Invoices");
				}
				if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Ixrelin Process Acks"))
				{
					Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Ixrelin Process Acks");
				}
				if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Ixrelin Process Invoices"))
				{
					Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Ixrelin Process Invoices");
				}
				if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\SendOrder"))
				{
					Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\SendOrder");
				}
				if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\ActionItemDrafts"))
				{
					Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\ActionItemDrafts");
				}
				if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\e-manage e-mail signature images"))
				{
					Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\e-manage e-mail signature images");
				}
				if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\e-manage One Temporary Doc Upload"))
				{
					Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\e-manage One Temporary Doc Upload");
				}
				if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\e-manage One Upload To Record"))
				{
					Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\e-manage One Upload To Record");
				}
				if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\e-manage One Acknowledgments"))
				{
					Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\e-manage One Acknowledgments");
				}
				if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\e-manage One Tellevan Acknowledgments"))
				{
					Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\e-manage One Tellevan Acknowledgments");
				}
				if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\e-manage One XML Exports"))
				{
					Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\e-manage One XML Exports");
				}
				Updates.SendToShortcuts.EnsureCreated();
				if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\HONXMLs"))
				{
					Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\HONXMLs");
				}
				if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\IxrelinXMLs"))
				{
					Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\IxrelinXMLs");
				}
				if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\HMIXMLOrders"))
				{
					Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\HMIXMLOrders");
				}
				if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\ZALVEBEX Process Acks"))
				{
					Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\ZALVEBEX Process Acks");
				}
				if (System.IO.File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Documents\\tBar.xml"))
				{
					System.IO.File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Documents\\tBar.xml");
				}
				else if (System.IO.File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Documents\\tBar.dat"))
				{
					System.IO.File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Documents\\tBar.dat");
				}
				if (System.IO.File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Documents\\grdTbar.xml"))
				{
					System.IO.File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Documents\\grdTbar.xml");
				}
				MyProject.Application.DoEvents();
				Functions.Theme = Interaction.GetSetting("emanage", "StartUp", "ThemeNet4", "Blue Ocean");
				String themeFile;
				switch (Functions.Theme ?? "")
				{
					case "Dark Gray":
						themeFile = "1230-25.isl";
						break;
					case "Light Gray":
						themeFile = "1230-25Gray2.isl";
						break;
					case "Light Blue":
						themeFile = "Office2007Blue.isl";
						break;
					case "Paperwhite":
						themeFile = "Paperwhite.isl";
						break;
					case "Modern":
						themeFile = "Modern.isl";
						break;
					case "Blue Ocean":
						themeFile = "BlueOcean.isl";
						break;
					case "Office 2013 White":
						themeFile = "Office2013.isl";
						break;
					case "Windows10":
						themeFile = "Windows10.isl";
						break;
					case "e-manage One":
						themeFile = "e-manageONE.isl";
						break;
					default:
						themeFile = Functions.Theme + ".isl";
						break;
				}
				try
				{
					StyleManager.Load(String.Format("{0}\\Styles\\{1}", Info.DirectoryPath, themeFile));
				}
				catch
				{
					Interaction.MsgBox(String.Format("Could not find the file {0}\\Styles\\{1}", Info.DirectoryPath, themeFile), MsgBoxStyle.OkOnly);
				}
				try
				{
					if (System.IO.File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Documents\\Dictionary.txt"))
					{
						System.IO.File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Documents\\Dictionary.txt");
					}
					System.IO.File.Create(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Documents\\Dictionary.txt").Dispose();
				}
				catch
				{
				}
				Functions.ADOHelp = Functions.strKey.Decrypt("");
				if (Functions.OutlookInstalled)
				{
					mirevik.Updates.OutlookSecurityManager.EnsureRegistered(Info.DirectoryPath);

					if (!outlookRunning && Functions.OutlookInstalled)
						Process.Start("OUTLOOK");
				}
			}
			catch (Exception ex1)
			{
				Interaction.MsgBox(ex1.Message + "\r\n\r\n" + ex1.InnerException?.Source, MsgBoxStyle.OkOnly);
			}
		}

		[DebuggerStepThrough]
		public MyApplication() : base(AuthenticationMode.Windows)
		{
			NetworkAvailabilityChanged += MyApplication_NetworkAvailabilityChanged;
			Shutdown += MyApplication_Shutdown;
			Startup += MyApplication_Startup;
			IsSingleInstance = false;
			EnableVisualStyles = false;
			SaveMySettingsOnExit = false;
			ShutdownStyle = ShutdownMode.AfterMainFormCloses;
		}

		[DebuggerStepThrough]
		protected override void OnCreateMainForm()
		{
			MainForm = MyProject.Forms.frmDatabaseLogin;
		}

		[DebuggerStepThrough]
		protected override void OnCreateSplashScreen()
		{
			SplashScreen = MyProject.Forms.frmsplashNew;
		}
	}
}
