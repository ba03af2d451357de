namespace lorleVo.My {
    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "11.0.0.0")]
    internal static class MyProject {

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Computer")]
        internal static MyComputer Computer {
            [global::System.Diagnostics.DebuggerHidden()]
            get {
                return m_ComputerObjectProvider.GetInstance;
            }
        }

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Application")]
        internal static global::lorleVo.My.MyApplication Application {
            [global::System.Diagnostics.DebuggerHidden()]
            get {
                return m_AppObjectProvider.GetInstance;
            }
        }

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.User")]
        internal static global::Microsoft.VisualBasic.ApplicationServices.User User {
            [global::System.Diagnostics.DebuggerHidden()]
            get {
                return m_UserObjectProvider.GetInstance;
            }
        }

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Forms")]
        internal static MyProject.MyForms Forms {
            [global::System.Diagnostics.DebuggerHidden()]
            get {
                return m_MyFormsObjectProvider.GetInstance;
            }
        }

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.WebServices")]
        internal static MyProject.MyWebServices WebServices {
            [global::System.Diagnostics.DebuggerHidden()]
            get {
                return m_MyWebServicesObjectProvider.GetInstance;
            }
        }
        
        private static readonly ThreadSafeObjectProvider<MyComputer> m_ComputerObjectProvider = new ThreadSafeObjectProvider<MyComputer>();
        
        private static readonly ThreadSafeObjectProvider<global::lorleVo.My.MyApplication> m_AppObjectProvider = new ThreadSafeObjectProvider<global::lorleVo.My.MyApplication>();
        
        private static readonly ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User> m_UserObjectProvider = new ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User>();
        
        static private ThreadSafeObjectProvider<MyProject.MyForms> m_MyFormsObjectProvider = new ThreadSafeObjectProvider<MyForms>();
        
        private static readonly ThreadSafeObjectProvider<MyProject.MyWebServices> m_MyWebServicesObjectProvider = new ThreadSafeObjectProvider<MyWebServices>();

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::Microsoft.VisualBasic.MyGroupCollectionAttribute("System.Windows.Forms.Form", "Create__Instance__", "Dispose__Instance__", "My.MyProject.Forms")]
        sealed internal class MyForms {

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public CrystalLogo m_CrystalLogo;

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public frmDatabaseLogin m_frmDatabaseLogin;

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public frmGenericMDI m_frmGenericMDI;

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public frmReport m_frmReport;

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public frmsplashNew m_frmsplashNew;

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public NewExplorer63 m_NewExplorer63;

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public NewToolWindow m_NewToolWindow;

            public CrystalLogo CrystalLogo {
                [global::System.Diagnostics.DebuggerHidden()]
                get {
                    this.m_CrystalLogo = Create__Instance__<CrystalLogo>(this.m_CrystalLogo);
                    return this.m_CrystalLogo;
                }
                [global::System.Diagnostics.DebuggerHidden()]
                set {
                    if ((value == this.m_CrystalLogo)) {
                        return;
                    }
                    if ((value != null)) {
                        throw new System.ArgumentException("Property can only be set to Nothing");
                    }
                    this.Dispose__Instance__(ref this.m_CrystalLogo);
                }
            }

            public frmDatabaseLogin frmDatabaseLogin {
                [global::System.Diagnostics.DebuggerHidden()]
                get {
                    this.m_frmDatabaseLogin = Create__Instance__<frmDatabaseLogin>(this.m_frmDatabaseLogin);
                    return this.m_frmDatabaseLogin;
                }
                [global::System.Diagnostics.DebuggerHidden()]
                set {
                    if ((value == this.m_frmDatabaseLogin)) {
                        return;
                    }
                    if ((value != null)) {
                        throw new System.ArgumentException("Property can only be set to Nothing");
                    }
                    this.Dispose__Instance__(ref this.m_frmDatabaseLogin);
                }
            }

            public frmGenericMDI frmGenericMDI {
                [global::System.Diagnostics.DebuggerHidden()]
                get {
                    this.m_frmGenericMDI = Create__Instance__<frmGenericMDI>(this.m_frmGenericMDI);
                    return this.m_frmGenericMDI;
                }
                [global::System.Diagnostics.DebuggerHidden()]
                set {
                    if ((value == this.m_frmGenericMDI)) {
                        return;
                    }
                    if ((value != null)) {
                        throw new System.ArgumentException("Property can only be set to Nothing");
                    }
                    this.Dispose__Instance__(ref this.m_frmGenericMDI);
                }
            }

            public frmReport frmReport {
                [global::System.Diagnostics.DebuggerHidden()]
                get {
                    this.m_frmReport = Create__Instance__<frmReport>(this.m_frmReport);
                    return this.m_frmReport;
                }
                [global::System.Diagnostics.DebuggerHidden()]
                set {
                    if ((value == this.m_frmReport)) {
                        return;
                    }
                    if ((value != null)) {
                        throw new System.ArgumentException("Property can only be set to Nothing");
                    }
                    this.Dispose__Instance__(ref this.m_frmReport);
                }
            }

            public frmsplashNew frmsplashNew {
                [global::System.Diagnostics.DebuggerHidden()]
                get {
                    this.m_frmsplashNew = Create__Instance__<frmsplashNew>(this.m_frmsplashNew);
                    return this.m_frmsplashNew;
                }
                [global::System.Diagnostics.DebuggerHidden()]
                set {
                    if ((value == this.m_frmsplashNew)) {
                        return;
                    }
                    if ((value != null)) {
                        throw new System.ArgumentException("Property can only be set to Nothing");
                    }
                    this.Dispose__Instance__(ref this.m_frmsplashNew);
                }
            }

            public NewExplorer63 NewExplorer63 {
                [global::System.Diagnostics.DebuggerHidden()]
                get {
                    this.m_NewExplorer63 = Create__Instance__<NewExplorer63>(this.m_NewExplorer63);
                    return this.m_NewExplorer63;
                }
                [global::System.Diagnostics.DebuggerHidden()]
                set {
                    if ((value == this.m_NewExplorer63)) {
                        return;
                    }
                    if ((value != null)) {
                        throw new System.ArgumentException("Property can only be set to Nothing");
                    }
                    this.Dispose__Instance__(ref this.m_NewExplorer63);
                }
            }

            public NewToolWindow NewToolWindow {
                [global::System.Diagnostics.DebuggerHidden()]
                get {
                    this.m_NewToolWindow = Create__Instance__<NewToolWindow>(this.m_NewToolWindow);
                    return this.m_NewToolWindow;
                }
                [global::System.Diagnostics.DebuggerHidden()]
                set {
                    if ((value == this.m_NewToolWindow)) {
                        return;
                    }
                    if ((value != null)) {
                        throw new System.ArgumentException("Property can only be set to Nothing");
                    }
                    this.Dispose__Instance__(ref this.m_NewToolWindow);
                }
            }

            [global::System.Diagnostics.DebuggerHidden()]
            private static T Create__Instance__<T>(T Instance) where T : global::System.Windows.Forms.Form, new() {
                if (((Instance == null) 
                            || Instance.IsDisposed)) {
                    if ((m_FormBeingCreated != null)) {
                        if (m_FormBeingCreated.ContainsKey(typeof(T))) {
                            throw new System.InvalidOperationException(global::Microsoft.VisualBasic.CompilerServices.Utils.GetResourceString("WinForms_RecursiveFormCreate", new string[0]));
                        }
                    }
                    else {
                        m_FormBeingCreated = new System.Collections.Hashtable();
                    }
                    m_FormBeingCreated.Add(typeof(T), null);
                    try {
                        return new T();
                    }
                    catch (global::System.Reflection.TargetInvocationException ex) when (ex.InnerException != null) {
                        string BetterMessage = global::Microsoft.VisualBasic.CompilerServices.Utils.GetResourceString("WinForms_SeeInnerException", new string[] {
                                    ex.InnerException.Message});
                        throw new System.InvalidOperationException(BetterMessage, ex.InnerException);
                    }
                    finally {
                        m_FormBeingCreated.Remove(typeof(T));
                    }
                }
                else {
                    return Instance;
                }
            }
            
            [global::System.Diagnostics.DebuggerHidden()]
            private void Dispose__Instance__<T>(ref T instance) where T : global::System.Windows.Forms.Form {
                instance.Dispose();
                instance = null;
            }
            
            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public MyForms() {
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override bool Equals(object o) {
                return base.Equals(o);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override int GetHashCode() {
                return base.GetHashCode();
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal new global::System.Type GetType() {
                return typeof(MyProject.MyForms);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override string ToString() {
                return base.ToString();
            }
            
            [global::System.ThreadStatic()]
            private static global::System.Collections.Hashtable m_FormBeingCreated;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::Microsoft.VisualBasic.MyGroupCollectionAttribute("System.Web.Services.Protocols.SoapHttpClientProtocol", "Create__Instance__", "Dispose__Instance__", "")]
        sealed internal class MyWebServices {

            [global::System.Diagnostics.DebuggerHidden()]
            private static T Create__Instance__<T>(T instance) where T : new() {
                if ((instance == null)) {
                    return new T();
                }
                else {
                    return instance;
                }
            }

            [global::System.Diagnostics.DebuggerHidden()]
            private void Dispose__Instance__<T>(ref T instance) {
                instance = default(T);
            }
            
            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public MyWebServices() {
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHidden()]
            public override bool Equals(object o) {
                return base.Equals(o);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHidden()]
            public override int GetHashCode() {
                return base.GetHashCode();
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHidden()]
            internal new global::System.Type GetType() {
                return typeof(MyProject.MyWebServices);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHidden()]
            public override string ToString() {
                return base.ToString();
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
        sealed internal class ThreadSafeObjectProvider<
        T> where T : new() {
            
            [global::System.ThreadStatic()]
            private static T m_ThreadStaticValue;
            
            internal T GetInstance {
                [global::System.Diagnostics.DebuggerHidden()]
                get {
                    if ((MyProject.ThreadSafeObjectProvider<T>.m_ThreadStaticValue == null)) {
                        MyProject.ThreadSafeObjectProvider<T>.m_ThreadStaticValue = new T();
                    }
                    return MyProject.ThreadSafeObjectProvider<T>.m_ThreadStaticValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public ThreadSafeObjectProvider() {
            }
        }
    }
}

namespace lorleVo.My {

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal class MyComputer : global::Microsoft.VisualBasic.Devices.Computer {
    }
    
    /// <summary>
    /// MyApplication
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "11.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase {
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        public MyApplication() : 
                base(global::Microsoft.VisualBasic.ApplicationServices.AuthenticationMode.Windows) {
            this.Shutdown += new global::Microsoft.VisualBasic.ApplicationServices.ShutdownEventHandler(this.MyApplication_Shutdown);
            this.Startup += new global::Microsoft.VisualBasic.ApplicationServices.StartupEventHandler(this.MyApplication_Startup);
            this.IsSingleInstance = false;
            this.EnableVisualStyles = false;
            this.SaveMySettingsOnExit = false;
            this.ShutdownStyle = global::Microsoft.VisualBasic.ApplicationServices.ShutdownMode.AfterMainFormCloses;
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        protected override void OnCreateMainForm() {
            this.MainForm = global::lorleVo.My.MyProject.Forms.frmDatabaseLogin;
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        protected override void OnCreateSplashScreen() {
            this.SplashScreen = global::lorleVo.My.MyProject.Forms.frmsplashNew;
        }
        
        [global::System.STAThread()]
        [global::System.Diagnostics.DebuggerHidden()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        static internal void Main(string[] Args) {
            global::DevExpress.XtraEditors.WindowsFormsSettings.LoadApplicationSettings();
            try {
                global::System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase.UseCompatibleTextRendering);
            }
            finally {
            }
            global::lorleVo.My.MyProject.Application.Run(Args);
        }
        
        private void MyApplication_Shutdown(object sender, global::System.EventArgs e) {
            if ((Functions.qbC != null)) {
                Functions.qbC.CloseConnection();
                Functions.qbC = null;
            }
        }

        private void MyApplication_Startup(object sender, global::Microsoft.VisualBasic.ApplicationServices.StartupEventArgs e) {
            int EMSession = 0;
            System.Diagnostics.Process[] Processes = System.Diagnostics.Process.GetProcesses();
            int i;
            short EMUpdate = 0;
            int loopTo = Processes.Length - 1;
            for (i = 0; i <= loopTo; i++) {
                if (Processes[i].ProcessName == "melbeRel") {
                    EMUpdate = 1;
                }
                else if (Processes[i].ProcessName == "mirevik") {
                    EMSession += 1;
                }
            }

            if ((EMUpdate == 0)) {
                if (System.IO.File.Exists(this.Info.DirectoryPath + @"\LiveUpdate\melbeRel.exe")) {
                    try {
                        System.Diagnostics.Process.Start(this.Info.DirectoryPath + @"\LiveUpdate\melbeRel.exe");
                    }
                    catch {
                    }
                }

            }

            // WHEN USER STARTS mirevik, DO THIS.
            Functions.spellingContextMenu.Popup += Subs.spellingContextMenu_Popup;
            Functions.Spell.Mode = Infragistics.Win.UltraWinSpellChecker.SpellCheckingMode.AsYouType;
            Functions.Spell.ShowDialogsModal = false;
            Functions.spellingContextMenu.MenuItems.Add("No Suggestions");

            if (!System.IO.Directory.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\emanage"))
                System.IO.Directory.CreateDirectory(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\emanage");

            if (!System.IO.Directory.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\emanage\Links"))
                System.IO.Directory.CreateDirectory(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\emanage\Links");

            if (!System.IO.Directory.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\emanage\ScanFileImport"))
                System.IO.Directory.CreateDirectory(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\emanage\ScanFileImport");

            if (!System.IO.Directory.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\emanage\BarcodeUpload"))
                System.IO.Directory.CreateDirectory(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\emanage\BarcodeUpload");

            if (!System.IO.Directory.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\emanage\Merging"))
                System.IO.Directory.CreateDirectory(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\emanage\Merging");

            if (!System.IO.Directory.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents"))
                System.IO.Directory.CreateDirectory(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents");

            if (!System.IO.Directory.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\emanage\Scanning"))
                System.IO.Directory.CreateDirectory(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\emanage\Scanning");

            if (!System.IO.Directory.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\emanage\LiveUpdate"))
                System.IO.Directory.CreateDirectory(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\emanage\LiveUpdate");

            if (!System.IO.Directory.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\emanage\ZipDir"))
                System.IO.Directory.CreateDirectory(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\emanage\ZipDir");

            if (!System.IO.Directory.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\emanage\TempUpdate"))
                System.IO.Directory.CreateDirectory(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\emanage\TempUpdate");

            // QUICK BOOKS STUFF
            if (!System.IO.Directory.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\emanage\SendOrder"))
                System.IO.Directory.CreateDirectory(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\emanage\SendOrder");

            MyProject.Application.DoEvents();
            Functions.Theme = Microsoft.VisualBasic.Interaction.GetSetting("mirevik", "StartUp", "ThemeNet4", "Blue Ocean");

            // GET STYLE
            string loc = "";
            switch (Functions.Theme ?? "") {
                case "Dark Gray":
                    {
                        loc = "1230-25.isl";
                        break;
                    }

                case "Light Gray":
                    {
                        loc = "1230-25Gray2.isl";
                        break;
                    }

                case "Light Blue":
                    {
                        loc = "Office2007Blue.isl";
                        break;
                    }
                case "Paperwhite":
                    {
                        loc = "Paperwhite.isl";
                        break;
                    }
                case "Modern":
                    {
                        loc = "Modern.isl";
                        break;
                    }
                case "Office 2013 White":
                    {
                        loc = "Office2013.isl";
                        break;
                    }
                case "Windows10":
                    {
                        loc = "Windows10.isl";
                        break;
                    }
                case "e-manage One":
                    {
                        loc = "e-manageONE.isl";
                        break;
                    }
                case "Blue Ocean":
                    {
                        loc = "BlueOcean.isl";
                        break;
                    }

                default:
                    {
                        loc = "" + Functions.Theme + ".isl";
                        break;
                    }
            }
            try {
                Infragistics.Win.AppStyling.StyleManager.Load(string.Format(@"{0}\Styles\{1}", this.Info.DirectoryPath, loc));
            }
            catch (System.Exception) {
                Microsoft.VisualBasic.Interaction.MsgBox(string.Format(@"Could not find the file {0}\Styles\{1}", this.Info.DirectoryPath, loc), Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
            }
        }
    }
}
