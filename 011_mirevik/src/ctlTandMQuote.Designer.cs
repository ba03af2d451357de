using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
namespace mirevik
{
    [DesignerGenerated()]
    public partial class ctlTandMQuote : UserControl
    {

        // ctlTandMQuote overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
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

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var _Appearance = new Infragistics.Win.Appearance();
            var _Appearance2 = new Infragistics.Win.Appearance();
            var _res = new System.ComponentModel.ComponentResourceManager(typeof(ctlTandMQuote));
            this.pnlBillTo = new System.Windows.Forms.Panel();
            this.pnlShipTo = new System.Windows.Forms.Panel();
            this.pnlEndUser = new System.Windows.Forms.Panel();
            this.AxAeEntryBox2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblMarket = new Infragistics.Win.Misc.UltraLabel();
            this.lblSalesTerritory = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntryBox1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.axAeentrybox27 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.Button5 = new Infragistics.Win.Misc.UltraButton();
            this.Button5.Click += new EventHandler(Button5_Click);
            this.UltraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.Button4 = new Infragistics.Win.Misc.UltraButton();
            this.Button4.Click += new EventHandler(Button4_Click);
            this.UlbtnSavePrint = new Infragistics.Win.Misc.UltraButton();
            this.UlbtnSavePrint.Click += new EventHandler(UlbtnSavePrint_Click);
            this.btnSaveClose = new Infragistics.Win.Misc.UltraButton();
            this.btnSaveClose.Click += new EventHandler(btnSaveClose_Click);
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.btnSave.Click += new EventHandler(btnSave_Click);
            this.InboxControlStyler1 = new Infragistics.Win.AppStyling.Runtime.InboxControlStyler(this.components);
            this.TextBoxEx1 = new System.Windows.Forms.RichTextBox();
            this.CheckBoxEx8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.CheckBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.HTMLEditor1 = new SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor();
            this.ToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.Footer = new SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor();
            this.ToolStripButton2 = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.axAeentrybox27).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraGroupBox3).BeginInit();
            this.UltraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.UltraGroupBox2).BeginInit();
            this.UltraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.InboxControlStyler1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.CheckBoxEx8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.CheckBoxEx1).BeginInit();
            this.HTMLEditor1.SuspendLayout();
            this.Footer.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBillTo
            // 
            this.pnlBillTo.Location = new System.Drawing.Point(3, 3);
            this.pnlBillTo.Name = "pnlBillTo";
            this.pnlBillTo.Size = new System.Drawing.Size(282, 161);
            this.pnlBillTo.TabIndex = 209;
            // 
            // pnlShipTo
            // 
            this.pnlShipTo.Location = new System.Drawing.Point(3, 168);
            this.pnlShipTo.Name = "pnlShipTo";
            this.pnlShipTo.Size = new System.Drawing.Size(282, 161);
            this.pnlShipTo.TabIndex = 212;
            // 
            // pnlEndUser
            // 
            this.pnlEndUser.Location = new System.Drawing.Point(3, 333);
            this.pnlEndUser.Name = "pnlEndUser";
            this.pnlEndUser.Size = new System.Drawing.Size(282, 161);
            this.pnlEndUser.TabIndex = 213;
            // 
            // AxAeEntryBox2
            // 
            this.AxAeEntryBox2.AutoSize = false;
            _Appearance.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.AxAeEntryBox2.ButtonAppearance = _Appearance;
            this.AxAeEntryBox2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.AxAeEntryBox2.Location = new System.Drawing.Point(394, 64);
            this.AxAeEntryBox2.Name = "AxAeEntryBox2";
            this.AxAeEntryBox2.Size = new System.Drawing.Size(210, 20);
            this.AxAeEntryBox2.TabIndex = 2;
            // 
            // lblMarket
            // 
            this.lblMarket.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMarket.Location = new System.Drawing.Point(300, 68);
            this.lblMarket.Name = "lblMarket";
            this.lblMarket.Size = new System.Drawing.Size(88, 15);
            this.lblMarket.TabIndex = 346;
            this.lblMarket.Text = "Terms of Sale *";
            // 
            // lblSalesTerritory
            // 
            this.lblSalesTerritory.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSalesTerritory.Location = new System.Drawing.Point(300, 43);
            this.lblSalesTerritory.Name = "lblSalesTerritory";
            this.lblSalesTerritory.Size = new System.Drawing.Size(79, 15);
            this.lblSalesTerritory.TabIndex = 345;
            this.lblSalesTerritory.Text = "Salesperson *";
            // 
            // AxAeEntryBox1
            // 
            this.AxAeEntryBox1.AutoSize = false;
            _Appearance2.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.AxAeEntryBox1.ButtonAppearance = _Appearance2;
            this.AxAeEntryBox1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.AxAeEntryBox1.Location = new System.Drawing.Point(394, 39);
            this.AxAeEntryBox1.Name = "AxAeEntryBox1";
            this.AxAeEntryBox1.Size = new System.Drawing.Size(210, 20);
            this.AxAeEntryBox1.TabIndex = 1;
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraLabel1.Location = new System.Drawing.Point(300, 18);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(82, 15);
            this.UltraLabel1.TabIndex = 347;
            this.UltraLabel1.Text = "Quote Name *";
            // 
            // axAeentrybox27
            // 
            this.axAeentrybox27.AutoSize = false;
            this.axAeentrybox27.Location = new System.Drawing.Point(394, 14);
            this.axAeentrybox27.Name = "axAeentrybox27";
            this.axAeentrybox27.ShowOverflowIndicator = false;
            this.axAeentrybox27.Size = new System.Drawing.Size(210, 20);
            this.axAeentrybox27.TabIndex = 0;
            // 
            // UltraGroupBox3
            // 
            this.UltraGroupBox3.Controls.Add(this.Button5);
            this.UltraGroupBox3.Controls.Add(this.Footer);
            this.UltraGroupBox3.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopLeft;
            this.UltraGroupBox3.Location = new System.Drawing.Point(300, 333);
            this.UltraGroupBox3.Name = "UltraGroupBox3";
            this.UltraGroupBox3.Size = new System.Drawing.Size(304, 161);
            this.UltraGroupBox3.TabIndex = 363;
            this.UltraGroupBox3.Text = "Quote Footer";
            // 
            // Button5
            // 
            this.Button5.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.Button5.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this.Button5.Location = new System.Drawing.Point(176, 134);
            this.Button5.Name = "Button5";
            this.Button5.Size = new System.Drawing.Size(86, 21);
            this.Button5.TabIndex = 358;
            this.Button5.Text = "Footer Builder";
            // 
            // UltraGroupBox2
            // 
            this.UltraGroupBox2.Controls.Add(this.Button4);
            this.UltraGroupBox2.Controls.Add(this.HTMLEditor1);
            this.UltraGroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopLeft;
            this.UltraGroupBox2.Location = new System.Drawing.Point(300, 168);
            this.UltraGroupBox2.Name = "UltraGroupBox2";
            this.UltraGroupBox2.Size = new System.Drawing.Size(304, 161);
            this.UltraGroupBox2.TabIndex = 362;
            this.UltraGroupBox2.Text = "Quote Header";
            // 
            // Button4
            // 
            this.Button4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.Button4.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this.Button4.Location = new System.Drawing.Point(176, 134);
            this.Button4.Name = "Button4";
            this.Button4.Size = new System.Drawing.Size(86, 21);
            this.Button4.TabIndex = 359;
            this.Button4.Text = "Header Builder";
            // 
            // UlbtnSavePrint
            // 
            this.UlbtnSavePrint.Location = new System.Drawing.Point(342, 141);
            this.UlbtnSavePrint.Name = "UlbtnSavePrint";
            this.UlbtnSavePrint.Size = new System.Drawing.Size(104, 21);
            this.UlbtnSavePrint.TabIndex = 366;
            this.UlbtnSavePrint.Text = "Save and Print";
            // 
            // btnSaveClose
            // 
            this.btnSaveClose.Location = new System.Drawing.Point(450, 141);
            this.btnSaveClose.Name = "btnSaveClose";
            this.btnSaveClose.Size = new System.Drawing.Size(104, 21);
            this.btnSaveClose.TabIndex = 365;
            this.btnSaveClose.Text = "Save and Close";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(558, 141);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(46, 21);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Save";
            // 
            // InboxControlStyler1
            // 
            this.InboxControlStyler1.ApplyAppStyling = Infragistics.Win.AppStyling.Runtime.ApplyAppStyling.None;
            // 
            // TextBoxEx1
            // 
            this.TextBoxEx1.AcceptsTab = true;
            this.TextBoxEx1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBoxEx1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
            this.TextBoxEx1.Location = new System.Drawing.Point(-203, 213);
            this.TextBoxEx1.Name = "TextBoxEx1";
            this.InboxControlStyler1.SetStyleSettings(this.TextBoxEx1, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.TextBoxEx1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.TextBoxEx1.Size = new System.Drawing.Size(139, 86);
            this.TextBoxEx1.TabIndex = 367;
            this.TextBoxEx1.Text = "";
            this.TextBoxEx1.Visible = false;
            // 
            // CheckBoxEx8
            // 
            this.CheckBoxEx8.AutoSize = true;
            this.CheckBoxEx8.Location = new System.Drawing.Point(403, 113);
            this.CheckBoxEx8.Name = "CheckBoxEx8";
            this.CheckBoxEx8.Size = new System.Drawing.Size(177, 17);
            this.CheckBoxEx8.TabIndex = 4;
            this.CheckBoxEx8.Text = "Print Footer On Separate Page";
            // 
            // CheckBoxEx1
            // 
            this.CheckBoxEx1.AutoSize = true;
            this.CheckBoxEx1.Location = new System.Drawing.Point(403, 90);
            this.CheckBoxEx1.Name = "CheckBoxEx1";
            this.CheckBoxEx1.Size = new System.Drawing.Size(83, 17);
            this.CheckBoxEx1.TabIndex = 3;
            this.CheckBoxEx1.Text = "Show Part #";
            // 
            // HTMLEditor1
            // 
            this.HTMLEditor1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.HTMLEditor1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.HTMLEditor1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.HTMLEditor1.BackgroundImagePath = "";
            this.HTMLEditor1.BaseUrl = "";
            this.HTMLEditor1.BodyColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.HTMLEditor1.BodyCSSClassName = null;
            this.HTMLEditor1.BodyHtml = "";
            this.HTMLEditor1.BodyStyle = "FONT-SIZE: 8pt; FONT-FAMILY: Verdana; COLOR: black; BACKGROUND-COLOR: white";
            this.HTMLEditor1.Charset = "unicode";
            this.HTMLEditor1.DefaultFontFamily = "Verdana";
            this.HTMLEditor1.DefaultFontSizeInPt = "8pt";
            this.HTMLEditor1.DefaultForeColor = System.Drawing.Color.Black;
            this.HTMLEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HTMLEditor1.DocumentCSSFilePath = "";
            this.HTMLEditor1.DocumentHtml = _res.GetString("HTMLEditor1.DocumentHtml");
            this.HTMLEditor1.DocumentTitle = "";
            this.HTMLEditor1.EditorContextMenuStrip = null;
            this.HTMLEditor1.HeaderStyleContent = "";
            this.HTMLEditor1.HeaderStyleContentElementID = "page_style";
            this.HTMLEditor1.HorizontalScroll = null;
            this.HTMLEditor1.Location = new System.Drawing.Point(3, 3);
            this.HTMLEditor1.Name = "HTMLEditor1";
            this.HTMLEditor1.Options.ConvertFileUrlsToLocalPaths = true;
            this.HTMLEditor1.Options.CustomDOCTYPE = null;
            this.HTMLEditor1.Options.DOCTYPEOverrideOptions = SpiceLogic.HtmlEditorControl.Domain.BOs.DocTypes.HTML4Transitional;
            this.HTMLEditor1.Options.FooterTagNavigatorFont = null;
            this.HTMLEditor1.Options.FooterTagNavigatorTextColor = System.Drawing.Color.Teal;
            this.HTMLEditor1.Options.FTPSettingsForRemoteResources.ConnectionMode = SpiceLogic.HtmlEditorControl.Domain.BOs.UserOptions.FTPSettings.ConnectionModes.Passive;
            this.HTMLEditor1.Options.FTPSettingsForRemoteResources.Host = null;
            this.HTMLEditor1.Options.FTPSettingsForRemoteResources.Password = null;
            this.HTMLEditor1.Options.FTPSettingsForRemoteResources.Port = null;
            this.HTMLEditor1.Options.FTPSettingsForRemoteResources.RemoteFolderPath = null;
            this.HTMLEditor1.Options.FTPSettingsForRemoteResources.Timeout = 4000;
            this.HTMLEditor1.Options.FTPSettingsForRemoteResources.UrlOfTheRemoteFolderPath = null;
            this.HTMLEditor1.Options.FTPSettingsForRemoteResources.UserName = null;
            this.HTMLEditor1.ScrollBarSetting = SpiceLogic.HtmlEditorControl.Domain.BOs.ScrollBarVisibility.BothScrollBarsWhenNeeded;
            this.HTMLEditor1.Size = new System.Drawing.Size(280, 155);
            this.HTMLEditor1.SpellCheckOptions.CurlyUnderlineImageFilePath = null;
            this.HTMLEditor1.SpellCheckOptions.FireInlineSpellCheckingOnKeyStroke = true;
            this.HTMLEditor1.SpellCheckOptions.DictionaryFile.UserDictionaryFilePath = "";
            this.HTMLEditor1.SpellCheckOptions.WaitAlertMessage = "Searching next misspelled word..... (please wait)";
            this.HTMLEditor1.TabIndex = 361;
            this.HTMLEditor1.Toolbar1.Location = new System.Drawing.Point(0, 0);
            this.HTMLEditor1.Toolbar1.Name = "WinFormHtmlEditor_Toolbar1";
            this.HTMLEditor1.Toolbar1.Size = new System.Drawing.Size(280, 29);
            this.HTMLEditor1.Toolbar1.TabIndex = 0;
            this.HTMLEditor1.Toolbar2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.ToolStripButton1 });
            this.HTMLEditor1.Toolbar2.Location = new System.Drawing.Point(0, 29);
            this.HTMLEditor1.Toolbar2.Name = "WinFormHtmlEditor_Toolbar2";
            this.HTMLEditor1.Toolbar2.Size = new System.Drawing.Size(280, 29);
            this.HTMLEditor1.Toolbar2.TabIndex = 0;
            this.HTMLEditor1.ToolbarContextMenuStrip = null;
            this.HTMLEditor1.ToolbarFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.HTMLEditor1.ToolbarFooter.Location = new System.Drawing.Point(0, 130);
            this.HTMLEditor1.ToolbarFooter.Name = "WinFormHtmlEditor_ToolbarFooter";
            this.HTMLEditor1.ToolbarFooter.Size = new System.Drawing.Size(280, 25);
            this.HTMLEditor1.ToolbarFooter.TabIndex = 7;
            this.HTMLEditor1.VerticalScroll = null;
            this.HTMLEditor1.z__ignore = true;
            // 
            // ToolStripButton1
            // 
            this.ToolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.ToolStripButton1.Image = My.Resources.Resources.formatting_symbols;
            this.ToolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton1.Name = "ToolStripButton1";
            this.ToolStripButton1.Size = new System.Drawing.Size(23, 20);
            this.ToolStripButton1.ToolTipText = "Insert Paragraph";
            // 
            // Footer
            // 
            this.Footer.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.Footer.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.Footer.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Footer.BackgroundImagePath = "";
            this.Footer.BaseUrl = "";
            this.Footer.BodyColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.Footer.BodyCSSClassName = null;
            this.Footer.BodyHtml = "";
            this.Footer.BodyStyle = "FONT-SIZE: 8pt; FONT-FAMILY: Verdana; COLOR: black; BACKGROUND-COLOR: white";
            this.Footer.Charset = "unicode";
            this.Footer.DefaultFontFamily = "Verdana";
            this.Footer.DefaultFontSizeInPt = "8pt";
            this.Footer.DefaultForeColor = System.Drawing.Color.Black;
            this.Footer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Footer.DocumentCSSFilePath = "";
            this.Footer.DocumentHtml = _res.GetString("Footer.DocumentHtml");
            this.Footer.DocumentTitle = "";
            this.Footer.EditorContextMenuStrip = null;
            this.Footer.HeaderStyleContent = "";
            this.Footer.HeaderStyleContentElementID = "page_style";
            this.Footer.HorizontalScroll = null;
            this.Footer.Location = new System.Drawing.Point(3, 3);
            this.Footer.Name = "Footer";
            this.Footer.Options.ConvertFileUrlsToLocalPaths = true;
            this.Footer.Options.CustomDOCTYPE = null;
            this.Footer.Options.DOCTYPEOverrideOptions = SpiceLogic.HtmlEditorControl.Domain.BOs.DocTypes.HTML4Transitional;
            this.Footer.Options.FooterTagNavigatorFont = null;
            this.Footer.Options.FooterTagNavigatorTextColor = System.Drawing.Color.Teal;
            this.Footer.Options.FTPSettingsForRemoteResources.ConnectionMode = SpiceLogic.HtmlEditorControl.Domain.BOs.UserOptions.FTPSettings.ConnectionModes.Passive;
            this.Footer.Options.FTPSettingsForRemoteResources.Host = null;
            this.Footer.Options.FTPSettingsForRemoteResources.Password = null;
            this.Footer.Options.FTPSettingsForRemoteResources.Port = null;
            this.Footer.Options.FTPSettingsForRemoteResources.RemoteFolderPath = null;
            this.Footer.Options.FTPSettingsForRemoteResources.Timeout = 4000;
            this.Footer.Options.FTPSettingsForRemoteResources.UrlOfTheRemoteFolderPath = null;
            this.Footer.Options.FTPSettingsForRemoteResources.UserName = null;
            this.Footer.ScrollBarSetting = SpiceLogic.HtmlEditorControl.Domain.BOs.ScrollBarVisibility.BothScrollBarsWhenNeeded;
            this.Footer.Size = new System.Drawing.Size(280, 155);
            this.Footer.SpellCheckOptions.CurlyUnderlineImageFilePath = null;
            this.Footer.SpellCheckOptions.FireInlineSpellCheckingOnKeyStroke = true;
            this.Footer.SpellCheckOptions.DictionaryFile.UserDictionaryFilePath = "";
            this.Footer.SpellCheckOptions.WaitAlertMessage = "Searching next misspelled word..... (please wait)";
            this.Footer.TabIndex = 362;
            this.Footer.Toolbar1.Location = new System.Drawing.Point(0, 0);
            this.Footer.Toolbar1.Name = "WinFormHtmlEditor_Toolbar1";
            this.Footer.Toolbar1.Size = new System.Drawing.Size(280, 29);
            this.Footer.Toolbar1.TabIndex = 0;
            this.Footer.Toolbar2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.ToolStripButton2 });
            this.Footer.Toolbar2.Location = new System.Drawing.Point(0, 29);
            this.Footer.Toolbar2.Name = "WinFormHtmlEditor_Toolbar2";
            this.Footer.Toolbar2.Size = new System.Drawing.Size(280, 29);
            this.Footer.Toolbar2.TabIndex = 0;
            this.Footer.ToolbarContextMenuStrip = null;
            this.Footer.ToolbarFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Footer.ToolbarFooter.Location = new System.Drawing.Point(0, 130);
            this.Footer.ToolbarFooter.Name = "WinFormHtmlEditor_ToolbarFooter";
            this.Footer.ToolbarFooter.Size = new System.Drawing.Size(280, 25);
            this.Footer.ToolbarFooter.TabIndex = 7;
            this.Footer.VerticalScroll = null;
            this.Footer.z__ignore = true;
            // 
            // ToolStripButton2
            // 
            this.ToolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.ToolStripButton2.Image = My.Resources.Resources.formatting_symbols;
            this.ToolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton2.Name = "ToolStripButton2";
            this.ToolStripButton2.Size = new System.Drawing.Size(23, 20);
            this.ToolStripButton2.ToolTipText = "Insert Paragraph";
            // 
            // ctlTandMQuote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.CheckBoxEx1);
            this.Controls.Add(this.CheckBoxEx8);
            this.Controls.Add(this.TextBoxEx1);
            this.Controls.Add(this.UlbtnSavePrint);
            this.Controls.Add(this.btnSaveClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.UltraGroupBox3);
            this.Controls.Add(this.UltraGroupBox2);
            this.Controls.Add(this.AxAeEntryBox2);
            this.Controls.Add(this.lblMarket);
            this.Controls.Add(this.lblSalesTerritory);
            this.Controls.Add(this.AxAeEntryBox1);
            this.Controls.Add(this.UltraLabel1);
            this.Controls.Add(this.axAeentrybox27);
            this.Controls.Add(this.pnlEndUser);
            this.Controls.Add(this.pnlShipTo);
            this.Controls.Add(this.pnlBillTo);
            this.InboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.Name = "ctlTandMQuote";
            this.Size = new System.Drawing.Size(612, 499);
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.axAeentrybox27).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraGroupBox3).EndInit();
            this.UltraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.UltraGroupBox2).EndInit();
            this.UltraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.InboxControlStyler1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.CheckBoxEx8).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.CheckBoxEx1).EndInit();
            this.HTMLEditor1.ResumeLayout(false);
            this.HTMLEditor1.PerformLayout();
            this.Footer.ResumeLayout(false);
            this.Footer.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.Panel pnlBillTo;

        internal System.Windows.Forms.Panel pnlShipTo;

        internal System.Windows.Forms.Panel pnlEndUser;

        internal Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox2;

        internal Infragistics.Win.Misc.UltraLabel lblMarket;

        internal Infragistics.Win.Misc.UltraLabel lblSalesTerritory;

        internal Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox1;

        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;

        internal Infragistics.Win.UltraWinEditors.UltraTextEditor axAeentrybox27;

        internal Infragistics.Win.Misc.UltraGroupBox UltraGroupBox3;

        internal Infragistics.Win.Misc.UltraButton Button5;

        internal Infragistics.Win.Misc.UltraGroupBox UltraGroupBox2;

        internal Infragistics.Win.Misc.UltraButton Button4;

        internal Infragistics.Win.Misc.UltraButton UlbtnSavePrint;

        internal Infragistics.Win.Misc.UltraButton btnSaveClose;

        internal Infragistics.Win.Misc.UltraButton btnSave;

        internal Infragistics.Win.AppStyling.Runtime.InboxControlStyler InboxControlStyler1;

        internal System.Windows.Forms.RichTextBox TextBoxEx1;

        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBoxEx8;

        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBoxEx1;

        internal SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor HTMLEditor1;

        internal System.Windows.Forms.ToolStripButton ToolStripButton1;

        internal SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor Footer;

        internal System.Windows.Forms.ToolStripButton ToolStripButton2;
    }
}
