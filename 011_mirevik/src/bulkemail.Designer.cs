#pragma warning disable CS0108

namespace mirevik
{
    partial class bulkemail
    {

        //UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mirevik.bulkemail));
            Infragistics.Win.UltraWinEditors.EditorButton EditorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            SpiceLogic.HtmlEditorControl.Domain.DesignTime.DictionaryFileInfo DictionaryFileInfo1 = new SpiceLogic.HtmlEditorControl.Domain.DesignTime.DictionaryFileInfo();
            Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton DateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn UltraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("email");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Bold", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Italic", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool3 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Underline", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Undo");
            Infragistics.Win.UltraWinToolbars.OptionSet OptionSet1 = new Infragistics.Win.UltraWinToolbars.OptionSet("Align");
            Infragistics.Win.UltraWinToolbars.UltraToolbar UltraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Formatting");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSend");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyRTF");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteRTF");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FullSpellCheck");
            Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.FontListTool FontListTool1 = new Infragistics.Win.UltraWinToolbars.FontListTool("Font");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool ComboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("FontSize");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool4 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Bold", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool5 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Italic", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool6 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Underline", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool7 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Left", "Align");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool8 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Center", "Align");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool9 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Right", "Align");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool10 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Justify", "");
            Infragistics.Win.UltraWinToolbars.PopupColorPickerTool PopupColorPickerTool1 = new Infragistics.Win.UltraWinToolbars.PopupColorPickerTool("Color");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Edit");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Undo");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyRTF");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteRTF");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Format");
            Infragistics.Win.UltraWinToolbars.FontListTool FontListTool2 = new Infragistics.Win.UltraWinToolbars.FontListTool("Font");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool ComboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("FontSize");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool11 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Bold", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool12 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Italic", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool13 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Underline", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool14 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Left", "Align");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool15 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Right", "Align");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool16 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Center", "Align");
            Infragistics.Win.UltraWinToolbars.PopupColorPickerTool PopupColorPickerTool2 = new Infragistics.Win.UltraWinToolbars.PopupColorPickerTool("Color");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut");
            Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyRTF");
            Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteRTF");
            Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.FontListTool FontListTool4 = new Infragistics.Win.UltraWinToolbars.FontListTool("Font");
            Infragistics.Win.Appearance Appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool17 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Bold", "");
            Infragistics.Win.Appearance Appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool18 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Italic", "");
            Infragistics.Win.Appearance Appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool19 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Underline", "");
            Infragistics.Win.Appearance Appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool20 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Left", "Align");
            Infragistics.Win.Appearance Appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool21 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Right", "Align");
            Infragistics.Win.Appearance Appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool22 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Center", "Align");
            Infragistics.Win.Appearance Appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupColorPickerTool PopupColorPickerTool3 = new Infragistics.Win.UltraWinToolbars.PopupColorPickerTool("Color");
            Infragistics.Win.Appearance Appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
            Infragistics.Win.Appearance Appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Undo");
            Infragistics.Win.Appearance Appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool ComboBoxTool4 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("FontSize");
            Infragistics.Win.ValueList ValueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.ValueListItem ValueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SpellCheckingContextMenu");
            Infragistics.Win.UltraWinToolbars.ListTool ListTool1 = new Infragistics.Win.UltraWinToolbars.ListTool("Suggestions");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddToDictionary");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IgnoreAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyRTF");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteRTF");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddToDictionary");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IgnoreAll");
            Infragistics.Win.UltraWinToolbars.ListTool ListTool2 = new Infragistics.Win.UltraWinToolbars.ListTool("Suggestions");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Check Selection");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FullSpellCheck");
            Infragistics.Win.Appearance Appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShowImageDialog");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool23 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Justify", "");
            Infragistics.Win.Appearance Appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool24 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Enable MiniToolbar on ContextMenu", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSend");
            this._ContextMenu1 = new System.Windows.Forms.ContextMenu();
            this._MenuItem1 = new System.Windows.Forms.MenuItem();
            this._MenuItem2 = new System.Windows.Forms.MenuItem();
            this._imageList1 = new System.Windows.Forms.ImageList(this.components);
            this._Timer1 = new System.Windows.Forms.Timer(this.components);
            this._UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this._TextBox1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._TextBox1.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.TextBox1_EditorButtonClick);
            this._bulkemail_Fill_Panel = new System.Windows.Forms.Panel();
            this._cboChooseAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this._btnSend = new Infragistics.Win.Misc.UltraButton();
            this._btnSend.Click += new System.EventHandler(this.btnSend_Click);
            this._Panel1 = new System.Windows.Forms.Panel();
            this._HTMLEditor1 = new SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor();
            this._chkIndividual = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._cboAssignTo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._dtFollowUp = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this._UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this._lvwAttachments = new Infragistics.Win.UltraWinListView.UltraListView();
            this._lvwAttachments.DragDrop += new System.Windows.Forms.DragEventHandler(this.lvwAttachments_DragDrop);
            this._lvwAttachments.DragEnter += new System.Windows.Forms.DragEventHandler(this.lvwAttachments_DragEnter);
            this._lvwAttachments.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvwAttachments_KeyDown);
            this._lvwAttachments.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwAttachments_MouseDown);
            this._btnExcel = new Infragistics.Win.Misc.UltraButton();
            this._btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            this._UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this._ListView1 = new Infragistics.Win.UltraWinListView.UltraListView();
            this._ListView1.DragEnter += new System.Windows.Forms.DragEventHandler(this.ListView1_DragEnter);
            this._ListView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.ListView1_DragDrop);
            this._ListView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ListView1_KeyDown);
            this._UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.__bulkemail_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.__bulkemail_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.__bulkemail_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.__bulkemail_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)this._TextBox1).BeginInit();
            this._bulkemail_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._cboChooseAccount).BeginInit();
            this._Panel1.SuspendLayout();
            this._HTMLEditor1.Toolbar1.SuspendLayout();
            this._HTMLEditor1.Toolbar2.SuspendLayout();
            this._HTMLEditor1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._chkIndividual).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._cboAssignTo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._dtFollowUp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._lvwAttachments).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._ListView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._UltraToolbarsManager1).BeginInit();
            this.SuspendLayout();

            //_ContextMenu1
            //
            this._ContextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] { this._MenuItem1, this._MenuItem2 });

            //_MenuItem1
            //
            this._MenuItem1.Index = 0;
            this._MenuItem1.Text = "View Attachment";

            //_MenuItem2
            //
            this._MenuItem2.Index = 1;
            this._MenuItem2.Text = "Save As";

            //_imageList1
            //
            this._imageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            this._imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this._imageList1.Images.SetKeyName(0, "");
            this._imageList1.Images.SetKeyName(1, "");
            this._imageList1.Images.SetKeyName(2, "");
            this._imageList1.Images.SetKeyName(3, "");
            this._imageList1.Images.SetKeyName(4, "");
            this._imageList1.Images.SetKeyName(5, "");
            this._imageList1.Images.SetKeyName(6, "");
            this._imageList1.Images.SetKeyName(7, "");
            this._imageList1.Images.SetKeyName(8, "");
            this._imageList1.Images.SetKeyName(9, "");
            this._imageList1.Images.SetKeyName(10, "");
            this._imageList1.Images.SetKeyName(11, "");
            this._imageList1.Images.SetKeyName(12, "");
            this._imageList1.Images.SetKeyName(13, "");
            this._imageList1.Images.SetKeyName(14, "");
            this._imageList1.Images.SetKeyName(15, "");
            this._imageList1.Images.SetKeyName(16, "");
            this._imageList1.Images.SetKeyName(17, "");
            this._imageList1.Images.SetKeyName(18, "");
            this._imageList1.Images.SetKeyName(19, "");
            this._imageList1.Images.SetKeyName(20, "");
            this._imageList1.Images.SetKeyName(21, "");
            this._imageList1.Images.SetKeyName(22, "");
            this._imageList1.Images.SetKeyName(23, "");

            //_Timer1
            //
            this._Timer1.Interval = 1000;

            //_UltraLabel1
            //
            this._UltraLabel1.Location = new System.Drawing.Point(10, 17);
            this._UltraLabel1.Name = "_UltraLabel1";
            this._UltraLabel1.Size = new System.Drawing.Size(55, 15);
            this._UltraLabel1.TabIndex = 196;
            this._UltraLabel1.Text = "Subject";

            //_TextBox1
            //
            EditorButton1.Text = "Use Builder";
            this._TextBox1.ButtonsRight.Add(EditorButton1);
            this._TextBox1.Location = new System.Drawing.Point(70, 12);
            this._TextBox1.Name = "_TextBox1";
            this._TextBox1.Size = new System.Drawing.Size(572, 21);
            this._TextBox1.TabIndex = 195;

            //_bulkemail_Fill_Panel
            //
            this._bulkemail_Fill_Panel.Controls.Add(this._cboChooseAccount);
            this._bulkemail_Fill_Panel.Controls.Add(this._UltraLabel6);
            this._bulkemail_Fill_Panel.Controls.Add(this._btnSend);
            this._bulkemail_Fill_Panel.Controls.Add(this._Panel1);
            this._bulkemail_Fill_Panel.Controls.Add(this._chkIndividual);
            this._bulkemail_Fill_Panel.Controls.Add(this._cboAssignTo);
            this._bulkemail_Fill_Panel.Controls.Add(this._dtFollowUp);
            this._bulkemail_Fill_Panel.Controls.Add(this._UltraLabel5);
            this._bulkemail_Fill_Panel.Controls.Add(this._UltraLabel4);
            this._bulkemail_Fill_Panel.Controls.Add(this._UltraLabel3);
            this._bulkemail_Fill_Panel.Controls.Add(this._lvwAttachments);
            this._bulkemail_Fill_Panel.Controls.Add(this._btnExcel);
            this._bulkemail_Fill_Panel.Controls.Add(this._UltraLabel2);
            this._bulkemail_Fill_Panel.Controls.Add(this._ListView1);
            this._bulkemail_Fill_Panel.Controls.Add(this._UltraButton1);
            this._bulkemail_Fill_Panel.Controls.Add(this._UltraLabel1);
            this._bulkemail_Fill_Panel.Controls.Add(this._TextBox1);
            this._bulkemail_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this._bulkemail_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._bulkemail_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this._bulkemail_Fill_Panel.Name = "_bulkemail_Fill_Panel";
            this._bulkemail_Fill_Panel.Size = new System.Drawing.Size(648, 539);
            this._bulkemail_Fill_Panel.TabIndex = 0;

            //_cboChooseAccount
            //
            this._cboChooseAccount.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this._cboChooseAccount.AutoSize = false;
            this._cboChooseAccount.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this._cboChooseAccount.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this._cboChooseAccount.Location = new System.Drawing.Point(400, 510);
            this._cboChooseAccount.Name = "_cboChooseAccount";
            this._cboChooseAccount.Size = new System.Drawing.Size(178, 20);
            this._cboChooseAccount.TabIndex = 1207;
            this._cboChooseAccount.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;

            //_UltraLabel6
            //
            this._UltraLabel6.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this._UltraLabel6.Location = new System.Drawing.Point(311, 513);
            this._UltraLabel6.Name = "_UltraLabel6";
            this._UltraLabel6.Size = new System.Drawing.Size(87, 15);
            this._UltraLabel6.TabIndex = 1206;
            this._UltraLabel6.Text = "Send From";

            //_btnSend
            //
            this._btnSend.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this._btnSend.Location = new System.Drawing.Point(587, 510);
            this._btnSend.Name = "_btnSend";
            this._btnSend.Size = new System.Drawing.Size(52, 21);
            this._btnSend.TabIndex = 1205;
            this._btnSend.Text = "Send";

            //_Panel1
            //
            this._Panel1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this._Panel1.Controls.Add(this._HTMLEditor1);
            this._Panel1.Location = new System.Drawing.Point(6, 39);
            this._Panel1.Name = "_Panel1";
            this._Panel1.Size = new System.Drawing.Size(636, 287);
            this._Panel1.TabIndex = 1204;

            //_HTMLEditor1
            //
            this._HTMLEditor1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this._HTMLEditor1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this._HTMLEditor1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._HTMLEditor1.BodyStyle = "FONT-SIZE: 10pt; FONT-FAMILY: Calibri; COLOR: black; BACKGROUND-COLOR: white";
            this._HTMLEditor1.BtnAlignCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._HTMLEditor1.BtnAlignCenter.Image = (System.Drawing.Image)resources.GetObject("HTMLEditor1.BtnAlignCenter.Image");
            this._HTMLEditor1.BtnAlignCenter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._HTMLEditor1.BtnAlignCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._HTMLEditor1.BtnAlignCenter.Name = "_factoryBtnAlignCenter";
            this._HTMLEditor1.BtnAlignCenter.Size = new System.Drawing.Size(26, 26);
            this._HTMLEditor1.BtnAlignCenter.Text = "Align Centre";
            this._HTMLEditor1.BtnAlignLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._HTMLEditor1.BtnAlignLeft.Image = (System.Drawing.Image)resources.GetObject("HTMLEditor1.BtnAlignLeft.Image");
            this._HTMLEditor1.BtnAlignLeft.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._HTMLEditor1.BtnAlignLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._HTMLEditor1.BtnAlignLeft.Name = "_factoryBtnAlignLeft";
            this._HTMLEditor1.BtnAlignLeft.Size = new System.Drawing.Size(26, 26);
            this._HTMLEditor1.BtnAlignLeft.Text = "Align Left";
            this._HTMLEditor1.BtnAlignRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._HTMLEditor1.BtnAlignRight.Image = (System.Drawing.Image)resources.GetObject("HTMLEditor1.BtnAlignRight.Image");
            this._HTMLEditor1.BtnAlignRight.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._HTMLEditor1.BtnAlignRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._HTMLEditor1.BtnAlignRight.Name = "_factoryBtnAlignRight";
            this._HTMLEditor1.BtnAlignRight.Size = new System.Drawing.Size(26, 26);
            this._HTMLEditor1.BtnAlignRight.Text = "Align Right";
            this._HTMLEditor1.BtnBodyStyle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._HTMLEditor1.BtnBodyStyle.Image = (System.Drawing.Image)resources.GetObject("HTMLEditor1.BtnBodyStyle.Image");
            this._HTMLEditor1.BtnBodyStyle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._HTMLEditor1.BtnBodyStyle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._HTMLEditor1.BtnBodyStyle.Name = "_factoryBtnBodyStyle";
            this._HTMLEditor1.BtnBodyStyle.Size = new System.Drawing.Size(27, 26);
            this._HTMLEditor1.BtnBodyStyle.Text = "Document Style ";
            this._HTMLEditor1.BtnBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._HTMLEditor1.BtnBold.Image = (System.Drawing.Image)resources.GetObject("HTMLEditor1.BtnBold.Image");
            this._HTMLEditor1.BtnBold.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._HTMLEditor1.BtnBold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._HTMLEditor1.BtnBold.Name = "_factoryBtnBold";
            this._HTMLEditor1.BtnBold.Size = new System.Drawing.Size(23, 26);
            this._HTMLEditor1.BtnBold.Text = "Bold";
            this._HTMLEditor1.BtnCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._HTMLEditor1.BtnCopy.Image = (System.Drawing.Image)resources.GetObject("HTMLEditor1.BtnCopy.Image");
            this._HTMLEditor1.BtnCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._HTMLEditor1.BtnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._HTMLEditor1.BtnCopy.Name = "_factoryBtnCopy";
            this._HTMLEditor1.BtnCopy.Size = new System.Drawing.Size(23, 26);
            this._HTMLEditor1.BtnCopy.Text = "Copy";
            this._HTMLEditor1.BtnCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._HTMLEditor1.BtnCut.Image = (System.Drawing.Image)resources.GetObject("HTMLEditor1.BtnCut.Image");
            this._HTMLEditor1.BtnCut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._HTMLEditor1.BtnCut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._HTMLEditor1.BtnCut.Name = "_factoryBtnCut";
            this._HTMLEditor1.BtnCut.Size = new System.Drawing.Size(23, 26);
            this._HTMLEditor1.BtnCut.Text = "Cut";
            this._HTMLEditor1.BtnFontColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._HTMLEditor1.BtnFontColor.Image = (System.Drawing.Image)resources.GetObject("HTMLEditor1.BtnFontColor.Image");
            this._HTMLEditor1.BtnFontColor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._HTMLEditor1.BtnFontColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._HTMLEditor1.BtnFontColor.Name = "_factoryBtnFontColor";
            this._HTMLEditor1.BtnFontColor.Size = new System.Drawing.Size(23, 26);
            this._HTMLEditor1.BtnFontColor.Text = "Apply Font Color";
            this._HTMLEditor1.BtnFormatRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._HTMLEditor1.BtnFormatRedo.Image = (System.Drawing.Image)resources.GetObject("HTMLEditor1.BtnFormatRedo.Image");
            this._HTMLEditor1.BtnFormatRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._HTMLEditor1.BtnFormatRedo.Name = "_factoryBtnRedo";
            this._HTMLEditor1.BtnFormatRedo.Size = new System.Drawing.Size(23, 26);
            this._HTMLEditor1.BtnFormatRedo.Text = "Redo";
            this._HTMLEditor1.BtnFormatReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._HTMLEditor1.BtnFormatReset.Image = (System.Drawing.Image)resources.GetObject("HTMLEditor1.BtnFormatReset.Image");
            this._HTMLEditor1.BtnFormatReset.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._HTMLEditor1.BtnFormatReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._HTMLEditor1.BtnFormatReset.Name = "_factoryBtnFormatReset";
            this._HTMLEditor1.BtnFormatReset.Size = new System.Drawing.Size(34, 26);
            this._HTMLEditor1.BtnFormatReset.Text = "Remove Format";
            this._HTMLEditor1.BtnFormatUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._HTMLEditor1.BtnFormatUndo.Image = (System.Drawing.Image)resources.GetObject("HTMLEditor1.BtnFormatUndo.Image");
            this._HTMLEditor1.BtnFormatUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._HTMLEditor1.BtnFormatUndo.Name = "_factoryBtnUndo";
            this._HTMLEditor1.BtnFormatUndo.Size = new System.Drawing.Size(23, 26);
            this._HTMLEditor1.BtnFormatUndo.Text = "Undo";
            this._HTMLEditor1.BtnHighlightColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._HTMLEditor1.BtnHighlightColor.Image = (System.Drawing.Image)resources.GetObject("HTMLEditor1.BtnHighlightColor.Image");
            this._HTMLEditor1.BtnHighlightColor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._HTMLEditor1.BtnHighlightColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._HTMLEditor1.BtnHighlightColor.Name = "_factoryBtnHighlightColor";
            this._HTMLEditor1.BtnHighlightColor.Size = new System.Drawing.Size(27, 26);
            this._HTMLEditor1.BtnHighlightColor.Text = "Apply Highlight Color";
            this._HTMLEditor1.BtnHorizontalRule.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._HTMLEditor1.BtnHorizontalRule.Image = (System.Drawing.Image)resources.GetObject("HTMLEditor1.BtnHorizontalRule.Image");
            this._HTMLEditor1.BtnHorizontalRule.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._HTMLEditor1.BtnHorizontalRule.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._HTMLEditor1.BtnHorizontalRule.Name = "_factoryBtnHorizontalRule";
            this._HTMLEditor1.BtnHorizontalRule.Size = new System.Drawing.Size(24, 26);
            this._HTMLEditor1.BtnHorizontalRule.Text = "Insert Horizontal Rule";
            this._HTMLEditor1.BtnHyperlink.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._HTMLEditor1.BtnHyperlink.Image = (System.Drawing.Image)resources.GetObject("HTMLEditor1.BtnHyperlink.Image");
            this._HTMLEditor1.BtnHyperlink.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._HTMLEditor1.BtnHyperlink.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._HTMLEditor1.BtnHyperlink.Name = "_factoryBtnHyperlink";
            this._HTMLEditor1.BtnHyperlink.Size = new System.Drawing.Size(23, 26);
            this._HTMLEditor1.BtnHyperlink.Text = "Hyperlink";
            this._HTMLEditor1.BtnImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._HTMLEditor1.BtnImage.Image = (System.Drawing.Image)resources.GetObject("HTMLEditor1.BtnImage.Image");
            this._HTMLEditor1.BtnImage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._HTMLEditor1.BtnImage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._HTMLEditor1.BtnImage.Name = "_factoryBtnImage";
            this._HTMLEditor1.BtnImage.Size = new System.Drawing.Size(23, 26);
            this._HTMLEditor1.BtnImage.Text = "Image";
            this._HTMLEditor1.BtnIndent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._HTMLEditor1.BtnIndent.Image = (System.Drawing.Image)resources.GetObject("HTMLEditor1.BtnIndent.Image");
            this._HTMLEditor1.BtnIndent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._HTMLEditor1.BtnIndent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._HTMLEditor1.BtnIndent.Name = "_factoryBtnIndent";
            this._HTMLEditor1.BtnIndent.Size = new System.Drawing.Size(27, 26);
            this._HTMLEditor1.BtnIndent.Text = "Indent";
            this._HTMLEditor1.BtnInsertYouTubeVideo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._HTMLEditor1.BtnInsertYouTubeVideo.Image = (System.Drawing.Image)resources.GetObject("HTMLEditor1.BtnInsertYouTubeVideo.Image");
            this._HTMLEditor1.BtnInsertYouTubeVideo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._HTMLEditor1.BtnInsertYouTubeVideo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._HTMLEditor1.BtnInsertYouTubeVideo.Name = "_factoryBtnInsertYouTubeVideo";
            this._HTMLEditor1.BtnInsertYouTubeVideo.Size = new System.Drawing.Size(23, 26);
            this._HTMLEditor1.BtnInsertYouTubeVideo.Text = "Insert YouTube Video";
            this._HTMLEditor1.BtnItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._HTMLEditor1.BtnItalic.Image = (System.Drawing.Image)resources.GetObject("HTMLEditor1.BtnItalic.Image");
            this._HTMLEditor1.BtnItalic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._HTMLEditor1.BtnItalic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._HTMLEditor1.BtnItalic.Name = "_factoryBtnItalic";
            this._HTMLEditor1.BtnItalic.Size = new System.Drawing.Size(23, 26);
            this._HTMLEditor1.BtnItalic.Text = "Italic";
            this._HTMLEditor1.BtnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._HTMLEditor1.BtnNew.Image = (System.Drawing.Image)resources.GetObject("HTMLEditor1.BtnNew.Image");
            this._HTMLEditor1.BtnNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._HTMLEditor1.BtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._HTMLEditor1.BtnNew.Name = "_factoryBtnNew";
            this._HTMLEditor1.BtnNew.Size = new System.Drawing.Size(23, 26);
            this._HTMLEditor1.BtnNew.Text = "New";
            this._HTMLEditor1.BtnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._HTMLEditor1.BtnOpen.Image = (System.Drawing.Image)resources.GetObject("HTMLEditor1.BtnOpen.Image");
            this._HTMLEditor1.BtnOpen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._HTMLEditor1.BtnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._HTMLEditor1.BtnOpen.Name = "_factoryBtnOpen";
            this._HTMLEditor1.BtnOpen.Size = new System.Drawing.Size(23, 26);
            this._HTMLEditor1.BtnOpen.Text = "Open";
            this._HTMLEditor1.BtnOrderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._HTMLEditor1.BtnOrderedList.Image = (System.Drawing.Image)resources.GetObject("HTMLEditor1.BtnOrderedList.Image");
            this._HTMLEditor1.BtnOrderedList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._HTMLEditor1.BtnOrderedList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._HTMLEditor1.BtnOrderedList.Name = "_factoryBtnOrderedList";
            this._HTMLEditor1.BtnOrderedList.Size = new System.Drawing.Size(24, 26);
            this._HTMLEditor1.BtnOrderedList.Text = "Numbered List";
            this._HTMLEditor1.BtnOutdent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._HTMLEditor1.BtnOutdent.Image = (System.Drawing.Image)resources.GetObject("HTMLEditor1.BtnOutdent.Image");
            this._HTMLEditor1.BtnOutdent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._HTMLEditor1.BtnOutdent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._HTMLEditor1.BtnOutdent.Name = "_factoryBtnOutdent";
            this._HTMLEditor1.BtnOutdent.Size = new System.Drawing.Size(27, 26);
            this._HTMLEditor1.BtnOutdent.Text = "Outdent";
            this._HTMLEditor1.BtnPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._HTMLEditor1.BtnPaste.Image = (System.Drawing.Image)resources.GetObject("HTMLEditor1.BtnPaste.Image");
            this._HTMLEditor1.BtnPaste.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._HTMLEditor1.BtnPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._HTMLEditor1.BtnPaste.Name = "_factoryBtnPaste";
            this._HTMLEditor1.BtnPaste.Size = new System.Drawing.Size(23, 26);
            this._HTMLEditor1.BtnPaste.Text = "Paste";
            this._HTMLEditor1.BtnPasteFromMSWord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._HTMLEditor1.BtnPasteFromMSWord.Image = (System.Drawing.Image)resources.GetObject("HTMLEditor1.BtnPasteFromMSWord.Image");
            this._HTMLEditor1.BtnPasteFromMSWord.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._HTMLEditor1.BtnPasteFromMSWord.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._HTMLEditor1.BtnPasteFromMSWord.Name = "_factoryBtnPasteFromMSWord";
            this._HTMLEditor1.BtnPasteFromMSWord.Size = new System.Drawing.Size(23, 26);
            this._HTMLEditor1.BtnPasteFromMSWord.Text = "Paste the Content that you Copied from MS Word";
            this._HTMLEditor1.BtnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._HTMLEditor1.BtnPrint.Image = (System.Drawing.Image)resources.GetObject("HTMLEditor1.BtnPrint.Image");
            this._HTMLEditor1.BtnPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._HTMLEditor1.BtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._HTMLEditor1.BtnPrint.Name = "_factoryBtnPrint";
            this._HTMLEditor1.BtnPrint.Size = new System.Drawing.Size(23, 26);
            this._HTMLEditor1.BtnPrint.Text = "Print";
            this._HTMLEditor1.BtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._HTMLEditor1.BtnSave.Image = (System.Drawing.Image)resources.GetObject("HTMLEditor1.BtnSave.Image");
            this._HTMLEditor1.BtnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._HTMLEditor1.BtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._HTMLEditor1.BtnSave.Name = "_factoryBtnSave";
            this._HTMLEditor1.BtnSave.Size = new System.Drawing.Size(23, 26);
            this._HTMLEditor1.BtnSave.Text = "Save";
            this._HTMLEditor1.BtnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._HTMLEditor1.BtnSearch.Image = (System.Drawing.Image)resources.GetObject("HTMLEditor1.BtnSearch.Image");
            this._HTMLEditor1.BtnSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._HTMLEditor1.BtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._HTMLEditor1.BtnSearch.Name = "_factoryBtnSearch";
            this._HTMLEditor1.BtnSearch.Size = new System.Drawing.Size(24, 26);
            this._HTMLEditor1.BtnSearch.Text = "Search";
            this._HTMLEditor1.BtnSpellCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._HTMLEditor1.BtnSpellCheck.Image = (System.Drawing.Image)resources.GetObject("HTMLEditor1.BtnSpellCheck.Image");
            this._HTMLEditor1.BtnSpellCheck.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._HTMLEditor1.BtnSpellCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._HTMLEditor1.BtnSpellCheck.Name = "_factoryBtnSpellCheck";
            this._HTMLEditor1.BtnSpellCheck.Size = new System.Drawing.Size(26, 26);
            this._HTMLEditor1.BtnSpellCheck.Text = "Check Spelling";
            this._HTMLEditor1.BtnStrikeThrough.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._HTMLEditor1.BtnStrikeThrough.Image = (System.Drawing.Image)resources.GetObject("HTMLEditor1.BtnStrikeThrough.Image");
            this._HTMLEditor1.BtnStrikeThrough.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._HTMLEditor1.BtnStrikeThrough.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._HTMLEditor1.BtnStrikeThrough.Name = "_factoryBtnStrikeThrough";
            this._HTMLEditor1.BtnStrikeThrough.Size = new System.Drawing.Size(24, 26);
            this._HTMLEditor1.BtnStrikeThrough.Text = "Strike Thru";
            this._HTMLEditor1.BtnSubscript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._HTMLEditor1.BtnSubscript.Image = (System.Drawing.Image)resources.GetObject("HTMLEditor1.BtnSubscript.Image");
            this._HTMLEditor1.BtnSubscript.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._HTMLEditor1.BtnSubscript.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._HTMLEditor1.BtnSubscript.Name = "_factoryBtnSubscript";
            this._HTMLEditor1.BtnSubscript.Size = new System.Drawing.Size(27, 26);
            this._HTMLEditor1.BtnSubscript.Text = "Subscript";
            this._HTMLEditor1.BtnSuperScript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._HTMLEditor1.BtnSuperScript.Image = (System.Drawing.Image)resources.GetObject("HTMLEditor1.BtnSuperScript.Image");
            this._HTMLEditor1.BtnSuperScript.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._HTMLEditor1.BtnSuperScript.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._HTMLEditor1.BtnSuperScript.Name = "_factoryBtnSuperScript";
            this._HTMLEditor1.BtnSuperScript.Size = new System.Drawing.Size(27, 26);
            this._HTMLEditor1.BtnSuperScript.Text = "Superscript";
            this._HTMLEditor1.BtnSymbol.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._HTMLEditor1.BtnSymbol.Image = (System.Drawing.Image)resources.GetObject("HTMLEditor1.BtnSymbol.Image");
            this._HTMLEditor1.BtnSymbol.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._HTMLEditor1.BtnSymbol.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._HTMLEditor1.BtnSymbol.Name = "_factoryBtnSymbol";
            this._HTMLEditor1.BtnSymbol.Size = new System.Drawing.Size(23, 26);
            this._HTMLEditor1.BtnSymbol.Text = "Insert Symbols";
            this._HTMLEditor1.BtnTable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._HTMLEditor1.BtnTable.Image = (System.Drawing.Image)resources.GetObject("HTMLEditor1.BtnTable.Image");
            this._HTMLEditor1.BtnTable.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._HTMLEditor1.BtnTable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._HTMLEditor1.BtnTable.Name = "_factoryBtnTable";
            this._HTMLEditor1.BtnTable.Size = new System.Drawing.Size(24, 26);
            this._HTMLEditor1.BtnTable.Text = "Table";
            this._HTMLEditor1.BtnUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._HTMLEditor1.BtnUnderline.Image = (System.Drawing.Image)resources.GetObject("HTMLEditor1.BtnUnderline.Image");
            this._HTMLEditor1.BtnUnderline.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._HTMLEditor1.BtnUnderline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._HTMLEditor1.BtnUnderline.Name = "_factoryBtnUnderline";
            this._HTMLEditor1.BtnUnderline.Size = new System.Drawing.Size(23, 26);
            this._HTMLEditor1.BtnUnderline.Text = "Underline";
            this._HTMLEditor1.BtnUnOrderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._HTMLEditor1.BtnUnOrderedList.Image = (System.Drawing.Image)resources.GetObject("HTMLEditor1.BtnUnOrderedList.Image");
            this._HTMLEditor1.BtnUnOrderedList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._HTMLEditor1.BtnUnOrderedList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._HTMLEditor1.BtnUnOrderedList.Name = "_factoryBtnUnOrderedList";
            this._HTMLEditor1.BtnUnOrderedList.Size = new System.Drawing.Size(24, 26);
            this._HTMLEditor1.BtnUnOrderedList.Text = "Bullet List";
            this._HTMLEditor1.CmbFontName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this._HTMLEditor1.CmbFontName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this._HTMLEditor1.CmbFontName.MaxDropDownItems = 17;
            this._HTMLEditor1.CmbFontName.Name = "_factoryCmbFontName";
            this._HTMLEditor1.CmbFontName.Size = new System.Drawing.Size(125, 29);
            this._HTMLEditor1.CmbFontName.Text = "Calibri";
            this._HTMLEditor1.CmbFontSize.Name = "_factoryCmbFontSize";
            this._HTMLEditor1.CmbFontSize.Size = new System.Drawing.Size(75, 29);
            this._HTMLEditor1.CmbFontSize.Text = "10pt";
            this._HTMLEditor1.CmbTitleInsert.Name = "_factoryCmbTitleInsert";
            this._HTMLEditor1.CmbTitleInsert.Size = new System.Drawing.Size(100, 29);
            this._HTMLEditor1.DefaultFontFamily = "Calibri";
            this._HTMLEditor1.DefaultFontSizeInPt = "10pt";
            this._HTMLEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._HTMLEditor1.DocumentHtml = resources.GetString("HTMLEditor1.DocumentHtml");
            this._HTMLEditor1.EditorContextMenuStrip = null;
            this._HTMLEditor1.HeaderStyleContentElementID = "page_style";
            this._HTMLEditor1.HorizontalScroll = null;
            this._HTMLEditor1.Location = new System.Drawing.Point(0, 0);
            this._HTMLEditor1.Name = "_HTMLEditor1";
            this._HTMLEditor1.Options.ConvertFileUrlsToLocalPaths = true;
            this._HTMLEditor1.Options.CustomDOCTYPE = null;
            this._HTMLEditor1.Options.DefaultHtmlType = SpiceLogic.HtmlEditorControl.Domain.BOs.HtmlContentTypes.HTML40Transitional;
            this._HTMLEditor1.Options.FooterTagNavigatorFont = null;
            this._HTMLEditor1.Options.FooterTagNavigatorTextColor = System.Drawing.Color.Teal;
            this._HTMLEditor1.Options.FTPSettingsForRemoteResources.ConnectionMode = SpiceLogic.HtmlEditorControl.Domain.BOs.UserOptions.FTPSettings.ConnectionModes.Passive;
            this._HTMLEditor1.Options.FTPSettingsForRemoteResources.Host = null;
            this._HTMLEditor1.Options.FTPSettingsForRemoteResources.Password = null;
            this._HTMLEditor1.Options.FTPSettingsForRemoteResources.Port = null;
            this._HTMLEditor1.Options.FTPSettingsForRemoteResources.RemoteFolderPath = null;
            this._HTMLEditor1.Options.FTPSettingsForRemoteResources.Timeout = 4000;
            this._HTMLEditor1.Options.FTPSettingsForRemoteResources.UrlOfTheRemoteFolderPath = null;
            this._HTMLEditor1.Options.FTPSettingsForRemoteResources.UserName = null;
            this._HTMLEditor1.Size = new System.Drawing.Size(636, 287);
            this._HTMLEditor1.SpellCheckOptions.CurlyUnderlineImageFilePath = null;
            DictionaryFileInfo1.AffixFilePath = null;
            DictionaryFileInfo1.DictionaryFilePath = null;
            DictionaryFileInfo1.EnableUserDictionary = true;
            DictionaryFileInfo1.UserDictionaryFilePath = "";
            this._HTMLEditor1.SpellCheckOptions.DictionaryFile = DictionaryFileInfo1;
            this._HTMLEditor1.SpellCheckOptions.FireInlineSpellCheckingOnKeyStroke = true;
            this._HTMLEditor1.SpellCheckOptions.WaitAlertMessage = "Searching next misspelled word..... (please wait)";
            this._HTMLEditor1.TabIndex = 2;
            this._HTMLEditor1.Toolbar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this._HTMLEditor1.BtnNew, this._HTMLEditor1.BtnOpen, this._HTMLEditor1.BtnSave, this._HTMLEditor1.CmbFontName, this._HTMLEditor1.CmbFontSize, this._HTMLEditor1.BtnCut, this._HTMLEditor1.BtnCopy, this._HTMLEditor1.BtnPaste, this._HTMLEditor1.BtnPasteFromMSWord, this._HTMLEditor1.BtnBold, this._HTMLEditor1.BtnItalic, this._HTMLEditor1.BtnUnderline, this._HTMLEditor1.BtnFormatReset, this._HTMLEditor1.BtnFormatUndo, this._HTMLEditor1.BtnFormatRedo, this._HTMLEditor1.BtnPrint, this._HTMLEditor1.BtnSpellCheck, this._HTMLEditor1.BtnSearch });
            this._HTMLEditor1.Toolbar1.Location = new System.Drawing.Point(0, 0);
            this._HTMLEditor1.Toolbar1.Name = "WinFormHtmlEditor_Toolbar1";
            this._HTMLEditor1.Toolbar1.Size = new System.Drawing.Size(636, 29);
            this._HTMLEditor1.Toolbar1.TabIndex = 0;
            this._HTMLEditor1.Toolbar2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this._HTMLEditor1.CmbTitleInsert, this._HTMLEditor1.BtnHighlightColor, this._HTMLEditor1.BtnFontColor, this._HTMLEditor1.BtnHyperlink, this._HTMLEditor1.BtnImage, this._HTMLEditor1.BtnInsertYouTubeVideo, this._HTMLEditor1.BtnTable, this._HTMLEditor1.BtnSymbol, this._HTMLEditor1.BtnHorizontalRule, this._HTMLEditor1.BtnOrderedList, this._HTMLEditor1.BtnUnOrderedList, this._HTMLEditor1.BtnAlignLeft, this._HTMLEditor1.BtnAlignCenter, this._HTMLEditor1.BtnAlignRight, this._HTMLEditor1.BtnOutdent, this._HTMLEditor1.BtnIndent, this._HTMLEditor1.BtnStrikeThrough, this._HTMLEditor1.BtnSuperScript, this._HTMLEditor1.BtnSubscript, this._HTMLEditor1.BtnBodyStyle });
            this._HTMLEditor1.Toolbar2.Location = new System.Drawing.Point(0, 29);
            this._HTMLEditor1.Toolbar2.Name = "WinFormHtmlEditor_Toolbar2";
            this._HTMLEditor1.Toolbar2.Size = new System.Drawing.Size(636, 29);
            this._HTMLEditor1.Toolbar2.TabIndex = 0;
            this._HTMLEditor1.ToolbarContextMenuStrip = null;
            this._HTMLEditor1.ToolbarFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._HTMLEditor1.ToolbarFooter.Location = new System.Drawing.Point(0, 262);
            this._HTMLEditor1.ToolbarFooter.Name = "WinFormHtmlEditor_ToolbarFooter";
            this._HTMLEditor1.ToolbarFooter.Size = new System.Drawing.Size(636, 25);
            this._HTMLEditor1.ToolbarFooter.TabIndex = 7;
            this._HTMLEditor1.VerticalScroll = null;
            this._HTMLEditor1.z__ignore = false;

            //_chkIndividual
            //
            this._chkIndividual.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this._chkIndividual.Checked = true;
            this._chkIndividual.CheckState = System.Windows.Forms.CheckState.Checked;
            this._chkIndividual.Location = new System.Drawing.Point(402, 437);
            this._chkIndividual.Name = "_chkIndividual";
            this._chkIndividual.Size = new System.Drawing.Size(148, 20);
            this._chkIndividual.TabIndex = 1203;
            this._chkIndividual.Text = "Send Individual e-mails";

            //_cboAssignTo
            //
            this._cboAssignTo.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this._cboAssignTo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._cboAssignTo.AutoSize = false;
            this._cboAssignTo.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Appearance1.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            this._cboAssignTo.ButtonAppearance = Appearance1;
            this._cboAssignTo.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this._cboAssignTo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this._cboAssignTo.Location = new System.Drawing.Point(400, 486);
            this._cboAssignTo.Name = "_cboAssignTo";
            this._cboAssignTo.Size = new System.Drawing.Size(178, 20);
            this._cboAssignTo.TabIndex = 1202;
            this._cboAssignTo.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;

            //_dtFollowUp
            //
            this._dtFollowUp.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this._dtFollowUp.DateButtons.Add(DateButton1);
            this._dtFollowUp.Location = new System.Drawing.Point(400, 461);
            this._dtFollowUp.Name = "_dtFollowUp";
            this._dtFollowUp.NonAutoSizeHeight = 21;
            this._dtFollowUp.Size = new System.Drawing.Size(108, 21);
            this._dtFollowUp.TabIndex = 205;
            this._dtFollowUp.Value = "";

            //_UltraLabel5
            //
            this._UltraLabel5.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this._UltraLabel5.Location = new System.Drawing.Point(311, 489);
            this._UltraLabel5.Name = "_UltraLabel5";
            this._UltraLabel5.Size = new System.Drawing.Size(87, 15);
            this._UltraLabel5.TabIndex = 204;
            this._UltraLabel5.Text = "Assign To";

            //_UltraLabel4
            //
            this._UltraLabel4.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this._UltraLabel4.Location = new System.Drawing.Point(311, 464);
            this._UltraLabel4.Name = "_UltraLabel4";
            this._UltraLabel4.Size = new System.Drawing.Size(87, 15);
            this._UltraLabel4.TabIndex = 203;
            this._UltraLabel4.Text = "Follow-Up Date";

            //_UltraLabel3
            //
            this._UltraLabel3.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this._UltraLabel3.Location = new System.Drawing.Point(400, 331);
            this._UltraLabel3.Name = "_UltraLabel3";
            this._UltraLabel3.Size = new System.Drawing.Size(163, 15);
            this._UltraLabel3.TabIndex = 202;
            this._UltraLabel3.Text = "Document(s) (Drag and Drop)";

            //_lvwAttachments
            //
            this._lvwAttachments.AllowDrop = true;
            this._lvwAttachments.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this._lvwAttachments.Location = new System.Drawing.Point(400, 350);
            this._lvwAttachments.Name = "_lvwAttachments";
            this._lvwAttachments.Size = new System.Drawing.Size(239, 84);
            this._lvwAttachments.TabIndex = 201;
            this._lvwAttachments.Text = "UltraListView1";
            this._lvwAttachments.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this._lvwAttachments.ViewSettingsDetails.FullRowSelect = true;

            //_btnExcel
            //
            this._btnExcel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this._btnExcel.Location = new System.Drawing.Point(89, 510);
            this._btnExcel.Name = "_btnExcel";
            this._btnExcel.Size = new System.Drawing.Size(205, 23);
            this._btnExcel.TabIndex = 200;
            this._btnExcel.Text = "Import Addresses Only - From Excel";

            //_UltraLabel2
            //
            this._UltraLabel2.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this._UltraLabel2.Location = new System.Drawing.Point(11, 331);
            this._UltraLabel2.Name = "_UltraLabel2";
            this._UltraLabel2.Size = new System.Drawing.Size(249, 15);
            this._UltraLabel2.TabIndex = 199;
            this._UltraLabel2.Text = "Recipients (drag and drop contacts or Groups)";

            //_ListView1
            //
            this._ListView1.AllowDrop = true;
            this._ListView1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this._ListView1.Location = new System.Drawing.Point(10, 350);
            this._ListView1.MainColumn.Key = "Name";
            this._ListView1.MainColumn.Text = "Name";
            this._ListView1.Name = "_ListView1";
            this._ListView1.Size = new System.Drawing.Size(286, 153);
            UltraListViewSubItemColumn1.Key = "email";
            UltraListViewSubItemColumn1.Text = "e-mail";
            this._ListView1.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] { UltraListViewSubItemColumn1 });
            this._ListView1.TabIndex = 198;
            this._ListView1.Text = "UltraListView1";
            this._ListView1.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this._ListView1.ViewSettingsDetails.FullRowSelect = true;

            //_UltraButton1
            //
            this._UltraButton1.Location = new System.Drawing.Point(564, 194);
            this._UltraButton1.Name = "_UltraButton1";
            this._UltraButton1.Size = new System.Drawing.Size(75, 23);
            this._UltraButton1.TabIndex = 197;
            this._UltraButton1.Text = "Use Builder";
            this._UltraButton1.Visible = false;

            //_bulkemail_Toolbars_Dock_Area_Left
            //
            this.__bulkemail_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__bulkemail_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.__bulkemail_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this.__bulkemail_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__bulkemail_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this.__bulkemail_Toolbars_Dock_Area_Left.Name = "__bulkemail_Toolbars_Dock_Area_Left";
            this.__bulkemail_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 539);
            this.__bulkemail_Toolbars_Dock_Area_Left.ToolbarsManager = this._UltraToolbarsManager1;

            //_UltraToolbarsManager1
            //
            this._UltraToolbarsManager1.DesignerFlags = 1;
            this._UltraToolbarsManager1.DockWithinContainer = this;
            this._UltraToolbarsManager1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._UltraToolbarsManager1.MiniToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { StateButtonTool1, StateButtonTool2, StateButtonTool3, ButtonTool1 });
            this._UltraToolbarsManager1.OptionSets.Add(OptionSet1);
            this._UltraToolbarsManager1.ShowFullMenusDelay = 500;
            this._UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            UltraToolbar1.DockedColumn = 0;
            UltraToolbar1.DockedRow = 0;
            UltraToolbar1.FloatingSize = new System.Drawing.Size(406, 28);
            Appearance2.Image = resources.GetObject("Appearance2.Image");
            ButtonTool6.InstanceProps.AppearancesLarge.Appearance = Appearance2;
            ButtonTool6.InstanceProps.IsFirstInGroup = true;
            ButtonTool6.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            FontListTool1.InstanceProps.Width = 177;
            ComboBoxTool1.InstanceProps.Width = 78;
            StateButtonTool4.InstanceProps.IsFirstInGroup = true;
            StateButtonTool7.InstanceProps.IsFirstInGroup = true;
            PopupColorPickerTool1.InstanceProps.IsFirstInGroup = true;
            UltraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { ButtonTool2, ButtonTool3, ButtonTool4, ButtonTool5, ButtonTool6, FontListTool1, ComboBoxTool1, StateButtonTool4, StateButtonTool5, StateButtonTool6, StateButtonTool7, StateButtonTool8, StateButtonTool9, StateButtonTool10, PopupColorPickerTool1 });
            UltraToolbar1.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.Default;
            UltraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            UltraToolbar1.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            UltraToolbar1.Text = "Formatting";
            UltraToolbar1.Visible = false;
            this._UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { UltraToolbar1 });
            PopupMenuTool1.SharedPropsInternal.Caption = "&File";
            PopupMenuTool2.SharedPropsInternal.Caption = "&Edit";
            ButtonTool8.InstanceProps.IsFirstInGroup = true;
            ButtonTool11.InstanceProps.IsFirstInGroup = true;
            PopupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { ButtonTool7, ButtonTool8, ButtonTool9, ButtonTool10, ButtonTool11 });
            PopupMenuTool3.SharedPropsInternal.Caption = "F&ormat";
            StateButtonTool11.InstanceProps.IsFirstInGroup = true;
            StateButtonTool14.InstanceProps.IsFirstInGroup = true;
            PopupColorPickerTool2.InstanceProps.IsFirstInGroup = true;
            PopupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { FontListTool2, ComboBoxTool2, StateButtonTool11, StateButtonTool12, StateButtonTool13, StateButtonTool14, StateButtonTool15, StateButtonTool16, PopupColorPickerTool2 });
            Appearance3.Image = resources.GetObject("Appearance3.Image");
            ButtonTool12.SharedPropsInternal.AppearancesSmall.Appearance = Appearance3;
            ButtonTool12.SharedPropsInternal.Caption = "Cu&t";
            ButtonTool12.SharedPropsInternal.MergeOrder = 20;
            ButtonTool12.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            Appearance4.Image = resources.GetObject("Appearance4.Image");
            ButtonTool13.SharedPropsInternal.AppearancesSmall.Appearance = Appearance4;
            ButtonTool13.SharedPropsInternal.Caption = "&Copy";
            ButtonTool13.SharedPropsInternal.MergeOrder = 20;
            ButtonTool13.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            Appearance5.Image = resources.GetObject("Appearance5.Image");
            ButtonTool14.SharedPropsInternal.AppearancesSmall.Appearance = Appearance5;
            ButtonTool14.SharedPropsInternal.Caption = "&Paste";
            ButtonTool14.SharedPropsInternal.MergeOrder = 20;
            ButtonTool14.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            FontListTool4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            Appearance6.TextHAlignAsString = "Left";
            FontListTool4.SharedPropsInternal.AppearancesSmall.Appearance = Appearance6;
            FontListTool4.SharedPropsInternal.Caption = "Font";
            FontListTool4.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyInMenus;
            Appearance7.Image = resources.GetObject("Appearance7.Image");
            StateButtonTool17.SharedPropsInternal.AppearancesSmall.Appearance = Appearance7;
            StateButtonTool17.SharedPropsInternal.Caption = "&Bold";
            StateButtonTool17.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlB;
            Appearance8.Image = resources.GetObject("Appearance8.Image");
            StateButtonTool18.SharedPropsInternal.AppearancesSmall.Appearance = Appearance8;
            StateButtonTool18.SharedPropsInternal.Caption = "&Italic";
            StateButtonTool18.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlI;
            Appearance9.Image = resources.GetObject("Appearance9.Image");
            StateButtonTool19.SharedPropsInternal.AppearancesSmall.Appearance = Appearance9;
            StateButtonTool19.SharedPropsInternal.Caption = "&Underline";
            StateButtonTool19.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlU;
            StateButtonTool20.OptionSetKey = "Align";
            Appearance10.Image = resources.GetObject("Appearance10.Image");
            StateButtonTool20.SharedPropsInternal.AppearancesSmall.Appearance = Appearance10;
            StateButtonTool20.SharedPropsInternal.Caption = "Align &Left";
            StateButtonTool20.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlL;
            StateButtonTool21.OptionSetKey = "Align";
            Appearance11.Image = resources.GetObject("Appearance11.Image");
            StateButtonTool21.SharedPropsInternal.AppearancesSmall.Appearance = Appearance11;
            StateButtonTool21.SharedPropsInternal.Caption = "Align &Right";
            StateButtonTool21.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
            StateButtonTool22.OptionSetKey = "Align";
            Appearance12.Image = resources.GetObject("Appearance12.Image");
            StateButtonTool22.SharedPropsInternal.AppearancesSmall.Appearance = Appearance12;
            StateButtonTool22.SharedPropsInternal.Caption = "Align &Center";
            StateButtonTool22.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlE;
            PopupColorPickerTool3.ReplaceableColor = System.Drawing.Color.Blue;
            PopupColorPickerTool3.SelectedColor = System.Drawing.Color.Black;
            Appearance13.Image = resources.GetObject("Appearance13.Image");
            PopupColorPickerTool3.SharedPropsInternal.AppearancesSmall.Appearance = Appearance13;
            PopupColorPickerTool3.SharedPropsInternal.Caption = "Color";
            Appearance14.Image = resources.GetObject("Appearance14.Image");
            ButtonTool15.SharedPropsInternal.AppearancesSmall.Appearance = Appearance14;
            ButtonTool15.SharedPropsInternal.Caption = "&Find";
            ButtonTool15.SharedPropsInternal.MergeOrder = 30;
            Appearance15.Image = resources.GetObject("Appearance15.Image");
            ButtonTool16.SharedPropsInternal.AppearancesSmall.Appearance = Appearance15;
            ButtonTool16.SharedPropsInternal.Caption = "&Undo";
            ButtonTool16.SharedPropsInternal.Enabled = false;
            ButtonTool16.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
            ComboBoxTool4.SharedPropsInternal.Caption = "Size";
            ComboBoxTool4.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyInMenus;
            ValueListItem1.DataValue = "8";
            ValueListItem1.DisplayText = "8";
            ValueListItem2.DataValue = "10";
            ValueListItem2.DisplayText = "10";
            ValueListItem3.DataValue = "12";
            ValueListItem3.DisplayText = "12";
            ValueListItem4.DataValue = "14";
            ValueListItem4.DisplayText = "14";
            ValueListItem5.DataValue = "18";
            ValueListItem5.DisplayText = "18";
            ValueListItem6.DataValue = "24";
            ValueListItem6.DisplayText = "24";
            ValueListItem7.DataValue = "32";
            ValueListItem7.DisplayText = "32";
            ValueList1.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] { ValueListItem1, ValueListItem2, ValueListItem3, ValueListItem4, ValueListItem5, ValueListItem6, ValueListItem7 });
            ComboBoxTool4.ValueList = ValueList1;
            PopupMenuTool4.SharedPropsInternal.Caption = "SpellCheckingContextMenu";
            ButtonTool17.InstanceProps.IsFirstInGroup = true;
            ButtonTool19.InstanceProps.IsFirstInGroup = true;
            PopupMenuTool4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { ListTool1, ButtonTool17, ButtonTool18, ButtonTool19, ButtonTool20, ButtonTool21 });
            ButtonTool22.SharedPropsInternal.Caption = "Add to Dictionary";
            ButtonTool23.SharedPropsInternal.Caption = "Ignore All";
            ListTool2.DisplayCheckmark = false;
            ListTool2.SharedPropsInternal.Caption = "Suggestions";
            ButtonTool24.SharedPropsInternal.Caption = "Check Selection";
            Appearance16.Image = resources.GetObject("Appearance16.Image");
            ButtonTool25.SharedPropsInternal.AppearancesSmall.Appearance = Appearance16;
            ButtonTool25.SharedPropsInternal.Caption = "Check Document Spelling";
            ButtonTool26.SharedPropsInternal.Caption = "Show";
            Appearance17.Image = resources.GetObject("Appearance17.Image");
            StateButtonTool23.SharedPropsInternal.AppearancesSmall.Appearance = Appearance17;
            StateButtonTool24.SharedPropsInternal.Caption = "Enable MiniToolbar on ContextMenu";
            ButtonTool27.SharedPropsInternal.Caption = "Send";
            ButtonTool27.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            this._UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { PopupMenuTool1, PopupMenuTool2, PopupMenuTool3, ButtonTool12, ButtonTool13, ButtonTool14, FontListTool4, StateButtonTool17, StateButtonTool18, StateButtonTool19, StateButtonTool20, StateButtonTool21, StateButtonTool22, PopupColorPickerTool3, ButtonTool15, ButtonTool16, ComboBoxTool4, PopupMenuTool4, ButtonTool22, ButtonTool23, ListTool2, ButtonTool24, ButtonTool25, ButtonTool26, StateButtonTool23, StateButtonTool24, ButtonTool27 });

            //_bulkemail_Toolbars_Dock_Area_Right
            //
            this.__bulkemail_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__bulkemail_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.__bulkemail_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this.__bulkemail_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__bulkemail_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(648, 0);
            this.__bulkemail_Toolbars_Dock_Area_Right.Name = "__bulkemail_Toolbars_Dock_Area_Right";
            this.__bulkemail_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 539);
            this.__bulkemail_Toolbars_Dock_Area_Right.ToolbarsManager = this._UltraToolbarsManager1;

            //_bulkemail_Toolbars_Dock_Area_Top
            //
            this.__bulkemail_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__bulkemail_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.__bulkemail_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this.__bulkemail_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__bulkemail_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this.__bulkemail_Toolbars_Dock_Area_Top.Name = "__bulkemail_Toolbars_Dock_Area_Top";
            this.__bulkemail_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(648, 0);
            this.__bulkemail_Toolbars_Dock_Area_Top.ToolbarsManager = this._UltraToolbarsManager1;

            //_bulkemail_Toolbars_Dock_Area_Bottom
            //
            this.__bulkemail_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__bulkemail_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.__bulkemail_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this.__bulkemail_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__bulkemail_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 539);
            this.__bulkemail_Toolbars_Dock_Area_Bottom.Name = "__bulkemail_Toolbars_Dock_Area_Bottom";
            this.__bulkemail_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(648, 0);
            this.__bulkemail_Toolbars_Dock_Area_Bottom.ToolbarsManager = this._UltraToolbarsManager1;

            //bulkemail
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this._bulkemail_Fill_Panel);
            this.Controls.Add(this.__bulkemail_Toolbars_Dock_Area_Left);
            this.Controls.Add(this.__bulkemail_Toolbars_Dock_Area_Right);
            this.Controls.Add(this.__bulkemail_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.__bulkemail_Toolbars_Dock_Area_Top);
            this.Name = "bulkemail";
            this.Size = new System.Drawing.Size(648, 539);
            ((System.ComponentModel.ISupportInitialize)this._TextBox1).EndInit();
            this._bulkemail_Fill_Panel.ResumeLayout(false);
            this._bulkemail_Fill_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this._cboChooseAccount).EndInit();
            this._Panel1.ResumeLayout(false);
            this._HTMLEditor1.Toolbar1.ResumeLayout(false);
            this._HTMLEditor1.Toolbar1.PerformLayout();
            this._HTMLEditor1.Toolbar2.ResumeLayout(false);
            this._HTMLEditor1.Toolbar2.PerformLayout();
            this._HTMLEditor1.ResumeLayout(false);
            this._HTMLEditor1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this._chkIndividual).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._cboAssignTo).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._dtFollowUp).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._lvwAttachments).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._ListView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._UltraToolbarsManager1).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ContextMenu _ContextMenu1;

        internal virtual System.Windows.Forms.ContextMenu ContextMenu1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _ContextMenu1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ContextMenu1 = value;
            }
        }

        private System.Windows.Forms.MenuItem _MenuItem1;

        internal virtual System.Windows.Forms.MenuItem MenuItem1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _MenuItem1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _MenuItem1 = value;
            }
        }

        private System.Windows.Forms.MenuItem _MenuItem2;

        internal virtual System.Windows.Forms.MenuItem MenuItem2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _MenuItem2;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _MenuItem2 = value;
            }
        }

        private System.Windows.Forms.ImageList _imageList1;

        internal virtual System.Windows.Forms.ImageList imageList1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _imageList1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _imageList1 = value;
            }
        }

        private System.Windows.Forms.Timer _Timer1;

        internal virtual System.Windows.Forms.Timer Timer1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Timer1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Timer1 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _TextBox1;

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor TextBox1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _TextBox1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_TextBox1 != null)
                {
                    _TextBox1.EditorButtonClick -= TextBox1_EditorButtonClick;
                }

                _TextBox1 = value;
                if (_TextBox1 != null)
                {
                    _TextBox1.EditorButtonClick += TextBox1_EditorButtonClick;
                }
            }
        }

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager _UltraToolbarsManager1;

        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraToolbarsManager1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraToolbarsManager1 = value;
            }
        }

        private System.Windows.Forms.Panel _bulkemail_Fill_Panel;

        internal virtual System.Windows.Forms.Panel bulkemail_Fill_Panel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _bulkemail_Fill_Panel;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _bulkemail_Fill_Panel = value;
            }
        }

        private Infragistics.Win.Misc.UltraButton _UltraButton1;

        internal virtual Infragistics.Win.Misc.UltraButton UltraButton1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraButton1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraButton1 = value;
            }
        }

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __bulkemail_Toolbars_Dock_Area_Left;

        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _bulkemail_Toolbars_Dock_Area_Left
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return __bulkemail_Toolbars_Dock_Area_Left;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                __bulkemail_Toolbars_Dock_Area_Left = value;
            }
        }

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __bulkemail_Toolbars_Dock_Area_Right;

        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _bulkemail_Toolbars_Dock_Area_Right
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return __bulkemail_Toolbars_Dock_Area_Right;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                __bulkemail_Toolbars_Dock_Area_Right = value;
            }
        }

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __bulkemail_Toolbars_Dock_Area_Top;

        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _bulkemail_Toolbars_Dock_Area_Top
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return __bulkemail_Toolbars_Dock_Area_Top;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                __bulkemail_Toolbars_Dock_Area_Top = value;
            }
        }

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __bulkemail_Toolbars_Dock_Area_Bottom;

        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _bulkemail_Toolbars_Dock_Area_Bottom
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return __bulkemail_Toolbars_Dock_Area_Bottom;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                __bulkemail_Toolbars_Dock_Area_Bottom = value;
            }
        }

        private Infragistics.Win.Misc.UltraButton _btnExcel;

        internal virtual Infragistics.Win.Misc.UltraButton btnExcel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _btnExcel;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_btnExcel != null)
                {
                    _btnExcel.Click -= btnExcel_Click;
                }

                _btnExcel = value;
                if (_btnExcel != null)
                {
                    _btnExcel.Click += btnExcel_Click;
                }
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel2;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel2;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel2 = value;
            }
        }

        private Infragistics.Win.UltraWinListView.UltraListView _ListView1;

        internal virtual Infragistics.Win.UltraWinListView.UltraListView ListView1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _ListView1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_ListView1 != null)
                {
                    _ListView1.DragEnter -= ListView1_DragEnter;
                    _ListView1.DragDrop -= ListView1_DragDrop;
                    _ListView1.KeyDown -= ListView1_KeyDown;
                }

                _ListView1 = value;
                if (_ListView1 != null)
                {
                    _ListView1.DragEnter += ListView1_DragEnter;
                    _ListView1.DragDrop += ListView1_DragDrop;
                    _ListView1.KeyDown += ListView1_KeyDown;
                }
            }
        }

        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo _dtFollowUp;

        internal virtual Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtFollowUp
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _dtFollowUp;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _dtFollowUp = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel5;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel5
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel5;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel5 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel4;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel4
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel4;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel4 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel3;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel3
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel3;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel3 = value;
            }
        }

        private Infragistics.Win.UltraWinListView.UltraListView _lvwAttachments;

        internal virtual Infragistics.Win.UltraWinListView.UltraListView lvwAttachments
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _lvwAttachments;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_lvwAttachments != null)
                {
                    _lvwAttachments.DragDrop -= lvwAttachments_DragDrop;
                    _lvwAttachments.DragEnter -= lvwAttachments_DragEnter;
                    _lvwAttachments.KeyDown -= lvwAttachments_KeyDown;
                    _lvwAttachments.MouseDown -= lvwAttachments_MouseDown;
                }

                _lvwAttachments = value;
                if (_lvwAttachments != null)
                {
                    _lvwAttachments.DragDrop += lvwAttachments_DragDrop;
                    _lvwAttachments.DragEnter += lvwAttachments_DragEnter;
                    _lvwAttachments.KeyDown += lvwAttachments_KeyDown;
                    _lvwAttachments.MouseDown += lvwAttachments_MouseDown;
                }
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboAssignTo;

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboAssignTo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _cboAssignTo;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _cboAssignTo = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkIndividual;

        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIndividual
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _chkIndividual;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _chkIndividual = value;
            }
        }

        private System.Windows.Forms.Panel _Panel1;

        internal virtual System.Windows.Forms.Panel Panel1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Panel1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Panel1 = value;
            }
        }

        private Infragistics.Win.Misc.UltraButton _btnSend;

        internal virtual Infragistics.Win.Misc.UltraButton btnSend
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _btnSend;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_btnSend != null)
                {
                    _btnSend.Click -= btnSend_Click;
                }

                _btnSend = value;
                if (_btnSend != null)
                {
                    _btnSend.Click += btnSend_Click;
                }
            }
        }

        private SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor _HTMLEditor1;

        internal virtual SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor HTMLEditor1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _HTMLEditor1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _HTMLEditor1 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboChooseAccount;

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboChooseAccount
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _cboChooseAccount;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _cboChooseAccount = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel6;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel6
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel6;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel6 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel1;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel1 = value;
            }
        }
    }
}
