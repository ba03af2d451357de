/*
 * Shows fourteen checkboxes that edit the per-division flags of a drop-down list item, with each
 * flag backed by a boolean on the item's DivisionSettings. The host calls LoadLookupsAsync to
 * relabel the four user-field boxes from global settings. It then calls ShowSettings to copy an
 * item's flags into the boxes, and later ReadSettings to copy the boxes back into the same object.
 * Any checkbox edit raises SettingsChanged, so the host can tell the item has been changed.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.ComponentModel;
using System.Threading.Tasks;

namespace evneNix.CorporateDivision.DropDownLists;
class CompanyTypeSettings : XtraUserControl, IDropDownItemSettingsEditor
{
    #region fields

    /// <summary>
    /// Designer-created editors and layout items; they exist only after InitializeComponent has run
    /// in the constructor.
    /// </summary>
    private LayoutControl layoutControlSettings;
    private LayoutControlGroup Root;
    private CheckEdit chkDropDownsRequired;
    private CheckEdit chkLocationRequired;
    private CheckEdit chkUser1Required;
    private CheckEdit chkUser2Required;
    private CheckEdit chkUser3Required;
    private CheckEdit chkUser4Required;
    private CheckEdit chkSalesTerritoryRequired;
    private CheckEdit chkMarketTypeRequired;
    private CheckEdit chkStatusRequired;
    private CheckEdit chkReferredByRequired;
    private CheckEdit chkNumberOfEmployeesRequired;
    private CheckEdit chkDefaultTermsRequired;
    private CheckEdit chkAllSalespeople;
    private CheckEdit chkCreditHoldDefault;
    private LayoutControlItem layoutItemDropDownsRequired;
    private LayoutControlItem layoutItemLocationRequired;
    private LayoutControlItem layoutItemUser1Required;
    private LayoutControlItem layoutItemUser2Required;
    private LayoutControlItem layoutItemUser3Required;
    private LayoutControlItem layoutItemUser4Required;
    private LayoutControlItem layoutItemSalesTerritoryRequired;
    private LayoutControlItem layoutItemMarketTypeRequired;
    private LayoutControlItem layoutItemStatusRequired;
    private LayoutControlItem layoutItemReferredByRequired;
    private LayoutControlItem layoutItemNumberOfEmployeesRequired;
    private LayoutControlItem layoutItemDefaultTermsRequired;
    private LayoutControlItem layoutItemAllSalespeople;
    private LayoutControlItem layoutItemCreditHoldDefault;
    private EmptySpaceItem emptySpaceBottom;

    #endregion

    #region events/delegates

    /// <summary>
    /// Raised with the control itself as sender and empty arguments; subscribers must read the
    /// checkboxes or call ReadSettings to learn what changed.
    /// </summary>
    public event EventHandler SettingsChanged;

    #endregion

    #region constructor

    public CompanyTypeSettings()
    {
        InitializeComponent();
    }

    #endregion

    #region methods

    /// <summary>
    /// Runs synchronously and returns an already-completed task, so awaiting it does not yield. The
    /// data context is disposed before returning.
    /// </summary>
    public Task LoadLookupsAsync(EMCorporateDivision division, EMDropDownList list)
    {
        using (var db = new jalvoTec.EMDataContext())
        {
            var settings = new EMGlobalSettingsRepository(db).GetGlobalSettings();

            // A blank or whitespace-only name falls back to the numbered label: null or "  " gives
            // "User Field 1 Is Required". A name of " Region " is trimmed to give "Region Is
            // Required".
            this.chkUser1Required.Text = $"{(string.IsNullOrWhiteSpace(settings.User1Name) ? "User Field 1" : settings.User1Name.Trim())} Is Required";
            this.chkUser2Required.Text = $"{(string.IsNullOrWhiteSpace(settings.User2Name) ? "User Field 2" : settings.User2Name.Trim())} Is Required";
            this.chkUser3Required.Text = $"{(string.IsNullOrWhiteSpace(settings.User3Name) ? "User Field 3" : settings.User3Name.Trim())} Is Required";
            this.chkUser4Required.Text = $"{(string.IsNullOrWhiteSpace(settings.User4Name) ? "User Field 4" : settings.User4Name.Trim())} Is Required";
        }

        return Task.CompletedTask;
    }

    /// <summary>
    /// Copies each DivisionSettings flag into its checkbox. Changing Checked changes the editor
    /// value, which can raise SettingsChanged once for each box whose value differs.
    /// </summary>
    public void ShowSettings(EMDropDownListItem item)
    {
        var settings = item.DivisionSettings;

        this.chkDropDownsRequired.Checked = settings.RequireCompanyFields;
        this.chkLocationRequired.Checked = settings.LocationNameRequired;
        this.chkUser1Required.Checked = settings.User1Required;
        this.chkUser2Required.Checked = settings.User2Required;
        this.chkUser3Required.Checked = settings.User3Required;
        this.chkUser4Required.Checked = settings.User4Required;
        this.chkSalesTerritoryRequired.Checked = settings.SalesTerritoryRequired;
        this.chkMarketTypeRequired.Checked = settings.MarketTypeRequired;
        this.chkStatusRequired.Checked = settings.StatusRequired;
        this.chkReferredByRequired.Checked = settings.ReferredByRequired;
        this.chkNumberOfEmployeesRequired.Checked = settings.NumberOfEmployeesRequired;
        this.chkDefaultTermsRequired.Checked = settings.DefaultTermsRequired;
        this.chkAllSalespeople.Checked = settings.AllSalesPeopleAccess;
        this.chkCreditHoldDefault.Checked = settings.OnCreditHold;
    }

    /// <summary>
    /// Writes the checkbox states back into the item's existing DivisionSettings object in place.
    /// The field pairs must stay the same as in ShowSettings, or a flag would not round-trip.
    /// </summary>
    public void ReadSettings(EMDropDownListItem item)
    {
        var settings = item.DivisionSettings;

        settings.RequireCompanyFields = this.chkDropDownsRequired.Checked;
        settings.LocationNameRequired = this.chkLocationRequired.Checked;
        settings.User1Required = this.chkUser1Required.Checked;
        settings.User2Required = this.chkUser2Required.Checked;
        settings.User3Required = this.chkUser3Required.Checked;
        settings.User4Required = this.chkUser4Required.Checked;
        settings.SalesTerritoryRequired = this.chkSalesTerritoryRequired.Checked;
        settings.MarketTypeRequired = this.chkMarketTypeRequired.Checked;
        settings.StatusRequired = this.chkStatusRequired.Checked;
        settings.ReferredByRequired = this.chkReferredByRequired.Checked;
        settings.NumberOfEmployeesRequired = this.chkNumberOfEmployeesRequired.Checked;
        settings.DefaultTermsRequired = this.chkDefaultTermsRequired.Checked;
        settings.AllSalesPeopleAccess = this.chkAllSalespeople.Checked;
        settings.OnCreditHold = this.chkCreditHoldDefault.Checked;
    }

    /// <summary>
    /// Always returns null, whatever the checkboxes hold.
    /// </summary>
    public string ValidateSettings()
    {
        return null;
    }

    #endregion

    #region eventHandlers

    /// <summary>
    /// Shared by all fourteen checkboxes.
    /// </summary>
    private void Setting_EditValueChanged(object sender, EventArgs e)
    {
        this.SettingsChanged?.Invoke(this, EventArgs.Empty);
    }

    #endregion

    #region cleanup

    /// <summary>
    /// Disposing the base control also disposes the child layout control and its editors.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion

    #region Component Designer generated code

    private IContainer components = null;

    /// <summary>
    /// Lays out two columns of seven rows, each item 310 by 30 at y = 0, 30 … 180. A 620-by-30
    /// empty row at y = 210 fills the 240-pixel height. The user-field captions set here are
    /// defaults that LoadLookupsAsync overwrites.
    /// </summary>
    private void InitializeComponent()
    {
        this.layoutControlSettings = new DevExpress.XtraLayout.LayoutControl();
        this.chkDropDownsRequired = new DevExpress.XtraEditors.CheckEdit();
        this.chkLocationRequired = new DevExpress.XtraEditors.CheckEdit();
        this.chkUser1Required = new DevExpress.XtraEditors.CheckEdit();
        this.chkUser2Required = new DevExpress.XtraEditors.CheckEdit();
        this.chkUser3Required = new DevExpress.XtraEditors.CheckEdit();
        this.chkUser4Required = new DevExpress.XtraEditors.CheckEdit();
        this.chkSalesTerritoryRequired = new DevExpress.XtraEditors.CheckEdit();
        this.chkMarketTypeRequired = new DevExpress.XtraEditors.CheckEdit();
        this.chkStatusRequired = new DevExpress.XtraEditors.CheckEdit();
        this.chkReferredByRequired = new DevExpress.XtraEditors.CheckEdit();
        this.chkNumberOfEmployeesRequired = new DevExpress.XtraEditors.CheckEdit();
        this.chkDefaultTermsRequired = new DevExpress.XtraEditors.CheckEdit();
        this.chkAllSalespeople = new DevExpress.XtraEditors.CheckEdit();
        this.chkCreditHoldDefault = new DevExpress.XtraEditors.CheckEdit();
        this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
        this.layoutItemDropDownsRequired = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutItemLocationRequired = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutItemUser1Required = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutItemUser2Required = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutItemUser3Required = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutItemUser4Required = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutItemSalesTerritoryRequired = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutItemMarketTypeRequired = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutItemStatusRequired = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutItemReferredByRequired = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutItemNumberOfEmployeesRequired = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutItemDefaultTermsRequired = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutItemAllSalespeople = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutItemCreditHoldDefault = new DevExpress.XtraLayout.LayoutControlItem();
        this.emptySpaceBottom = new DevExpress.XtraLayout.EmptySpaceItem();

        ((System.ComponentModel.ISupportInitialize)(this.layoutControlSettings)).BeginInit();
        this.layoutControlSettings.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.chkDropDownsRequired.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkLocationRequired.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkUser1Required.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkUser2Required.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkUser3Required.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkUser4Required.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkSalesTerritoryRequired.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkMarketTypeRequired.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkStatusRequired.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkReferredByRequired.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkNumberOfEmployeesRequired.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkDefaultTermsRequired.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkAllSalespeople.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkCreditHoldDefault.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutItemDropDownsRequired)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutItemLocationRequired)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutItemUser1Required)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutItemUser2Required)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutItemUser3Required)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutItemUser4Required)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutItemSalesTerritoryRequired)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutItemMarketTypeRequired)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutItemStatusRequired)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutItemReferredByRequired)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutItemNumberOfEmployeesRequired)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutItemDefaultTermsRequired)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutItemAllSalespeople)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreditHoldDefault)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.emptySpaceBottom)).BeginInit();
        this.SuspendLayout();

        this.layoutControlSettings.Controls.Add(this.chkDropDownsRequired);
        this.layoutControlSettings.Controls.Add(this.chkLocationRequired);
        this.layoutControlSettings.Controls.Add(this.chkUser1Required);
        this.layoutControlSettings.Controls.Add(this.chkUser2Required);
        this.layoutControlSettings.Controls.Add(this.chkUser3Required);
        this.layoutControlSettings.Controls.Add(this.chkUser4Required);
        this.layoutControlSettings.Controls.Add(this.chkSalesTerritoryRequired);
        this.layoutControlSettings.Controls.Add(this.chkMarketTypeRequired);
        this.layoutControlSettings.Controls.Add(this.chkStatusRequired);
        this.layoutControlSettings.Controls.Add(this.chkReferredByRequired);
        this.layoutControlSettings.Controls.Add(this.chkNumberOfEmployeesRequired);
        this.layoutControlSettings.Controls.Add(this.chkDefaultTermsRequired);
        this.layoutControlSettings.Controls.Add(this.chkAllSalespeople);
        this.layoutControlSettings.Controls.Add(this.chkCreditHoldDefault);
        this.layoutControlSettings.Dock = System.Windows.Forms.DockStyle.Fill;
        this.layoutControlSettings.Location = new System.Drawing.Point(0, 0);
        this.layoutControlSettings.Name = "layoutControlSettings";
        this.layoutControlSettings.Root = this.Root;
        this.layoutControlSettings.Size = new System.Drawing.Size(620, 240);
        this.layoutControlSettings.TabIndex = 0;

        // chkDropDownsRequired
        this.chkDropDownsRequired.Location = new System.Drawing.Point(2, 2);
        this.chkDropDownsRequired.Name = "chkDropDownsRequired";
        this.chkDropDownsRequired.Properties.Caption = "Drop Downs Are Required";
        this.chkDropDownsRequired.Size = new System.Drawing.Size(306, 26);
        this.chkDropDownsRequired.StyleController = this.layoutControlSettings;
        this.chkDropDownsRequired.TabIndex = 0;
        this.chkDropDownsRequired.EditValueChanged += new System.EventHandler(this.Setting_EditValueChanged);

        // chkLocationRequired
        this.chkLocationRequired.Location = new System.Drawing.Point(2, 32);
        this.chkLocationRequired.Name = "chkLocationRequired";
        this.chkLocationRequired.Properties.Caption = "Location Name Is Required";
        this.chkLocationRequired.Size = new System.Drawing.Size(306, 26);
        this.chkLocationRequired.StyleController = this.layoutControlSettings;
        this.chkLocationRequired.TabIndex = 1;
        this.chkLocationRequired.EditValueChanged += new System.EventHandler(this.Setting_EditValueChanged);

        // chkUser1Required
        this.chkUser1Required.Location = new System.Drawing.Point(2, 62);
        this.chkUser1Required.Name = "chkUser1Required";
        this.chkUser1Required.Properties.Caption = "User Field 1 Is Required";
        this.chkUser1Required.Size = new System.Drawing.Size(306, 26);
        this.chkUser1Required.StyleController = this.layoutControlSettings;
        this.chkUser1Required.TabIndex = 2;
        this.chkUser1Required.EditValueChanged += new System.EventHandler(this.Setting_EditValueChanged);

        // chkUser2Required
        this.chkUser2Required.Location = new System.Drawing.Point(2, 92);
        this.chkUser2Required.Name = "chkUser2Required";
        this.chkUser2Required.Properties.Caption = "User Field 2 Is Required";
        this.chkUser2Required.Size = new System.Drawing.Size(306, 26);
        this.chkUser2Required.StyleController = this.layoutControlSettings;
        this.chkUser2Required.TabIndex = 3;
        this.chkUser2Required.EditValueChanged += new System.EventHandler(this.Setting_EditValueChanged);

        // chkUser3Required
        this.chkUser3Required.Location = new System.Drawing.Point(2, 122);
        this.chkUser3Required.Name = "chkUser3Required";
        this.chkUser3Required.Properties.Caption = "User Field 3 Is Required";
        this.chkUser3Required.Size = new System.Drawing.Size(306, 26);
        this.chkUser3Required.StyleController = this.layoutControlSettings;
        this.chkUser3Required.TabIndex = 4;
        this.chkUser3Required.EditValueChanged += new System.EventHandler(this.Setting_EditValueChanged);

        // chkUser4Required
        this.chkUser4Required.Location = new System.Drawing.Point(2, 152);
        this.chkUser4Required.Name = "chkUser4Required";
        this.chkUser4Required.Properties.Caption = "User Field 4 Is Required";
        this.chkUser4Required.Size = new System.Drawing.Size(306, 26);
        this.chkUser4Required.StyleController = this.layoutControlSettings;
        this.chkUser4Required.TabIndex = 5;
        this.chkUser4Required.EditValueChanged += new System.EventHandler(this.Setting_EditValueChanged);

        // chkSalesTerritoryRequired
        this.chkSalesTerritoryRequired.Location = new System.Drawing.Point(2, 182);
        this.chkSalesTerritoryRequired.Name = "chkSalesTerritoryRequired";
        this.chkSalesTerritoryRequired.Properties.Caption = "Sales Territory Is Required";
        this.chkSalesTerritoryRequired.Size = new System.Drawing.Size(306, 26);
        this.chkSalesTerritoryRequired.StyleController = this.layoutControlSettings;
        this.chkSalesTerritoryRequired.TabIndex = 6;
        this.chkSalesTerritoryRequired.EditValueChanged += new System.EventHandler(this.Setting_EditValueChanged);

        // chkMarketTypeRequired
        this.chkMarketTypeRequired.Location = new System.Drawing.Point(312, 2);
        this.chkMarketTypeRequired.Name = "chkMarketTypeRequired";
        this.chkMarketTypeRequired.Properties.Caption = "Market Type Is Required";
        this.chkMarketTypeRequired.Size = new System.Drawing.Size(306, 26);
        this.chkMarketTypeRequired.StyleController = this.layoutControlSettings;
        this.chkMarketTypeRequired.TabIndex = 7;
        this.chkMarketTypeRequired.EditValueChanged += new System.EventHandler(this.Setting_EditValueChanged);

        // chkStatusRequired
        this.chkStatusRequired.Location = new System.Drawing.Point(312, 32);
        this.chkStatusRequired.Name = "chkStatusRequired";
        this.chkStatusRequired.Properties.Caption = "Status Is Required";
        this.chkStatusRequired.Size = new System.Drawing.Size(306, 26);
        this.chkStatusRequired.StyleController = this.layoutControlSettings;
        this.chkStatusRequired.TabIndex = 8;
        this.chkStatusRequired.EditValueChanged += new System.EventHandler(this.Setting_EditValueChanged);

        // chkReferredByRequired
        this.chkReferredByRequired.Location = new System.Drawing.Point(312, 62);
        this.chkReferredByRequired.Name = "chkReferredByRequired";
        this.chkReferredByRequired.Properties.Caption = "Referred By Is Required";
        this.chkReferredByRequired.Size = new System.Drawing.Size(306, 26);
        this.chkReferredByRequired.StyleController = this.layoutControlSettings;
        this.chkReferredByRequired.TabIndex = 9;
        this.chkReferredByRequired.EditValueChanged += new System.EventHandler(this.Setting_EditValueChanged);

        // chkNumberOfEmployeesRequired
        this.chkNumberOfEmployeesRequired.Location = new System.Drawing.Point(312, 92);
        this.chkNumberOfEmployeesRequired.Name = "chkNumberOfEmployeesRequired";
        this.chkNumberOfEmployeesRequired.Properties.Caption = "Number of Employees Is Required";
        this.chkNumberOfEmployeesRequired.Size = new System.Drawing.Size(306, 26);
        this.chkNumberOfEmployeesRequired.StyleController = this.layoutControlSettings;
        this.chkNumberOfEmployeesRequired.TabIndex = 10;
        this.chkNumberOfEmployeesRequired.EditValueChanged += new System.EventHandler(this.Setting_EditValueChanged);

        // chkDefaultTermsRequired
        this.chkDefaultTermsRequired.Location = new System.Drawing.Point(312, 122);
        this.chkDefaultTermsRequired.Name = "chkDefaultTermsRequired";
        this.chkDefaultTermsRequired.Properties.Caption = "Default Terms Is Required";
        this.chkDefaultTermsRequired.Size = new System.Drawing.Size(306, 26);
        this.chkDefaultTermsRequired.StyleController = this.layoutControlSettings;
        this.chkDefaultTermsRequired.TabIndex = 11;
        this.chkDefaultTermsRequired.EditValueChanged += new System.EventHandler(this.Setting_EditValueChanged);

        // chkAllSalespeople
        this.chkAllSalespeople.Location = new System.Drawing.Point(312, 152);
        this.chkAllSalespeople.Name = "chkAllSalespeople";
        this.chkAllSalespeople.Properties.Caption = "Can Be Accessed By All Salespeople";
        this.chkAllSalespeople.Size = new System.Drawing.Size(306, 26);
        this.chkAllSalespeople.StyleController = this.layoutControlSettings;
        this.chkAllSalespeople.TabIndex = 12;
        this.chkAllSalespeople.EditValueChanged += new System.EventHandler(this.Setting_EditValueChanged);

        // chkCreditHoldDefault
        this.chkCreditHoldDefault.Location = new System.Drawing.Point(312, 182);
        this.chkCreditHoldDefault.Name = "chkCreditHoldDefault";
        this.chkCreditHoldDefault.Properties.Caption = "Credit Hold Default";
        this.chkCreditHoldDefault.Size = new System.Drawing.Size(306, 26);
        this.chkCreditHoldDefault.StyleController = this.layoutControlSettings;
        this.chkCreditHoldDefault.TabIndex = 13;
        this.chkCreditHoldDefault.EditValueChanged += new System.EventHandler(this.Setting_EditValueChanged);

        // Root
        this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
        this.Root.GroupBordersVisible = false;
        this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
        {
            this.layoutItemDropDownsRequired,
            this.layoutItemLocationRequired,
            this.layoutItemUser1Required,
            this.layoutItemUser2Required,
            this.layoutItemUser3Required,
            this.layoutItemUser4Required,
            this.layoutItemSalesTerritoryRequired,
            this.layoutItemMarketTypeRequired,
            this.layoutItemStatusRequired,
            this.layoutItemReferredByRequired,
            this.layoutItemNumberOfEmployeesRequired,
            this.layoutItemDefaultTermsRequired,
            this.layoutItemAllSalespeople,
            this.layoutItemCreditHoldDefault,
            this.emptySpaceBottom
        });
        this.Root.Name = "Root";
        this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        this.Root.Size = new System.Drawing.Size(620, 240);
        this.Root.TextVisible = false;

        // layoutItemDropDownsRequired
        this.layoutItemDropDownsRequired.Control = this.chkDropDownsRequired;
        this.layoutItemDropDownsRequired.Location = new System.Drawing.Point(0, 0);
        this.layoutItemDropDownsRequired.Name = "layoutItemDropDownsRequired";
        this.layoutItemDropDownsRequired.Size = new System.Drawing.Size(310, 30);
        this.layoutItemDropDownsRequired.TextVisible = false;

        // layoutItemLocationRequired
        this.layoutItemLocationRequired.Control = this.chkLocationRequired;
        this.layoutItemLocationRequired.Location = new System.Drawing.Point(0, 30);
        this.layoutItemLocationRequired.Name = "layoutItemLocationRequired";
        this.layoutItemLocationRequired.Size = new System.Drawing.Size(310, 30);
        this.layoutItemLocationRequired.TextVisible = false;

        // layoutItemUser1Required
        this.layoutItemUser1Required.Control = this.chkUser1Required;
        this.layoutItemUser1Required.Location = new System.Drawing.Point(0, 60);
        this.layoutItemUser1Required.Name = "layoutItemUser1Required";
        this.layoutItemUser1Required.Size = new System.Drawing.Size(310, 30);
        this.layoutItemUser1Required.TextVisible = false;

        // layoutItemUser2Required
        this.layoutItemUser2Required.Control = this.chkUser2Required;
        this.layoutItemUser2Required.Location = new System.Drawing.Point(0, 90);
        this.layoutItemUser2Required.Name = "layoutItemUser2Required";
        this.layoutItemUser2Required.Size = new System.Drawing.Size(310, 30);
        this.layoutItemUser2Required.TextVisible = false;

        // layoutItemUser3Required
        this.layoutItemUser3Required.Control = this.chkUser3Required;
        this.layoutItemUser3Required.Location = new System.Drawing.Point(0, 120);
        this.layoutItemUser3Required.Name = "layoutItemUser3Required";
        this.layoutItemUser3Required.Size = new System.Drawing.Size(310, 30);
        this.layoutItemUser3Required.TextVisible = false;

        // layoutItemUser4Required
        this.layoutItemUser4Required.Control = this.chkUser4Required;
        this.layoutItemUser4Required.Location = new System.Drawing.Point(0, 150);
        this.layoutItemUser4Required.Name = "layoutItemUser4Required";
        this.layoutItemUser4Required.Size = new System.Drawing.Size(310, 30);
        this.layoutItemUser4Required.TextVisible = false;

        // layoutItemSalesTerritoryRequired
        this.layoutItemSalesTerritoryRequired.Control = this.chkSalesTerritoryRequired;
        this.layoutItemSalesTerritoryRequired.Location = new System.Drawing.Point(0, 180);
        this.layoutItemSalesTerritoryRequired.Name = "layoutItemSalesTerritoryRequired";
        this.layoutItemSalesTerritoryRequired.Size = new System.Drawing.Size(310, 30);
        this.layoutItemSalesTerritoryRequired.TextVisible = false;

        // layoutItemMarketTypeRequired
        this.layoutItemMarketTypeRequired.Control = this.chkMarketTypeRequired;
        this.layoutItemMarketTypeRequired.Location = new System.Drawing.Point(310, 0);
        this.layoutItemMarketTypeRequired.Name = "layoutItemMarketTypeRequired";
        this.layoutItemMarketTypeRequired.Size = new System.Drawing.Size(310, 30);
        this.layoutItemMarketTypeRequired.TextVisible = false;

        // layoutItemStatusRequired
        this.layoutItemStatusRequired.Control = this.chkStatusRequired;
        this.layoutItemStatusRequired.Location = new System.Drawing.Point(310, 30);
        this.layoutItemStatusRequired.Name = "layoutItemStatusRequired";
        this.layoutItemStatusRequired.Size = new System.Drawing.Size(310, 30);
        this.layoutItemStatusRequired.TextVisible = false;

        // layoutItemReferredByRequired
        this.layoutItemReferredByRequired.Control = this.chkReferredByRequired;
        this.layoutItemReferredByRequired.Location = new System.Drawing.Point(310, 60);
        this.layoutItemReferredByRequired.Name = "layoutItemReferredByRequired";
        this.layoutItemReferredByRequired.Size = new System.Drawing.Size(310, 30);
        this.layoutItemReferredByRequired.TextVisible = false;

        // layoutItemNumberOfEmployeesRequired
        this.layoutItemNumberOfEmployeesRequired.Control = this.chkNumberOfEmployeesRequired;
        this.layoutItemNumberOfEmployeesRequired.Location = new System.Drawing.Point(310, 90);
        this.layoutItemNumberOfEmployeesRequired.Name = "layoutItemNumberOfEmployeesRequired";
        this.layoutItemNumberOfEmployeesRequired.Size = new System.Drawing.Size(310, 30);
        this.layoutItemNumberOfEmployeesRequired.TextVisible = false;

        // layoutItemDefaultTermsRequired
        this.layoutItemDefaultTermsRequired.Control = this.chkDefaultTermsRequired;
        this.layoutItemDefaultTermsRequired.Location = new System.Drawing.Point(310, 120);
        this.layoutItemDefaultTermsRequired.Name = "layoutItemDefaultTermsRequired";
        this.layoutItemDefaultTermsRequired.Size = new System.Drawing.Size(310, 30);
        this.layoutItemDefaultTermsRequired.TextVisible = false;

        // layoutItemAllSalespeople
        this.layoutItemAllSalespeople.Control = this.chkAllSalespeople;
        this.layoutItemAllSalespeople.Location = new System.Drawing.Point(310, 150);
        this.layoutItemAllSalespeople.Name = "layoutItemAllSalespeople";
        this.layoutItemAllSalespeople.Size = new System.Drawing.Size(310, 30);
        this.layoutItemAllSalespeople.TextVisible = false;

        // layoutItemCreditHoldDefault
        this.layoutItemCreditHoldDefault.Control = this.chkCreditHoldDefault;
        this.layoutItemCreditHoldDefault.Location = new System.Drawing.Point(310, 180);
        this.layoutItemCreditHoldDefault.Name = "layoutItemCreditHoldDefault";
        this.layoutItemCreditHoldDefault.Size = new System.Drawing.Size(310, 30);
        this.layoutItemCreditHoldDefault.TextVisible = false;

        // emptySpaceBottom
        this.emptySpaceBottom.AllowHotTrack = false;
        this.emptySpaceBottom.Location = new System.Drawing.Point(0, 210);
        this.emptySpaceBottom.Name = "emptySpaceBottom";
        this.emptySpaceBottom.Size = new System.Drawing.Size(620, 30);
        this.emptySpaceBottom.TextSize = new System.Drawing.Size(0, 0);

        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.layoutControlSettings);
        this.Name = "CompanyTypeSettings";
        this.Size = new System.Drawing.Size(620, 240);

        ((System.ComponentModel.ISupportInitialize)(this.layoutControlSettings)).EndInit();
        this.layoutControlSettings.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.chkDropDownsRequired.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkLocationRequired.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkUser1Required.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkUser2Required.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkUser3Required.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkUser4Required.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkSalesTerritoryRequired.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkMarketTypeRequired.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkStatusRequired.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkReferredByRequired.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkNumberOfEmployeesRequired.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkDefaultTermsRequired.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkAllSalespeople.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkCreditHoldDefault.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutItemDropDownsRequired)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutItemLocationRequired)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutItemUser1Required)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutItemUser2Required)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutItemUser3Required)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutItemUser4Required)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutItemSalesTerritoryRequired)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutItemMarketTypeRequired)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutItemStatusRequired)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutItemReferredByRequired)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutItemNumberOfEmployeesRequired)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutItemDefaultTermsRequired)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutItemAllSalespeople)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreditHoldDefault)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.emptySpaceBottom)).EndInit();
        this.ResumeLayout(false);
    }

    #endregion
}
