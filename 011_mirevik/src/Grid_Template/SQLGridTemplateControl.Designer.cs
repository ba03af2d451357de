using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.Utils.Layout;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace mirevik.Grid_Template;

partial class SQLGridTemplateControl
{
    /// <summary>
    /// Public property to access the inner SplitContainerControl
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [Browsable(false)]
    public SplitContainerControl SplitContainer => splitContainerControl1;

    /// <summary>
    /// Collapsed state can be changed through the designer
    /// </summary>
    [DesignOnly(true)]
    [Category("Custom")]
    [DefaultValue(true)]
    [Description("Sets the initial collapsed state of the inner SplitContainerControl")]
    public bool DesignTimeCollapsed
    {
        get => _collapsed;
        set
        {
            if (value != splitContainerControl1.Collapsed)
            {
                _collapsed = splitContainerControl1.Collapsed = value;
                splitContainerControl1.Invalidate();
            }
        }
    }

    private bool _collapsed = true;

    protected override void OnCreateControl()
    {
        base.OnCreateControl();
        splitContainerControl1.Collapsed = DesignMode
            ? DesignTimeCollapsed
            : splitContainerControl1.Collapsed;
    }

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraBars.Navigation.AccordionContextButton accordionContextButton1 = new DevExpress.XtraBars.Navigation.AccordionContextButton();
            DevExpress.XtraBars.Navigation.AccordionContextButton accordionContextButton2 = new DevExpress.XtraBars.Navigation.AccordionContextButton();
            DevExpress.XtraBars.Navigation.AccordionContextButton accordionContextButton3 = new DevExpress.XtraBars.Navigation.AccordionContextButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SQLGridTemplateControl));
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accordionControlElement1 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlSeparator1 = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.deleteButton = new DevExpress.XtraEditors.SimpleButton();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.settingsPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.printButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.mplaceDefaultButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.delMPlaceButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportXmlButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.importXmlButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.viewSQLMemoEdit = new DevExpress.XtraBars.BarEditItem();
            this.txtViewSQL = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnConfigureEditableFields = new DevExpress.XtraBars.BarButtonItem();
            this.advancedEditButtonItem = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.settingsPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtViewSQL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // accordionControl1
            // 
            this.accordionControl1.Appearance.Group.Default.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.accordionControl1.Appearance.Group.Default.Options.UseFont = true;
            this.accordionControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.accordionControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElement1});
            accordionContextButton1.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            accordionContextButton1.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            accordionContextButton1.Enabled = false;
            accordionContextButton1.Id = new System.Guid("7323fe4f-7ccf-4b53-90e6-cc87036e332e");
            accordionContextButton1.ImageOptions.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage1")));
            accordionContextButton1.ImageOptions.ItemNormal.SvgImageSize = new System.Drawing.Size(16, 16);
            accordionContextButton1.Name = "companyDefaultContextButton";
            accordionContextButton1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            accordionContextButton1.ToolTip = "Company Default";
            accordionContextButton1.Visibility = DevExpress.Utils.ContextItemVisibility.Visible;
            accordionContextButton2.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            accordionContextButton2.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            accordionContextButton2.Enabled = false;
            accordionContextButton2.Id = new System.Guid("f824a557-69e9-4f7e-b981-05cfb6f71b6e");
            accordionContextButton2.ImageOptions.ItemNormal.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            accordionContextButton2.Name = "userDefaultContextButton";
            accordionContextButton2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            accordionContextButton2.ToolTip = "Personal Default";
            accordionContextButton2.Visibility = DevExpress.Utils.ContextItemVisibility.Visible;
            this.accordionControl1.ItemContextButtons.Add(accordionContextButton1);
            this.accordionControl1.ItemContextButtons.Add(accordionContextButton2);
            this.accordionControl1.Location = new System.Drawing.Point(0, 0);
            this.accordionControl1.Margin = new System.Windows.Forms.Padding(4);
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.ShowFilterControl = DevExpress.XtraBars.Navigation.ShowFilterControl.Never;
            this.accordionControl1.ShowGroupExpandButtons = false;
            this.accordionControl1.ShowItemExpandButtons = false;
            this.accordionControl1.Size = new System.Drawing.Size(374, 559);
            this.accordionControl1.TabIndex = 0;
            this.accordionControl1.ContextButtonClick += new DevExpress.Utils.ContextItemClickEventHandler(this.accordionControl1_ContextButtonClick);
            this.accordionControl1.SelectedElementChanged += new DevExpress.XtraBars.Navigation.SelectedElementChangedEventHandler(this.accordionControl1_SelectedElementChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(151, 36);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Image = mirevik.My.Resources.Resources.Refresh_32x32;
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(150, 32);
            this.refreshToolStripMenuItem.Text = "Refresh";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // accordionControlElement1
            // 
            accordionContextButton3.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            accordionContextButton3.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            accordionContextButton3.Id = new System.Guid("b1829376-f817-4492-9f23-970110a3bed9");
            accordionContextButton3.ImageOptions.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            accordionContextButton3.ImageOptions.ItemNormal.SvgImageSize = new System.Drawing.Size(20, 20);
            accordionContextButton3.Name = "optionsContextButton";
            accordionContextButton3.ToolTip = "GridOptions";
            accordionContextButton3.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            this.accordionControlElement1.ContextButtons.Add(accordionContextButton3);
            this.accordionControlElement1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlSeparator1});
            this.accordionControlElement1.Expanded = true;
            this.accordionControlElement1.Name = "accordionControlElement1";
            this.accordionControlElement1.Text = "Grid Layouts";
            // 
            // accordionControlSeparator1
            // 
            this.accordionControlSeparator1.Name = "accordionControlSeparator1";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Collapsed = DesignTimeCollapsed;
            this.splitContainerControl1.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.splitContainerControl1.Panel1.Controls.Add(this.accordionControl1);
            this.splitContainerControl1.Panel1.Controls.Add(this.tablePanel1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1083, 620);
            this.splitContainerControl1.SplitterPosition = 378;
            this.splitContainerControl1.TabIndex = 1;
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel1.Controls.Add(this.deleteButton);
            this.tablePanel1.Controls.Add(this.saveButton);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tablePanel1.Location = new System.Drawing.Point(0, 559);
            this.tablePanel1.Margin = new System.Windows.Forms.Padding(4);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(374, 57);
            this.tablePanel1.TabIndex = 1;
            // 
            // deleteButton
            // 
            this.tablePanel1.SetColumn(this.deleteButton, 1);
            this.deleteButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deleteButton.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.deleteButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("deleteButton.ImageOptions.SvgImage")));
            this.deleteButton.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.deleteButton.Location = new System.Drawing.Point(195, 7);
            this.deleteButton.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.deleteButton.Name = "deleteButton";
            this.tablePanel1.SetRow(this.deleteButton, 0);
            this.deleteButton.Size = new System.Drawing.Size(171, 43);
            this.deleteButton.TabIndex = 1;
            this.deleteButton.Text = "Delete";
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // saveButton
            // 
            this.tablePanel1.SetColumn(this.saveButton, 0);
            this.saveButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saveButton.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.saveButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("saveButton.ImageOptions.SvgImage")));
            this.saveButton.ImageOptions.SvgImageSize = new System.Drawing.Size(12, 12);
            this.saveButton.Location = new System.Drawing.Point(8, 7);
            this.saveButton.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.saveButton.Name = "saveButton";
            this.tablePanel1.SetRow(this.saveButton, 0);
            this.saveButton.Size = new System.Drawing.Size(171, 43);
            this.saveButton.TabIndex = 0;
            this.saveButton.Text = "Save";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // settingsPopupMenu
            // 
            this.settingsPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.printButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.mplaceDefaultButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.delMPlaceButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportXmlButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.importXmlButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnConfigureEditableFields),
            new DevExpress.XtraBars.LinkPersistInfo(this.viewSQLMemoEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.advancedEditButtonItem)});
            this.settingsPopupMenu.Manager = this.barManager1;
            this.settingsPopupMenu.MenuCaption = "Grid Options";
            this.settingsPopupMenu.Name = "settingsPopupMenu";
            this.settingsPopupMenu.ShowCaption = true;
            // 
            // printButtonItem
            // 
            this.printButtonItem.Caption = "Print Grid";
            this.printButtonItem.Id = 0;
            this.printButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("printButtonItem.ImageOptions.SvgImage")));
            this.printButtonItem.Name = "printButtonItem";
            this.printButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printButtonItem_ItemClick);
            // 
            // exportButtonItem
            // 
            this.exportButtonItem.Caption = "Export Grid to Excel";
            this.exportButtonItem.Id = 1;
            this.exportButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("exportButtonItem.ImageOptions.SvgImage")));
            this.exportButtonItem.Name = "exportButtonItem";
            this.exportButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exportButtonItem_ItemClick);
            // 
            // mplaceDefaultButtonItem
            // 
            this.mplaceDefaultButtonItem.Caption = "Add Marketplace Default";
            this.mplaceDefaultButtonItem.Id = 3;
            this.mplaceDefaultButtonItem.ImageOptions.Image = global::mirevik.My.Resources.Resources.mplaceDefault;
            this.mplaceDefaultButtonItem.ImageToTextAlignment = DevExpress.XtraBars.BarItemImageToTextAlignment.ImageAboveText;
            this.mplaceDefaultButtonItem.Name = "mplaceDefaultButtonItem";
            this.mplaceDefaultButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mplaceDefaultButtonItem_ItemClick);
            // 
            // delMPlaceButtonItem
            // 
            this.delMPlaceButtonItem.Caption = "Delete Marketplace Default";
            this.delMPlaceButtonItem.Id = 2;
            this.delMPlaceButtonItem.ImageOptions.Image = global::mirevik.My.Resources.Resources.DeleteMPlace;
            this.delMPlaceButtonItem.ImageToTextAlignment = DevExpress.XtraBars.BarItemImageToTextAlignment.ImageAboveText;
            this.delMPlaceButtonItem.Name = "delMPlaceButtonItem";
            this.delMPlaceButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.delMPlaceButtonItem_ItemClick);
            // 
            // exportXmlButtonItem
            // 
            this.exportXmlButtonItem.Caption = "Export Layout to XML";
            this.exportXmlButtonItem.Id = 4;
            this.exportXmlButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("exportXmlButtonItem.ImageOptions.SvgImage")));
            this.exportXmlButtonItem.Name = "exportXmlButtonItem";
            this.exportXmlButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exportXmlButtonItem_ItemClick);
            // 
            // importXmlButtonItem
            // 
            this.importXmlButtonItem.Caption = "Import Layout from XML";
            this.importXmlButtonItem.Id = 5;
            this.importXmlButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("importXmlButtonItem.ImageOptions.SvgImage")));
            this.importXmlButtonItem.Name = "importXmlButtonItem";
            this.importXmlButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.importXmlButtonItem_ItemClick);
            // 
            // viewSQLMemoEdit
            // 
            this.viewSQLMemoEdit.Caption = "View SQL";
            this.viewSQLMemoEdit.Edit = this.txtViewSQL;
            this.viewSQLMemoEdit.Id = 6;
            this.viewSQLMemoEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("viewSQLMemoEdit.ImageOptions.SvgImage")));
            this.viewSQLMemoEdit.Name = "viewSQLMemoEdit";
            // 
            // txtViewSQL
            // 
            this.txtViewSQL.AutoHeight = false;
            this.txtViewSQL.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtViewSQL.Name = "txtViewSQL";
            this.txtViewSQL.ReadOnly = true;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.printButtonItem,
            this.exportButtonItem,
            this.delMPlaceButtonItem,
            this.mplaceDefaultButtonItem,
            this.exportXmlButtonItem,
            this.importXmlButtonItem,
            this.viewSQLMemoEdit,
            this.btnConfigureEditableFields,
            this.advancedEditButtonItem});
            this.barManager1.MaxItemId = 9;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtViewSQL});
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlTop.Size = new System.Drawing.Size(1083, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 620);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlBottom.Size = new System.Drawing.Size(1083, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 620);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1083, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 620);
            // 
            // btnConfigureEditableFields
            // 
            this.btnConfigureEditableFields.Caption = "Configure Editable Fields";
            this.btnConfigureEditableFields.Id = 7;
            this.btnConfigureEditableFields.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnConfigureEditableFields.ImageOptions.SvgImage")));
            this.btnConfigureEditableFields.Name = "btnConfigureEditableFields";
            this.btnConfigureEditableFields.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConfigureEditableFields_ItemClick);
            // 
            // advancedEditButtonItem
            // 
            this.advancedEditButtonItem.Caption = "Advanced Edit Layout";
            this.advancedEditButtonItem.Id = 8;
            this.advancedEditButtonItem.Name = "advancedEditButtonItem";
            this.advancedEditButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.advancedEditButtonItem_ItemClick);
            // 
            // SQLGridTemplateControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "SQLGridTemplateControl";
            this.Size = new System.Drawing.Size(1083, 620);
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.settingsPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtViewSQL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    #endregion Component Designer generated code

    private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement1;
    private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
    private DevExpress.Utils.Layout.TablePanel tablePanel1;
    private DevExpress.XtraEditors.SimpleButton deleteButton;
    private DevExpress.XtraEditors.SimpleButton saveButton;
    private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
    private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
    private DevExpress.XtraBars.Navigation.AccordionControlSeparator accordionControlSeparator1;
    private DevExpress.XtraBars.PopupMenu settingsPopupMenu;
    private DevExpress.XtraBars.BarButtonItem printButtonItem;
    private DevExpress.XtraBars.BarButtonItem exportButtonItem;
    private DevExpress.XtraBars.BarManager barManager1;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraBars.BarButtonItem delMPlaceButtonItem;
    private DevExpress.XtraBars.BarButtonItem mplaceDefaultButtonItem;
    private DevExpress.XtraBars.BarButtonItem exportXmlButtonItem;
    private DevExpress.XtraBars.BarButtonItem importXmlButtonItem;
    private DevExpress.XtraBars.BarEditItem viewSQLMemoEdit;
    private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit txtViewSQL;
    private DevExpress.XtraBars.BarButtonItem btnConfigureEditableFields;
    private DevExpress.XtraBars.BarButtonItem advancedEditButtonItem;
}
