using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabbedMdi;
using jalvoTec.BusinessObjects;
using jalvoTec;
using DevExpress.Utils;
using System.ComponentModel;

namespace lorleVo
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class NewExplorer63 : FluentDesignForm
    {
        private System.ComponentModel.IContainer components;

        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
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

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewExplorer63));
            repositoryItemComboBox1 = new RepositoryItemComboBox();
            UltraTabbedMdiManager1 = new Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager(this.components);
            Timer1 = new Timer(this.components);
            UltraDesktopAlert1 = new Infragistics.Win.Misc.UltraDesktopAlert(this.components);
            fluentDesignFormContainer1 = new FluentDesignFormContainer();
            progressConnectingToQBO = new DevExpress.XtraWaitForm.ProgressPanel();
            accordionControl1 = new AccordionControl();
            accGroupSendToQB = new AccordionControlElement();
            mnuDeposits = new AccordionControlElement();
            mnuReceivables = new AccordionControlElement();
            mnuPayments = new AccordionControlElement();
            mnuCredits = new AccordionControlElement();
            accordionControlSeparator2 = new AccordionControlSeparator();
            mnuPayables = new AccordionControlElement();
            accordionControlSeparator3 = new AccordionControlSeparator();
            mnuTimesheets = new AccordionControlElement();
            mnuCommissions = new AccordionControlElement();
            accordionControlSeparator4 = new AccordionControlSeparator();
            mnuJournalEntries = new AccordionControlElement();
            mnuCreditCardCharges = new AccordionControlElement();
            accordionControlSeparator1 = new AccordionControlSeparator();
            mnuProjectOrdersDX = new AccordionControlElement();
            fluentDesignFormControl1 = new FluentDesignFormControl();
            barSubItem1 = new BarSubItem();
            btnImportCOA = new BarButtonItem();
            btnImportClasses = new BarButtonItem();
            btnImportWage = new BarButtonItem();
            btnImportNonWageTypes = new BarButtonItem();
            btnImportCustomersVendors = new BarButtonItem();
            btnImportEmployees = new BarButtonItem();
            btnSalesTaxItems = new BarButtonItem();
            btnSalesTaxCodes = new BarButtonItem();
            btnCurrencies = new BarButtonItem();
            barSubItem2 = new BarSubItem();
            btnSendVendorsToQB = new BarButtonItem();
            btnSendEmployees = new BarButtonItem();
            btnJoinQBVendors = new BarButtonItem();
            btnJoinCompanies = new BarButtonItem();
            btnJoinEmployees = new BarButtonItem();
            btnJoinInvoices = new BarButtonItem();
            btnCompanySync = new BarButtonItem();
            btnMigrateQBO = new BarButtonItem();
            btnAddCreditCard = new BarButtonItem();
            btnErrorLogs = new BarButtonItem();
            barSubItem3 = new BarSubItem();
            btnAccountFirst = new BarCheckItem();
            btnAllowTyping = new BarCheckItem();
            btnConfigureFiles = new BarButtonItem();
            btnBreakConnection = new BarButtonItem();
            barCheckItem3 = new BarCheckItem();
            skinPaletteDropDownButtonItem2 = new SkinPaletteDropDownButtonItem();
            skinDropDownButtonItem1 = new SkinDropDownButtonItem();
            corpDivBarEditItem = new BarEditItem();
            barHeaderItem1 = new BarHeaderItem();
            barButtonItem1 = new BarButtonItem();
            btnQuickBooksLogin = new BarButtonItem();
            btnDisconnectFromQuickBooks = new BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UltraTabbedMdiManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UltraDesktopAlert1).BeginInit();
            fluentDesignFormContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)accordionControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)fluentDesignFormControl1).BeginInit();
            SuspendLayout();
            // 
            // repositoryItemComboBox1
            // 
            repositoryItemComboBox1.AutoHeight = false;
            repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // UltraTabbedMdiManager1
            // 
            UltraTabbedMdiManager1.AllowMaximize = true;
            UltraTabbedMdiManager1.AllowNestedTabGroups = Infragistics.Win.DefaultableBoolean.True;
            appearance1.FontData.Name = "Tahoma";
            appearance1.FontData.SizeInPoints = 8f;
            UltraTabbedMdiManager1.Appearance = appearance1;
            UltraTabbedMdiManager1.BorderStyle = Infragistics.Win.UltraWinTabbedMdi.MdiClientBorderStyle.Etched;
            UltraTabbedMdiManager1.MdiParent = this;
            UltraTabbedMdiManager1.TabGroupSettings.AllowDrop = Infragistics.Win.DefaultableBoolean.True;
            UltraTabbedMdiManager1.TabGroupSettings.AutoSelect = Infragistics.Win.DefaultableBoolean.False;
            UltraTabbedMdiManager1.TabGroupSettings.AutoSelectDelay = 3500;
            UltraTabbedMdiManager1.TabGroupSettings.CloseButtonLocation = Infragistics.Win.UltraWinTabs.TabCloseButtonLocation.Tab;
            UltraTabbedMdiManager1.TabGroupSettings.InterTabSpacing = new Infragistics.Win.DefaultableInteger(6);
            UltraTabbedMdiManager1.TabGroupSettings.MaxTabWidth = 224;
            UltraTabbedMdiManager1.TabGroupSettings.ScrollButtonTypes = Infragistics.Win.UltraWinTabs.ScrollButtonTypes.VisualStudio;
            UltraTabbedMdiManager1.TabGroupSettings.ShowButtonSeparators = Infragistics.Win.DefaultableBoolean.False;
            UltraTabbedMdiManager1.TabGroupSettings.ShowPartialTabs = Infragistics.Win.DefaultableBoolean.True;
            UltraTabbedMdiManager1.TabGroupSettings.ShowTabListButton = Infragistics.Win.DefaultableBoolean.True;
            UltraTabbedMdiManager1.TabGroupSettings.SpaceAfterTabs = new Infragistics.Win.DefaultableInteger(8);
            UltraTabbedMdiManager1.TabGroupSettings.SpaceBeforeTabs = new Infragistics.Win.DefaultableInteger(8);
            UltraTabbedMdiManager1.TabGroupSettings.TabAreaMargins.Bottom = 0;
            UltraTabbedMdiManager1.TabGroupSettings.TabAreaMargins.Left = 0;
            UltraTabbedMdiManager1.TabGroupSettings.TabAreaMargins.Right = 0;
            UltraTabbedMdiManager1.TabGroupSettings.TabAreaMargins.Top = 1;
            UltraTabbedMdiManager1.TabGroupSettings.TabPadding = new System.Drawing.Size(6, 4);
            UltraTabbedMdiManager1.TabGroupSettings.TabSizing = Infragistics.Win.UltraWinTabs.TabSizing.SizeToFitExpand;
            UltraTabbedMdiManager1.TabSettings.AllowClose = Infragistics.Win.DefaultableBoolean.True;
            UltraTabbedMdiManager1.TabSettings.AllowDrag = Infragistics.Win.UltraWinTabbedMdi.MdiTabDragStyle.MoveAndClone;
            UltraTabbedMdiManager1.TabSettings.CloseButtonVisibility = Infragistics.Win.UltraWinTabs.TabCloseButtonVisibility.AlwaysOnActiveTabs;
            UltraTabbedMdiManager1.TabSettings.DisplayFormIcon = Infragistics.Win.DefaultableBoolean.True;
            UltraTabbedMdiManager1.TabSettings.HotTrack = Infragistics.Win.DefaultableBoolean.True;
            UltraTabbedMdiManager1.TabSettings.TabCloseAction = Infragistics.Win.UltraWinTabbedMdi.MdiTabCloseAction.Close;
            UltraTabbedMdiManager1.ViewStyle = Infragistics.Win.UltraWinTabbedMdi.ViewStyle.VisualStudio2005;
            // 
            // Timer1
            // 
            Timer1.Interval = 15000;
            Timer1.Tick += new EventHandler(Timer1_Tick);
            // 
            // fluentDesignFormContainer1
            // 
            fluentDesignFormContainer1.Controls.Add(progressConnectingToQBO);
            fluentDesignFormContainer1.Dock = DockStyle.Fill;
            fluentDesignFormContainer1.Location = new Point(328, 56);
            fluentDesignFormContainer1.Margin = new Padding(364, 356, 364, 356);
            fluentDesignFormContainer1.Name = "fluentDesignFormContainer1";
            fluentDesignFormContainer1.Size = new Size(1985, 1249);
            fluentDesignFormContainer1.TabIndex = 11;
            // 
            // progressConnectingToQBO
            // 
            progressConnectingToQBO.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            progressConnectingToQBO.Appearance.BackColor = Color.Transparent;
            progressConnectingToQBO.Appearance.Options.UseBackColor = true;
            progressConnectingToQBO.Caption = "Attempting to Connect to QuickBooks Online";
            progressConnectingToQBO.Description = "Please Wait";
            progressConnectingToQBO.Location = new Point(-32767, 13641);
            progressConnectingToQBO.Margin = new Padding(20979, 20985, 20979, 20985);
            progressConnectingToQBO.Name = "progressConnectingToQBO";
            progressConnectingToQBO.Size = new Size(21459, 4530);
            progressConnectingToQBO.TabIndex = 0;
            progressConnectingToQBO.Text = "progressPanel1";
            progressConnectingToQBO.Visible = false;
            // 
            // accordionControl1
            // 
            accordionControl1.AllowItemSelection = true;
            accordionControl1.Appearance.Group.Default.BorderColor = Color.FromArgb(38, 84, 123);
            accordionControl1.Appearance.Group.Default.Options.UseBorderColor = true;
            accordionControl1.Appearance.Item.Default.BorderColor = Color.FromArgb(38, 84, 123);
            accordionControl1.Appearance.Item.Default.Options.UseBorderColor = true;
            accordionControl1.Appearance.Item.Hovered.BackColor = Color.FromArgb(0, 133, 201);
            accordionControl1.Appearance.Item.Hovered.Options.UseBackColor = true;
            accordionControl1.Appearance.Item.Pressed.BackColor = Color.FromArgb(0, 133, 201);
            accordionControl1.Appearance.Item.Pressed.Options.UseBackColor = true;
            accordionControl1.Appearance.ItemWithContainer.Default.BorderColor = Color.FromArgb(38, 84, 123);
            accordionControl1.Appearance.ItemWithContainer.Default.Options.UseBorderColor = true;
            accordionControl1.Dock = DockStyle.Left;
            accordionControl1.Elements.AddRange(new AccordionControlElement[] { accGroupSendToQB });
            accordionControl1.Location = new Point(0, 56);
            accordionControl1.Margin = new Padding(13986, 13641, 13986, 13641);
            accordionControl1.Name = "accordionControl1";
            accordionControl1.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.TouchOverlap;
            accordionControl1.Size = new Size(328, 1249);
            accordionControl1.TabIndex = 12;
            accordionControl1.ViewType = AccordionControlViewType.HamburgerMenu;
            // 
            // accGroupSendToQB
            // 
            accGroupSendToQB.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] { mnuDeposits, mnuReceivables, mnuPayments, mnuCredits, accordionControlSeparator2, mnuPayables, accordionControlSeparator3, mnuTimesheets, mnuCommissions, accordionControlSeparator4, mnuJournalEntries, mnuCreditCardCharges, accordionControlSeparator1, mnuProjectOrdersDX });
            accGroupSendToQB.Expanded = true;
            accGroupSendToQB.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("accGroupSendToQB.ImageOptions.SvgImage");
            accGroupSendToQB.Name = "accGroupSendToQB";
            accGroupSendToQB.Text = "Send To QuickBooks";
            // 
            // mnuDeposits
            // 
            mnuDeposits.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mnuDeposits.ImageOptions.SvgImage");
            mnuDeposits.Name = "mnuDeposits";
            mnuDeposits.Style = ElementStyle.Item;
            mnuDeposits.Text = "Customer Deposits";
            mnuDeposits.Click += new EventHandler(mnuDeposits_Click);
            // 
            // mnuReceivables
            // 
            mnuReceivables.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mnuReceivables.ImageOptions.SvgImage");
            mnuReceivables.Name = "mnuReceivables";
            mnuReceivables.Style = ElementStyle.Item;
            mnuReceivables.Text = "Customer Invoices";
            mnuReceivables.Click += new EventHandler(mnuReceivables_Click);
            // 
            // mnuPayments
            // 
            mnuPayments.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mnuPayments.ImageOptions.SvgImage");
            mnuPayments.Name = "mnuPayments";
            mnuPayments.Style = ElementStyle.Item;
            mnuPayments.Text = "Customer Payments";
            mnuPayments.Click += new EventHandler(mnuPayments_Click);
            // 
            // mnuCredits
            // 
            mnuCredits.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mnuCredits.ImageOptions.SvgImage");
            mnuCredits.Name = "mnuCredits";
            mnuCredits.Style = ElementStyle.Item;
            mnuCredits.Text = "Customer Credits";
            mnuCredits.Click += new EventHandler(mnuCredits_Click);
            // 
            // accordionControlSeparator2
            // 
            accordionControlSeparator2.Name = "accordionControlSeparator2";
            // 
            // mnuPayables
            // 
            mnuPayables.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mnuPayables.ImageOptions.SvgImage");
            mnuPayables.Name = "mnuPayables";
            mnuPayables.Style = ElementStyle.Item;
            mnuPayables.Text = "Vendor Bills";
            mnuPayables.Click += new EventHandler(mnuPayables_Click);
            // 
            // accordionControlSeparator3
            // 
            accordionControlSeparator3.Name = "accordionControlSeparator3";
            // 
            // mnuTimesheets
            // 
            mnuTimesheets.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mnuTimesheets.ImageOptions.SvgImage");
            mnuTimesheets.Name = "mnuTimesheets";
            mnuTimesheets.Style = ElementStyle.Item;
            mnuTimesheets.Text = "Employee Timesheets";
            mnuTimesheets.Click += new EventHandler(mnuTimesheets_Click);
            // 
            // mnuCommissions
            // 
            mnuCommissions.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mnuCommissions.ImageOptions.SvgImage");
            mnuCommissions.Name = "mnuCommissions";
            mnuCommissions.Style = ElementStyle.Item;
            mnuCommissions.Text = "Sales Commissions";
            mnuCommissions.Click += new EventHandler(mnuCommissions_Click);
            // 
            // accordionControlSeparator4
            // 
            accordionControlSeparator4.Name = "accordionControlSeparator4";
            // 
            // mnuJournalEntries
            // 
            mnuJournalEntries.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mnuJournalEntries.ImageOptions.SvgImage");
            mnuJournalEntries.Name = "mnuJournalEntries";
            mnuJournalEntries.Style = ElementStyle.Item;
            mnuJournalEntries.Text = "Journal Entries";
            mnuJournalEntries.Click += new EventHandler(mnuJournalEntries_Click);
            // 
            // mnuCreditCardCharges
            // 
            mnuCreditCardCharges.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mnuCreditCardCharges.ImageOptions.SvgImage");
            mnuCreditCardCharges.Name = "mnuCreditCardCharges";
            mnuCreditCardCharges.Style = ElementStyle.Item;
            mnuCreditCardCharges.Text = "Credit Card Charges";
            mnuCreditCardCharges.Click += new EventHandler(mnuCreditCardCharges_Click);
            // 
            // accordionControlSeparator1
            // 
            accordionControlSeparator1.Name = "accordionControlSeparator1";
            // 
            // mnuProjectOrdersDX
            // 
            mnuProjectOrdersDX.Hint = "Send Project Orders";
            mnuProjectOrdersDX.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mnuProjectOrdersDX.ImageOptions.SvgImage");
            mnuProjectOrdersDX.Name = "mnuProjectOrdersDX";
            mnuProjectOrdersDX.Style = ElementStyle.Item;
            mnuProjectOrdersDX.Text = "Project Orders";
            mnuProjectOrdersDX.Click += new EventHandler(mnuProjectOrdersDX_Click);
            // 
            // fluentDesignFormControl1
            // 
            fluentDesignFormControl1.FluentDesignForm = this;
            fluentDesignFormControl1.Items.AddRange(new BarItem[] { barSubItem1, barSubItem2, barSubItem3, btnImportCOA, btnImportWage, btnImportNonWageTypes, btnImportCustomersVendors, btnImportEmployees, btnSalesTaxItems, btnSalesTaxCodes, btnCurrencies, btnSendVendorsToQB, btnJoinQBVendors, btnJoinCompanies, btnJoinEmployees, btnCompanySync, btnAccountFirst, btnAllowTyping, barCheckItem3, btnConfigureFiles, btnBreakConnection, btnSendEmployees, skinPaletteDropDownButtonItem2, skinDropDownButtonItem1, corpDivBarEditItem, barHeaderItem1, barButtonItem1, btnQuickBooksLogin, btnMigrateQBO, btnDisconnectFromQuickBooks, btnJoinInvoices, btnAddCreditCard, btnErrorLogs, btnImportClasses });
            fluentDesignFormControl1.Location = new Point(0, 0);
            fluentDesignFormControl1.Margin = new Padding(4);
            fluentDesignFormControl1.Name = "fluentDesignFormControl1";
            fluentDesignFormControl1.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemComboBox1 });
            fluentDesignFormControl1.Size = new Size(2313, 56);
            fluentDesignFormControl1.TabIndex = 13;
            fluentDesignFormControl1.TabStop = false;
            fluentDesignFormControl1.TitleItemLinks.Add(barHeaderItem1);
            fluentDesignFormControl1.TitleItemLinks.Add(corpDivBarEditItem);
            fluentDesignFormControl1.TitleItemLinks.Add(barSubItem1);
            fluentDesignFormControl1.TitleItemLinks.Add(barSubItem2);
            fluentDesignFormControl1.TitleItemLinks.Add(skinPaletteDropDownButtonItem2);
            fluentDesignFormControl1.TitleItemLinks.Add(skinDropDownButtonItem1);
            fluentDesignFormControl1.TitleItemLinks.Add(barSubItem3);
            fluentDesignFormControl1.TitleItemLinks.Add(barButtonItem1);
            fluentDesignFormControl1.TitleItemLinks.Add(btnDisconnectFromQuickBooks);
            fluentDesignFormControl1.TitleItemLinks.Add(btnQuickBooksLogin);
            // 
            // barSubItem1
            // 
            barSubItem1.Caption = "Import";
            barSubItem1.Id = 0;
            barSubItem1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(btnImportCOA), new LinkPersistInfo(btnImportClasses), new LinkPersistInfo(btnImportWage), new LinkPersistInfo(btnImportNonWageTypes), new LinkPersistInfo(btnImportCustomersVendors), new LinkPersistInfo(btnImportEmployees), new LinkPersistInfo(btnSalesTaxItems), new LinkPersistInfo(btnSalesTaxCodes), new LinkPersistInfo(btnCurrencies) });
            barSubItem1.Name = "barSubItem1";
            // 
            // btnImportCOA
            // 
            btnImportCOA.Caption = "Import / View Chart of Accounts";
            btnImportCOA.Id = 0;
            btnImportCOA.Name = "btnImportCOA";
            btnImportCOA.ItemClick += new ItemClickEventHandler(btnImportCOA_ItemClick);
            // 
            // btnImportClasses
            // 
            btnImportClasses.Caption = "Classes";
            btnImportClasses.Id = 0;
            btnImportClasses.Name = "btnImportClasses";
            btnImportClasses.ItemClick += new ItemClickEventHandler(btnImportClasses_ItemClick);
            // 
            // btnImportWage
            // 
            btnImportWage.Caption = "Wage Types";
            btnImportWage.Id = 2;
            btnImportWage.Name = "btnImportWage";
            btnImportWage.ItemClick += new ItemClickEventHandler(btnImportWage_ItemClick);
            // 
            // btnImportNonWageTypes
            // 
            btnImportNonWageTypes.Caption = "Non-Wage Types";
            btnImportNonWageTypes.Id = 3;
            btnImportNonWageTypes.Name = "btnImportNonWageTypes";
            btnImportNonWageTypes.ItemClick += new ItemClickEventHandler(btnImportNonWageTypes_ItemClick);
            // 
            // btnImportCustomersVendors
            // 
            btnImportCustomersVendors.Caption = "Customers / Vendors";
            btnImportCustomersVendors.Id = 4;
            btnImportCustomersVendors.Name = "btnImportCustomersVendors";
            btnImportCustomersVendors.ItemClick += new ItemClickEventHandler(btnImportCustomersVendors_ItemClick);
            // 
            // btnImportEmployees
            // 
            btnImportEmployees.Caption = "Employees";
            btnImportEmployees.Id = 5;
            btnImportEmployees.Name = "btnImportEmployees";
            btnImportEmployees.ItemClick += new ItemClickEventHandler(btnImportEmployees_ItemClick);
            // 
            // btnSalesTaxItems
            // 
            btnSalesTaxItems.Caption = "Sales Tax Items";
            btnSalesTaxItems.Id = 6;
            btnSalesTaxItems.Name = "btnSalesTaxItems";
            btnSalesTaxItems.ItemClick += new ItemClickEventHandler(btnSalesTaxItems_ItemClick);
            // 
            // btnSalesTaxCodes
            // 
            btnSalesTaxCodes.Caption = "Sales Tax Codes";
            btnSalesTaxCodes.Id = 7;
            btnSalesTaxCodes.Name = "btnSalesTaxCodes";
            btnSalesTaxCodes.ItemClick += new ItemClickEventHandler(btnSalesTaxCodes_ItemClick);
            // 
            // btnCurrencies
            // 
            btnCurrencies.Caption = "Currencies";
            btnCurrencies.Id = 8;
            btnCurrencies.Name = "btnCurrencies";
            btnCurrencies.ItemClick += new ItemClickEventHandler(btnCurrencies_ItemClick);
            // 
            // barSubItem2
            // 
            barSubItem2.Caption = "Tools";
            barSubItem2.Id = 1;
            barSubItem2.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(btnSendVendorsToQB), new LinkPersistInfo(btnSendEmployees), new LinkPersistInfo(btnJoinQBVendors, true), new LinkPersistInfo(btnJoinCompanies), new LinkPersistInfo(btnJoinEmployees), new LinkPersistInfo(btnJoinInvoices), new LinkPersistInfo(btnCompanySync, true), new LinkPersistInfo(BarLinkUserDefines.Caption | BarLinkUserDefines.PaintStyle, btnMigrateQBO, "Migrate QB Desktop to QB Online", false, true, true, 0, null, BarItemPaintStyle.Caption), new LinkPersistInfo(btnAddCreditCard), new LinkPersistInfo(btnErrorLogs) });
            barSubItem2.Name = "barSubItem2";
            // 
            // btnSendVendorsToQB
            // 
            btnSendVendorsToQB.Caption = "Send Vendors to QuickBooks";
            btnSendVendorsToQB.Id = 9;
            btnSendVendorsToQB.Name = "btnSendVendorsToQB";
            btnSendVendorsToQB.ItemClick += new ItemClickEventHandler(btnSendVendorsToQB_ItemClick);
            // 
            // btnSendEmployees
            // 
            btnSendEmployees.Caption = "Send Employees to QuickBooks";
            btnSendEmployees.Id = 0;
            btnSendEmployees.Name = "btnSendEmployees";
            btnSendEmployees.ItemClick += new ItemClickEventHandler(btnSendEmployees_ItemClick);
            // 
            // btnJoinQBVendors
            // 
            btnJoinQBVendors.Caption = "Join e-manage|ONE Vendors to QB Vendors";
            btnJoinQBVendors.Id = 10;
            btnJoinQBVendors.Name = "btnJoinQBVendors";
            btnJoinQBVendors.ItemClick += new ItemClickEventHandler(btnJoinQBVendors_ItemClick);
            // 
            // btnJoinCompanies
            // 
            btnJoinCompanies.Caption = "Join e-manage|ONE Companies to QB Customers";
            btnJoinCompanies.Id = 11;
            btnJoinCompanies.Name = "btnJoinCompanies";
            btnJoinCompanies.ItemClick += new ItemClickEventHandler(btnJoinCompanies_ItemClick);
            // 
            // btnJoinEmployees
            // 
            btnJoinEmployees.Caption = "Join e-manage|ONE Employees to QB Employees";
            btnJoinEmployees.Id = 12;
            btnJoinEmployees.Name = "btnJoinEmployees";
            btnJoinEmployees.ItemClick += new ItemClickEventHandler(btnJoinEmployees_ItemClick);
            // 
            // btnJoinInvoices
            // 
            btnJoinInvoices.Caption = "Join e-manage|ONE Invoices to QB Invoices";
            btnJoinInvoices.Id = 0;
            btnJoinInvoices.Name = "btnJoinInvoices";
            btnJoinInvoices.ItemClick += new ItemClickEventHandler(btnJoinInvoices_ItemClick);
            // 
            // btnCompanySync
            // 
            btnCompanySync.Caption = "View Companies Marked for QB Synch";
            btnCompanySync.Id = 13;
            btnCompanySync.Name = "btnCompanySync";
            btnCompanySync.ItemClick += new ItemClickEventHandler(btnCompanySync_ItemClick);
            // 
            // btnMigrateQBO
            // 
            btnMigrateQBO.Caption = "Migrate QB Desktop to QB Online";
            btnMigrateQBO.Id = 0;
            btnMigrateQBO.Name = "btnMigrateQBO";
            btnMigrateQBO.ItemClick += new ItemClickEventHandler(btnMigrateQBO_ItemClick);
            // 
            // btnAddCreditCard
            // 
            btnAddCreditCard.Caption = "Add Credit Card";
            btnAddCreditCard.Id = 0;
            btnAddCreditCard.Name = "btnAddCreditCard";
            btnAddCreditCard.ItemClick += new ItemClickEventHandler(btnAddCreditCard_ItemClick);
            // 
            // btnErrorLogs
            // 
            btnErrorLogs.Caption = "View Error Logs";
            btnErrorLogs.Id = 0;
            btnErrorLogs.Name = "btnErrorLogs";
            btnErrorLogs.ItemClick += new ItemClickEventHandler(btnErrorLogs_ItemClick);
            // 
            // barSubItem3
            // 
            barSubItem3.Alignment = BarItemLinkAlignment.Right;
            barSubItem3.Id = 2;
            barSubItem3.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barSubItem3.ImageOptions.SvgImage");
            barSubItem3.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(btnAccountFirst), new LinkPersistInfo(btnAllowTyping), new LinkPersistInfo(btnConfigureFiles), new LinkPersistInfo(btnBreakConnection) });
            barSubItem3.Name = "barSubItem3";
            barSubItem3.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // 
            // btnAccountFirst
            // 
            btnAccountFirst.Caption = "Show Account # First in Drop Down Box";
            btnAccountFirst.Id = 14;
            btnAccountFirst.Name = "btnAccountFirst";
            btnAccountFirst.CheckedChanged += new ItemClickEventHandler(btnAccountFirst_CheckedChanged);
            // 
            // btnAllowTyping
            // 
            btnAllowTyping.Caption = "Allow Typing in Account Drop Down Box";
            btnAllowTyping.Id = 15;
            btnAllowTyping.Name = "btnAllowTyping";
            btnAllowTyping.CheckedChanged += new ItemClickEventHandler(btnAllowTyping_CheckedChanged);
            // 
            // btnConfigureFiles
            // 
            btnConfigureFiles.Caption = "Configure QuickBooks File(s)";
            btnConfigureFiles.Id = 17;
            btnConfigureFiles.Name = "btnConfigureFiles";
            btnConfigureFiles.ItemClick += new ItemClickEventHandler(btnConfigureFiles_ItemClick);
            // 
            // btnBreakConnection
            // 
            btnBreakConnection.Caption = "Break Connection To QuickBooks";
            btnBreakConnection.Id = 18;
            btnBreakConnection.Name = "btnBreakConnection";
            btnBreakConnection.ItemClick += new ItemClickEventHandler(btnBreakConnection_ItemClick);
            // 
            // barCheckItem3
            // 
            barCheckItem3.Caption = "barCheckItem3";
            barCheckItem3.Id = 16;
            barCheckItem3.Name = "barCheckItem3";
            // 
            // skinPaletteDropDownButtonItem2
            // 
            skinPaletteDropDownButtonItem2.Alignment = BarItemLinkAlignment.Right;
            skinPaletteDropDownButtonItem2.Id = 0;
            skinPaletteDropDownButtonItem2.Name = "skinPaletteDropDownButtonItem2";
            // 
            // skinDropDownButtonItem1
            // 
            skinDropDownButtonItem1.Alignment = BarItemLinkAlignment.Right;
            skinDropDownButtonItem1.Id = 0;
            skinDropDownButtonItem1.Name = "skinDropDownButtonItem1";
            // 
            // corpDivBarEditItem
            // 
            corpDivBarEditItem.Caption = "Corporate Division";
            corpDivBarEditItem.Edit = repositoryItemComboBox1;
            corpDivBarEditItem.EditWidth = 200;
            corpDivBarEditItem.Hint = "Corporate Division";
            corpDivBarEditItem.Id = 0;
            corpDivBarEditItem.Name = "corpDivBarEditItem";
            // 
            // barHeaderItem1
            // 
            barHeaderItem1.Caption = "Corporate Division:";
            barHeaderItem1.Id = 0;
            barHeaderItem1.Name = "barHeaderItem1";
            // 
            // barButtonItem1
            // 
            barButtonItem1.Id = 0;
            barButtonItem1.Name = "barButtonItem1";
            // 
            // btnQuickBooksLogin
            // 
            btnQuickBooksLogin.Alignment = BarItemLinkAlignment.Right;
            btnQuickBooksLogin.Caption = "Connect to QuickBooks";
            btnQuickBooksLogin.Id = 1;
            btnQuickBooksLogin.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnQuickBooksLogin.ImageOptions.Image");
            btnQuickBooksLogin.Name = "btnQuickBooksLogin";
            btnQuickBooksLogin.Visibility = BarItemVisibility.Never;
            btnQuickBooksLogin.ItemClick += new ItemClickEventHandler(btnQuickBooksLogin_ItemClick);
            // 
            // btnDisconnectFromQuickBooks
            // 
            btnDisconnectFromQuickBooks.Alignment = BarItemLinkAlignment.Right;
            btnDisconnectFromQuickBooks.Caption = "Disconnect From QuickBooks";
            btnDisconnectFromQuickBooks.Id = 0;
            btnDisconnectFromQuickBooks.Name = "btnDisconnectFromQuickBooks";
            btnDisconnectFromQuickBooks.Visibility = BarItemVisibility.Never;
            btnDisconnectFromQuickBooks.ItemClick += new ItemClickEventHandler(btnDisconnectFromQuickBooks_ItemClick);
            // 
            // NewExplorer63
            // 
            AutoScaleDimensions = new SizeF(144f, 144f);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(2313, 1305);
            ControlContainer = fluentDesignFormContainer1;
            Controls.Add(fluentDesignFormContainer1);
            Controls.Add(accordionControl1);
            Controls.Add(fluentDesignFormControl1);
            FluentDesignFormControl = fluentDesignFormControl1;
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("NewExplorer63.IconOptions.Icon");
            IconOptions.ShowIcon = false;
            LookAndFeel.SkinName = "WXI";
            LookAndFeel.TouchUIMode = DefaultBoolean.False;
            Margin = new Padding(4);
            Name = "NewExplorer63";
            NavigationControl = accordionControl1;
            SurfaceMaterial = SurfaceMaterial.Acrylic;
            Text = "e-manage|ONE QB Integration";
            WindowState = FormWindowState.Maximized;
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(NewExplorer63_FormClosing);
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(NewExplorer63_FormClosed);
            Load += new EventHandler(NewExplorer63_Load);
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)UltraTabbedMdiManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)UltraDesktopAlert1).EndInit();
            fluentDesignFormContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)accordionControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)fluentDesignFormControl1).EndInit();
            ResumeLayout(false);

        }

        internal Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager UltraTabbedMdiManager1;
        internal Timer Timer1;
        internal Infragistics.Win.Misc.UltraDesktopAlert UltraDesktopAlert1;

        protected override bool ExtendNavigationControlToFormTitle => true;

        private FluentDesignFormContainer fluentDesignFormContainer1;
        private AccordionControl accordionControl1;
        private FluentDesignFormControl fluentDesignFormControl1;
        private AccordionControlElement mnuDeposits;
        private AccordionControlElement mnuReceivables;
        private AccordionControlElement mnuPayments;
        private AccordionControlElement mnuPayables;
        private AccordionControlElement mnuTimesheets;
        private AccordionControlElement mnuCommissions;
        private AccordionControlElement mnuJournalEntries;
        private AccordionControlElement mnuCreditCardCharges;
        private BarSubItem barSubItem1;
        private BarSubItem barSubItem2;
        private BarSubItem barSubItem3;
        private AccordionControlSeparator accordionControlSeparator1;
        private AccordionControlSeparator accordionControlSeparator2;
        private AccordionControlSeparator accordionControlSeparator3;
        private AccordionControlSeparator accordionControlSeparator4;
        private BarButtonItem btnImportCOA;
        private BarButtonItem btnImportWage;
        private BarButtonItem btnImportNonWageTypes;
        private BarButtonItem btnImportCustomersVendors;
        private BarButtonItem btnImportEmployees;
        private BarButtonItem btnSalesTaxItems;
        private BarButtonItem btnSalesTaxCodes;
        private BarButtonItem btnCurrencies;
        private BarButtonItem btnSendVendorsToQB;
        private BarButtonItem btnJoinQBVendors;
        private BarButtonItem btnJoinCompanies;
        private BarButtonItem btnJoinEmployees;
        private BarButtonItem btnCompanySync;
        private BarCheckItem btnAccountFirst;
        private BarCheckItem btnAllowTyping;
        private BarButtonItem btnConfigureFiles;
        private BarButtonItem btnBreakConnection;
        private BarCheckItem barCheckItem3;
        private BarButtonItem btnSendEmployees;
        private SkinPaletteDropDownButtonItem skinPaletteDropDownButtonItem2;
        private SkinDropDownButtonItem skinDropDownButtonItem1;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private BarHeaderItem barHeaderItem1;
        private BarButtonItem barButtonItem1;
        private BarButtonItem btnQuickBooksLogin;
        private BarButtonItem btnMigrateQBO;
        private BarButtonItem btnDisconnectFromQuickBooks;
        private AccordionControlElement mnuCredits;
        private BarButtonItem btnJoinInvoices;
        private DevExpress.XtraWaitForm.ProgressPanel progressConnectingToQBO;
        private AccordionControlElement mnuProjectOrdersDX;
        internal BarEditItem corpDivBarEditItem;
        private BarButtonItem btnAddCreditCard;
        private AccordionControlElement accGroupSendToQB;
        private BarButtonItem btnErrorLogs;
        private BarButtonItem btnImportClasses;
    }
}
