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
        /// <summary>
        /// ShowWaitForm and CloseWaitForm do nothing in this stub, unlike DevExpress, which opens
        /// and closes a wait form, and IsSplashFormVisible is only a stored flag.
        /// </summary>
        public void ShowWaitForm() { }
        public SplashScreenManager() { }
        public SplashScreenManager(System.Windows.Forms.Control parent, System.Type splashFormType, bool useFadeIn, bool useFadeOut, System.Type parentType) { }
        public SplashScreenManager(System.Windows.Forms.Control parent, System.Type splashFormType, bool useFadeIn, bool useFadeOut) { }
        /// <summary>Covers the control with a grey panel until CloseOverlayForm; the handle removes it.</summary>
        public static IOverlaySplashScreenHandle ShowOverlayForm(System.Windows.Forms.Control owner)
        {
            var cover = new System.Windows.Forms.Label { Text = "Loading\u2026", TextAlign = System.Drawing.ContentAlignment.MiddleCenter, BackColor = System.Drawing.Color.FromArgb(230, 230, 230), Dock = System.Windows.Forms.DockStyle.Fill };
            owner.Controls.Add(cover);
            cover.BringToFront();
            cover.Refresh();
            return new OverlayHandle(cover);
        }
        public static void CloseOverlayForm(IOverlaySplashScreenHandle handle) => (handle as OverlayHandle)?.Close();
        sealed class OverlayHandle : IOverlaySplashScreenHandle
        {
            readonly System.Windows.Forms.Control cover;
            public OverlayHandle(System.Windows.Forms.Control cover) { this.cover = cover; }
            public void Close() { cover.Parent?.Controls.Remove(cover); cover.Dispose(); }
        }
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
