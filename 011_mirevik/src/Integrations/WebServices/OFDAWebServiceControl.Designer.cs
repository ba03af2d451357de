namespace mirevik.Integrations.WebServices
{
    public partial class OFDAWebServiceControl
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(OFDAWebServiceControl));
            XtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            tabSendOrders = new DevExpress.XtraTab.XtraTabPage();
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            gridTemplateControl1 = new Grid_Template.GridTemplateControl();
            popoutButton = new DevExpress.XtraEditors.SimpleButton();
            panelControl4 = new DevExpress.XtraEditors.PanelControl();
            poSettingsPane = new DevExpress.XtraBars.Navigation.TabPane();
            tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            flyoutPanel1 = new DevExpress.Utils.FlyoutPanel();
            flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            dataLayoutControl3 = new DevExpress.XtraDataLayout.DataLayoutControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            panelControl5 = new DevExpress.XtraEditors.PanelControl();
            panelControl6 = new DevExpress.XtraEditors.PanelControl();
            AttachDocumentsGridControl = new DevExpress.XtraGrid.GridControl();
            AttachDocumentsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            panelControl3 = new DevExpress.XtraEditors.PanelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            dataLayoutControl2 = new DevExpress.XtraDataLayout.DataLayoutControl();
            saveOFDASettingsButton = new DevExpress.XtraEditors.SimpleButton();
            cancelOFDASettingsButton = new DevExpress.XtraEditors.SimpleButton();
            layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            PanelControl1 = new DevExpress.XtraEditors.PanelControl();
            dxBtnReloadOrdersGrid = new DevExpress.XtraEditors.SimpleButton();
            ManualXmlsButton = new DevExpress.XtraEditors.SimpleButton();
            SendOrdersButton = new DevExpress.XtraEditors.SimpleButton();
            cboDealer = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            tabDownloadProcess = new DevExpress.XtraTab.XtraTabPage();
            gridTemplateControl2 = new Grid_Template.GridTemplateControl();
            Panel1 = new System.Windows.Forms.Panel();
            btnProcess = new DevExpress.XtraEditors.SimpleButton();
            chkAcknowlwedgments = new DevExpress.XtraEditors.CheckEdit();
            btnMarkProcessed = new DevExpress.XtraEditors.SimpleButton();
            chkInvoices = new DevExpress.XtraEditors.CheckEdit();
            OpenDownloadedXMLButton = new DevExpress.XtraEditors.SimpleButton();
            chkShipments = new DevExpress.XtraEditors.CheckEdit();
            btnDownload = new DevExpress.XtraEditors.SimpleButton();
            SimpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            cboDocsCombo = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            tabCurrentOrders = new DevExpress.XtraTab.XtraTabPage();
            gridTemplateControl3 = new Grid_Template.GridTemplateControl();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            btnRefreshCurrentGrid = new DevExpress.XtraEditors.SimpleButton();
            cboCurrentOrders = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            SendOrdersGridControl = new DevExpress.XtraGrid.GridControl();
            SendOrdersGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            DocumentsGridControl = new DevExpress.XtraGrid.GridControl();
            DocumentsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            CurrentOrderGridControl = new DevExpress.XtraGrid.GridControl();
            CurrentOrdersGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)XtraTabControl1).BeginInit();
            XtraTabControl1.SuspendLayout();
            tabSendOrders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel1).BeginInit();
            splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel2).BeginInit();
            splitContainerControl1.Panel2.SuspendLayout();
            splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)flyoutPanel1).BeginInit();
            flyoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)flyoutPanelControl1).BeginInit();
            flyoutPanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl3).BeginInit();
            dataLayoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem19).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl4).BeginInit();
            panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)poSettingsPane).BeginInit();
            poSettingsPane.SuspendLayout();
            tabNavigationPage1.SuspendLayout();
            tabNavigationPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl5).BeginInit();
            panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl6).BeginInit();
            panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)AttachDocumentsGridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AttachDocumentsGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl3).BeginInit();
            panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl2).BeginInit();
            dataLayoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem25).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem26).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PanelControl1).BeginInit();
            PanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboDealer.Properties).BeginInit();
            tabDownloadProcess.SuspendLayout();
            Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkAcknowlwedgments.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkInvoices.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkShipments.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboDocsCombo.Properties).BeginInit();
            tabCurrentOrders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboCurrentOrders.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SendOrdersGridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SendOrdersGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem29).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DocumentsGridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DocumentsGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CurrentOrderGridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CurrentOrdersGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateControl1.SplitContainer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateControl1.SplitContainer.Panel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateControl1.SplitContainer.Panel2).BeginInit();
            gridTemplateControl1.SplitContainer.Panel2.SuspendLayout();
            gridTemplateControl1.SplitContainer.SuspendLayout();
            gridTemplateControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridTemplateControl2.SplitContainer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateControl2.SplitContainer.Panel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateControl2.SplitContainer.Panel2).BeginInit();
            gridTemplateControl2.SplitContainer.Panel2.SuspendLayout();
            gridTemplateControl2.SplitContainer.SuspendLayout();
            gridTemplateControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridTemplateControl3.SplitContainer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateControl3.SplitContainer.Panel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateControl3.SplitContainer.Panel2).BeginInit();
            gridTemplateControl3.SplitContainer.Panel2.SuspendLayout();
            gridTemplateControl3.SplitContainer.SuspendLayout();
            gridTemplateControl3.SuspendLayout();
            SuspendLayout();
            // 
            // XtraTabControl1
            // 
            XtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            XtraTabControl1.Location = new System.Drawing.Point(0, 0);
            XtraTabControl1.Name = "XtraTabControl1";
            XtraTabControl1.SelectedTabPage = tabSendOrders;
            XtraTabControl1.Size = new System.Drawing.Size(1474, 867);
            XtraTabControl1.TabIndex = 17;
            XtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tabSendOrders, tabDownloadProcess, tabCurrentOrders });
            // 
            // tabSendOrders
            // 
            tabSendOrders.Controls.Add(splitContainerControl1);
            tabSendOrders.Controls.Add(PanelControl1);
            tabSendOrders.Name = "tabSendOrders";
            tabSendOrders.Size = new System.Drawing.Size(1472, 844);
            tabSendOrders.Text = "Send Orders";
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            splitContainerControl1.Location = new System.Drawing.Point(0, 40);
            splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            splitContainerControl1.Panel1.Controls.Add(gridTemplateControl1);
            splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            splitContainerControl1.Panel2.Controls.Add(popoutButton);
            splitContainerControl1.Panel2.Controls.Add(panelControl4);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new System.Drawing.Size(1472, 804);
            splitContainerControl1.SplitterPosition = 369;
            splitContainerControl1.TabIndex = 28;
            splitContainerControl1.SplitterPositionChanged += SplitContainerControl1_SplitterPositionChanged;
            // 
            // gridTemplateControl1
            // 
            gridTemplateControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridTemplateControl1.Location = new System.Drawing.Point(0, 0);
            gridTemplateControl1.Name = "gridTemplateControl1";
            gridTemplateControl1.Size = new System.Drawing.Size(1093, 804);
            // 
            // gridTemplateControl1.SplitContainer
            // 
            gridTemplateControl1.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            gridTemplateControl1.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            gridTemplateControl1.SplitContainer.Location = new System.Drawing.Point(0, 0);
            gridTemplateControl1.SplitContainer.Name = "SplitContainer";
            gridTemplateControl1.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            gridTemplateControl1.SplitContainer.Panel1.Text = "Panel1";
            gridTemplateControl1.SplitContainer.Panel2.Controls.Add(SendOrdersGridControl);
            gridTemplateControl1.SplitContainer.Panel2.Text = "Panel2";
            gridTemplateControl1.SplitContainer.Size = new System.Drawing.Size(1093, 804);
            gridTemplateControl1.SplitContainer.SplitterPosition = 252;
            gridTemplateControl1.SplitContainer.TabIndex = 1;
            gridTemplateControl1.TabIndex = 2;
            // 
            // popoutButton
            // 
            popoutButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            popoutButton.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            popoutButton.Appearance.BackColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            popoutButton.Appearance.BorderColor = System.Drawing.Color.FromArgb(248, 248, 248);
            popoutButton.Appearance.Options.UseBackColor = true;
            popoutButton.Appearance.Options.UseBorderColor = true;
            popoutButton.AutoSize = true;
            popoutButton.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("popoutButton.ImageOptions.SvgImage");
            popoutButton.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            popoutButton.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            popoutButton.Location = new System.Drawing.Point(296, 6);
            popoutButton.Name = "popoutButton";
            popoutButton.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            popoutButton.Size = new System.Drawing.Size(31, 29);
            popoutButton.TabIndex = 2;
            popoutButton.ToolTip = "Pop out into separate window";
            popoutButton.Click += popoutButton_Click;
            // 
            // panelControl4
            // 
            panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl4.Controls.Add(poSettingsPane);
            panelControl4.Controls.Add(dataLayoutControl2);
            panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl4.Location = new System.Drawing.Point(0, 0);
            panelControl4.Name = "panelControl4";
            panelControl4.Size = new System.Drawing.Size(369, 804);
            panelControl4.TabIndex = 1;
            // 
            // poSettingsPane
            // 
            poSettingsPane.AllowTransitionAnimation = DevExpress.Utils.DefaultBoolean.True;
            poSettingsPane.AppearanceButton.Hovered.BackColor = System.Drawing.Color.LightSkyBlue;
            poSettingsPane.AppearanceButton.Hovered.Options.UseBackColor = true;
            poSettingsPane.Controls.Add(tabNavigationPage1);
            poSettingsPane.Controls.Add(tabNavigationPage2);
            poSettingsPane.Dock = System.Windows.Forms.DockStyle.Fill;
            poSettingsPane.Location = new System.Drawing.Point(0, 0);
            poSettingsPane.Name = "poSettingsPane";
            poSettingsPane.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] { tabNavigationPage1, tabNavigationPage2 });
            poSettingsPane.RegularSize = new System.Drawing.Size(369, 762);
            poSettingsPane.SelectedPage = tabNavigationPage1;
            poSettingsPane.Size = new System.Drawing.Size(369, 762);
            poSettingsPane.TabAlignment = DevExpress.XtraEditors.Alignment.Center;
            poSettingsPane.TabIndex = 29;
            poSettingsPane.Text = "PO Settings";
            poSettingsPane.TransitionAnimationProperties.FrameInterval = 4000;
            poSettingsPane.TransitionType = DevExpress.Utils.Animation.Transitions.None;
            poSettingsPane.SelectedPageChanged += poSettingsPane_SelectedPageChanged;
            // 
            // tabNavigationPage1
            // 
            tabNavigationPage1.Caption = "General/OFDA Settings";
            tabNavigationPage1.Controls.Add(flyoutPanel1);
            tabNavigationPage1.Name = "tabNavigationPage1";
            tabNavigationPage1.Size = new System.Drawing.Size(369, 725);
            // 
            // flyoutPanel1
            // 
            flyoutPanel1.AutoSize = true;
            flyoutPanel1.Controls.Add(flyoutPanelControl1);
            flyoutPanel1.Location = new System.Drawing.Point(3, 540);
            flyoutPanel1.Name = "flyoutPanel1";
            flyoutPanel1.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Bottom;
            flyoutPanel1.Options.AnimationType = DevExpress.Utils.Win.PopupToolWindowAnimation.None;
            flyoutPanel1.OwnerControl = splitContainerControl1.Panel2;
            flyoutPanel1.Size = new System.Drawing.Size(349, 50);
            flyoutPanel1.TabIndex = 1;
            // 
            // flyoutPanelControl1
            // 
            flyoutPanelControl1.Appearance.BackColor = System.Drawing.Color.PaleGreen;
            flyoutPanelControl1.Appearance.Options.UseBackColor = true;
            flyoutPanelControl1.Controls.Add(dataLayoutControl3);
            flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            flyoutPanelControl1.FlyoutPanel = flyoutPanel1;
            flyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
            flyoutPanelControl1.Name = "flyoutPanelControl1";
            flyoutPanelControl1.Size = new System.Drawing.Size(349, 50);
            flyoutPanelControl1.TabIndex = 0;
            // 
            // dataLayoutControl3
            // 
            dataLayoutControl3.Controls.Add(labelControl1);
            dataLayoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            dataLayoutControl3.Location = new System.Drawing.Point(2, 2);
            dataLayoutControl3.Name = "dataLayoutControl3";
            dataLayoutControl3.Root = layoutControlGroup8;
            dataLayoutControl3.Size = new System.Drawing.Size(345, 46);
            dataLayoutControl3.TabIndex = 0;
            dataLayoutControl3.Text = "dataLayoutControl3";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Location = new System.Drawing.Point(152, 15);
            labelControl1.Margin = new System.Windows.Forms.Padding(0);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(40, 16);
            labelControl1.StyleController = dataLayoutControl3;
            labelControl1.TabIndex = 4;
            labelControl1.Text = "Saved";
            // 
            // layoutControlGroup8
            // 
            layoutControlGroup8.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup8.GroupBordersVisible = false;
            layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem19 });
            layoutControlGroup8.Name = "layoutControlGroup8";
            layoutControlGroup8.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup8.Size = new System.Drawing.Size(345, 46);
            layoutControlGroup8.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            layoutControlItem19.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            layoutControlItem19.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem19.Control = labelControl1;
            layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            layoutControlItem19.Name = "layoutControlItem19";
            layoutControlItem19.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlItem19.Size = new System.Drawing.Size(345, 46);
            layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem19.TextVisible = false;
            // 
            // tabNavigationPage2
            // 
            tabNavigationPage2.Caption = "Attach Documents";
            tabNavigationPage2.Controls.Add(panelControl5);
            tabNavigationPage2.Name = "tabNavigationPage2";
            tabNavigationPage2.PageVisible = false;
            tabNavigationPage2.Size = new System.Drawing.Size(501, 721);
            // 
            // panelControl5
            // 
            panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl5.Controls.Add(panelControl6);
            panelControl5.Controls.Add(panelControl3);
            panelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl5.Location = new System.Drawing.Point(0, 0);
            panelControl5.Name = "panelControl5";
            panelControl5.Size = new System.Drawing.Size(501, 721);
            panelControl5.TabIndex = 5;
            // 
            // panelControl6
            // 
            panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl6.Controls.Add(AttachDocumentsGridControl);
            panelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl6.Location = new System.Drawing.Point(0, 37);
            panelControl6.Name = "panelControl6";
            panelControl6.Size = new System.Drawing.Size(501, 684);
            panelControl6.TabIndex = 5;
            // 
            // AttachDocumentsGridControl
            // 
            AttachDocumentsGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            AttachDocumentsGridControl.Location = new System.Drawing.Point(0, 0);
            AttachDocumentsGridControl.MainView = AttachDocumentsGridView;
            AttachDocumentsGridControl.Name = "AttachDocumentsGridControl";
            AttachDocumentsGridControl.Size = new System.Drawing.Size(501, 684);
            AttachDocumentsGridControl.TabIndex = 0;
            AttachDocumentsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { AttachDocumentsGridView });
            // 
            // AttachDocumentsGridView
            // 
            AttachDocumentsGridView.GridControl = AttachDocumentsGridControl;
            AttachDocumentsGridView.Name = "AttachDocumentsGridView";
            AttachDocumentsGridView.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            AttachDocumentsGridView.OptionsBehavior.Editable = false;
            AttachDocumentsGridView.OptionsDetail.EnableMasterViewMode = false;
            AttachDocumentsGridView.OptionsSelection.MultiSelect = true;
            AttachDocumentsGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            AttachDocumentsGridView.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            AttachDocumentsGridView.CustomDrawColumnHeader += AttachDocumentsGridView_CustomDrawColumnHeader;
            AttachDocumentsGridView.SelectionChanged += AttachDocumentsGridView_SelectionChanged;
            // 
            // panelControl3
            // 
            panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl3.Controls.Add(labelControl2);
            panelControl3.Controls.Add(labelControl3);
            panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl3.Location = new System.Drawing.Point(0, 0);
            panelControl3.Name = "panelControl3";
            panelControl3.Size = new System.Drawing.Size(501, 37);
            panelControl3.TabIndex = 4;
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(5, 5);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(414, 13);
            labelControl2.TabIndex = 2;
            labelControl2.Text = "*Attached documents are only remembered for as long as this web service tab is open";
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(11, 19);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(466, 13);
            labelControl3.TabIndex = 3;
            labelControl3.Text = "Make sure to send any POs with attached documents before closing the current web services tab";
            // 
            // dataLayoutControl2
            // 
            dataLayoutControl2.Controls.Add(saveOFDASettingsButton);
            dataLayoutControl2.Controls.Add(cancelOFDASettingsButton);
            dataLayoutControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            dataLayoutControl2.Location = new System.Drawing.Point(0, 762);
            dataLayoutControl2.Name = "dataLayoutControl2";
            dataLayoutControl2.Root = layoutControlGroup5;
            dataLayoutControl2.Size = new System.Drawing.Size(369, 42);
            dataLayoutControl2.TabIndex = 30;
            dataLayoutControl2.Text = "dataLayoutControl2";
            // 
            // saveOFDASettingsButton
            // 
            saveOFDASettingsButton.Location = new System.Drawing.Point(208, 7);
            saveOFDASettingsButton.Margin = new System.Windows.Forms.Padding(1);
            saveOFDASettingsButton.MaximumSize = new System.Drawing.Size(136, 28);
            saveOFDASettingsButton.Name = "saveOFDASettingsButton";
            saveOFDASettingsButton.Size = new System.Drawing.Size(136, 28);
            saveOFDASettingsButton.StyleController = dataLayoutControl2;
            saveOFDASettingsButton.TabIndex = 28;
            saveOFDASettingsButton.Text = "Save";
            saveOFDASettingsButton.Click += saveOFDASettingsButton_Click;
            // 
            // cancelOFDASettingsButton
            // 
            cancelOFDASettingsButton.Location = new System.Drawing.Point(24, 7);
            cancelOFDASettingsButton.Margin = new System.Windows.Forms.Padding(1);
            cancelOFDASettingsButton.MaximumSize = new System.Drawing.Size(136, 28);
            cancelOFDASettingsButton.Name = "cancelOFDASettingsButton";
            cancelOFDASettingsButton.Size = new System.Drawing.Size(136, 28);
            cancelOFDASettingsButton.StyleController = dataLayoutControl2;
            cancelOFDASettingsButton.TabIndex = 29;
            cancelOFDASettingsButton.Text = "Cancel";
            cancelOFDASettingsButton.Click += cancelOFDASettingsButton_Click;
            // 
            // layoutControlGroup5
            // 
            layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup5.GroupBordersVisible = false;
            layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem25, layoutControlItem26 });
            layoutControlGroup5.Name = "layoutControlGroup5";
            layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup5.Size = new System.Drawing.Size(369, 42);
            layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            layoutControlItem25.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            layoutControlItem25.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem25.Control = cancelOFDASettingsButton;
            layoutControlItem25.Location = new System.Drawing.Point(0, 0);
            layoutControlItem25.MinSize = new System.Drawing.Size(59, 42);
            layoutControlItem25.Name = "layoutControlItem25";
            layoutControlItem25.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 0, 0);
            layoutControlItem25.Size = new System.Drawing.Size(184, 42);
            layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            layoutControlItem26.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            layoutControlItem26.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem26.Control = saveOFDASettingsButton;
            layoutControlItem26.Location = new System.Drawing.Point(184, 0);
            layoutControlItem26.MinSize = new System.Drawing.Size(51, 42);
            layoutControlItem26.Name = "layoutControlItem26";
            layoutControlItem26.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 0, 0);
            layoutControlItem26.Size = new System.Drawing.Size(185, 42);
            layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem26.TextVisible = false;
            // 
            // PanelControl1
            // 
            PanelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            PanelControl1.Appearance.Options.UseBackColor = true;
            PanelControl1.Controls.Add(dxBtnReloadOrdersGrid);
            PanelControl1.Controls.Add(ManualXmlsButton);
            PanelControl1.Controls.Add(SendOrdersButton);
            PanelControl1.Controls.Add(cboDealer);
            PanelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            PanelControl1.Location = new System.Drawing.Point(0, 0);
            PanelControl1.Name = "PanelControl1";
            PanelControl1.Size = new System.Drawing.Size(1472, 40);
            PanelControl1.TabIndex = 0;
            // 
            // dxBtnReloadOrdersGrid
            // 
            dxBtnReloadOrdersGrid.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("dxBtnReloadOrdersGrid.ImageOptions.Image");
            dxBtnReloadOrdersGrid.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            dxBtnReloadOrdersGrid.ImageOptions.ImageToTextIndent = 5;
            dxBtnReloadOrdersGrid.Location = new System.Drawing.Point(589, 9);
            dxBtnReloadOrdersGrid.Name = "dxBtnReloadOrdersGrid";
            dxBtnReloadOrdersGrid.Size = new System.Drawing.Size(140, 21);
            dxBtnReloadOrdersGrid.TabIndex = 2;
            dxBtnReloadOrdersGrid.Text = "Refresh";
            dxBtnReloadOrdersGrid.Click += dxBtnReloadOrdersGrid_Click;
            // 
            // ManualXmlsButton
            // 
            ManualXmlsButton.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("ManualXmlsButton.ImageOptions.Image");
            ManualXmlsButton.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            ManualXmlsButton.ImageOptions.ImageToTextIndent = 5;
            ManualXmlsButton.Location = new System.Drawing.Point(402, 9);
            ManualXmlsButton.Name = "ManualXmlsButton";
            ManualXmlsButton.Size = new System.Drawing.Size(181, 21);
            ManualXmlsButton.TabIndex = 1;
            ManualXmlsButton.Text = "Create OFDA XML Export File";
            ManualXmlsButton.Click += ManualXmlsButton_Click;
            // 
            // SendOrdersButton
            // 
            SendOrdersButton.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("SendOrdersButton.ImageOptions.Image");
            SendOrdersButton.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            SendOrdersButton.ImageOptions.ImageToTextIndent = 5;
            SendOrdersButton.Location = new System.Drawing.Point(235, 9);
            SendOrdersButton.Name = "SendOrdersButton";
            SendOrdersButton.Size = new System.Drawing.Size(161, 21);
            SendOrdersButton.TabIndex = 0;
            SendOrdersButton.Text = "Upload Selected Order(s)";
            SendOrdersButton.Click += SendOrdersButton_Click;
            // 
            // cboDealer
            // 
            cboDealer.Location = new System.Drawing.Point(5, 10);
            cboDealer.Name = "cboDealer";
            cboDealer.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            cboDealer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboDealer.Properties.EditValueType = DevExpress.XtraEditors.Repository.EditValueTypeCollection.List;
            cboDealer.Properties.ForceUpdateEditValue = DevExpress.Utils.DefaultBoolean.True;
            cboDealer.Properties.NullText = "Choose Dealer/Corporate Division";
            cboDealer.Properties.NullValuePrompt = "Choose Dealer/Corporate Division";
            cboDealer.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.LiveResize;
            cboDealer.Properties.ShowToolTipForTrimmedText = DevExpress.Utils.DefaultBoolean.True;
            cboDealer.Size = new System.Drawing.Size(224, 20);
            cboDealer.TabIndex = 4;
            cboDealer.EditValueChanged += cboDealer_EditValueChanged;
            // 
            // tabDownloadProcess
            // 
            tabDownloadProcess.Controls.Add(gridTemplateControl2);
            tabDownloadProcess.Controls.Add(Panel1);
            tabDownloadProcess.Name = "tabDownloadProcess";
            tabDownloadProcess.Size = new System.Drawing.Size(1472, 844);
            tabDownloadProcess.Text = "Download and Process Document(s)";
            // 
            // gridTemplateControl2
            // 
            gridTemplateControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            gridTemplateControl2.Location = new System.Drawing.Point(0, 40);
            gridTemplateControl2.Name = "gridTemplateControl2";
            gridTemplateControl2.Size = new System.Drawing.Size(1472, 804);
            // 
            // gridTemplateControl2.SplitContainer
            // 
            gridTemplateControl2.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            gridTemplateControl2.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            gridTemplateControl2.SplitContainer.Location = new System.Drawing.Point(0, 0);
            gridTemplateControl2.SplitContainer.Name = "SplitContainer";
            gridTemplateControl2.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            gridTemplateControl2.SplitContainer.Panel1.Text = "Panel1";
            gridTemplateControl2.SplitContainer.Panel2.Controls.Add(DocumentsGridControl);
            gridTemplateControl2.SplitContainer.Panel2.Text = "Panel2";
            gridTemplateControl2.SplitContainer.Size = new System.Drawing.Size(1472, 804);
            gridTemplateControl2.SplitContainer.SplitterPosition = 252;
            gridTemplateControl2.SplitContainer.TabIndex = 1;
            gridTemplateControl2.TabIndex = 2;
            // 
            // Panel1
            // 
            Panel1.Controls.Add(btnProcess);
            Panel1.Controls.Add(chkAcknowlwedgments);
            Panel1.Controls.Add(btnMarkProcessed);
            Panel1.Controls.Add(chkInvoices);
            Panel1.Controls.Add(OpenDownloadedXMLButton);
            Panel1.Controls.Add(chkShipments);
            Panel1.Controls.Add(btnDownload);
            Panel1.Controls.Add(SimpleButton1);
            Panel1.Controls.Add(cboDocsCombo);
            Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            Panel1.Location = new System.Drawing.Point(0, 0);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(1472, 40);
            Panel1.TabIndex = 0;
            // 
            // btnProcess
            // 
            btnProcess.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnProcess.ImageOptions.SvgImage");
            btnProcess.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnProcess.Location = new System.Drawing.Point(632, 9);
            btnProcess.Name = "btnProcess";
            btnProcess.Size = new System.Drawing.Size(118, 22);
            btnProcess.TabIndex = 23;
            btnProcess.Text = "Process Selected";
            btnProcess.Click += btnProcess_Click;
            // 
            // chkAcknowlwedgments
            // 
            chkAcknowlwedgments.EditValue = true;
            chkAcknowlwedgments.Location = new System.Drawing.Point(235, 11);
            chkAcknowlwedgments.Name = "chkAcknowlwedgments";
            chkAcknowlwedgments.Properties.Caption = "Acknowledgments";
            chkAcknowlwedgments.Size = new System.Drawing.Size(106, 18);
            chkAcknowlwedgments.TabIndex = 14;
            // 
            // btnMarkProcessed
            // 
            btnMarkProcessed.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnMarkProcessed.ImageOptions.SvgImage");
            btnMarkProcessed.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnMarkProcessed.Location = new System.Drawing.Point(756, 9);
            btnMarkProcessed.Name = "btnMarkProcessed";
            btnMarkProcessed.Size = new System.Drawing.Size(118, 22);
            btnMarkProcessed.TabIndex = 24;
            btnMarkProcessed.Text = "Mark as Processed";
            btnMarkProcessed.Click += btnMarkProcessed_Click;
            // 
            // chkInvoices
            // 
            chkInvoices.EditValue = true;
            chkInvoices.Location = new System.Drawing.Point(344, 11);
            chkInvoices.Name = "chkInvoices";
            chkInvoices.Properties.Caption = "Invoices";
            chkInvoices.Size = new System.Drawing.Size(62, 18);
            chkInvoices.TabIndex = 16;
            // 
            // OpenDownloadedXMLButton
            // 
            OpenDownloadedXMLButton.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("OpenDownloadedXMLButton.ImageOptions.Image");
            OpenDownloadedXMLButton.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            OpenDownloadedXMLButton.ImageOptions.ImageToTextIndent = 5;
            OpenDownloadedXMLButton.Location = new System.Drawing.Point(879, 9);
            OpenDownloadedXMLButton.Name = "OpenDownloadedXMLButton";
            OpenDownloadedXMLButton.Size = new System.Drawing.Size(87, 22);
            OpenDownloadedXMLButton.TabIndex = 22;
            OpenDownloadedXMLButton.Text = "Open XML";
            OpenDownloadedXMLButton.Click += OpenDownloadedXMLButton_Click;
            // 
            // chkShipments
            // 
            chkShipments.Location = new System.Drawing.Point(409, 11);
            chkShipments.Name = "chkShipments";
            chkShipments.Properties.Caption = "Shipments";
            chkShipments.Size = new System.Drawing.Size(71, 18);
            chkShipments.TabIndex = 15;
            // 
            // btnDownload
            // 
            btnDownload.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnDownload.ImageOptions.Image");
            btnDownload.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnDownload.ImageOptions.ImageToTextIndent = 5;
            btnDownload.Location = new System.Drawing.Point(482, 9);
            btnDownload.Margin = new System.Windows.Forms.Padding(1);
            btnDownload.Name = "btnDownload";
            btnDownload.Size = new System.Drawing.Size(90, 22);
            btnDownload.TabIndex = 21;
            btnDownload.Text = "Download";
            btnDownload.Click += btnDownload_Click;
            // 
            // SimpleButton1
            // 
            SimpleButton1.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("SimpleButton1.ImageOptions.Image");
            SimpleButton1.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            SimpleButton1.ImageOptions.ImageToTextIndent = 5;
            SimpleButton1.Location = new System.Drawing.Point(972, 9);
            SimpleButton1.Name = "SimpleButton1";
            SimpleButton1.Size = new System.Drawing.Size(140, 22);
            SimpleButton1.TabIndex = 20;
            SimpleButton1.Text = "Refresh";
            SimpleButton1.Click += SimpleButton1_Click;
            // 
            // cboDocsCombo
            // 
            cboDocsCombo.Location = new System.Drawing.Point(5, 10);
            cboDocsCombo.Name = "cboDocsCombo";
            cboDocsCombo.Properties.AllowMultiSelect = true;
            cboDocsCombo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            cboDocsCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboDocsCombo.Properties.EditValueType = DevExpress.XtraEditors.Repository.EditValueTypeCollection.List;
            cboDocsCombo.Properties.ForceUpdateEditValue = DevExpress.Utils.DefaultBoolean.True;
            cboDocsCombo.Properties.NullText = "Choose Dealer/Corporate Division";
            cboDocsCombo.Properties.NullValuePrompt = "Choose Dealer/Corporate Division";
            cboDocsCombo.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.LiveResize;
            cboDocsCombo.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
            cboDocsCombo.Properties.ShowToolTipForTrimmedText = DevExpress.Utils.DefaultBoolean.True;
            cboDocsCombo.Size = new System.Drawing.Size(224, 20);
            cboDocsCombo.TabIndex = 19;
            cboDocsCombo.EditValueChanged += cboDocsCombo_EditValueChanged;
            // 
            // tabCurrentOrders
            // 
            tabCurrentOrders.Controls.Add(gridTemplateControl3);
            tabCurrentOrders.Controls.Add(panelControl2);
            tabCurrentOrders.Name = "tabCurrentOrders";
            tabCurrentOrders.Size = new System.Drawing.Size(1472, 844);
            tabCurrentOrders.Text = "Current Orders";
            // 
            // gridTemplateControl3
            // 
            gridTemplateControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            gridTemplateControl3.Location = new System.Drawing.Point(0, 40);
            gridTemplateControl3.Name = "gridTemplateControl3";
            gridTemplateControl3.Size = new System.Drawing.Size(1472, 804);
            // 
            // gridTemplateControl3.SplitContainer
            // 
            gridTemplateControl3.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            gridTemplateControl3.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            gridTemplateControl3.SplitContainer.Location = new System.Drawing.Point(0, 0);
            gridTemplateControl3.SplitContainer.Name = "SplitContainer";
            gridTemplateControl3.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            gridTemplateControl3.SplitContainer.Panel1.Text = "Panel1";
            gridTemplateControl3.SplitContainer.Panel2.Controls.Add(CurrentOrderGridControl);
            gridTemplateControl3.SplitContainer.Panel2.Text = "Panel2";
            gridTemplateControl3.SplitContainer.Size = new System.Drawing.Size(1472, 804);
            gridTemplateControl3.SplitContainer.SplitterPosition = 252;
            gridTemplateControl3.SplitContainer.TabIndex = 1;
            gridTemplateControl3.TabIndex = 27;
            // 
            // panelControl2
            // 
            panelControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            panelControl2.Appearance.Options.UseBackColor = true;
            panelControl2.Controls.Add(btnRefreshCurrentGrid);
            panelControl2.Controls.Add(cboCurrentOrders);
            panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl2.Location = new System.Drawing.Point(0, 0);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(1472, 40);
            panelControl2.TabIndex = 26;
            // 
            // btnRefreshCurrentGrid
            // 
            btnRefreshCurrentGrid.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnRefreshCurrentGrid.ImageOptions.Image");
            btnRefreshCurrentGrid.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnRefreshCurrentGrid.ImageOptions.ImageToTextIndent = 5;
            btnRefreshCurrentGrid.Location = new System.Drawing.Point(235, 8);
            btnRefreshCurrentGrid.Name = "btnRefreshCurrentGrid";
            btnRefreshCurrentGrid.Size = new System.Drawing.Size(140, 22);
            btnRefreshCurrentGrid.TabIndex = 23;
            btnRefreshCurrentGrid.Text = "Refresh";
            btnRefreshCurrentGrid.Click += btnRefreshCurrentGrid_Click;
            // 
            // cboCurrentOrders
            // 
            cboCurrentOrders.Location = new System.Drawing.Point(5, 10);
            cboCurrentOrders.Name = "cboCurrentOrders";
            cboCurrentOrders.Properties.AllowMultiSelect = true;
            cboCurrentOrders.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            cboCurrentOrders.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboCurrentOrders.Properties.EditValueType = DevExpress.XtraEditors.Repository.EditValueTypeCollection.List;
            cboCurrentOrders.Properties.ForceUpdateEditValue = DevExpress.Utils.DefaultBoolean.True;
            cboCurrentOrders.Properties.NullText = "Choose Dealer/Corporate Division";
            cboCurrentOrders.Properties.NullValuePrompt = "Choose Dealer/Corporate Division";
            cboCurrentOrders.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.LiveResize;
            cboCurrentOrders.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
            cboCurrentOrders.Properties.ShowToolTipForTrimmedText = DevExpress.Utils.DefaultBoolean.True;
            cboCurrentOrders.Size = new System.Drawing.Size(224, 20);
            cboCurrentOrders.TabIndex = 25;
            cboCurrentOrders.EditValueChanged += cboCurrentOrders_EditValueChanged;
            // 
            // SendOrdersGridControl
            // 
            SendOrdersGridControl.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            SendOrdersGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            SendOrdersGridControl.Location = new System.Drawing.Point(0, 0);
            SendOrdersGridControl.MainView = SendOrdersGridView;
            SendOrdersGridControl.Name = "SendOrdersGridControl";
            SendOrdersGridControl.Size = new System.Drawing.Size(831, 804);
            SendOrdersGridControl.TabIndex = 0;
            SendOrdersGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { SendOrdersGridView });
            SendOrdersGridControl.DoubleClick += SendOrdersGridControl_DoubleClick;
            // 
            // SendOrdersGridView
            // 
            SendOrdersGridView.Appearance.OddRow.BackColor = System.Drawing.Color.WhiteSmoke;
            SendOrdersGridView.Appearance.OddRow.Options.UseBackColor = true;
            SendOrdersGridView.Appearance.Row.Options.UseTextOptions = true;
            SendOrdersGridView.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            SendOrdersGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            SendOrdersGridView.GridControl = SendOrdersGridControl;
            SendOrdersGridView.Name = "SendOrdersGridView";
            SendOrdersGridView.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            SendOrdersGridView.OptionsBehavior.Editable = false;
            SendOrdersGridView.OptionsDetail.EnableMasterViewMode = false;
            SendOrdersGridView.OptionsFind.AlwaysVisible = true;
            SendOrdersGridView.OptionsMenu.EnableGroupPanelMenu = false;
            SendOrdersGridView.OptionsSelection.MultiSelect = true;
            SendOrdersGridView.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateFocusedItem;
            SendOrdersGridView.OptionsView.EnableAppearanceOddRow = true;
            SendOrdersGridView.OptionsView.ShowGroupPanel = false;
            SendOrdersGridView.SelectionChanged += SendOrdersGridView_SelectionChanged;
            SendOrdersGridView.FocusedRowObjectChanged += SendOrdersGridView_FocusedRowObjectChanged;
            SendOrdersGridView.BeforeLeaveRow += SendOrdersGridView_BeforeLeaveRow;
            // 
            // comboBoxEdit1
            // 
            comboBoxEdit1.Location = new System.Drawing.Point(160, 284);
            comboBoxEdit1.Name = "comboBoxEdit1";
            comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            comboBoxEdit1.Size = new System.Drawing.Size(77, 20);
            comboBoxEdit1.TabIndex = 30;
            // 
            // layoutControlItem29
            // 
            layoutControlItem29.Control = comboBoxEdit1;
            layoutControlItem29.Location = new System.Drawing.Point(0, 0);
            layoutControlItem29.Name = "layoutControlItem29";
            layoutControlItem29.Size = new System.Drawing.Size(214, 24);
            layoutControlItem29.TextSize = new System.Drawing.Size(121, 13);
            // 
            // DocumentsGridControl
            // 
            DocumentsGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            DocumentsGridControl.Location = new System.Drawing.Point(0, 0);
            DocumentsGridControl.MainView = DocumentsGridView;
            DocumentsGridControl.Name = "DocumentsGridControl";
            DocumentsGridControl.Size = new System.Drawing.Size(1210, 804);
            DocumentsGridControl.TabIndex = 1;
            DocumentsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { DocumentsGridView, gridView1, gridView3, gridView4 });
            // 
            // DocumentsGridView
            // 
            DocumentsGridView.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            DocumentsGridView.Appearance.OddRow.Options.UseBackColor = true;
            DocumentsGridView.GridControl = DocumentsGridControl;
            DocumentsGridView.Name = "DocumentsGridView";
            DocumentsGridView.OptionsBehavior.Editable = false;
            DocumentsGridView.OptionsFind.AlwaysVisible = true;
            DocumentsGridView.OptionsSelection.MultiSelect = true;
            DocumentsGridView.OptionsView.EnableAppearanceOddRow = true;
            DocumentsGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridView1
            // 
            gridView1.GridControl = DocumentsGridControl;
            gridView1.Name = "gridView1";
            // 
            // gridView3
            // 
            gridView3.GridControl = DocumentsGridControl;
            gridView3.Name = "gridView3";
            // 
            // gridView4
            // 
            gridView4.GridControl = DocumentsGridControl;
            gridView4.Name = "gridView4";
            // 
            // CurrentOrderGridControl
            // 
            CurrentOrderGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            CurrentOrderGridControl.Location = new System.Drawing.Point(0, 0);
            CurrentOrderGridControl.MainView = CurrentOrdersGridView;
            CurrentOrderGridControl.Name = "CurrentOrderGridControl";
            CurrentOrderGridControl.Size = new System.Drawing.Size(1210, 804);
            CurrentOrderGridControl.TabIndex = 1;
            CurrentOrderGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { CurrentOrdersGridView, gridView2 });
            // 
            // CurrentOrdersGridView
            // 
            CurrentOrdersGridView.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            CurrentOrdersGridView.Appearance.OddRow.Options.UseBackColor = true;
            CurrentOrdersGridView.GridControl = CurrentOrderGridControl;
            CurrentOrdersGridView.Name = "CurrentOrdersGridView";
            CurrentOrdersGridView.OptionsBehavior.Editable = false;
            CurrentOrdersGridView.OptionsFind.AlwaysVisible = true;
            CurrentOrdersGridView.OptionsView.EnableAppearanceOddRow = true;
            CurrentOrdersGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridView2
            // 
            gridView2.GridControl = CurrentOrderGridControl;
            gridView2.Name = "gridView2";
            // 
            // OFDAWebServiceControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(XtraTabControl1);
            Name = "OFDAWebServiceControl";
            Size = new System.Drawing.Size(1474, 867);
            Load += OFDAWebService_Load;
            ((System.ComponentModel.ISupportInitialize)XtraTabControl1).EndInit();
            XtraTabControl1.ResumeLayout(false);
            tabSendOrders.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel1).EndInit();
            splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel2).EndInit();
            splitContainerControl1.Panel2.ResumeLayout(false);
            splitContainerControl1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)flyoutPanel1).EndInit();
            flyoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)flyoutPanelControl1).EndInit();
            flyoutPanelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl3).EndInit();
            dataLayoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem19).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl4).EndInit();
            panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)poSettingsPane).EndInit();
            poSettingsPane.ResumeLayout(false);
            tabNavigationPage1.ResumeLayout(false);
            tabNavigationPage1.PerformLayout();
            tabNavigationPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl5).EndInit();
            panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl6).EndInit();
            panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)AttachDocumentsGridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)AttachDocumentsGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl3).EndInit();
            panelControl3.ResumeLayout(false);
            panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl2).EndInit();
            dataLayoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem25).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem26).EndInit();
            ((System.ComponentModel.ISupportInitialize)PanelControl1).EndInit();
            PanelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cboDealer.Properties).EndInit();
            tabDownloadProcess.ResumeLayout(false);
            Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkAcknowlwedgments.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkInvoices.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShipments.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboDocsCombo.Properties).EndInit();
            tabCurrentOrders.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cboCurrentOrders.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)SendOrdersGridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)SendOrdersGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem29).EndInit();
            ((System.ComponentModel.ISupportInitialize)DocumentsGridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)DocumentsGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView4).EndInit();
            ((System.ComponentModel.ISupportInitialize)CurrentOrderGridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)CurrentOrdersGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateControl1.SplitContainer.Panel1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateControl1.SplitContainer.Panel2).EndInit();
            gridTemplateControl1.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridTemplateControl1.SplitContainer).EndInit();
            gridTemplateControl1.SplitContainer.ResumeLayout(false);
            gridTemplateControl1.ResumeLayout(false);
            gridTemplateControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridTemplateControl2.SplitContainer.Panel1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateControl2.SplitContainer.Panel2).EndInit();
            gridTemplateControl2.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridTemplateControl2.SplitContainer).EndInit();
            gridTemplateControl2.SplitContainer.ResumeLayout(false);
            gridTemplateControl2.ResumeLayout(false);
            gridTemplateControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridTemplateControl3.SplitContainer.Panel1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateControl3.SplitContainer.Panel2).EndInit();
            gridTemplateControl3.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridTemplateControl3.SplitContainer).EndInit();
            gridTemplateControl3.SplitContainer.ResumeLayout(false);
            gridTemplateControl3.ResumeLayout(false);
            gridTemplateControl3.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
