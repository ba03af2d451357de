using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace mirevik
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class YahooSearchResultPanel : UserControl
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
        internal Infragistics.Win.Misc.UltraButton btnAddCompany;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.Misc.UltraButton btnMap;
        internal Infragistics.Win.Misc.UltraButton btnWebsite;
        internal Infragistics.Win.Misc.UltraButton btnLocal;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var Appearance11 = new Infragistics.Win.Appearance();
            var Appearance14 = new Infragistics.Win.Appearance();
            var Appearance29 = new Infragistics.Win.Appearance();
            var Appearance30 = new Infragistics.Win.Appearance();
            var UltraButton3Appearance = new Infragistics.Win.Appearance();
            btnAddCompany = new Infragistics.Win.Misc.UltraButton();
            btnAddCompany.Click += new EventHandler(btnAddCompany_Click);
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            btnMap = new Infragistics.Win.Misc.UltraButton();
            btnMap.Click += new EventHandler(btnMap_Click);
            btnWebsite = new Infragistics.Win.Misc.UltraButton();
            btnWebsite.Click += new EventHandler(btnWebsite_Click);
            btnLocal = new Infragistics.Win.Misc.UltraButton();
            btnLocal.Click += new EventHandler(UltraButton3_Click);
            SuspendLayout();
            // 
            // btnAddCompany
            // 
            btnAddCompany.AcceptsFocus = false;
            btnAddCompany.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Appearance11.FontData.Name = "Tahoma";
            Appearance11.FontData.SizeInPoints = 7.75f;
            btnAddCompany.Appearance = Appearance11;
            btnAddCompany.Location = new Point(164, 110);
            btnAddCompany.Name = "btnAddCompany";
            btnAddCompany.ShowFocusRect = false;
            btnAddCompany.Size = new Size(90, 19);
            btnAddCompany.TabIndex = 0;
            btnAddCompany.Text = "Add As Location";
            btnAddCompany.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel1
            // 
            UltraLabel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            Appearance14.BackColor = Color.Transparent;
            Appearance14.TextVAlignAsString = "Middle";
            UltraLabel1.Appearance = Appearance14;
            UltraLabel1.Font = new Font("Tahoma", 8.25f);
            UltraLabel1.Location = new Point(6, 6);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new Size(351, 98);
            UltraLabel1.TabIndex = 1;
            UltraLabel1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // btnMap
            // 
            btnMap.AcceptsFocus = false;
            btnMap.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Appearance29.FontData.Name = "Tahoma";
            Appearance29.FontData.SizeInPoints = 7.75f;
            btnMap.Appearance = Appearance29;
            btnMap.Location = new Point(122, 110);
            btnMap.Name = "btnMap";
            btnMap.ShowFocusRect = false;
            btnMap.Size = new Size(38, 19);
            btnMap.TabIndex = 2;
            btnMap.Text = "Map";
            btnMap.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // btnWebsite
            // 
            btnWebsite.AcceptsFocus = false;
            btnWebsite.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Appearance30.FontData.Name = "Tahoma";
            Appearance30.FontData.SizeInPoints = 7.75f;
            btnWebsite.Appearance = Appearance30;
            btnWebsite.Location = new Point(57, 110);
            btnWebsite.Name = "btnWebsite";
            btnWebsite.ShowFocusRect = false;
            btnWebsite.Size = new Size(61, 19);
            btnWebsite.TabIndex = 3;
            btnWebsite.Text = "Website";
            btnWebsite.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // btnLocal
            // 
            btnLocal.AcceptsFocus = false;
            btnLocal.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            UltraButton3Appearance.FontData.Name = "Tahoma";
            UltraButton3Appearance.FontData.SizeInPoints = 7.75f;
            btnLocal.Appearance = UltraButton3Appearance;
            btnLocal.Location = new Point(7, 110);
            btnLocal.Name = "btnLocal";
            btnLocal.ShowFocusRect = false;
            btnLocal.Size = new Size(47, 19);
            btnLocal.TabIndex = 4;
            btnLocal.Text = "Local";
            btnLocal.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // YahooSearchResultPanel
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.Transparent;
            Controls.Add(btnLocal);
            Controls.Add(btnWebsite);
            Controls.Add(btnMap);
            Controls.Add(btnAddCompany);
            Controls.Add(UltraLabel1);
            Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            Name = "YahooSearchResultPanel";
            Size = new Size(363, 135);
            Load += new EventHandler(YahooSearchResultPanel_Load);
            ResumeLayout(false);
        }
    }
}
