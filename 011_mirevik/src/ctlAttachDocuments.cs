/*
 * A dialog that turns local files into pending document records, each stamped with the chosen
 * document type and security level, and saves them as one batch. The constructor picks one of two
 * modes from the runtime type name of the parent object. In "My Company" mode the user also picks
 * a company and folder, and the records are EMMyCompanyDocument. In the other mode the records are
 * EMDocument objects attached to the parent object. Files arrive from the Add button or by
 * drag-and-drop, and both routes go through AddDocumentsFromPaths and MapLocalFile into the list
 * that matches the mode. Save writes that list through the repository, closes the form, and then
 * invokes the close callback.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.TableLayout;
using DevExpress.XtraSplashScreen;
using Microsoft.VisualBasic.CompilerServices;
using mirevik;
using em7User = mirevik.em7User;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik;

/// <summary>
/// The mode flag and the two pending lists are the state shared by every handler below, and only
/// the list that matches myCompanyDocs is ever filled or saved.
/// </summary>
[DesignerGenerated]
public class ctlAttachDocuments : XtraForm
{
    private IContainer components;

    internal DevExpress.XtraLayout.LayoutControl LayoutControl1;

    internal DevExpress.XtraLayout.LayoutControlGroup Root;

    internal LookUpEdit ddlSecurityLevel;

    internal LookUpEdit ddlDocumentType;

    internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem1;

    internal DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem1;

    internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem2;

    internal SimpleButton btnAddDocument;

    internal SimpleButton btnCancel;

    internal SimpleButton btnSave;

    internal ListBoxControl listboxDocument;

    internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem3;

    internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem4;

    internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem5;

    internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem6;

    internal DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem2;

    internal OpenFileDialog OpenFileDialog1;

    internal BindingSource EMDocumentBindingSource;

    private LookUpEdit cboFolders;

    private LookUpEdit cboCompanies;

    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;

    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;

    /// <summary>
    /// The record that new ordinary-mode documents point to. Its runtime type also picks the mode
    /// and names the document-type list.
    /// </summary>
    private object parentObject;

    private SplashScreenManager SplashScreenManager;

    /// <summary>
    /// Invoked only after a save completes. Cancel closes the form without calling it.
    /// </summary>
    private Action onCloseHandler;

    /// <summary>
    /// Pending ordinary-mode documents, bound to the list box on Load so that a list index equals a
    /// list-box row index.
    /// </summary>
    private BindingList<EMDocument> documentList = new BindingList<EMDocument>();

    /// <summary>
    /// Pending My Company documents, bound the same way when myCompanyDocs is set.
    /// </summary>
    private BindingList<EMMyCompanyDocument> myCompanyDocumentList = new BindingList<EMMyCompanyDocument>();

    /// <summary>
    /// Set once in the constructor and never changed afterwards.
    /// </summary>
    private bool myCompanyDocs;

    /// <summary>
    /// Readable form of the parent's type name, built in Load and used to name the document-type
    /// list.
    /// </summary>
    private string parentObjType;

    private EMMyCompanyDocument eMMyCompanyDocument;

    public ctlAttachDocuments(object ParentObj, Action OnCloseHandle = null)
    {
        SplashScreenManager = new SplashScreenManager(this, ((object)My.MyProject.Forms.ctlWaitingForData).GetType(), true, true);
        InitializeComponent();
        parentObject = ParentObj;
        onCloseHandler = OnCloseHandle;
        SplashScreenManager.ActiveSplashFormTypeInfo = new TypeInfo("emanage.ctlWaitingForData", Mode.WaitForm);
        // The full type name is compared as a string, so only that exact type turns on My Company
        // mode, and any other type falls back to the ordinary mode.
        if (ParentObj.GetType().ToString() == "jalvoTec.BusinessObjects.EMMyCompanyDocument")
        {
            myCompanyDocs = true;
        }
        else
        {
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem7).HideToCustomization();
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem8).HideToCustomization();
        }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The list box and the Add button start disabled and are only enabled by
    /// ddlDocumentType_EditValueChanged. Each list-box row uses a template with FileIcon spanning
    /// two rows on the left, and Name above FileExtension in the middle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ctlAttachDocuments));
        SuperToolTip superToolTip1 = new SuperToolTip();
        ToolTipTitleItem toolTipTitleItem1 = new ToolTipTitleItem();
        ToolTipSeparatorItem toolTipSeparatorItem1 = new ToolTipSeparatorItem();
        ToolTipItem toolTipItem1 = new ToolTipItem();
        SimpleContextButton simpleContextButton1 = new SimpleContextButton();
        SuperToolTip superToolTip2 = new SuperToolTip();
        ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem();
        ToolTipSeparatorItem toolTipSeparatorItem2 = new ToolTipSeparatorItem();
        ToolTipItem toolTipItem2 = new ToolTipItem();
        ItemTemplateBase itemTemplateBase1 = new ItemTemplateBase();
        TableColumnDefinition tableColumnDefinition1 = new TableColumnDefinition();
        TableColumnDefinition tableColumnDefinition2 = new TableColumnDefinition();
        TableColumnDefinition tableColumnDefinition3 = new TableColumnDefinition();
        TemplatedItemElement templatedItemElement1 = new TemplatedItemElement();
        TemplatedItemElement templatedItemElement2 = new TemplatedItemElement();
        TemplatedItemElement templatedItemElement3 = new TemplatedItemElement();
        TableRowDefinition tableRowDefinition1 = new TableRowDefinition();
        TableRowDefinition tableRowDefinition2 = new TableRowDefinition();
        TableSpan tableSpan1 = new TableSpan();
        TableSpan tableSpan2 = new TableSpan();
        LayoutControl1 = new DevExpress.XtraLayout.LayoutControl();
        cboFolders = new LookUpEdit();
        cboCompanies = new LookUpEdit();
        btnAddDocument = new SimpleButton();
        btnCancel = new SimpleButton();
        btnSave = new SimpleButton();
        listboxDocument = new ListBoxControl();
        EMDocumentBindingSource = new BindingSource(components);
        ddlSecurityLevel = new LookUpEdit();
        ddlDocumentType = new LookUpEdit();
        Root = new DevExpress.XtraLayout.LayoutControlGroup();
        LayoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
        EmptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
        LayoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
        LayoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
        LayoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
        LayoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
        LayoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
        EmptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
        layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
        OpenFileDialog1 = new OpenFileDialog();
        ((ISupportInitialize)LayoutControl1).BeginInit();
        LayoutControl1.SuspendLayout();
        ((ISupportInitialize)cboFolders.Properties).BeginInit();
        ((ISupportInitialize)cboCompanies.Properties).BeginInit();
        ((ISupportInitialize)listboxDocument).BeginInit();
        ((ISupportInitialize)EMDocumentBindingSource).BeginInit();
        ((ISupportInitialize)ddlSecurityLevel.Properties).BeginInit();
        ((ISupportInitialize)ddlDocumentType.Properties).BeginInit();
        ((ISupportInitialize)Root).BeginInit();
        ((ISupportInitialize)LayoutControlItem1).BeginInit();
        ((ISupportInitialize)EmptySpaceItem1).BeginInit();
        ((ISupportInitialize)LayoutControlItem2).BeginInit();
        ((ISupportInitialize)LayoutControlItem3).BeginInit();
        ((ISupportInitialize)LayoutControlItem4).BeginInit();
        ((ISupportInitialize)LayoutControlItem5).BeginInit();
        ((ISupportInitialize)LayoutControlItem6).BeginInit();
        ((ISupportInitialize)EmptySpaceItem2).BeginInit();
        ((ISupportInitialize)layoutControlItem7).BeginInit();
        ((ISupportInitialize)layoutControlItem8).BeginInit();
        SuspendLayout();
        // 
        // LayoutControl1
        // 
        LayoutControl1.Controls.Add(cboFolders);
        LayoutControl1.Controls.Add(cboCompanies);
        LayoutControl1.Controls.Add(btnAddDocument);
        LayoutControl1.Controls.Add(btnCancel);
        LayoutControl1.Controls.Add(btnSave);
        LayoutControl1.Controls.Add(listboxDocument);
        LayoutControl1.Controls.Add(ddlSecurityLevel);
        LayoutControl1.Controls.Add(ddlDocumentType);
        LayoutControl1.Dock = DockStyle.Fill;
        LayoutControl1.Location = new Point(0, 0);
        LayoutControl1.Margin = new Padding(4);
        LayoutControl1.Name = "LayoutControl1";
        LayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(507, 68, 650, 400);
        LayoutControl1.Root = Root;
        LayoutControl1.Size = new Size(512, 681);
        LayoutControl1.TabIndex = 0;
        LayoutControl1.Text = "LayoutControl1";
        // 
        // cboFolders
        // 
        cboFolders.Location = new Point(173, 119);
        cboFolders.Margin = new Padding(4);
        cboFolders.Name = "cboFolders";
        cboFolders.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)(-5)) });
        cboFolders.Properties.NullText = "";
        cboFolders.Size = new Size(328, 32);
        cboFolders.StyleController = LayoutControl1;
        cboFolders.TabIndex = 10;
        // 
        // cboCompanies
        // 
        cboCompanies.Location = new Point(173, 83);
        cboCompanies.Margin = new Padding(4);
        cboCompanies.Name = "cboCompanies";
        cboCompanies.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)(-5)) });
        cboCompanies.Properties.NullText = "";
        cboCompanies.Size = new Size(328, 32);
        cboCompanies.StyleController = LayoutControl1;
        cboCompanies.TabIndex = 9;
        cboCompanies.EditValueChanged += cboCompanies_EditValueChanged;
        // 
        // btnAddDocument
        // 
        btnAddDocument.Enabled = false;
        btnAddDocument.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnAddDocument.ImageOptions.SvgImage");
        btnAddDocument.ImageOptions.SvgImageSize = new Size(16, 16);
        btnAddDocument.Location = new Point(11, 587);
        btnAddDocument.Margin = new Padding(4);
        btnAddDocument.Name = "btnAddDocument";
        btnAddDocument.Size = new Size(490, 32);
        btnAddDocument.StyleController = LayoutControl1;
        toolTipTitleItem1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
        toolTipTitleItem1.ImageOptions.SvgImageSize = new Size(16, 16);
        toolTipTitleItem1.Text = "Add Document";
        toolTipItem1.Text = "Click to select a Document.\r\n\r\nNote: Document Type must be set before this button\r\ncan be clicked. If it is disabled, please select a \r\nDocument Type.";
        superToolTip1.Items.Add(toolTipTitleItem1);
        superToolTip1.Items.Add(toolTipSeparatorItem1);
        superToolTip1.Items.Add(toolTipItem1);
        btnAddDocument.SuperTip = superToolTip1;
        btnAddDocument.TabIndex = 8;
        btnAddDocument.Text = "Add Document";
        btnAddDocument.Click += btnAddDocument_Click;
        // 
        // btnCancel
        // 
        btnCancel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnCancel.ImageOptions.SvgImage");
        btnCancel.ImageOptions.SvgImageSize = new Size(16, 16);
        btnCancel.Location = new Point(379, 638);
        btnCancel.Margin = new Padding(4);
        btnCancel.Name = "btnCancel";
        btnCancel.Size = new Size(122, 32);
        btnCancel.StyleController = LayoutControl1;
        btnCancel.TabIndex = 7;
        btnCancel.Text = "Cancel";
        btnCancel.Click += btnCancel_Click;
        // 
        // btnSave
        // 
        btnSave.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnSave.ImageOptions.SvgImage");
        btnSave.ImageOptions.SvgImageSize = new Size(16, 16);
        btnSave.Location = new Point(257, 638);
        btnSave.Margin = new Padding(4);
        btnSave.Name = "btnSave";
        btnSave.Size = new Size(118, 32);
        btnSave.StyleController = LayoutControl1;
        btnSave.TabIndex = 6;
        btnSave.Text = "Save";
        btnSave.Click += btnSave_Click;
        // 
        // listboxDocument
        // 
        listboxDocument.AllowDrop = true;
        simpleContextButton1.AlignmentOptions.Panel = (ContextItemPanel)2;
        simpleContextButton1.AlignmentOptions.Position = (ContextItemPosition)2;
        simpleContextButton1.AppearanceHover.Options.UseImage = true;
        simpleContextButton1.AppearanceNormal.Options.UseImage = true;
        simpleContextButton1.Id = new Guid("454341b5-c385-433d-9c99-cf3940000b8c");
        simpleContextButton1.ImageOptionsCollection.ItemHovered.Image = (Image)resources.GetObject("resource.Image");
        simpleContextButton1.ImageOptionsCollection.ItemNormal.Image = (Image)resources.GetObject("resource.Image1");
        simpleContextButton1.ImageOptionsCollection.ItemPressed.Image = (Image)resources.GetObject("resource.Image2");
        simpleContextButton1.Name = "ctxtBtnRemove";
        listboxDocument.ContextButtons.Add(simpleContextButton1);
        listboxDocument.DataSource = EMDocumentBindingSource;
        listboxDocument.DisplayMember = "Name";
        listboxDocument.Enabled = false;
        listboxDocument.HorizontalScrollbar = true;
        listboxDocument.ItemHeight = 56;
        listboxDocument.Location = new Point(11, 155);
        listboxDocument.Margin = new Padding(4);
        listboxDocument.Name = "listboxDocument";
        listboxDocument.Size = new Size(490, 428);
        listboxDocument.StyleController = LayoutControl1;
        toolTipTitleItem2.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage1");
        toolTipTitleItem2.ImageOptions.SvgImageSize = new Size(16, 16);
        toolTipTitleItem2.Text = "List of Documents / Drag + Drop To Add";
        toolTipItem2.Text = "Drag + Drop Documents here.\r\n\r\nNote: Document Type must be set before you can drag\r\nand drop documents here.";
        superToolTip2.Items.Add(toolTipTitleItem2);
        superToolTip2.Items.Add(toolTipSeparatorItem2);
        superToolTip2.Items.Add(toolTipItem2);
        listboxDocument.SuperTip = superToolTip2;
        listboxDocument.TabIndex = 5;
        tableColumnDefinition1.Length.Value = 33D;
        tableColumnDefinition2.Length.Value = 231D;
        tableColumnDefinition3.Length.Value = 34D;
        itemTemplateBase1.Columns.Add(tableColumnDefinition1);
        itemTemplateBase1.Columns.Add(tableColumnDefinition2);
        itemTemplateBase1.Columns.Add(tableColumnDefinition3);
        templatedItemElement1.FieldName = "FileIcon";
        templatedItemElement1.ImageOptions.ImageAlignment = (TileItemContentAlignment)5;
        templatedItemElement1.ImageOptions.ImageScaleMode = (TileItemImageScaleMode)5;
        templatedItemElement1.ImageOptions.ImageSize = new Size(32, 32);
        templatedItemElement1.Text = "FileIcon";
        templatedItemElement1.TextAlignment = (TileItemContentAlignment)5;
        templatedItemElement2.ColumnIndex = 1;
        templatedItemElement2.FieldName = "Name";
        templatedItemElement2.ImageOptions.ImageAlignment = (TileItemContentAlignment)5;
        templatedItemElement2.ImageOptions.ImageScaleMode = (TileItemImageScaleMode)5;
        templatedItemElement2.Text = "Name";
        templatedItemElement2.TextAlignment = (TileItemContentAlignment)4;
        templatedItemElement2.TextLocation = new Point(5, 0);
        templatedItemElement3.ColumnIndex = 1;
        templatedItemElement3.FieldName = "FileExtension";
        templatedItemElement3.ImageOptions.ImageAlignment = (TileItemContentAlignment)5;
        templatedItemElement3.ImageOptions.ImageScaleMode = (TileItemImageScaleMode)5;
        templatedItemElement3.RowIndex = 1;
        templatedItemElement3.Text = "FileExtension";
        templatedItemElement3.TextAlignment = (TileItemContentAlignment)4;
        templatedItemElement3.TextLocation = new Point(5, 0);
        itemTemplateBase1.Elements.Add(templatedItemElement1);
        itemTemplateBase1.Elements.Add(templatedItemElement2);
        itemTemplateBase1.Elements.Add(templatedItemElement3);
        itemTemplateBase1.Name = "tmplFileItem";
        tableRowDefinition1.Length.Value = 20D;
        tableRowDefinition2.Length.Value = 18D;
        itemTemplateBase1.Rows.Add(tableRowDefinition1);
        itemTemplateBase1.Rows.Add(tableRowDefinition2);
        tableSpan1.RowSpan = 2;
        tableSpan2.ColumnIndex = 2;
        tableSpan2.RowSpan = 2;
        itemTemplateBase1.Spans.Add(tableSpan1);
        itemTemplateBase1.Spans.Add(tableSpan2);
        listboxDocument.Templates.Add(itemTemplateBase1);
        listboxDocument.ValueMember = "ID";
        listboxDocument.ContextButtonClick += listboxContextButton_Click;
        listboxDocument.DragDrop += listboxDocument_DragDrop;
        listboxDocument.DragEnter += listboxDocument_DragEnter;
        listboxDocument.DragOver += listboxDocument_DragOver;
        // 
        // EMDocumentBindingSource
        // 
        EMDocumentBindingSource.DataSource = typeof(EMDocument);
        // 
        // ddlSecurityLevel
        // 
        ddlSecurityLevel.EditValue = "Low";
        ddlSecurityLevel.Location = new Point(173, 47);
        ddlSecurityLevel.Margin = new Padding(4);
        ddlSecurityLevel.Name = "ddlSecurityLevel";
        ddlSecurityLevel.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)(-5)) });
        ddlSecurityLevel.Properties.NullText = "Low";
        ddlSecurityLevel.Size = new Size(328, 32);
        ddlSecurityLevel.StyleController = LayoutControl1;
        ddlSecurityLevel.TabIndex = 1;
        // 
        // ddlDocumentType
        // 
        ddlDocumentType.Location = new Point(173, 11);
        ddlDocumentType.Margin = new Padding(4);
        ddlDocumentType.Name = "ddlDocumentType";
        ddlDocumentType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)(-5)) });
        ddlDocumentType.Properties.NullText = "";
        ddlDocumentType.Size = new Size(328, 32);
        ddlDocumentType.StyleController = LayoutControl1;
        ddlDocumentType.TabIndex = 4;
        ddlDocumentType.EditValueChanged += ddlDocumentType_EditValueChanged;
        // 
        // Root
        // 
        Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
        Root.GroupBordersVisible = false;
        Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem1, EmptySpaceItem1, LayoutControlItem2, LayoutControlItem3, LayoutControlItem4, LayoutControlItem5, LayoutControlItem6, EmptySpaceItem2, layoutControlItem7, layoutControlItem8 });
        Root.Name = "Root";
        Root.Size = new Size(512, 681);
        Root.TextVisible = false;
        // 
        // LayoutControlItem1
        // 
        LayoutControlItem1.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
        LayoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
        LayoutControlItem1.Control = ddlDocumentType;
        LayoutControlItem1.Location = new Point(0, 0);
        LayoutControlItem1.Name = "LayoutControlItem1";
        LayoutControlItem1.Size = new Size(494, 36);
        LayoutControlItem1.Text = "Document Type *";
        LayoutControlItem1.TextSize = new Size(150, 21);
        // 
        // EmptySpaceItem1
        // 
        EmptySpaceItem1.Location = new Point(0, 627);
        EmptySpaceItem1.Name = "EmptySpaceItem1";
        EmptySpaceItem1.Size = new Size(246, 36);
        // 
        // LayoutControlItem2
        // 
        LayoutControlItem2.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
        LayoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
        LayoutControlItem2.Control = ddlSecurityLevel;
        LayoutControlItem2.Location = new Point(0, 36);
        LayoutControlItem2.Name = "LayoutControlItem2";
        LayoutControlItem2.Size = new Size(494, 36);
        LayoutControlItem2.Text = "Security Level *";
        LayoutControlItem2.TextSize = new Size(150, 21);
        // 
        // LayoutControlItem3
        // 
        LayoutControlItem3.Control = listboxDocument;
        LayoutControlItem3.Location = new Point(0, 144);
        LayoutControlItem3.Name = "LayoutControlItem3";
        LayoutControlItem3.Size = new Size(494, 432);
        LayoutControlItem3.TextVisible = false;
        // 
        // LayoutControlItem4
        // 
        LayoutControlItem4.Control = btnSave;
        LayoutControlItem4.Location = new Point(246, 627);
        LayoutControlItem4.Name = "LayoutControlItem4";
        LayoutControlItem4.Size = new Size(122, 36);
        LayoutControlItem4.TextVisible = false;
        // 
        // LayoutControlItem5
        // 
        LayoutControlItem5.Control = btnCancel;
        LayoutControlItem5.Location = new Point(368, 627);
        LayoutControlItem5.Name = "LayoutControlItem5";
        LayoutControlItem5.Size = new Size(126, 36);
        LayoutControlItem5.TextVisible = false;
        // 
        // LayoutControlItem6
        // 
        LayoutControlItem6.Control = btnAddDocument;
        LayoutControlItem6.Location = new Point(0, 576);
        LayoutControlItem6.Name = "LayoutControlItem6";
        LayoutControlItem6.Size = new Size(494, 36);
        LayoutControlItem6.TextVisible = false;
        // 
        // EmptySpaceItem2
        // 
        EmptySpaceItem2.Location = new Point(0, 612);
        EmptySpaceItem2.MaxSize = new Size(0, 15);
        EmptySpaceItem2.MinSize = new Size(15, 15);
        EmptySpaceItem2.Name = "EmptySpaceItem2";
        EmptySpaceItem2.Size = new Size(494, 15);
        EmptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        // 
        // layoutControlItem7
        // 
        layoutControlItem7.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
        layoutControlItem7.AppearanceItemCaption.Options.UseFont = true;
        layoutControlItem7.Control = cboCompanies;
        layoutControlItem7.Location = new Point(0, 72);
        layoutControlItem7.Name = "layoutControlItem7";
        layoutControlItem7.Size = new Size(494, 36);
        layoutControlItem7.Text = "Company *";
        layoutControlItem7.TextSize = new Size(150, 21);
        // 
        // layoutControlItem8
        // 
        layoutControlItem8.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
        layoutControlItem8.AppearanceItemCaption.Options.UseFont = true;
        layoutControlItem8.Control = cboFolders;
        layoutControlItem8.Location = new Point(0, 108);
        layoutControlItem8.Name = "layoutControlItem8";
        layoutControlItem8.Size = new Size(494, 36);
        layoutControlItem8.Text = "Folder *";
        layoutControlItem8.TextSize = new Size(150, 21);
        // 
        // OpenFileDialog1
        // 
        OpenFileDialog1.Multiselect = true;
        // 
        // ctlAttachDocuments
        // 
        AutoScaleDimensions = new SizeF(9F, 19F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(512, 681);
        Controls.Add(LayoutControl1);
        IconOptions.Image = My.Resources.Resources._32x32;
        Margin = new Padding(4);
        Name = "ctlAttachDocuments";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Attach Document(s)";
        Load += ctlAttachDocument_Load;
        ((ISupportInitialize)LayoutControl1).EndInit();
        LayoutControl1.ResumeLayout(false);
        ((ISupportInitialize)cboFolders.Properties).EndInit();
        ((ISupportInitialize)cboCompanies.Properties).EndInit();
        ((ISupportInitialize)listboxDocument).EndInit();
        ((ISupportInitialize)EMDocumentBindingSource).EndInit();
        ((ISupportInitialize)ddlSecurityLevel.Properties).EndInit();
        ((ISupportInitialize)ddlDocumentType.Properties).EndInit();
        ((ISupportInitialize)Root).EndInit();
        ((ISupportInitialize)LayoutControlItem1).EndInit();
        ((ISupportInitialize)EmptySpaceItem1).EndInit();
        ((ISupportInitialize)LayoutControlItem2).EndInit();
        ((ISupportInitialize)LayoutControlItem3).EndInit();
        ((ISupportInitialize)LayoutControlItem4).EndInit();
        ((ISupportInitialize)LayoutControlItem5).EndInit();
        ((ISupportInitialize)LayoutControlItem6).EndInit();
        ((ISupportInitialize)EmptySpaceItem2).EndInit();
        ((ISupportInitialize)layoutControlItem7).EndInit();
        ((ISupportInitialize)layoutControlItem8).EndInit();
        ResumeLayout(false);
    }

    /// <summary>
    /// Runs with the wait form shown. It fills the document-type list, fills the security levels
    /// allowed for the user, then binds the list box to the pending list for the mode.
    /// </summary>
    private async void ctlAttachDocument_Load(object sender, EventArgs e)
    {
        SplashScreenManager.ShowWaitForm();
        // Turns type names into spaced labels. For example, a hypothetical
        // "jalvoTec.BusinessObjects.EMServiceTicket" becomes "jalvoTec.BusinessObjects.EMService
        // Ticket".
        parentObjType = parentObject.GetType().ToString().Replace("Support", "Help Desk ")
            .Replace("ServiceAgreement", "Service Agreement")
            .Replace("CompanyAsset", "Company Asset")
            .Replace("EMMyCompanyDocument", "My Company")
            .Replace("ServiceTicket", "Service Ticket")
            .Replace("ServiceableItem", "Serviceable Item");
        if (myCompanyDocs)
        {
            await getDropDownList(ddlDocumentType, "My Company Document Types");
        }
        else
        {
            // Keeps the text after the last capital "M". In the example above this gives "Service
            // Ticket Document Types". Labels containing "Help" get no plural "s". With no "M",
            // LastIndexOf returns -1, so the whole label is used.
            await getDropDownList(ddlDocumentType, parentObjType.Substring(parentObjType.LastIndexOf("M") + 1) + " Document Type" + (parentObjType.Contains("Help") ? "" : "s"));
        }
        // "Low" is always offered. A "Medium" user also gets Medium, a "High" user gets Medium and
        // High, and any other value, including null, gets only Low.
        List<string> securityLevelValues = new List<string> { "Low" };
        string userSecurityLevel = em7User.CurrentUser.DocumentSecurityLevel ?? "";
        if (!(userSecurityLevel == "Medium"))
        {
            if (userSecurityLevel == "High")
            {
                securityLevelValues.Add("Medium");
                securityLevelValues.Add("High");
            }
        }
        else
        {
            securityLevelValues.Add("Medium");
        }
        ddlSecurityLevel.Properties.DataSource = securityLevelValues;
        ddlSecurityLevel.Properties.SearchMode = (SearchMode)2;
        ddlSecurityLevel.Properties.AutoSearchColumnIndex = 1;
        ddlSecurityLevel.Properties.BestFit();
        // Sets the popup width to the sum of the column widths after BestFit, plus 4.
        int totalColumnWidth = 0;
        foreach (LookUpColumnInfo column in ddlSecurityLevel.Properties.Columns)
        {
            totalColumnWidth += column.Width;
        }
        ddlSecurityLevel.Properties.PopupWidth = totalColumnWidth + 4;
        if (myCompanyDocs)
        {
            // LoadMyCompanies is async void and is not awaited, so the wait form can close before
            // the company list arrives.
            LoadMyCompanies();
            // Replaces the design-time binding source with the live pending list, so that
            // additions and removals show up in the list box.
            listboxDocument!.DataSource = myCompanyDocumentList;
        }
        else
        {
            listboxDocument!.DataSource = documentList;
        }
        SplashScreenManager.CloseWaitForm();
    }

    /// <summary>
    /// Loads the named string list for the user's default corporate division. If there is exactly
    /// one entry it is selected, which fires EditValueChanged and enables adding for document
    /// types.
    /// </summary>
    private async Task getDropDownList(LookUpEdit cbo, string listName)
    {
        EMDataContext context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
        EMDropDownValues dropdowns = new EMDropDownValues(context);
        List<string> resultList = await dropdowns.GetDropDownValuesAsync(listName, em7User.CurrentUser.DefaultCorporateDivisionID);
        RepositoryItemLookUpEdit props = cbo.Properties;
        props.DataSource = resultList;
        props.SearchMode = (SearchMode)4;
        props.PopupFilterMode = PopupFilterMode.StartsWith;
        props.BestFit();
        if (resultList.Count == 1)
        {
            cbo.ItemIndex = 0;
        }
    }

    private async void LoadMyCompanies()
    {
        EMDataContext context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
        EMCompanyRepository companyRepo = new EMCompanyRepository(context);
        // Loads the companies that may hold My Company documents. Each column is keyed by ID and
        // shows Name.
        IEnumerable<EMCompany> companyList = (await companyRepo.GetMyCompanyDocCompaniesAsync()).Cast<EMCompany>();
        LookUpColumnInfo[] companyDisplayColumns = new LookUpColumnInfo[4]
        {
            new LookUpColumnInfo("ID"),
            new LookUpColumnInfo("Name"),
            new LookUpColumnInfo("Location"),
            new LookUpColumnInfo("Address")
        };
        LoadDropDown(cboCompanies, companyList, companyDisplayColumns, "ID", "Name");
    }

    /// <summary>
    /// Reloads the folder choices whenever the company changes. A cleared company returns early and
    /// leaves the previous folder list in place.
    /// </summary>
    private async void cboCompanies_EditValueChanged(object sender, EventArgs e)
    {
        EMDataContext context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
        EMDocumentRepository DocRepo = new EMDocumentRepository(context);
        // The code expects EditValue to hold the whole EMCompany object, not just its ID.
        EMCompany eMCompany = (EMCompany)cboCompanies.EditValue;
        if (eMCompany == null)
        {
            return;
        }
        IEnumerable<EMMyCompanyDocument> folderList = await DocRepo.GetMyCompanyDocFolders(eMCompany.ID);
        LookUpColumnInfo[] folderDisplayColumns = new LookUpColumnInfo[2]
        {
            new LookUpColumnInfo("ID"),
            new LookUpColumnInfo("Name")
        };
        LoadDropDown(cboFolders, folderList, folderDisplayColumns, "ID", "Name");
    }

    /// <summary>
    /// Clears and rebuilds the lookup columns, then sorts ascending on SortColumn (default 1, the
    /// second column), so ColumnList must have more than SortColumn entries. The popup width is
    /// fixed at 600.
    /// </summary>
    private void LoadDropDown(LookUpEdit cbo, IEnumerable<object> datalist, LookUpColumnInfo[] ColumnList, string Key, string Display, int SortColumn = 1)
    {
        RepositoryItemLookUpEdit repositoryItemLookUpEdit = cbo.Properties;
        repositoryItemLookUpEdit.Columns.Clear();
        repositoryItemLookUpEdit.DataSource = datalist;
        repositoryItemLookUpEdit.DisplayMember = Display;
        repositoryItemLookUpEdit.KeyMember = Key;
        repositoryItemLookUpEdit.Columns.AddRange(ColumnList);
        repositoryItemLookUpEdit.SearchMode = (SearchMode)4;
        repositoryItemLookUpEdit.AutoSearchColumnIndex = 1;
        repositoryItemLookUpEdit.SortColumnIndex = SortColumn;
        repositoryItemLookUpEdit.Columns[SortColumn].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
        cbo.Properties.BestFit();
        cbo.Properties.PopupWidth = 600;
    }

    private void btnAddDocument_Click(object sender, EventArgs e)
    {
        var dialogResult = OpenFileDialog1.ShowDialog();
        if (dialogResult != DialogResult.OK)
            return;

        // Guards against a dialog that returns OK with no files selected.
        if (OpenFileDialog1.FileNames == null || OpenFileDialog1.FileNames.Length < 1)
            return;

        AddDocumentsFromPaths(OpenFileDialog1.FileNames, myCompanyDocs);
    }

    /// <summary>
    /// The parameter shadows the field of the same name; callers pass the field. Type and security
    /// level are checked first, then, in My Company mode, company and folder. The first missing
    /// value shows an error and adds nothing.
    /// </summary>
    private void AddDocumentsFromPaths(IEnumerable<string> paths,  bool myCompanyDocs)
    {
        if ((object)ddlDocumentType.EditValue == null)
        {
            XtraMessageBox.Show("Document Type is required.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        else if ((object)ddlSecurityLevel.EditValue == null)
        {
            XtraMessageBox.Show("Security Level is required.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        else
        {
            if (myCompanyDocs)
            {
                if ((object)cboCompanies.EditValue == null)
                {
                    XtraMessageBox.Show("Company is required for My Company Documents.", "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                if ((object)cboFolders.EditValue == null)
                {
                    XtraMessageBox.Show("Folder is required for My Company Documents.", "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }

            SplashScreenManager.ShowWaitForm();
            try
            {
                // Paths that are not existing files, such as dropped folders, are skipped without
                // a message.
                foreach (var path in paths.Where(System.IO.File.Exists))
                {
                    DocumentMap mapped;
                    try
                    {
                        // A read failure shows the error and stops the loop. Files already added
                        // stay in the list, and the finally block still closes the wait form.
                        mapped = MapLocalFile(path);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("There was an error reading the file \"" + path + "\": " + ex.Message,
                            "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    // Uses dynamic so one block can set the same properties on either record type.
                    // The property names are resolved at run time.
                    dynamic newDocument = (myCompanyDocs ? ((object)new EMMyCompanyDocument()) : ((object)new EMDocument()));
                    newDocument.Document = mapped.Content;
                    newDocument.OriginalFileName = mapped.OriginalFileName;
                    newDocument.Name = mapped.NameWithoutExtension;
                    // New documents default to current and public, and not viewable by customers.
                    newDocument.Current = true;
                    newDocument.Public = true;
                    newDocument.CustomerViewable = false;
                    newDocument.FileExtension = mapped.ExtensionWithDot;
                    newDocument.FileSize = mapped.SizeKb;
                    newDocument.DocumentType = ((object)ddlDocumentType.EditValue).ToString();
                    newDocument.SecurityLevel = ((object)ddlSecurityLevel.EditValue).ToString();
                    if (myCompanyDocs)
                    {
                        // Only My Company records get the company and the parent folder ID, and
                        // only ordinary records get the parent object and an icon.
                        newDocument.Company = (EMCompany)cboCompanies.EditValue;
                        newDocument.ParentId = ((EMMyCompanyDocument)cboFolders.EditValue).ID;
                        myCompanyDocumentList.Add(newDocument);
                    }
                    else
                    {
                        newDocument.ParentObject = parentObject;
                        newDocument.FileIcon = FileIconService.GetIconByExtension(mapped.ExtensionNoDot);
                        documentList.Add(newDocument);
                    }
                }

                listboxDocument!.Refresh();
            }
            finally
            {
                SplashScreenManager.CloseWaitForm();
            }
        }
    }

    /// <summary>
    /// Validates company and folder again, since they can change after files are added. It returns
    /// silently when nothing is pending, and otherwise saves the list that matches the mode.
    /// </summary>
    private async void btnSave_Click(object sender, EventArgs e)
    {
        if (myCompanyDocs)
        {
            if ((object)cboCompanies.EditValue == null)
            {
                XtraMessageBox.Show("Company is required for My Company Docs", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if ((object)cboFolders.EditValue == null)
            {
                XtraMessageBox.Show("A folder is required for saving My Company Docs", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
        }
        if (documentList.Count == 0 && myCompanyDocumentList.Count == 0)
        {
            return;
        }
        SplashScreenManager.ShowWaitForm();
        EMDataContext context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
        EMDocumentRepository documentRepo = new EMDocumentRepository(context);
        if (myCompanyDocs)
        {
            await documentRepo.AddMyCompanyDocsRangeAsync(myCompanyDocumentList.ToList());
        }
        else
        {
            await documentRepo.AddRangeAsync(documentList.ToList());
        }
        SplashScreenManager.CloseWaitForm();
        ((Form)this).Close();
        // The callback runs after Close, so the caller can refresh its own view.
        onCloseHandler?.Invoke();
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        (base.ParentForm ?? this).Close();
    }

    private void listboxContextButton_Click(object sender, ContextItemClickEventArgs e)
    {
        ListBoxControl listboxControl = (ListBoxControl)sender;
        // Turns the click point into a row index. Because the list box is bound straight to the
        // pending list, that index removes the same document.
        int index = listboxControl.IndexFromPoint(e.ItemInfo.HitInfo.HitPoint);
        if (myCompanyDocs)
        {
            myCompanyDocumentList.RemoveAt(index);
        }
        else
        {
            documentList.RemoveAt(index);
        }
    }

    private void listboxDocument_DragEnter(object? sender, DragEventArgs e)
    {
        // Accepts only file drops, and shows the copy cursor for them.
        e.Effect = (e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None);
    }

    private void listboxDocument_DragOver(object sender, DragEventArgs e)
    {
        // Repeats the DragEnter check so that the cursor stays correct while moving over the list.
        e.Effect = (e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None);
    }

    private void listboxDocument_DragDrop(object? sender, DragEventArgs e)
    {
        if (!e.Data.GetDataPresent(DataFormats.FileDrop))
            return;

        // FileDrop data is an array of full paths and goes through the same validation as the Add
        // button.
        string[] paths = (string[])e.Data.GetData(DataFormats.FileDrop);
        if (paths == null || paths.Length == 0)
            return;

        AddDocumentsFromPaths(paths, myCompanyDocs);
    }

    private DocumentMap MapLocalFile(string filePath)
    {
        // Reads the whole file into memory. For "report.final.pdf" the name becomes
        // "report.final", the extension ".pdf" (without the dot, "pdf"). A file with no extension
        // gets an empty string for both.
        byte[] bytes = System.IO.File.ReadAllBytes(filePath);
        string fileName = Path.GetFileName(filePath);
        string extRaw = Path.GetExtension(filePath) ?? string.Empty;
        string extNoDot = extRaw.StartsWith(".") ? extRaw.Substring(1) : extRaw;
        string nameRaw = Path.GetFileNameWithoutExtension(filePath) ?? fileName;
        return new DocumentMap
        {
            Content = bytes,
            OriginalFileName = fileName,
            NameWithoutExtension = nameRaw,
            ExtensionWithDot = extRaw,
            ExtensionNoDot = extNoDot,
            SizeKb = (int)Math.Round((double)bytes.Length / 1024.0)
        };
    }

    private void ddlDocumentType_EditValueChanged(object sender, EventArgs e)
    {
        // Adding by button or by drop is possible only while a document type is selected, and
        // clearing the type disables it again.
        if ((object)ddlDocumentType.EditValue != null)
        {
            listboxDocument!.Enabled = true;
            btnAddDocument.Enabled = true;
        }
        else
        {
            listboxDocument!.Enabled = false;
            btnAddDocument.Enabled = false;
        }
    }

    /// <summary>
    /// Holds the values read from one local file before they are copied onto a document record.
    /// </summary>
    private sealed class DocumentMap
    {
        public byte[] Content { get; set; }
        public string OriginalFileName { get; set; }
        public string NameWithoutExtension { get; set; }
        public string ExtensionWithDot { get; set; }
        public string ExtensionNoDot { get; set; }
        public int SizeKb { get; set; }
    }
}
