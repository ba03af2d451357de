using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraSpellChecker;
using Infragistics.Win.UltraWinToolbars;
using mirevik.My;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using mmaClasses = jalvoTec.BusinessObjects;

namespace mirevik
{
    [DesignerGenerated]
    public partial class ctlTodayPivotClassic : UserControl
    {
        private IContainer components;
        internal virtual StateButtonTool cManaged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]get;
            [MethodImpl(MethodImplOptions.Synchronized)]set;
        }
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }                
            }
            finally
            {
                base.Dispose(disposing);
            }

        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleMode = AutoScaleMode.None;
            Name = "ctlTodayPivotClassic";
            Size = new Size(847, 621);
            ResumeLayout(false);
        }
    }
}
