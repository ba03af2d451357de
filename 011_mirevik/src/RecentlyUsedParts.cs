/*
 * Hosts a parts GridTemplate that fills a dark-backed user control and exposes its grid through
 * RecentPartsFoundGrid. The constructor creates the template with the "Adv" toolbar tool hidden.
 */
using mirevik.My;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mirevik
{
    [DesignerGenerated()]
    public class RecentlyUsedParts : UserControl
    {
        private IContainer components;

        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // The try/finally makes sure base.Dispose still runs if releasing the components
                // throws.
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

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // RecentlyUsedParts
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(36, 36, 36);
            Font = new Font("Tahoma", 7.75f);
            Name = "RecentlyUsedParts";
            Size = new Size(829, 361);
            ResumeLayout(false);
        }

        private GridTemplate RecentPartsFound;

        /// <summary>
        /// The template is built only after InitializeComponent has set the control's size and
        /// colors. It is docked to fill the whole control. RecentPartsFoundGrid is taken from the
        /// template's grid after the template is shown.
        /// </summary>
        public RecentlyUsedParts()
        {
            InitializeComponent();
            RecentPartsFound = new GridTemplate((DataSet)null, "", DragRecordType.Part);
            RecentPartsFound.Dock = DockStyle.Fill;
            RecentPartsFound.TBar.Tools["Adv"].SharedProps.Visible = false;
            Controls.Add(RecentPartsFound);
            RecentPartsFound.Show();
            RecentPartsFoundGrid = RecentPartsFound.grid;
        }

        private UltraGrid _RecentPartsFoundGrid;

        /// <summary>
        /// The accessors are synchronized and return or replace the grid reference as is, with no
        /// event wiring.
        /// </summary>
        internal virtual UltraGrid RecentPartsFoundGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _RecentPartsFoundGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RecentPartsFoundGrid = value;
            }
        }

        public void LoadRecentParts()
        {
        }
    }
}
