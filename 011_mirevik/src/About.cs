/*
 * Builds an about panel: release notes from a Word document in the startup folder, shown read-only
 * in a rich-text view, a version label filled from per-user settings, and two hyperlink labels
 * that open web pages. InitializeComponent places these controls in a layout control whose Root
 * group puts the notes above a bottom row of links, spacers and the version. The constructor must
 * call it first, since the later steps write to controls it creates. A failed load is reported in
 * a message box and does not stop construction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;

namespace mirevik
{
    public class About : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Disposed in Dispose when non-null; InitializeComponent never assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.HyperlinkLabelControl linkWebsite;
        private DevExpress.XtraEditors.LabelControl lblVersion;
        private DevExpress.XtraEditors.HyperlinkLabelControl linkYoutube;
        private DevExpress.XtraRichEdit.RichEditControl txtReleaseNotes;
        private DevExpress.XtraLayout.LayoutControl layoutControlAbout;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemReleaseNotes;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemWebsite;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemYoutube;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemVersion;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;

        public About()
        {
            InitializeComponent();

            // Reads the version from per-user VB registry settings under "mirevik"/"startup"; if
            // the key is absent the label shows an empty string rather than the designer's
            // "Version" text.
            lblVersion.Text = Microsoft.VisualBasic.Interaction.GetSetting("mirevik", "startup", "mirevikOneVersion", "");

            try
            {
                // ReadOnly is set only after a successful load, so if loading throws, the control
                // keeps its default editable state.
                txtReleaseNotes.LoadDocument(Application.StartupPath + @"\ReleaseNotes.docx");
                txtReleaseNotes.ReadOnly = true;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Error Loading Release Notes");
            }
        }

        private void linkWebsite_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.vendor-site.example/");
        }

        private void linkYoutube_Click(object sender, EventArgs e)
        {
            // linkYoutube is created hidden, so this handler fires only after its Visible is set
            // to true.
            System.Diagnostics.Process.Start("https://www.youtube.com/c/examplechannel");
        }

        private void lblVersion_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Paired BeginInit/EndInit and SuspendLayout/ResumeLayout calls hold off layout until
        /// every size and location below is assigned.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.txtReleaseNotes = new DevExpress.XtraRichEdit.RichEditControl();
            this.linkWebsite = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.layoutControlAbout = new DevExpress.XtraLayout.LayoutControl();
            this.lblVersion = new DevExpress.XtraEditors.LabelControl();
            this.linkYoutube = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemReleaseNotes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemWebsite = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemYoutube = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemVersion = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((ISupportInitialize)(this.layoutControlAbout)).BeginInit();
            this.layoutControlAbout.SuspendLayout();
            ((ISupportInitialize)(this.Root)).BeginInit();
            ((ISupportInitialize)(this.layoutItemReleaseNotes)).BeginInit();
            ((ISupportInitialize)(this.layoutItemWebsite)).BeginInit();
            ((ISupportInitialize)(this.layoutItemYoutube)).BeginInit();
            ((ISupportInitialize)(this.layoutItemVersion)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // txtReleaseNotes
            // 
            this.txtReleaseNotes.Anchor = AnchorStyles.None;
            this.txtReleaseNotes.Location = new Point(11, 11);
            this.txtReleaseNotes.LookAndFeel.SkinName = "Office 2013";
            this.txtReleaseNotes.Name = "txtReleaseNotes";
            this.txtReleaseNotes.Options.AutoCorrect.UseSpellCheckerSuggestions = true;
            this.txtReleaseNotes.Options.Behavior.Printing = DevExpress.XtraRichEdit.DocumentCapability.Enabled;
            this.txtReleaseNotes.Options.Behavior.ShowPopupMenu = DevExpress.XtraRichEdit.DocumentCapability.Enabled;
            this.txtReleaseNotes.Options.Behavior.Zooming = DevExpress.XtraRichEdit.DocumentCapability.Enabled;
            this.txtReleaseNotes.Options.ClipboardFormats.AllowHtml = true;
            this.txtReleaseNotes.Options.ClipboardFormats.Html = DevExpress.XtraRichEdit.RichEditClipboardMode.Disabled;
            this.txtReleaseNotes.Options.ClipboardFormats.HtmlImageSourceType = DevExpress.XtraRichEdit.HtmlImageSourceType.DataUri;
            this.txtReleaseNotes.Options.DocumentCapabilities.InlinePictures = DevExpress.XtraRichEdit.DocumentCapability.Enabled;
            this.txtReleaseNotes.Options.HorizontalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
            this.txtReleaseNotes.Options.Import.FallbackFormat = DevExpress.XtraRichEdit.DocumentFormat.WordML;
            this.txtReleaseNotes.Options.VerticalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
            this.txtReleaseNotes.Size = new Size(1301, 770);
            this.txtReleaseNotes.TabIndex = 265;
            this.txtReleaseNotes.Views.DraftView.AdjustColorsToSkins = true;
            this.txtReleaseNotes.Views.PrintLayoutView.AdjustColorsToSkins = true;
            this.txtReleaseNotes.Views.SimpleView.AdjustColorsToSkins = true;
            // 
            // linkWebsite
            // 
            this.linkWebsite.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.linkWebsite.Cursor = Cursors.Hand;
            this.linkWebsite.ImageOptions.SvgImageSize = new Size(16, 16);
            this.linkWebsite.LinkBehavior = LinkBehavior.HoverUnderline;
            this.linkWebsite.Location = new Point(11, 785);
            this.linkWebsite.Name = "linkWebsite";
            this.linkWebsite.Size = new Size(122, 19);
            this.linkWebsite.StyleController = this.layoutControlAbout;
            this.linkWebsite.TabIndex = 267;
            this.linkWebsite.Text = "Visit Our Website";
            this.linkWebsite.Click += new EventHandler(this.linkWebsite_Click);
            // 
            // layoutControlAbout
            // 
            this.layoutControlAbout.Controls.Add(this.lblVersion);
            this.layoutControlAbout.Controls.Add(this.linkYoutube);
            this.layoutControlAbout.Controls.Add(this.txtReleaseNotes);
            this.layoutControlAbout.Controls.Add(this.linkWebsite);
            this.layoutControlAbout.Dock = DockStyle.Fill;
            this.layoutControlAbout.Location = new Point(0, 0);
            this.layoutControlAbout.Name = "layoutControlAbout";
            this.layoutControlAbout.Root = this.Root;
            this.layoutControlAbout.Size = new Size(1323, 815);
            this.layoutControlAbout.TabIndex = 273;
            this.layoutControlAbout.Text = "layoutControl1";
            // 
            // lblVersion
            // 
            this.lblVersion.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lblVersion.Location = new Point(1259, 785);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new Size(53, 19);
            this.lblVersion.StyleController = this.layoutControlAbout;
            this.lblVersion.TabIndex = 270;
            this.lblVersion.Text = "Version";
            this.lblVersion.Click += new EventHandler(this.lblVersion_Click);
            // 
            // linkYoutube
            // 
            this.linkYoutube.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.linkYoutube.Cursor = Cursors.Hand;
            this.linkYoutube.LinkBehavior = LinkBehavior.HoverUnderline;
            this.linkYoutube.Location = new Point(192, 785);
            this.linkYoutube.Name = "linkYoutube";
            this.linkYoutube.Size = new Size(417, 19);
            this.linkYoutube.StyleController = this.layoutControlAbout;
            this.linkYoutube.TabIndex = 271;
            this.linkYoutube.Text = "Learn more about e-manage|ONE on our Youtube Channel";
            this.linkYoutube.Visible = false;
            this.linkYoutube.Click += new EventHandler(this.linkYoutube_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutItemReleaseNotes,
                this.layoutItemWebsite,
                this.layoutItemYoutube,
                this.layoutItemVersion,
                this.emptySpaceItem1,
                this.emptySpaceItem2});
            this.Root.Name = "Root";
            this.Root.Size = new Size(1323, 815);
            this.Root.TextVisible = false;
            // 
            // layoutItemReleaseNotes
            // 
            this.layoutItemReleaseNotes.Control = this.txtReleaseNotes;
            this.layoutItemReleaseNotes.Location = new Point(0, 0);
            this.layoutItemReleaseNotes.Name = "layoutItemReleaseNotes";
            this.layoutItemReleaseNotes.Size = new Size(1305, 774);
            this.layoutItemReleaseNotes.TextVisible = false;
            // 
            // layoutItemWebsite
            // 
            this.layoutItemWebsite.Control = this.linkWebsite;
            this.layoutItemWebsite.Location = new Point(0, 774);
            this.layoutItemWebsite.Name = "layoutItemWebsite";
            this.layoutItemWebsite.Size = new Size(126, 23);
            this.layoutItemWebsite.Text = "Website:";
            this.layoutItemWebsite.TextVisible = false;
            // 
            // layoutItemYoutube
            // 
            this.layoutItemYoutube.Control = this.linkYoutube;
            this.layoutItemYoutube.Location = new Point(181, 774);
            this.layoutItemYoutube.Name = "layoutItemYoutube";
            this.layoutItemYoutube.Size = new Size(421, 23);
            this.layoutItemYoutube.Text = "Youtube:";
            this.layoutItemYoutube.TextVisible = false;
            // 
            // layoutItemVersion
            // 
            this.layoutItemVersion.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutItemVersion.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutItemVersion.Control = this.lblVersion;
            this.layoutItemVersion.Location = new Point(1183, 774);
            this.layoutItemVersion.Name = "layoutItemVersion";
            this.layoutItemVersion.Size = new Size(122, 23);
            this.layoutItemVersion.Text = "Version";
            this.layoutItemVersion.TextSize = new Size(53, 19);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new Point(126, 774);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(55, 23);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new Point(602, 774);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new Size(581, 23);
            // 
            // About
            // 
            this.Appearance.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(144F, 144F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControlAbout);
            this.Name = "About";
            this.Size = new Size(1323, 815);
            ((ISupportInitialize)(this.layoutControlAbout)).EndInit();
            this.layoutControlAbout.ResumeLayout(false);
            ((ISupportInitialize)(this.Root)).EndInit();
            ((ISupportInitialize)(this.layoutItemReleaseNotes)).EndInit();
            ((ISupportInitialize)(this.layoutItemWebsite)).EndInit();
            ((ISupportInitialize)(this.layoutItemYoutube)).EndInit();
            ((ISupportInitialize)(this.layoutItemVersion)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
