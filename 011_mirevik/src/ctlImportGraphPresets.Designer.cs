using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc; // For UltraButton
using Infragistics.Win.UltraWinEditors;

namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ctlImportGraphPresets : UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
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

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var cboSourceProfile_EditorButton0 = new Infragistics.Win.UltraWinEditors.EditorButton();
            var cboDestProfile_EditorButton0 = new Infragistics.Win.UltraWinEditors.EditorButton();
            UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            UltraButton1.Click += new EventHandler(UltraButton1_Click);
            cboSourceProfile = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            cboDestProfile = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)cboSourceProfile).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboDestProfile).BeginInit();
            SuspendLayout();
            // 
            // UltraButton1
            // 
            UltraButton1.Location = new Point(239, 69);
            UltraButton1.Name = "UltraButton1";
            UltraButton1.Size = new Size(105, 23);
            UltraButton1.TabIndex = 267;
            UltraButton1.Text = "Import Graphs";
            // 
            // cboSourceProfile
            // 
            cboSourceProfile.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboSourceProfile.AutoSize = false;
            cboSourceProfile.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboSourceProfile_EditorButton0.Text = "Refresh";
            cboSourceProfile.ButtonsRight.Add(cboSourceProfile_EditorButton0);
            cboSourceProfile.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            cboSourceProfile.LimitToList = true;
            cboSourceProfile.Location = new Point(87, 6);
            cboSourceProfile.Name = "cboSourceProfile";
            cboSourceProfile.Size = new Size(257, 21);
            cboSourceProfile.TabIndex = 264;
            // 
            // UltraLabel26
            // 
            UltraLabel26.AutoSize = true;
            UltraLabel26.Location = new Point(8, 11);
            UltraLabel26.Name = "UltraLabel26";
            UltraLabel26.Size = new Size(75, 14);
            UltraLabel26.TabIndex = 265;
            UltraLabel26.Text = "Source Profile";
            // 
            // cboDestProfile
            // 
            cboDestProfile.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboDestProfile.AutoSize = false;
            cboDestProfile.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboDestProfile_EditorButton0.Text = "Refresh";
            cboDestProfile.ButtonsRight.Add(cboDestProfile_EditorButton0);
            cboDestProfile.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            cboDestProfile.LimitToList = true;
            cboDestProfile.Location = new Point(87, 33);
            cboDestProfile.Name = "cboDestProfile";
            cboDestProfile.Size = new Size(257, 21);
            cboDestProfile.TabIndex = 268;
            // 
            // UltraLabel1
            // 
            UltraLabel1.AutoSize = true;
            UltraLabel1.Location = new Point(8, 38);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new Size(66, 14);
            UltraLabel1.TabIndex = 269;
            UltraLabel1.Text = "Dest. Profile";
            // 
            // ctlImportGraphPresets
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(cboDestProfile);
            Controls.Add(UltraLabel1);
            Controls.Add(UltraButton1);
            Controls.Add(cboSourceProfile);
            Controls.Add(UltraLabel26);
            Name = "ctlImportGraphPresets";
            Size = new Size(350, 100);
            ((System.ComponentModel.ISupportInitialize)cboSourceProfile).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboDestProfile).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        internal Infragistics.Win.Misc.UltraButton UltraButton1;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboSourceProfile;
        private Infragistics.Win.Misc.UltraLabel UltraLabel26;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDestProfile;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
    }
}
