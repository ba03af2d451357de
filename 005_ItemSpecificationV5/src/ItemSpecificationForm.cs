/*
 * Runs a single-window item specification flow. The form signs the user in and, when given an
 * import SIF file, reads a part number, catalog code and options from it and hands them to the
 * catalog reader control; the chosen part is then written out as a SIF file and the form closes.
 * Control starts in the Load handler, which applies a theme, subscribes to the control's
 * data-change event, resolves the import and export paths and starts sign-in. Each data-change
 * event replaces the shared manufacturer information and error flag, and a change that carries a
 * part name and no error code triggers the export. Layout helpers save and restore C1 docking
 * layouts through application settings.
 */
using System;
using C1.Win.C1Command;
using C1.Win.C1Themes;
using EnterpriseManagerControl;
using PMAccess;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using ItemSpecificationV5.Properties;

namespace ItemSpecificationV5
{

    public partial class ItemSpecificationForm : C1.Win.C1Ribbon.C1RibbonForm
    {

        // Private declarations.
        private static string m_DefultOutputFile = @System.IO.Path.GetTempPath() + "partspecification.sif";
        /// <summary>
        /// Full path of the SIF file to read, or empty when none was given; the constructor sets
        /// it, and Load and SignIn check it.
        /// </summary>
        private string ImportFile = "";
        /// <summary>
        /// Full path of the SIF file to write. Load replaces it with the temp default when no
        /// import file was given or no export file was named.
        /// </summary>
        private string ExportFile = "";
        /// <summary>
        /// Latest manufacturer information received from the catalog reader's change event; it is
        /// the data that OutportFileView exports.
        /// </summary>
        private ManufactureInformation globalMfgInformation = new ManufactureInformation();
        /// <summary>
        /// Data parsed from the import file. It stays an empty instance when the file is missing.
        /// </summary>
        private ManufactureInformation importPartInfo = new ManufactureInformation();
        /// <summary>
        /// Set only by the interactive sign-in path. It stays null when the user.aware shortcut
        /// skips the login.
        /// </summary>
        private Login login;
        /// <summary>
        /// Set when the latest change event's error code contains "ERROR:". OutportFileView checks
        /// it and then resets it.
        /// </summary>
        private bool FoundError = false;
        /// <summary>
        /// Set to true before imported data is pushed to the control, and back to false after a
        /// successful export.
        /// </summary>
        private bool PartImport = false;
        /// <summary>
        /// Set by Load when a named export file does not exist yet, so that OutportFileView creates
        /// it before writing.
        /// </summary>
        private bool ExportFileNoExists = false;

        // Constructor.
        public ItemSpecificationForm(string in_importFile, string in_exportFile)
        {
            // Controls must exist before StatusInfo writes to the status label below.
            InitializeComponent();

            // An empty argument keeps the field empty, which the rest of the form reads as "not
            // supplied".
            if (in_importFile != "")
            {
                // GetFullPath resolves a relative path against the current working directory at
                // construction time.
                ImportFile = Path.GetFullPath(in_importFile);
            }

            if (in_exportFile != "")
            {
                ExportFile = Path.GetFullPath(in_exportFile);
            }

            // Shows the resolved import path in the status strip, or clears it when there is none.
            StatusInfo(ImportFile);
            login = null;
        }
        /// <summary>
        /// Path of the fallback export file in the user's temp folder; reading it creates the file
        /// empty if it is absent, so callers always get a path that exists.
        /// </summary>
        public static string DefultOutputFile
        {
            get
            {
                if (File.Exists(m_DefultOutputFile) == false)
                {
                    using (File.CreateText(m_DefultOutputFile))
                    {
                    }
                }
                return m_DefultOutputFile;
            }
        }

        /// <summary> Read an available "themes template file then apply the selected theme controller theme to this control and catalogreader control.</summary>
        private void LoadThemeTemplates()
        {
            // Theme files are read from a Themes folder beside the executable. If the folder is
            // missing, GetFiles throws, the catch shows the exception, and no theme is applied or
            // saved.
            string ThemeTemplatesDirectory = Application.StartupPath + @"\Themes";

            try
            {
                C1ThemeController TC = new C1ThemeController();
                C1Theme TCTheme = new C1Theme();

                // Register existing themes (template files.)
                foreach (string fileName in Directory.GetFiles(ThemeTemplatesDirectory))
                {
                    // Each file is loaded only to learn its theme name. A file is registered only
                    // when that name is not already registered.
                    TCTheme.Load(fileName);

                    if (C1ThemeController.IsThemeRegistered(TCTheme.Name) == false)
                    {
                        C1ThemeController.RegisterTheme(fileName);
                    }
                }

                string themeDefault = "Purple";
                string themeInUse = Settings.Default.ThemeTemplateInUse;

                // An empty setting means no theme was stored yet, so the built-in default name is
                // used.
                if (themeInUse == "")
                {
                    C1.Win.C1Themes.C1ThemeController.ApplicationTheme = themeDefault;
                }
                else
                {
                    // The stored name must match a registered theme exactly. For example, a stored
                    // "Office" with no such theme registered falls back to "Purple".
                    string[] controllerThemes = C1ThemeController.GetThemes();

                    bool themeFound = false;

                    foreach (string item in controllerThemes)
                    {
                        if (themeInUse == item)
                        {
                            C1.Win.C1Themes.C1ThemeController.ApplicationTheme = item;
                            themeFound = true;
                            break;
                        }
                    }

                    if (themeFound == false)
                    {
                        C1.Win.C1Themes.C1ThemeController.ApplicationTheme = themeDefault;
                    }
                }

                // "(default)" makes the form and the docking tab follow the application theme
                // chosen above.
                TC.SetTheme(this, "(default)");
                TC.SetTheme(this.c1DockingTabCatalogReader, "(default)");

                // The chosen theme, including a fallback, is written back to the settings, so a
                // stale name is replaced on the next run.
                Settings.Default.ThemeTemplateInUse = C1ThemeController.ApplicationTheme;
                Settings.Default.Save();

            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }

        }

        // Form Load: Setting up Event handle for Catalog Reader.
        private void ItemSpecification_Load(object sender, EventArgs e)
        {
            try
            {
                // Theme loading errors are handled inside LoadThemeTemplates, so the steps below
                // still run.
                LoadThemeTemplates();

                // Subscribed before SignIn, so the change events raised after the control is
                // initialized reach this form.
                catalogReaderControl1.MfcInformationDataChanged += MfcInformationDataChanged;

                if (ImportFile != "")
                {
                    if (File.Exists(ImportFile))
                    {
                        // Parsed now, but the data is not sent to the control until SignIn has
                        // initialized it.
                        importPartInfo = ReadImportSifFile(ImportFile);
                    }
                    else
                    {
                        // A missing import file lets the user keep going and pick a part by hand.
                        // Answering No exits the application.
                        if (MessageBox.Show("Could not find import file: " + ImportFile + "\r\n\r\nWould you like to search part from catalog?",
                            "Item Specification", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                        {
                            Application.Exit();
                            return;
                        }
                    }

                    if (ExportFile != "")
                    {
                        // A named export file that does not exist yet is flagged here and created
                        // later, just before writing.
                        if (File.Exists(ExportFile) == false)
                        {
                            ExportFileNoExists = true;
                        }
                    }
                    else
                    {
                        ExportFile = DefultOutputFile;
                    }
                }
                else
                {
                    // Without an import file, any export path from the constructor is replaced by
                    // the temp default.
                    ExportFile = DefultOutputFile;
                }

                // The returned task is not awaited. Load returns while the login runs, and errors
                // inside SignIn are caught there.
                SignIn();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.ToString(), "Item Specification", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void MfcInformationDataChanged(object sender, EventArgs args)
        {
            try
            {
                // Clears the status text and restores the default icon before the new data is
                // handled.
                StatusInfo();
                // The cast throws for any other args type, and that exception lands in the catch
                // below.
                CatalogReaderControl.MfcInformationDataChangedEventArgs e = (CatalogReaderControl.MfcInformationDataChangedEventArgs)args;

                if (e != null && e.mfgInformation != null)
                {
                    // The fresh instance is replaced at once by the event's object, so the field
                    // refers to the sender's data.
                    globalMfgInformation = new ManufactureInformation();
                    globalMfgInformation = e.mfgInformation;

                    // An error code containing "ERROR:" blocks the export. Otherwise a non-empty
                    // part name starts the export, and the form closes after it.
                    if (globalMfgInformation.ErrorInformation.Code.Contains("ERROR:"))
                    {
                        FoundError = true;
                    }
                    else
                    {
                        FoundError = false;

                        if (globalMfgInformation != null && globalMfgInformation.PartInformation.Name != "")
                        {
                            OutportFileView();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problems processing manufacturerInformation change event. " + ex.ToString(),
                    "Item Specification");
            }
        }

        /// <summary>
        /// Sends the given data to the catalog reader by calling its change handler directly, with
        /// a wait cursor while it runs. Failures are shown in red on the status strip instead of a
        /// dialog.
        /// </summary>
        private void ProcessCatalogReader(ManufactureInformation in_mfginfo)
        {
            // Call processing catalog for partspecification od part.

            PartImport = true;
            Cursor = Cursors.WaitCursor;
            try
            {
                CatalogReaderControl.MfcInformationDataChangedEventArgs e = new CatalogReaderControl.MfcInformationDataChangedEventArgs();
                // Marks this as a single-part change.
                e.Count = 1;
                e.mfgInformation = in_mfginfo;

                catalogReaderControl1.c_MfgInformationChanged(this, e);
            }
            catch (Exception ex)
            {
                StatusInfo(ex.Message, true);
            }
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Writes one part as KEY=value lines in a fixed order. Header and part fields come first,
        /// then seven lines for each option, then an SL end line. Keys with no data are written
        /// with empty values.
        /// </summary>
        private void ExportSif(string in_exportFileName, ManufactureInformation in_mfgInfo)
        {
            // If the writer cannot be opened, the exception is thrown outside the inner try and
            // reaches the caller.
            using (StreamWriter outputFile = new StreamWriter(in_exportFileName))
            {
                try
                {
                    // The SF and SL lines take their file names from the ExportFile field, not
                    // from the in_exportFileName parameter. With ExportFile "C:\out\item.sif", SF
                    // is item.SPC and SL is "END OF item.sif".
                    outputFile.WriteLine(@"SF=" + Path.GetFileNameWithoutExtension(ExportFile) + @".SPC");
                    outputFile.WriteLine(@"VR=");
                    outputFile.WriteLine(@"ST=" + @"ProjectItemSpecification");
                    outputFile.WriteLine(@"VD=" + @"0.00");
                    outputFile.WriteLine(@"PN=" + in_mfgInfo.PartInformation.Name);
                    outputFile.WriteLine(@"PD=" + in_mfgInfo.PartInformation.Description);
                    outputFile.WriteLine(@"TC=");
                    // The error code and message are written only for "ERROR:" codes, separated by
                    // two spaces. Any other code gives an empty PE value.
                    if (in_mfgInfo.ErrorInformation.Code.Contains("ERROR:"))
                    {
                        outputFile.WriteLine(@"PE=" + in_mfgInfo.ErrorInformation.Code + "  " + in_mfgInfo.ErrorInformation.Message);
                    }
                    else
                    {
                        outputFile.WriteLine(@"PE=");
                    }
                    outputFile.WriteLine(@"ED=");
                    outputFile.WriteLine(@"MC=" + in_mfgInfo.CatalogInfo.Code);
                    outputFile.WriteLine(@"EC=" + in_mfgInfo.Code);
                    outputFile.WriteLine(@"DE=" + in_mfgInfo.Name);
                    outputFile.WriteLine(@"TG=");
                    outputFile.WriteLine(@"GC=");
                    outputFile.WriteLine(@"T3=");
                    outputFile.WriteLine(@"T4=");
                    outputFile.WriteLine(@"T5=");
                    outputFile.WriteLine(@"QT=" + @"1");
                    outputFile.WriteLine(@"WT=");
                    outputFile.WriteLine(@"VO=");
                    // Written with the invariant culture and no group separator, so a list price
                    // of 1234.5 is written as 1234.50.
                    outputFile.WriteLine(@"PL=" + in_mfgInfo.PartInformation.ListPrice.ToString("F2", CultureInfo.InvariantCulture));
                    outputFile.WriteLine(@"LL=");
                    outputFile.WriteLine(@"SP=");
                    outputFile.WriteLine(@"BP=");
                    outputFile.WriteLine(@"S-=");
                    outputFile.WriteLine(@"P%=");
                    outputFile.WriteLine(@"MD=");
                    // PriceZone and OptionsComplete use ToString with no format, so their text
                    // follows the types' default formatting and the current culture.
                    outputFile.WriteLine(@"PZ=" + in_mfgInfo.PartInformation.PriceZone.ToString());
                    outputFile.WriteLine(@"TA=0");
                    outputFile.WriteLine(@"CM=" + in_mfgInfo.PartInformation.OptionsComplete.ToString());
                    outputFile.WriteLine(@"IM=" + in_mfgInfo.PartInformation.ImageInformation.ImageName);
                    outputFile.WriteLine(@"PC=");
                    outputFile.WriteLine(@"CG=" + in_mfgInfo.PartInformation.GenericCode);
                    outputFile.WriteLine(@"TK=");
                    outputFile.WriteLine(@"SN=");
                    outputFile.WriteLine(@"NL=");
                    outputFile.WriteLine(@"NE=");

                    // Options come out in list order, one block of ON, OD, OG, OL, PO, KW and GX
                    // each. Zero options writes no blocks.
                    for (int i = 0; i < in_mfgInfo.PartInformation.PartOptions.Count; i++)
                    {
                        outputFile.WriteLine(@"ON=" + in_mfgInfo.PartInformation.PartOptions[i].Code);
                        outputFile.WriteLine(@"OD=" + in_mfgInfo.PartInformation.PartOptions[i].Description);
                        outputFile.WriteLine(@"OG=" + in_mfgInfo.PartInformation.PartOptions[i].Prompt);
                        outputFile.WriteLine(@"OL=" + in_mfgInfo.PartInformation.PartOptions[i].Price);
                        outputFile.WriteLine(@"PO=" + in_mfgInfo.PartInformation.PartOptions[i].OptionGroup);
                        outputFile.WriteLine(@"KW=");
                        outputFile.WriteLine(@"GX=" + in_mfgInfo.PartInformation.PartOptions[i].SubOption);
                    }

                    outputFile.WriteLine(@"SL=END OF " + Path.GetFileName(ExportFile));
                }
                catch (Exception e)
                {
                    // A write failure is shown in a dialog and not rethrown. The lines written up
                    // to that point stay in the file, and the using block still closes it.
                    MessageBox.Show(e.ToString(), "Item Specification", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                outputFile.Close();
            }
        }
        /// <summary>
        /// Parses a SIF file into manufacturer information, reading only the PN, MC, ON and OD
        /// keys. Keys are matched case-insensitively and values are trimmed. A read error is shown
        /// in a dialog, and the data parsed so far is still returned.
        /// </summary>
        private ManufactureInformation ReadImportSifFile(string fileName)
        {
            ManufactureInformation sifinfo = new ManufactureInformation();

            try
            {
                using (StreamReader sr = new StreamReader(fileName, Encoding.Default))
                {
                    string line = "";
                    string option = "";
                    string value = "";

                    // Options start from an empty list, so a file without ON lines gives zero
                    // options instead of null.
                    sifinfo.PartInformation.PartOptions = new List<PartOptions>();
                    PartOptions partoption = null;

                    while (!sr.EndOfStream)
                    {
                        line = sr.ReadLine();
                        if (line.Length > 0)
                        {
                            // A line with no '=' or one that starts with '=' leaves option and
                            // value as they were from the previous line, and the switch acts on
                            // them again.
                            int charLocation = line.IndexOf("=");
                            if (charLocation > 0)
                            {
                                option = line.Substring(0, charLocation).ToUpper();
                                value = line.Substring(charLocation + 1).Trim();
                            }

                            switch (option)
                            {
                                case "PN": //Part Number
                                    sifinfo.PartInformation.Name = value;
                                    break;

                                // MC also fills the top-level code and the catalog name only when
                                // a PN line came earlier. For example, PN=AB12 followed by MC=XYZ
                                // sets all three to XYZ, but MC before PN sets only
                                // CatalogInfo.Code.
                                case "MC": //Catalog
                                    sifinfo.CatalogInfo.Code = value;

                                    if (sifinfo.PartInformation.Name != "")
                                    {
                                        sifinfo.Code = value;
                                        sifinfo.CatalogInfo.Name = value;
                                    }

                                    break;

                                // An option is started by ON and added to the list only when its
                                // OD line arrives. An ON with no following OD is never added.
                                case "ON":
                                    partoption = new PartOptions();
                                    partoption.Code = value;
                                    break;

                                case "OD":
                                    partoption.Description = value;
                                    sifinfo.PartInformation.PartOptions.Add(partoption);
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), "Item Specification", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // The marker value "NO CODE" clears the catalog code, the top-level code and the name,
            // so no catalog is preselected.
            if (sifinfo.CatalogInfo.Code == ("NO CODE"))
            {
                sifinfo.CatalogInfo.Code = "";
                sifinfo.Code = "";
                sifinfo.Name = "";
            }
            return sifinfo;
        }

        // Login/out operations
        private async void lblLogIn_Click(object sender, EventArgs e)
        {
            try
            {
                // The label text selects the action. Both "Sign In..." from the designer and "Sign
                // In ..." from SignOut contain "Sign In".
                if (lblLogIn.Text.Contains("Sign In"))
                {
                    await SignIn();
                }
                else
                {
                    await SignOut();
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problems logging in. " + ex.ToString());
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Signs the user in and initializes the catalog reader, then pushes any imported part into
        /// it. A failed login exits the application.
        /// </summary>
        private async Task SignIn()
        {
            try
            {
                // When a user.aware file is in the application directory, login is skipped and
                // only the control is initialized. The label keeps its sign-in text, and no import
                // is processed on this path.
                if (File.Exists(Utilities.GetApplicationDirectory("user.aware")))
                {
                    this.Cursor = Cursors.WaitCursor;
                    catalogReaderControl1.InitializeControl(CatalogReaderControl.CallingApplicationEnum.PartSpecification);
                    this.Cursor = Cursors.Default;
                    return;
                }

                TimerTools tt = new TimerTools();
                tt.Start();

                StatusInfo("Processing user login information ... ");
                login = new Login();
                this.Cursor = Cursors.WaitCursor;
                login.LoginCompleted += LoginCompleted;
                // The credential check runs on a thread pool thread. The await resumes on the UI
                // thread, so the label and tooltip updates below are allowed.
                bool success = await Task.Run(() => login.VerifyUserNamePassword(301));

                if (success == false)
                {
                    string errorMsg = "Closing Application due to insufficient login information. ";
                    MessageBox.Show(errorMsg, "Closing Application.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    StatusInfo(errorMsg);
                    Application.Exit();
                }
                else
                {
                    StatusInfo("Successful login to application ... ");
                    // The label now reads "Log Out: ..." so that the next click runs SignOut.
                    lblLogIn.Text = "Log Out: " + login.Email;

                    string toolTipText = string.Format("ID: {0} \r\nE-mail: {1} \r\nFirst Name: {2} \r\nLast Name:  {3} \r\n {4} \r\n    ",
                        login.UserId, login.Email, login.FirstName, login.LastName, login.CompanyName);

                    toolTip1.SetToolTip(this.lblLogIn, toolTipText);

                    StatusInfo("Initializing Catalog Information ... ");
                    catalogReaderControl1.InitializeControl(CatalogReaderControl.CallingApplicationEnum.PartSpecification);
                    StatusInfo("Finished processing catalog initializations. ");

                    // Import data is pushed only after InitializeControl has run. It is pushed
                    // only when the file existed at load, which is when importPartInfo was filled.
                    if (ImportFile != "")
                    {
                        if (File.Exists(ImportFile))
                        {
                            ProcessItemInformation(importPartInfo);
                        }
                    }
                    else
                    {
                        StatusInfo("Select Part from Catalog. ");
                    }
                }
                this.Cursor = Cursors.Default;

            }
            catch (Exception ex)
            {
                MessageBox.Show("Problems with sign-in operation. " + ex.ToString());
            }
        }
        /// <summary>
        /// Handles the login's completion event by giving the catalog reader the testing catalog
        /// table held by the login object.
        /// </summary>
        private void LoginCompleted(object sender, LoginCompleteEventArgs e)
        {
            try
            {
                if (login != null)
                {
                    DataTable dt = login.dtCatalogTesting;
                    catalogReaderControl1.TestingCatalogData = dt;
                    StatusInfo("Notified Catalog Reader of user testing information.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problems with sign-in operation. " + ex.ToString());
            }
        }
        /// <summary>
        /// Ends the session before asking for confirmation. Answering No keeps the form open, and
        /// the label goes back to sign-in text.
        /// </summary>
        private async Task SignOut()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Calls through the field set by SignIn. The label text keeps this path from being
                // reached when that field was never set.
                bool RetValue = await login.SessionSignOut();

                if (RetValue == true)
                {
                    if (MessageBox.Show("Are you sure you want to log out ?", "Logout",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("Closing Application due to sign-out.");
                        Close();
                    }
                }
                this.Cursor = Cursors.Default;
                lblLogIn.Text = "Sign In ...";
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problems signing out of application. " + ex.ToString());
            }
        }

        // Controls 
        private void txtPartNumber_KeyUp(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Writes the current part to ExportFile and closes the form. When an error was flagged or
        /// no part name is present, it shows a status message instead and clears the error flag.
        /// </summary>
        private void OutportFileView()
        {
            if (!FoundError && globalMfgInformation.PartInformation.Name != "")
            {
                // The status shows the imported part's name, not the name of the part that is
                // being written.
                StatusInfo("Export File: " + importPartInfo.PartInformation.Name);
                try
                {
                    // Creating the empty file only matters for the path flagged by Load, since
                    // StreamWriter creates or overwrites the file anyway.
                    if (ExportFile != "" && ExportFileNoExists) //Export File
                    {

                        using (File.CreateText(ExportFile))
                        {
                        }
                    }

                    ExportSif(ExportFile, globalMfgInformation);
                    PartImport = false;
                }
                catch (Exception e)
                {
                    StatusInfo(e.Message, true);
                    return;
                }

                // This runs only when the write succeeded, and the form then closes.
                StatusInfo("Finished. File Saved.");
                // The form closes only after a successful write. On failure, the catch above shows
                // the message and returns, and the form stays open.
                this.Dispose();
                this.Close();
            }
            else
            {
                // Reaching this point with a name means the error flag was set. For example, part
                // "ab12" gives "Error: AB12 is not found." in red.
                string in_text = globalMfgInformation.PartInformation.Name;
                if (in_text != "")
                {
                    StatusInfo("Error: " + in_text.ToUpper() + " is not found.", true);
                }
                else
                {
                    StatusInfo("Select Part from Catalog.");
                }

                FoundError = false;
            }
        }
        /// <summary>
        /// Shows the part being processed, hands it to the catalog reader, then clears the status
        /// line.
        /// </summary>
        private void ProcessItemInformation(ManufactureInformation in_mfginfo)
        {
            StatusInfo("Processing Item: " + in_mfginfo.PartInformation.Name);
            ProcessCatalogReader(in_mfginfo);
            StatusInfo();
        }

        /// <summary>
        /// Sets the status strip text and icon. Called with no arguments, it clears the text and
        /// shows the default icon, and in_error swaps in the red icon.
        /// </summary>
        private void StatusInfo(string in_text = "", bool in_error = false)
        {
            toolStripStatusLabel.Text = in_text;

            if (!in_error)
            {
                toolStripStatusLabel.Image = Properties.Resources.Button_Default;
            }
            else
            {
                toolStripStatusLabel.Image = Properties.Resources.Button_Red;
            }
        }

        // Layout operations
        private int SaveLayout()
        {
            // Stays 0 on every path, so the return value does not tell success from failure.
            int Ok = 0;

            try
            {
                string FilePath = "";

                SaveFileDialog openFileDialog1 = new SaveFileDialog();

                var programEnterpriseDirectory = Utilities.GetApplicationDirectory("");
                openFileDialog1.InitialDirectory = programEnterpriseDirectory;
                openFileDialog1.DefaultExt = "xml";
                openFileDialog1.Filter = "ProjectSpec5 layout files (*.xml)|*.xml|All files (*.*)|*.*";
                openFileDialog1.FilterIndex = 1;
                openFileDialog1.RestoreDirectory = true;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    FilePath = openFileDialog1.FileName;
                    // Saves the docking layout of the whole form to the chosen file, then stores
                    // that path in the settings. Cancelling the dialog changes nothing.
                    C1DockingTab.SaveLayout(this, FilePath);
                    Settings.Default.ItmeSpecificationLayoutFile = FilePath;
                    Settings.Default.Save();
                }
                return Ok;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
                // The stored path is cleared in memory only, because Save is not called on this
                // path.
                Settings.Default.ItmeSpecificationLayoutFile = "";
                return Ok;
            }
        }
        /// <summary>
        /// Restores the docking layout from the default layout file next to the executable. It
        /// returns 1 only when that file exists and is restored, and 0 otherwise or on error.
        /// </summary>
        public int LoadDefaultLayout()
        {

            int RetValue = 0;
            string FilePath = "";
            try
            {
                FilePath = Utilities.GetExecutingFolder(Utilities.DefaultLayoutName());
                if (File.Exists(FilePath))
                {
                    C1DockingTab.RestoreLayout(this, FilePath);
                    RetValue = 1;
                }
                // On every path that does not throw, the saved layout path is cleared and saved,
                // found or not.
                Settings.Default.ItmeSpecificationLayoutFile = "";
                Settings.Default.Save();
                return RetValue;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), "Problem loading layout: " + FilePath);
                return RetValue;
            }

        }

        private void statusStripMsg_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        /// <summary>
        /// Wired to the catalog reader's Load event in the designer code. It has no body, so
        /// loading does nothing here.
        /// </summary>
        private void catalogReaderControl1_Load(object sender, EventArgs e)
        {
        }
    }
}
