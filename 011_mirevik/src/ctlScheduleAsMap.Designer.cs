using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ctlScheduleAsMap : global::System.Windows.Forms.UserControl
    {

        //UserControl overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Panel1 = new global::System.Windows.Forms.Panel();
            UltraLabel1 = new global::Infragistics.Win.Misc.UltraLabel();
            UltraTrackBar1 = new global::Infragistics.Win.UltraWinEditors.UltraTrackBar();
            UltraTrackBar1.ValueChanged += new global::System.EventHandler(UltraTrackBar1_ValueChanged);
            UltraLabel9 = new global::Infragistics.Win.Misc.UltraLabel();
            cboMapProvider = new global::Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboMapProvider.SelectionChanged += new global::System.EventHandler(cboMapProvider_SelectionChanged);
            chkShowToolTipAlways = new global::Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkShowToolTipAlways.CheckedChanged += new global::System.EventHandler(chkShowToolTipAlways_CheckedChanged);
            pmap = new global::System.Windows.Forms.Panel();
            UltraSplitter1 = new global::Infragistics.Win.Misc.UltraSplitter();
            Panel1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)UltraTrackBar1).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)cboMapProvider).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)chkShowToolTipAlways).BeginInit();
            SuspendLayout();
            // 
            // Panel1
            // 
            Panel1.Controls.Add(UltraLabel1);
            Panel1.Controls.Add(UltraTrackBar1);
            Panel1.Controls.Add(UltraLabel9);
            Panel1.Controls.Add(cboMapProvider);
            Panel1.Controls.Add(chkShowToolTipAlways);
            Panel1.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            Panel1.Location = new global::System.Drawing.Point(0, 256);
            Panel1.Name = "Panel1";
            Panel1.Size = new global::System.Drawing.Size(462, 32);
            Panel1.TabIndex = 0;
            // 
            // UltraLabel1
            // 
            {
                UltraLabel1.Appearance.TextHAlignAsString = "Right";
            }
            UltraLabel1.AutoSize = true;
            UltraLabel1.Location = new global::System.Drawing.Point(6, 8);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new global::System.Drawing.Size(33, 14);
            UltraLabel1.TabIndex = 7;
            UltraLabel1.Text = "Zoom";
            // 
            // UltraTrackBar1
            // 
            UltraTrackBar1.Location = new global::System.Drawing.Point(43, 7);
            UltraTrackBar1.Margin = new global::System.Windows.Forms.Padding(0);
            UltraTrackBar1.Name = "UltraTrackBar1";
            UltraTrackBar1.Padding = new global::System.Drawing.Size(2, 0);
            UltraTrackBar1.Size = new global::System.Drawing.Size(149, 19);
            UltraTrackBar1.TabIndex = 6;
            UltraTrackBar1.UseOsThemes = global::Infragistics.Win.DefaultableBoolean.True;
            UltraTrackBar1.ViewStyle = global::Infragistics.Win.UltraWinEditors.TrackBarViewStyle.Flat;
            // 
            // UltraLabel9
            // 
            {
                UltraLabel9.Appearance.TextHAlignAsString = "Right";
            }
            UltraLabel9.AutoSize = true;
            UltraLabel9.Location = new global::System.Drawing.Point(258, 9);
            UltraLabel9.Name = "UltraLabel9";
            UltraLabel9.Size = new global::System.Drawing.Size(54, 14);
            UltraLabel9.TabIndex = 5;
            UltraLabel9.Text = "Map Type";
            // 
            // cboMapProvider
            // 
            cboMapProvider.DropDownResizeHandleStyle = global::Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            cboMapProvider.DropDownStyle = global::Infragistics.Win.DropDownStyle.DropDown;
            cboMapProvider.Location = new global::System.Drawing.Point(318, 5);
            cboMapProvider.Name = "cboMapProvider";
            cboMapProvider.Size = new global::System.Drawing.Size(137, 21);
            cboMapProvider.TabIndex = 4;
            // 
            // chkShowToolTipAlways
            // 
            {
                chkShowToolTipAlways.Appearance.TextHAlignAsString = "Center";
            }
            chkShowToolTipAlways.ButtonStyle = global::Infragistics.Win.UIElementButtonStyle.VisualStudio2005ToggleButton;
            chkShowToolTipAlways.Location = new global::System.Drawing.Point(198, 4);
            chkShowToolTipAlways.Name = "chkShowToolTipAlways";
            chkShowToolTipAlways.Size = new global::System.Drawing.Size(57, 24);
            chkShowToolTipAlways.Style = global::Infragistics.Win.EditCheckStyle.Check;
            chkShowToolTipAlways.TabIndex = 3;
            chkShowToolTipAlways.Text = "Tooltips";
            // 
            // pmap
            // 
            pmap.Dock = global::System.Windows.Forms.DockStyle.Fill;
            pmap.Location = new global::System.Drawing.Point(0, 0);
            pmap.Name = "pmap";
            pmap.Size = new global::System.Drawing.Size(462, 252);
            pmap.TabIndex = 1;
            // 
            // UltraSplitter1
            // 
            UltraSplitter1.BackColor = global::System.Drawing.SystemColors.Control;
            UltraSplitter1.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            UltraSplitter1.Location = new global::System.Drawing.Point(0, 252);
            UltraSplitter1.Name = "UltraSplitter1";
            UltraSplitter1.RestoreExtent = 83;
            UltraSplitter1.Size = new global::System.Drawing.Size(462, 4);
            UltraSplitter1.TabIndex = 2;
            // 
            // ctlScheduleAsMap
            // 
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(pmap);
            Controls.Add(UltraSplitter1);
            Controls.Add(Panel1);
            Name = "ctlScheduleAsMap";
            Size = new global::System.Drawing.Size(462, 288);
            Panel1.ResumeLayout(false);
            Panel1.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)UltraTrackBar1).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)cboMapProvider).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)chkShowToolTipAlways).EndInit();
            ResumeLayout(false);
        }

        internal virtual global::System.Windows.Forms.Panel Panel1 { get; set; }
        internal virtual global::Infragistics.Win.Misc.UltraLabel UltraLabel9 { get; set; }
        internal virtual global::Infragistics.Win.UltraWinEditors.UltraComboEditor cboMapProvider { get; set; }
        internal virtual global::Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowToolTipAlways { get; set; }
        internal virtual global::Infragistics.Win.Misc.UltraLabel UltraLabel1 { get; set; }
        internal virtual global::Infragistics.Win.UltraWinEditors.UltraTrackBar UltraTrackBar1 { get; set; }
        internal virtual global::System.Windows.Forms.Panel pmap { get; set; }
        internal virtual global::Infragistics.Win.Misc.UltraSplitter UltraSplitter1 { get; set; }
        internal virtual global::GMap.NET.WindowsForms.GMapControl GMapControl2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _GMapControl2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_GMapControl2 is object)
                {
                    _GMapControl2.OnMapZoomChanged -= GMapControl2_OnMapZoomChanged;
                }

                _GMapControl2 = value;
                if (_GMapControl2 is object)
                {
                    _GMapControl2.OnMapZoomChanged += GMapControl2_OnMapZoomChanged;
                }
            }
        }

        private global::System.ComponentModel.IContainer components;
    }
}
