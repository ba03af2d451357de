// Stand-in for DevExpress's SplashScreenManager (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreenManager
    {
        public DevExpress.XtraSplashScreen.TypeInfo ActiveSplashFormTypeInfo { get; set; }
        public void CloseWaitForm() { }
        public bool IsSplashFormVisible { get; set; }
        public void ShowWaitForm() { }
        public SplashScreenManager() { }
        public SplashScreenManager(System.Windows.Forms.Control parent, System.Type splashFormType, bool useFadeIn, bool useFadeOut, System.Type parentType) { }
        static System.Windows.Forms.Form shown;
        /// <summary>Closes the form ShowForm opened.</summary>
        public static void CloseForm() { shown?.Close(); shown?.Dispose(); shown = null; }
        /// <summary>Creates a form of the type and shows it until CloseForm.</summary>
        public static void ShowForm(System.Type formType)
        {
            CloseForm();
            shown = (System.Windows.Forms.Form)System.Activator.CreateInstance(formType);
            shown.Show();
            shown.Refresh();
        }
    }
}
