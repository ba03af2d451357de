/*
 * Shows one company asset in a borderless child form: a ribbon of commands, plus tiles that each
 * open one view of the asset as a tab in a tabbed document manager. Setting EntityID to a positive
 * value loads the asset's data: it adds the asset to the recent list, reads its corporate division
 * into CorporateDivisionID, and pops up any notes flagged as pop-ups. ActivateWindow is the shared
 * route from the constructors and ribbon clicks to the views. It reuses a tile found by key, or
 * builds a new tile and a matching user control, styles it through StandardControlSettings and
 * docks it with CreateNewTab. Three small buttons move the form between being embedded in the
 * explorer and being a free top-level window, and toggle TopMost.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using Infragistics.Win.Misc;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using mirevik.My;

namespace mirevik
{
    /// <summary>
    /// EntityID must be positive before any view can open, since ActivateWindow returns at once
    /// while it is 0.
    /// </summary>
    [DesignerGenerated]
    public class AssetMainWindow : Form
    {
        /// <summary>
        /// An AssetID of 0 or less leaves EntityID at 0, so the database work is skipped, no tile
        /// opens and the caption is "New Asset". For AssetID 12 the setter runs, the
        /// asset-information tile opens and the caption reads "Asset #: 12". frmParent is stored
        /// before ActivateWindow because the AssetDetails control built there copies it.
        /// </summary>
        public AssetMainWindow(int AssetID, AssetManager parent)
        {
            this.InitializeComponent();
            this.frmParent = parent;
            // A form with TopLevel false can be hosted inside another control's Controls
            // collection; UltraButton13_Click reverses this.
            this.TopLevel = false;
            this.FormBorderStyle = FormBorderStyle.None;
            if (AssetID > 0)
            {
                this.EntityID = AssetID;
            }
            this.ActivateWindow("qtAssetInformation", "Asset Information");
            if (this.EntityID > 0)
            {
                this.Text = "Asset #: " + AssetID.ToString();
                return;
            }
            this.Text = "New Asset";
        }
        /// <summary>
        /// Works like the other constructor, but frmParent stays null, so the AssetDetails control
        /// built by ActivateWindow gets null as its frmParent.
        /// </summary>
        public AssetMainWindow(int AssetID)
        {
            this.InitializeComponent();
            this.TopLevel = false;
            this.FormBorderStyle = FormBorderStyle.None;
            if (AssetID > 0)
            {
                this.EntityID = AssetID;
            }
            this.ActivateWindow("qtAssetInformation", "Asset Information");
            if (this.EntityID > 0 && this.Text == "")
            {
                this.Text = "Asset #: " + AssetID.ToString();
                return;
            }
            this.Text = "New Asset";
        }
        /// <summary>
        /// Runs before CreateNewTab, so each view is already styled, filling its container and
        /// shown when it is docked.
        /// </summary>
        private void StandardControlSettings(UserControl f)
        {
            f.Text = "";
            subs.UserControlBackgroundChanger(f);
            subs.ReccursiveColorChangeRemade(f);
            f.Dock = DockStyle.Fill;
            f.Show();
        }
        /// <summary>
        /// Turns the embedded form into a free, sizable top-level window. It removes the form from
        /// ShowExplorer's controls and clears Parent before setting TopLevel, because WinForms
        /// rejects making a control top-level while it still has a parent. It then shows the pin
        /// and re-attach buttons and hides this one.
        /// </summary>
        private void UltraButton13_Click(object sender, EventArgs e)
        {
            base.Owner = (Form)null;
            this.FormBorderStyle = FormBorderStyle.Sizable;
            Functions.ShowExplorer.Controls.Remove(this);
            this.Parent = null;
            this.TopLevel = true;
            this.IsMdiContainer = true;
            this.UltraButton1.Enabled = true;
            this.UltraButton2.Enabled = true;
            this.UltraButton1.Visible = true;
            this.UltraButton2.Visible = true;
            this.UltraButton13.Visible = false;
        }
        /// <summary>
        /// Flips TopMost each click; the button is only visible while the form is detached.
        /// </summary>
        private void UltraButton2_Click(object sender, EventArgs e)
        {
            if (this.TopMost)
            {
                this.TopMost = false;
                return;
            }
            this.TopMost = true;
        }
        /// <summary>
        /// Re-attaches the form to ShowExplorer as an MDI child. IsMdiContainer is cleared before
        /// MdiParent is assigned because WinForms does not allow a form to be both an MDI container
        /// and an MDI child. The button visibility is then swapped back.
        /// </summary>
        private void UltraButton1_Click(object sender, EventArgs e)
        {
            if (this.TopMost)
                this.TopMost = false;
            this.IsMdiContainer = false;
            this.Owner = Functions.ShowExplorer;
            this.MdiParent = Functions.ShowExplorer;

            this.UltraButton2.Visible = false;
            this.UltraButton13.Visible = true;
            this.UltraButton1.Visible = false;
        }
        /// <summary>
        /// The caption reaches the tab through a DocumentSettings object attached to the control
        /// before AddDocument. BeginUpdate and EndUpdate wrap the add and activate into one layout
        /// pass.
        /// </summary>
        public void CreateNewTab(UserControl newForm, string WindowCaption, string WindowName)
        {
            this.documentManager1.View.BeginUpdate();
            DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentSettings settings = new DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentSettings();
            settings.Caption = WindowCaption;
            DevExpress.Utils.Base.BasePropertiesProvider.Attach(newForm, settings);
            this.documentManager1.View.AddDocument(newForm, null);
            this.documentManager1.View.ActivateDocument(newForm);
            this.documentManager1.View.EndUpdate();
        }
        /// <summary>
        /// Clicking the same key again only re-shows and enlarges its existing tile, so each key
        /// builds at most one view per form.
        /// </summary>
        public void ActivateWindow(string toolKey, string ToolCaption)
        {
            if (this.EntityID == 0)
                return;
            UltraTile tile = this.UltraTilePanel1.Tiles[toolKey];
            if (tile != null)
            {
                tile.SetVisible(true, false);
                tile.SetState(TileState.Large, true);
                return;
            }
            // The new tile is named by the key so the lookup above finds it next time. The view
            // itself goes into a document-manager tab, not into the tile.
            tile = new UltraTile(ToolCaption);
            tile.Name = toolKey;
            this.UltraTilePanel1.Tiles.Add(tile);
            tile.SetState(TileState.Large, false);
            // An unrecognised key still adds an empty tile but builds no view.
            switch (toolKey)
            {
                case "qtAssetInformation":
                    AssetDetails assetDetails = new AssetDetails(this.EntityID);
                    assetDetails.frmParent = this.frmParent;
                    this.StandardControlSettings(assetDetails);
                    this.CreateNewTab(assetDetails, "AssetInformation", "AssetInformation");
                    break;
                case "qtHD":
                    hstSupport support = new hstSupport(HistoryType.Asset, this.EntityID);
                    this.StandardControlSettings(support);
                    this.CreateNewTab(support, "Help Desk", "Help Desk");
                    break;
                case "qtAllHistory":
                    hstCompanyFull allHistory = new hstCompanyFull(HistoryType.Asset, this.EntityID);
                    this.StandardControlSettings(allHistory);
                    this.CreateNewTab(allHistory, "All History", "All History");
                    break;
                case "qtNotes":
                    hstNotes notes = new hstNotes(HistoryType.Asset, this.EntityID);
                    this.StandardControlSettings(notes);
                    this.CreateNewTab(notes, "Notes", "Notes");
                    break;
                case "qtDocuments":
                    // The documents view also needs CorporateDivisionID, which the EntityID setter
                    // has already loaded.
                    hstDocuments documents = new hstDocuments(HistoryType.Asset, this.EntityID, this.CorporateDivisionID);
                    this.StandardControlSettings(documents);
                    this.CreateNewTab(documents, "Documents", "Documents");
                    break;
                case "qtMessages":
                    hstPhoneCalls phoneCalls = new hstPhoneCalls(HistoryType.Asset, this.EntityID);
                    this.StandardControlSettings(phoneCalls);
                    this.CreateNewTab(phoneCalls, "Messages", "Messages");
                    break;
                case "qtFollowUps":
                    hstFollowUps followUps = new hstFollowUps(HistoryType.Asset, this.EntityID);
                    this.StandardControlSettings(followUps);
                    this.CreateNewTab(followUps, "Follow-Ups", "Follow-Ups");
                    break;
                case "qtStatusChanges":
                    hstStatusChanges statusChanges = new hstStatusChanges(HistoryType.Asset, this._EntityID);
                    this.StandardControlSettings(statusChanges);
                    this.CreateNewTab(statusChanges, "Status Changes", "Status Changes");
                    break;
            }
        }
        private void qtAssetInformation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.ActivateWindow("qtAssetInformation", "AssetInformation");
        }
        private void btnChangeStatus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.ActivateWindow("qtStatusChanges", "StatusChanges");
        }
        private void btnNoteHistory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.ActivateWindow("qtNotes", "Notes");
        }
        private void btnFollowUpHistory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.ActivateWindow("qtFollowUps", "FollowUps");
        }
        private void btnPhoneMessagesHistory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.ActivateWindow("qtMessages", "Messages");
        }
        private void btnNewFollowUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The follow-up is opened with a 0 in the second argument, this asset's ID, and a
            // title looked up by subs.GetAssetTitle.
            subs.NewFollowUp(HistoryType.Asset, 0, this._EntityID, subs.GetAssetTitle(this._EntityID));
        }
        private void btnAttachDocs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The business object carries only the asset ID, which is all the attach-documents
            // window is given here.
            jalvoTec.BusinessObjects.EMCompanyAsset companyAsset = new jalvoTec.BusinessObjects.EMCompanyAsset();
            companyAsset.ID = this._EntityID;
            ctlAttachDocuments Docs = new ctlAttachDocuments(companyAsset, null);
            Docs.Text += " to " + subs.GetAssetTitle(this._EntityID);
            Docs.Show();
        }
        private void btnAddNote_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            subs.OpenNote(HistoryType.Asset, 0, this._EntityID);
        }
        private void btnAddPhoneMessage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            subs.OpenPhoneCall2("Asset", this.EntityID);
        }
        private void btnDocumentsHistory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Unlike the tile path, this builds a new DocumentModule tab on every click, with no
            // check for an existing one. Its caption reads "Documents for " followed by the asset
            // title.
            DocumentModule f = new DocumentModule(HistoryType.Asset, this.EntityID, this.CorporateDivisionID);
            this.StandardControlSettings(f);
            this.CreateNewTab(f, "Documents for " + subs.GetAssetTitle(this._EntityID), "qtDocuments");
        }
        public int EntityID
        {
            get
            {
                return this._EntityID;
            }
            set
            {
                // The value is stored even when it is zero or negative; only positive values
                // trigger the lookups below.
                this._EntityID = value;
                if (value <= 0)
                    return;
                subs.InsertRecent(4, this.EntityID);
                SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
                SqlCommand sqlCommand = new SqlCommand("", sqlConnection);
                // One parameter serves all three queries, because the same command is reused with
                // new CommandText.
                sqlCommand.Parameters.AddWithValue("@CompanyAssetID", this._EntityID);
                sqlConnection.Open();
                sqlCommand.CommandText = "Select isnull(CorporateDivisionID,0) from CompanyAssets where CompanyAssetID = @CompanyAssetID";
                // isnull turns a null division into 0. If there is no matching row, ExecuteScalar
                // returns null and Conversions.ToInteger also yields 0.
                this.CorporateDivisionID = Conversions.ToInteger((object)sqlCommand.ExecuteScalar());
                sqlCommand.CommandText = "Select Count(CompanyAssetNoteID) from CompanyAssetNotes where useaspopup = 1 and CompanyAssetid = @CompanyAssetID";
                // The count comes back as an object, so a late-bound VB comparison tests whether
                // it is greater than 0.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(sqlCommand.ExecuteScalar(), (object)0, false)))
                {
                    sqlCommand.CommandText = "Select Note, Creator, CreateDate from CompanyAssetNotesView where CompanyAssetid = @CompanyAssetID and useaspopup = 1";
                    // The command is handed over already set to the pop-up note query, with its
                    // parameter and connection attached.
                    CheckPopUpNotes CheckPopUpNotes = new CheckPopUpNotes(sqlCommand, null);
                    subs.AddV7ToolWindowDialog(CheckPopUpNotes, "Important Notes for Company Asset " + subs.GetAssetTitle(this._EntityID));
                }
                sqlConnection.Close();
            }
        }
        /// <summary>
        /// Plain wrapper over CDivID. It is filled by the EntityID setter and passed to the
        /// documents views.
        /// </summary>
        public int CorporateDivisionID
        {
            get
            {
                return this.CDivID;
            }
            set
            {
                this.CDivID = value;
            }
        }
        /// <summary>
        /// Disposes the designer's components container, then always calls the base Dispose, even
        /// if that throws.
        /// </summary>
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && this.components != null)
                    this.components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        /// <summary>
        /// The tile panel fills the form, and three 19x19 buttons sit anchored top-right.
        /// UltraButton1 and UltraButton2 start hidden, so only UltraButton13 shows while the form
        /// is embedded. The Actions ribbon group starts hidden, and documentManager1 hosts the tabs
        /// through tabbedView1.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AssetMainWindow));
            this.UltraTilePanel1 = new Infragistics.Win.Misc.UltraTilePanel();
            this.UltraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.UltraButton13 = new Infragistics.Win.Misc.UltraButton();
            this.RibbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnIssue = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewAsset = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnCopy = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddNote = new DevExpress.XtraBars.BarButtonItem();
            this.qtAssetInformation = new DevExpress.XtraBars.BarButtonItem();
            this.btnAttachDocs = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddPhoneMessage = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewFollowUp = new DevExpress.XtraBars.BarButtonItem();
            this.btnChangeStatus = new DevExpress.XtraBars.BarButtonItem();
            this.btnNoteHistory = new DevExpress.XtraBars.BarButtonItem();
            this.btnFollowUpHistory = new DevExpress.XtraBars.BarButtonItem();
            this.btnPhoneMessagesHistory = new DevExpress.XtraBars.BarButtonItem();
            this.btnDocumentsHistory = new DevExpress.XtraBars.BarButtonItem();
            this.RibbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.RibbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RibbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RibbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RibbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ultraTile1 = new Infragistics.Win.Misc.UltraTile();
            this.documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
            this.UltraTilePanel1.BeginInit();
            this.UltraTilePanel1.SuspendLayout();
            this.RibbonControl1.BeginInit();
            this.documentManager1.BeginInit();
            this.tabbedView1.BeginInit();
            this.SuspendLayout();
            this.UltraTilePanel1.Dock = DockStyle.Fill;
            this.UltraTilePanel1.LargeTilePosition = LargeTilePosition.Right;
            this.UltraTilePanel1.Location = new Point(0, 0);
            this.UltraTilePanel1.Name = "UltraTilePanel1";
            this.UltraTilePanel1.NormalModeDimensions = new Size(0, 0);
            this.UltraTilePanel1.Size = new Size(1263, 811);
            this.UltraTilePanel1.TabIndex = 29;
            this.UltraTilePanel1.Text = "UTPanel";
            this.UltraTilePanel1.TileSettings.ShowCloseButton = Infragistics.Win.DefaultableBoolean.True;
            this.UltraTilePanel1.TileSettings.ShowStateChangeButton = Infragistics.Win.DefaultableBoolean.True;
            this.UltraTilePanel1.TileSettings.ShowTileShadow = Infragistics.Win.DefaultableBoolean.True;
            this.UltraButton2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            appearance1.AlphaLevel = (short)byte.MaxValue;
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.Image = (object)My.Resources.Resources.bringforward_over;
            appearance1.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UltraButton2.Appearance = appearance1;
            this.UltraButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.UltraButton2.Location = new Point(786, 69);
            this.UltraButton2.Name = "UltraButton2";
            this.UltraButton2.ShowFocusRect = false;
            this.UltraButton2.ShowOutline = false;
            this.UltraButton2.Size = new Size(19, 19);
            this.UltraButton2.TabIndex = 42;
            this.UltraButton2.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.UltraButton2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.UltraButton2.Visible = false;
            UltraButton2.Click += new EventHandler(this.UltraButton2_Click);
            this.UltraButton1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            appearance2.AlphaLevel = (short)byte.MaxValue;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.Image = (object)My.Resources.Resources.plus1;
            appearance2.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UltraButton1.Appearance = appearance2;
            this.UltraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            appearance3.AlphaLevel = (short)135;
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(85, 85, 85);
            appearance3.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.UltraButton1.HotTrackAppearance = appearance3;
            this.UltraButton1.ImageSize = new Size(11, 11);
            this.UltraButton1.Location = new Point(811, 69);
            this.UltraButton1.Name = "UltraButton1";
            this.UltraButton1.ShowFocusRect = false;
            this.UltraButton1.ShowOutline = false;
            this.UltraButton1.Size = new Size(19, 19);
            this.UltraButton1.TabIndex = 43;
            this.UltraButton1.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.UltraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.UltraButton1.Visible = false;
            UltraButton1.Click += new EventHandler(this.UltraButton1_Click);
            this.UltraButton13.AcceptsFocus = false;
            this.UltraButton13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.Image = (object)My.Resources.Resources.minus;
            appearance4.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UltraButton13.Appearance = appearance4;
            this.UltraButton13.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.UltraButton13.ImageSize = new Size(11, 11);
            this.UltraButton13.Location = new Point(836, 69);
            this.UltraButton13.Name = "UltraButton13";
            this.UltraButton13.ShowFocusRect = false;
            this.UltraButton13.ShowOutline = false;
            this.UltraButton13.Size = new Size(19, 19);
            this.UltraButton13.TabIndex = 41;
            this.UltraButton13.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.UltraButton13.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            UltraButton13.Click += new EventHandler(this.UltraButton13_Click);
            this.RibbonControl1.ExpandCollapseItem.Id = 0;
            this.RibbonControl1.Items.AddRange(new BarItem[]
            {
        this.RibbonControl1.ExpandCollapseItem,
        this.RibbonControl1.SearchEditItem,
        (BarItem) this.btnIssue,
        (BarItem) this.btnNewAsset,
        (BarItem) this.btnDelete,
        (BarItem) this.btnCopy,
        (BarItem) this.btnSave,
        (BarItem) this.btnAddNote,
        (BarItem) this.qtAssetInformation,
        (BarItem) this.btnAttachDocs,
        (BarItem) this.btnAddPhoneMessage,
        (BarItem) this.btnNewFollowUp,
        (BarItem) this.btnChangeStatus,
        (BarItem) this.btnNoteHistory,
        (BarItem) this.btnFollowUpHistory,
        (BarItem) this.btnPhoneMessagesHistory,
        (BarItem) this.btnDocumentsHistory
            });
            this.RibbonControl1.Location = new Point(0, 0);
            this.RibbonControl1.MaxItemId = 16;
            this.RibbonControl1.Name = "RibbonControl1";
            this.RibbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[1]
            {
        this.RibbonPage1
            });
            this.RibbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.TabletOfficeClassic;
            this.RibbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonControl1.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.True;
            this.RibbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.RibbonControl1.ShowToolbarCustomizeItem = false;
            this.RibbonControl1.Size = new Size(1263, 96);
            this.RibbonControl1.Toolbar.ShowCustomizeItem = false;
            this.RibbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.btnIssue.Caption = "Issue";
            this.btnIssue.Id = 1;
            this.btnIssue.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnIssue.ImageOptions.SvgImage");
            this.btnIssue.Name = "btnIssue";
            this.btnNewAsset.Caption = "New Asset";
            this.btnNewAsset.Id = 2;
            this.btnNewAsset.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnNewAsset.ImageOptions.SvgImage");
            this.btnNewAsset.Name = "btnNewAsset";
            this.btnDelete.Caption = "Delete";
            this.btnDelete.Id = 3;
            this.btnDelete.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnDelete.ImageOptions.SvgImage");
            this.btnDelete.Name = "btnDelete";
            this.btnCopy.Caption = "Copy";
            this.btnCopy.Id = 4;
            this.btnCopy.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnCopy.ImageOptions.SvgImage");
            this.btnCopy.Name = "btnCopy";
            this.btnSave.Caption = "Save";
            this.btnSave.Id = 5;
            this.btnSave.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnSave.ImageOptions.SvgImage");
            this.btnSave.Name = "btnSave";
            this.btnAddNote.Caption = "Add a Note/Alert";
            this.btnAddNote.Id = 6;
            this.btnAddNote.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnAddNote.ImageOptions.SvgImage");
            this.btnAddNote.Name = "btnAddNote";
            this.btnAddNote.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnAddNote.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnAddNote_ItemClick);
            this.qtAssetInformation.Caption = "Asset Details";
            this.qtAssetInformation.Id = 7;
            this.qtAssetInformation.ImageOptions.SvgImage = (SvgImage)resources.GetObject("qtAssetInformation.ImageOptions.SvgImage");
            this.qtAssetInformation.Name = "qtAssetInformation";
            this.qtAssetInformation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(qtAssetInformation_ItemClick);
            this.btnAttachDocs.Caption = "Attach Document(s)";
            this.btnAttachDocs.Id = 8;
            this.btnAttachDocs.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnAttachDocs.ImageOptions.SvgImage");
            this.btnAttachDocs.Name = "btnAttachDocs";
            this.btnAttachDocs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnAttachDocs_ItemClick);
            this.btnAddPhoneMessage.Caption = "Add a Phone Message";
            this.btnAddPhoneMessage.Id = 9;
            this.btnAddPhoneMessage.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnAddPhoneMessage.ImageOptions.SvgImage");
            this.btnAddPhoneMessage.Name = "btnAddPhoneMessage";
            this.btnAddPhoneMessage.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnAddPhoneMessage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnAddPhoneMessage_ItemClick);
            this.btnNewFollowUp.Caption = "Create a Follow-up";
            this.btnNewFollowUp.Id = 10;
            this.btnNewFollowUp.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnNewFollowUp.ImageOptions.SvgImage");
            this.btnNewFollowUp.Name = "btnNewFollowUp";
            this.btnNewFollowUp.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnNewFollowUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnNewFollowUp_ItemClick);
            this.btnChangeStatus.Caption = "Status Chages";
            this.btnChangeStatus.Id = 11;
            this.btnChangeStatus.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnChangeStatus.ImageOptions.SvgImage");
            this.btnChangeStatus.Name = "btnChangeStatus";
            this.btnChangeStatus.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnChangeStatus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnChangeStatus_ItemClick);
            this.btnNoteHistory.Caption = "Notes/Alerts";
            this.btnNoteHistory.Id = 12;
            this.btnNoteHistory.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnNoteHistory.ImageOptions.SvgImage");
            this.btnNoteHistory.Name = "btnNoteHistory";
            this.btnNoteHistory.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnNoteHistory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnNoteHistory_ItemClick);
            this.btnFollowUpHistory.Caption = "Follow-ups";
            this.btnFollowUpHistory.Id = 13;
            this.btnFollowUpHistory.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnFollowUpHistory.ImageOptions.SvgImage");
            this.btnFollowUpHistory.Name = "btnFollowUpHistory";
            this.btnFollowUpHistory.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnFollowUpHistory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnFollowUpHistory_ItemClick);
            this.btnPhoneMessagesHistory.Caption = "Phone Messages";
            this.btnPhoneMessagesHistory.Id = 14;
            this.btnPhoneMessagesHistory.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnPhoneMessagesHistory.ImageOptions.SvgImage");
            this.btnPhoneMessagesHistory.Name = "btnPhoneMessagesHistory";
            this.btnPhoneMessagesHistory.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnPhoneMessagesHistory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnPhoneMessagesHistory_ItemClick);
            this.btnDocumentsHistory.Caption = "Documents";
            this.btnDocumentsHistory.Id = 15;
            this.btnDocumentsHistory.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnDocumentsHistory.ImageOptions.SvgImage");
            this.btnDocumentsHistory.Name = "btnDocumentsHistory";
            this.btnDocumentsHistory.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnDocumentsHistory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnDocumentsHistory_ItemClick);
            this.RibbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[4]
            {
        this.RibbonPageGroup4,
        this.RibbonPageGroup1,
        this.RibbonPageGroup3,
        this.RibbonPageGroup2
            });
            this.RibbonPage1.Name = "RibbonPage1";
            this.RibbonPage1.Text = "RibbonPage1";
            this.RibbonPageGroup4.ItemLinks.Add((BarItem)this.qtAssetInformation);
            this.RibbonPageGroup4.Name = "RibbonPageGroup4";
            this.RibbonPageGroup4.Text = "Details";
            this.RibbonPageGroup1.ItemLinks.Add((BarItem)this.btnSave);
            this.RibbonPageGroup1.ItemLinks.Add((BarItem)this.btnIssue);
            this.RibbonPageGroup1.ItemLinks.Add((BarItem)this.btnCopy);
            this.RibbonPageGroup1.ItemLinks.Add((BarItem)this.btnNewAsset);
            this.RibbonPageGroup1.ItemLinks.Add((BarItem)this.btnDelete);
            this.RibbonPageGroup1.Name = "RibbonPageGroup1";
            this.RibbonPageGroup1.Text = "Actions";
            this.RibbonPageGroup1.Visible = false;
            this.RibbonPageGroup3.ItemLinks.Add((BarItem)this.btnDocumentsHistory);
            this.RibbonPageGroup3.ItemLinks.Add((BarItem)this.btnChangeStatus);
            this.RibbonPageGroup3.ItemLinks.Add((BarItem)this.btnNoteHistory);
            this.RibbonPageGroup3.ItemLinks.Add((BarItem)this.btnFollowUpHistory);
            this.RibbonPageGroup3.ItemLinks.Add((BarItem)this.btnPhoneMessagesHistory);
            this.RibbonPageGroup3.Name = "RibbonPageGroup3";
            this.RibbonPageGroup3.Text = "History";
            this.RibbonPageGroup2.ItemLinks.Add((BarItem)this.btnAttachDocs);
            this.RibbonPageGroup2.ItemLinks.Add((BarItem)this.btnNewFollowUp);
            this.RibbonPageGroup2.ItemLinks.Add((BarItem)this.btnAddNote);
            this.RibbonPageGroup2.ItemLinks.Add((BarItem)this.btnAddPhoneMessage);
            this.RibbonPageGroup2.Name = "RibbonPageGroup2";
            this.RibbonPageGroup2.Text = "New";
            this.ultraTile1.Name = "ultraTile1";
            this.ultraTile1.TabIndex = 0;
            this.documentManager1.ContainerControl = (ContainerControl)this;
            this.documentManager1.MenuManager = (DevExpress.Utils.Menu.IDXMenuManager)this.RibbonControl1;
            this.documentManager1.View = (DevExpress.XtraBars.Docking2010.Views.BaseView)this.tabbedView1;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[1]
            {
        (DevExpress.XtraBars.Docking2010.Views.BaseView) this.tabbedView1
            });
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1263, 811);
            this.ControlBox = false;
            this.Controls.Add((Control)this.RibbonControl1);
            this.Controls.Add((Control)this.UltraButton2);
            this.Controls.Add((Control)this.UltraButton1);
            this.Controls.Add((Control)this.UltraButton13);
            this.Controls.Add((Control)this.UltraTilePanel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AssetMainWindow";
            this.ShowIcon = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.UltraTilePanel1.EndInit();
            this.UltraTilePanel1.ResumeLayout(false);
            this.RibbonControl1.EndInit();
            this.documentManager1.EndInit();
            this.tabbedView1.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal UltraTilePanel UltraTilePanel1;
        internal UltraButton UltraButton2;
        internal UltraButton UltraButton1;
        internal UltraButton UltraButton13;
        internal DevExpress.XtraBars.Ribbon.RibbonControl RibbonControl1;
        internal DevExpress.XtraBars.BarButtonItem btnIssue;
        internal DevExpress.XtraBars.Ribbon.RibbonPage RibbonPage1;
        internal DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup1;
        internal DevExpress.XtraBars.BarButtonItem btnNewAsset;
        internal DevExpress.XtraBars.BarButtonItem btnDelete;
        internal DevExpress.XtraBars.BarButtonItem btnCopy;
        internal DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup2;
        internal DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup3;
        internal DevExpress.XtraBars.BarButtonItem btnSave;
        internal DevExpress.XtraBars.BarButtonItem btnAddNote;
        internal DevExpress.XtraBars.BarButtonItem qtAssetInformation;
        internal DevExpress.XtraBars.BarButtonItem btnAttachDocs;
        internal DevExpress.XtraBars.BarButtonItem btnAddPhoneMessage;
        internal DevExpress.XtraBars.BarButtonItem btnNewFollowUp;
        internal DevExpress.XtraBars.BarButtonItem btnChangeStatus;
        internal DevExpress.XtraBars.BarButtonItem btnNoteHistory;
        internal DevExpress.XtraBars.BarButtonItem btnFollowUpHistory;
        internal DevExpress.XtraBars.BarButtonItem btnPhoneMessagesHistory;
        internal DevExpress.XtraBars.BarButtonItem btnDocumentsHistory;
        internal DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup4;
        private Infragistics.Win.Misc.UltraTile ultraTile1;
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;

        private IContainer components;
        /// <summary>
        /// Backing field for EntityID. Several handlers read it directly, which skips the setter's
        /// side effects.
        /// </summary>
        private int _EntityID;
        /// <summary>
        /// Passed on to AssetDetails; the single-argument constructor leaves it null.
        /// </summary>
        public AssetManager frmParent;
        /// <summary>
        /// Backing field for CorporateDivisionID.
        /// </summary>
        private int CDivID;
    }
}
