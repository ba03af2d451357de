using Microsoft.VisualBasic;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace mirevik
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class YahooCodes : UserControl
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
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtYahooAppID;
        internal Infragistics.Win.Misc.UltraLabel lblCompany;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtConsumerKey;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtConsumerSecret;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.Misc.UltraButton btnUpdate;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var UltraEditorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            var UltraEditorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(YahooCodes));
            txtYahooAppID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            txtYahooAppID.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(txtYahooAppID_EditorButtonClick);
            lblCompany = new Infragistics.Win.Misc.UltraLabel();
            txtConsumerKey = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            txtConsumerKey.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(txtConsumerKey_EditorButtonClick);
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            txtConsumerSecret = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            btnUpdate = new Infragistics.Win.Misc.UltraButton();
            btnUpdate.Click += new EventHandler(btnUpdate_Click);
            UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)txtYahooAppID).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtConsumerKey).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtConsumerSecret).BeginInit();
            SuspendLayout();
            // 
            // txtYahooAppID
            // 
            txtYahooAppID.AutoSize = false;
            txtYahooAppID.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            UltraEditorButton1.Text = "Get AppID";
            txtYahooAppID.ButtonsRight.Add(UltraEditorButton1);
            txtYahooAppID.Location = new Point(155, 101);
            txtYahooAppID.Name = "txtYahooAppID";
            txtYahooAppID.ShowOverflowIndicator = false;
            txtYahooAppID.Size = new Size(467, 20);
            txtYahooAppID.TabIndex = 0;
            txtYahooAppID.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // lblCompany
            // 
            lblCompany.Location = new Point(9, 103);
            lblCompany.Name = "lblCompany";
            lblCompany.Size = new Size(123, 15);
            lblCompany.TabIndex = 344;
            lblCompany.Text = "Yahoo App ID";
            lblCompany.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            lblCompany.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            // 
            // txtConsumerKey
            // 
            txtConsumerKey.AutoSize = false;
            txtConsumerKey.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            UltraEditorButton2.Text = "Get Consumer Key";
            txtConsumerKey.ButtonsRight.Add(UltraEditorButton2);
            txtConsumerKey.Location = new Point(155, 126);
            txtConsumerKey.Name = "txtConsumerKey";
            txtConsumerKey.ShowOverflowIndicator = false;
            txtConsumerKey.Size = new Size(467, 20);
            txtConsumerKey.TabIndex = 1;
            txtConsumerKey.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel1
            // 
            UltraLabel1.Location = new Point(9, 128);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new Size(140, 15);
            UltraLabel1.TabIndex = 346;
            UltraLabel1.Text = "Yahoo Consumer Key";
            UltraLabel1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            UltraLabel1.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            // 
            // txtConsumerSecret
            // 
            txtConsumerSecret.AutoSize = false;
            txtConsumerSecret.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            txtConsumerSecret.Location = new Point(155, 151);
            txtConsumerSecret.Name = "txtConsumerSecret";
            txtConsumerSecret.ShowOverflowIndicator = false;
            txtConsumerSecret.Size = new Size(467, 20);
            txtConsumerSecret.TabIndex = 2;
            txtConsumerSecret.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel2
            // 
            UltraLabel2.Location = new Point(9, 153);
            UltraLabel2.Name = "UltraLabel2";
            UltraLabel2.Size = new Size(140, 15);
            UltraLabel2.TabIndex = 348;
            UltraLabel2.Text = "Yahoo Consumer Secret";
            UltraLabel2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            UltraLabel2.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            // 
            // btnUpdate
            // 
            btnUpdate.Location = new Point(564, 183);
            btnUpdate.Name = "btnUpdate";
            btnUpdate.Size = new Size(57, 24);
            btnUpdate.TabIndex = 3;
            btnUpdate.Text = "Save";
            // 
            // UltraLabel3
            // 
            UltraLabel3.Location = new Point(155, 7);
            UltraLabel3.Name = "UltraLabel3";
            UltraLabel3.Size = new Size(467, 82);
            UltraLabel3.TabIndex = 350;
            UltraLabel3.Text = resources.GetString("UltraLabel3.Text");
            // 
            // YahooCodes
            // 
            AutoScaleDimensions = new SizeF(7.0f, 14.0f);
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(UltraLabel3);
            Controls.Add(btnUpdate);
            Controls.Add(txtConsumerSecret);
            Controls.Add(UltraLabel2);
            Controls.Add(txtConsumerKey);
            Controls.Add(UltraLabel1);
            Controls.Add(txtYahooAppID);
            Controls.Add(lblCompany);
            Name = "YahooCodes";
            Size = new Size(644, 220);
            ((System.ComponentModel.ISupportInitialize)txtYahooAppID).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtConsumerKey).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtConsumerSecret).EndInit();
            ResumeLayout(false);
        }
    }
}
