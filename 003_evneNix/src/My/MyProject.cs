/*
 * Supplies the Visual Basic "My" accessors for a Windows Forms program, and the program's startup.
 * Computer, Application, User, Forms and WebServices are each built lazily by
 * ThreadSafeObjectProvider. Its backing field is thread-static, so each thread gets its own
 * instance. MyForms keeps one default instance per form type: it rebuilds a form that is null or
 * disposed, and lets a caller clear it only by assigning null. Main loads application-wide
 * settings, sets the text-rendering default and runs MyApplication. Its Startup handler loads a
 * visual style chosen by a stored setting and configures spell checking, and the framework takes
 * frmsplashNew as splash screen and frmDatabaseLogin as main form.
 */
namespace evneNix.My {
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;

    using evneNix;
    
    
    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "11.0.0.0")]
    internal static class MyProject {
        
        /// <summary>
        /// Each provider hands back a per-thread instance. Two threads reading MyProject.Computer
        /// therefore see two different MyComputer objects.
        /// </summary>
        private static readonly ThreadSafeObjectProvider<MyComputer> m_ComputerObjectProvider = new ThreadSafeObjectProvider<MyComputer>();
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        [HelpKeyword("My.Computer")]
        internal static MyComputer Computer {
            [DebuggerHidden()]
            get {
                // The first read on a thread constructs the object, and later reads on that thread
                // return the same one.
                return m_ComputerObjectProvider.GetInstance;
            }
        }
        
        private static readonly ThreadSafeObjectProvider<MyApplication> m_AppObjectProvider = new ThreadSafeObjectProvider<MyApplication>();
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [HelpKeyword("My.Application")]
        internal static MyApplication Application {
            [DebuggerHidden()]
            get {
                return m_AppObjectProvider.GetInstance;
            }
        }
        
        private static readonly ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User> m_UserObjectProvider = new ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User>();
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [HelpKeyword("My.User")]
        internal static global::Microsoft.VisualBasic.ApplicationServices.User User {
            [DebuggerHidden()]
            get {
                return m_UserObjectProvider.GetInstance;
            }
        }
        
        /// <summary>
        /// Because the provider is per thread, a form default instance read from a worker thread is
        /// a different form from the one on the UI thread.
        /// </summary>
        private static ThreadSafeObjectProvider<MyProject.MyForms> m_MyFormsObjectProvider = new ThreadSafeObjectProvider<MyProject.MyForms>();
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        [HelpKeyword("My.Forms")]
        internal static MyProject.MyForms Forms {
            [DebuggerHidden()]
            get {
                return m_MyFormsObjectProvider.GetInstance;
            }
        }
        
        private static readonly ThreadSafeObjectProvider<global::evneNix.My.MyProject.MyWebServices> m_MyWebServicesObjectProvider = new ThreadSafeObjectProvider<global::evneNix.My.MyProject.MyWebServices>();
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [HelpKeyword("My.WebServices")]
        internal static MyProject.MyWebServices WebServices {
            [DebuggerHidden()]
            get {
                return m_MyWebServicesObjectProvider.GetInstance;
            }
        }
        
        /// <summary>
        /// The attribute names Form as the base type to group here and names the create and dispose
        /// helpers that the properties below call.
        /// </summary>
        [global::Microsoft.VisualBasic.MyGroupCollectionAttribute("System.Windows.Forms.Form", "Create__Instance__", "Dispose__Instance__", "My.MyProject.Forms")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        internal sealed class MyForms {
            [EditorBrowsable(EditorBrowsableState.Never)]
            public AdminMDI m_AdminMDI;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public frmDatabaseLogin m_frmDatabaseLogin;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public frmGenericMDI m_frmGenericMDI;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public frmsplashNew m_frmsplashNew;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public NewSurvey m_NewSurvey;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public NewToolWindow m_NewToolWindow;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public SalespersonManager m_SalespersonManager;
            
            /// <summary>
            /// Form types currently under construction on this thread. Create__Instance__ uses it
            /// to detect a form whose own construction asks for its default instance again.
            /// </summary>
            [ThreadStatic()]
            private static Hashtable m_FormBeingCreated;

            /// <summary>
            /// The getter builds the form on first use, or again after it was closed and disposed,
            /// and stores the result back into the field. The setter accepts only null, which
            /// disposes the current form.
            /// </summary>
            public AdminMDI AdminMDI {
                [DebuggerHidden()]
                get {
                    this.m_AdminMDI = MyForms.Create__Instance__(this.m_AdminMDI);
                    return this.m_AdminMDI;
                }
                [DebuggerHidden()]
                set {
                    // This check comes first so that assigning null while the field is already
                    // null returns instead of calling Dispose on null. Re-assigning the same live
                    // instance is also a no-op.
                    if ((value == this.m_AdminMDI)) {
                        return;
                    }
                    // Any other non-null value is refused: the default instance can be cleared but
                    // not replaced.
                    if ((value != null)) {
                        throw new System.ArgumentException("Property can only be set to Nothing");
                    }
                    // Passing the field by ref lets the helper dispose the form and null the field
                    // in one step, so the next read builds a fresh form.
                    this.Dispose__Instance__(ref this.m_AdminMDI);
                }
            }
            
            /// <summary>
            /// Same create-on-read, clear-only-to-null pattern as AdminMDI. The application sets
            /// this form as its main form.
            /// </summary>
            public frmDatabaseLogin frmDatabaseLogin {
                [DebuggerHidden()]
                get {
                    this.m_frmDatabaseLogin = MyForms.Create__Instance__(this.m_frmDatabaseLogin);
                    return this.m_frmDatabaseLogin;
                }
                [DebuggerHidden()]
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
                [DebuggerHidden()]
                get {
                    this.m_frmGenericMDI = MyForms.Create__Instance__(this.m_frmGenericMDI);
                    return this.m_frmGenericMDI;
                }
                [DebuggerHidden()]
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
            
            /// <summary>
            /// Same pattern; the application takes this instance as its splash screen.
            /// </summary>
            public frmsplashNew frmsplashNew {
                [DebuggerHidden()]
                get {
                    this.m_frmsplashNew = MyForms.Create__Instance__(this.m_frmsplashNew);
                    return this.m_frmsplashNew;
                }
                [DebuggerHidden()]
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
            
            public NewSurvey NewSurvey {
                [DebuggerHidden()]
                get {
                    this.m_NewSurvey = MyForms.Create__Instance__(this.m_NewSurvey);
                    return this.m_NewSurvey;
                }
                [DebuggerHidden()]
                set {
                    if ((value == this.m_NewSurvey)) {
                        return;
                    }
                    if ((value != null)) {
                        throw new System.ArgumentException("Property can only be set to Nothing");
                    }
                    this.Dispose__Instance__(ref this.m_NewSurvey);
                }
            }
            
            public NewToolWindow NewToolWindow {
                [DebuggerHidden()]
                get {
                    this.m_NewToolWindow = MyForms.Create__Instance__(this.m_NewToolWindow);
                    return this.m_NewToolWindow;
                }
                [DebuggerHidden()]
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
            
            /// <summary>
            /// Same pattern as the other form properties.
            /// </summary>
            public SalespersonManager SalespersonManager {
                [DebuggerHidden()]
                get {
                    this.m_SalespersonManager = MyForms.Create__Instance__(this.m_SalespersonManager);
                    return this.m_SalespersonManager;
                }
                [DebuggerHidden()]
                set {
                    if ((value == this.m_SalespersonManager)) {
                        return;
                    }
                    if ((value != null)) {
                        throw new System.ArgumentException("Property can only be set to Nothing");
                    }
                    this.Dispose__Instance__(ref this.m_SalespersonManager);
                }
            }
            
            [DebuggerHidden()]
            private static T Create__Instance__<T>(T Instance) where T : Form, new() {
                if (((Instance == null)
                            || Instance.IsDisposed)) {
                    // The table is created lazily on the first construction on each thread,
                    // because a thread-static field starts out null on every thread.
                    if ((m_FormBeingCreated != null)) {
                        // Example: if AdminMDI's constructor reads MyProject.Forms.AdminMDI, the
                        // field is still null, so this method is re-entered with AdminMDI already
                        // registered. It then throws InvalidOperationException instead of
                        // recursing without end.
                        if (m_FormBeingCreated.ContainsKey(typeof(T))) {
                            throw new System.InvalidOperationException(Utils.GetResourceString("WinForms_RecursiveFormCreate", Array.Empty<string>()));
                        }
                    }
                    else {
                        m_FormBeingCreated = new Hashtable();
                    }
                    m_FormBeingCreated.Add(typeof(T), null);
                    try {
                        // Constructing through the new() constraint goes through reflection, so an
                        // exception thrown in the form's constructor arrives wrapped in
                        // TargetInvocationException.
                        return new T();
                    }
                    catch (System.Reflection.TargetInvocationException ex) when (ex.InnerException != null)
                          {
                        // Unwraps that exception: the new message is built from a resource string
                        // with the inner message inserted, and the constructor's exception is kept
                        // as InnerException.
                        string resourceString = Utils.GetResourceString("WinForms_SeeInnerException", new string[] {
                                ex.InnerException.Message});
                        throw new System.InvalidOperationException(resourceString, ex.InnerException);
                    }
                    finally {
                        // Runs on success and on failure alike. Without it, one failed
                        // construction would leave the type registered and make every later
                        // attempt on this thread report recursion.
                        m_FormBeingCreated.Remove(typeof(T));
                    }
                }
                return Instance;
            }

            [DebuggerHidden()]
            private void Dispose__Instance__<T>(ref T instance) where T : Form {
                instance.Dispose();
                instance = null;
            }
            
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override bool Equals(object o) {
                return base.Equals(o);
            }
            
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override int GetHashCode() {
                return base.GetHashCode();
            }
            
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal new System.Type GetType() {
                return typeof(MyProject.MyForms);
            }
            
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override string ToString() {
                return base.ToString();
            }
        }

        [global::Microsoft.VisualBasic.MyGroupCollectionAttribute("System.Web.Services.Protocols.SoapHttpClientProtocol", "Create__Instance__", "Dispose__Instance__", "")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        internal sealed class MyWebServices {
            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerHidden()]
            public override bool Equals(object o) {
                return base.Equals(o);
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerHidden()]
            public override int GetHashCode() {
                return base.GetHashCode();
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerHidden()]
            internal new System.Type GetType() {
                return typeof(MyProject.MyWebServices);
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerHidden()]
            public override string ToString() {
                return base.ToString();
            }

            [DebuggerHidden()]
            private static T Create__Instance__<T>(T instance) where T : new() {
                if ((instance == null)) {
                    return new T();
                }
                else {
                    return instance;
                }
            }

            [DebuggerHidden()]
            private void Dispose__Instance__<T>(ref T instance) {
                instance = default(T);
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
        internal sealed class ThreadSafeObjectProvider<T> where T : new() {
            /// <summary>
            /// Being static in a generic class, this field exists once per closed type T and per
            /// thread. Every provider of the same T therefore shares it.
            /// </summary>
            [ThreadStatic()]
            private static T m_ThreadStaticValue;
            
            internal T GetInstance {
                [DebuggerHidden()]
                get {
                    // The first read on each thread creates the value. Nothing here ever resets
                    // it, so it lives as long as the thread.
                    if ((m_ThreadStaticValue == null)) {
                        m_ThreadStaticValue = new T();
                    }
                    return m_ThreadStaticValue;
                }
            }
        }
    }
}
namespace evneNix.My
{
    using System;
    using Microsoft.VisualBasic.ApplicationServices;
    using Microsoft.VisualBasic.CompilerServices;
    using DevExpress.XtraEditors;
    using Infragistics.Win.AppStyling;
    using Infragistics.Win.UltraWinSpellChecker;
    using Microsoft.VisualBasic;

    using evneNix.Properties;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "11.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase {
        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [STAThread()]
        internal static void Main(string[] Args) {
			// Loads the editor library's application-wide settings before any of its controls are
			// created.
			WindowsFormsSettings.LoadApplicationSettings();
			try {
				// This default must be set before the first window is created, otherwise Windows
				// Forms throws InvalidOperationException.
				System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase.UseCompatibleTextRendering);
			} finally {
			}
            // Reading Application creates the MyApplication instance for this thread. Run then
            // raises Startup, shows the splash screen and creates the main form through the
            // overrides below.
            MyProject.Application.Run(Args);
        }
        
        private void MyApplication_Startup(object sender, global::Microsoft.VisualBasic.ApplicationServices.StartupEventArgs e) {
			// The outer handler catches every exception from theme and spell-check setup, so
			// startup continues even if none of it succeeds.
			try {
				// Processes pending window messages before the stored setting is read and the
				// style is loaded.
				MyProject.Application.DoEvents();
				// Reads the theme name from the Visual Basic registry settings area. "Blue Ocean"
				// is used when no value is stored.
				global::evneNix.AdminFunctions.Theme = Interaction.GetSetting("mirevik", "StartUp", "ThemeNet4", "Blue Ocean");


				string _Theme = "";
				// The ?? "" turns a null theme into the empty string so the switch still runs,
				// falling to the default branch.
				switch (global::evneNix.AdminFunctions.Theme ?? "") {
					case "Dark Gray":
						_Theme = "1230-25.isl";
						break;
					case "Light Gray":
						_Theme = "1230-25Gray2.isl";
						break;
					case "Light Blue":
						_Theme = "Office2007Blue.isl";
						break;
					case "Paperwhite":
						_Theme = "Paperwhite.isl";
						break;
					case "Modern":
						_Theme = "Modern.isl";
						break;
					case "Office 2013 White":
						_Theme = "Office2013.isl";
						break;
					case "Windows10":
						_Theme = "Windows10.isl";
						break;
					case "e-manage One":
						_Theme = "e-manageONE.isl";
						break;
					case "Blue Ocean":
						_Theme = "BlueOcean.isl";
						break;
					// Example: a stored "Dark Gray" picks "1230-25.isl", while an unlisted name
					// such as "Custom" becomes "Custom.isl". An empty name gives just ".isl".
					default:
                        _Theme = global::evneNix.AdminFunctions.Theme + ".isl";
                        break;

                }
			
					try {
						// The style file is looked up in a Styles folder under the application's
						// directory.
						StyleManager.Load(String.Format("{0}\\Styles\\{1}", this.Info.DirectoryPath, _Theme));
					} catch (Exception) {
						// A load failure only shows a message box naming the path tried, and
						// startup continues with the default look.
						Interaction.MsgBox(String.Format("Could not find the file {0}\\Styles\\{1}", this.Info.DirectoryPath, _Theme));
					}
	
				// Checks spelling as the user types, and any spelling dialogs are shown modeless.
				global::evneNix.AdminFunctions.Spell.Mode = SpellCheckingMode.AsYouType;
				global::evneNix.AdminFunctions.Spell.ShowDialogsModal = false;
				// Adds a fixed "No Suggestions" item to the shared spelling context menu.
				global::evneNix.AdminFunctions.spellingContextMenu.MenuItems.Add("No Suggestions");

			} catch (Exception) {
			}
			
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public MyApplication() : 
                base(global::Microsoft.VisualBasic.ApplicationServices.AuthenticationMode.Windows) {
            // Hooks the Startup handler above, which runs inside Run.
            this.Startup += new global::Microsoft.VisualBasic.ApplicationServices.StartupEventHandler(this.MyApplication_Startup);
            // Several copies of the program may run at once; no single-instance handoff happens.
            this.IsSingleInstance = false;
            this.EnableVisualStyles = false;
            // My settings are not written back automatically when the program exits.
            this.SaveMySettingsOnExit = false;
            // The process keeps running after the login form closes as long as any other form is
            // still open. It ends only when the last open form closes.
            this.ShutdownStyle = global::Microsoft.VisualBasic.ApplicationServices.ShutdownMode.AfterAllFormsClose;
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void OnCreateMainForm() {
            // Uses the default instance, so the login form is built through Create__Instance__ and
            // stays reachable as MyProject.Forms.frmDatabaseLogin.
            this.MainForm = MyProject.Forms.frmDatabaseLogin;
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void OnCreateSplashScreen() {
            // The splash form is likewise the default instance from MyForms.
            this.SplashScreen = MyProject.Forms.frmsplashNew;
        }
    }
}

namespace evneNix.My
{
    /// <summary>My.Computer: the machine's clock, file system, keyboard and so on, as Visual Basic provides them.</summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal class MyComputer : global::Microsoft.VisualBasic.Devices.Computer
    {
    }
}
