namespace mirevik.Project.Modules.PuchList
{
    partial class NewPunchList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling1 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling2 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewPunchList));
            this._txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlPunchList = new DevExpress.XtraLayout.LayoutControl();
            this._chkSendAI = new DevExpress.XtraEditors.CheckEdit();
            this._cboOrder = new DevExpress.XtraEditors.LookUpEdit();
            this._txtLocation = new DevExpress.XtraEditors.TextEdit();
            this._cboRootCause = new DevExpress.XtraEditors.LookUpEdit();
            this._cboReason = new DevExpress.XtraEditors.LookUpEdit();
            this._cboType = new DevExpress.XtraEditors.LookUpEdit();
            this._cboStatus = new DevExpress.XtraEditors.LookUpEdit();
            this._btnSaveAndNew = new DevExpress.XtraEditors.SimpleButton();
            this._btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this._listBoxPics = new DevExpress.XtraEditors.ListBoxControl();
            this._btnAttachPic = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemLocation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemRootCause = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemReason = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSaveandNew = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPicture = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAddPicture = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemSubmitAI = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.spellChecker1 = new DevExpress.XtraSpellChecker.SpellChecker(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPunchList)).BeginInit();
            this.layoutControlPunchList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._chkSendAI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboRootCause.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._listBoxPics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRootCause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaveandNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAddPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSubmitAI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrder)).BeginInit();
            this.SuspendLayout();
            // 
            // _txtDescription
            // 
            this._txtDescription.Location = new System.Drawing.Point(114, 16);
            this._txtDescription.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._txtDescription.Name = "_txtDescription";
            this._txtDescription.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spellChecker1.SetShowSpellCheckMenu(this._txtDescription, true);
            this._txtDescription.Size = new System.Drawing.Size(485, 264);
            this.spellChecker1.SetSpellCheckerOptions(this._txtDescription, optionsSpelling1);
            this._txtDescription.StyleController = this.layoutControlPunchList;
            this._txtDescription.TabIndex = 1;
            // 
            // layoutControlPunchList
            // 
            this.layoutControlPunchList.Controls.Add(this._cboOrder);
            this.layoutControlPunchList.Controls.Add(this._chkSendAI);
            this.layoutControlPunchList.Controls.Add(this._txtLocation);
            this.layoutControlPunchList.Controls.Add(this._cboRootCause);
            this.layoutControlPunchList.Controls.Add(this._cboReason);
            this.layoutControlPunchList.Controls.Add(this._cboType);
            this.layoutControlPunchList.Controls.Add(this._cboStatus);
            this.layoutControlPunchList.Controls.Add(this._txtDescription);
            this.layoutControlPunchList.Controls.Add(this._btnSaveAndNew);
            this.layoutControlPunchList.Controls.Add(this._btnSave);
            this.layoutControlPunchList.Controls.Add(this.panelControl1);
            this.layoutControlPunchList.Controls.Add(this._btnAttachPic);
            this.layoutControlPunchList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlPunchList.Location = new System.Drawing.Point(0, 0);
            this.layoutControlPunchList.Name = "layoutControlPunchList";
            this.layoutControlPunchList.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1053, 82, 650, 400);
            this.layoutControlPunchList.Root = this.layoutControlGroup1;
            this.layoutControlPunchList.Size = new System.Drawing.Size(1012, 501);
            this.layoutControlPunchList.TabIndex = 16;
            // 
            // _chkSendAI
            // 
            this._chkSendAI.Location = new System.Drawing.Point(620, 366);
            this._chkSendAI.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._chkSendAI.Name = "_chkSendAI";
            this._chkSendAI.Properties.Appearance.Options.UseTextOptions = true;
            this._chkSendAI.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this._chkSendAI.Properties.Caption = " Submit Punch List Action Item";
            this._chkSendAI.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this._chkSendAI.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._chkSendAI.Size = new System.Drawing.Size(376, 28);
            this._chkSendAI.StyleController = this.layoutControlPunchList;
            this._chkSendAI.TabIndex = 1;
            this._chkSendAI.CheckedChanged += new System.EventHandler(this._chkSendAI_CheckedChanged);
            // 
            // _cboOrder
            // 
            this._cboOrder.Enabled = false;
            this._cboOrder.Location = new System.Drawing.Point(706, 400);
            this._cboOrder.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._cboOrder.Name = "_cboOrder";
            this._cboOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._cboOrder.Properties.NullText = "";
            this._cboOrder.Size = new System.Drawing.Size(290, 32);
            this._cboOrder.StyleController = this.layoutControlPunchList;
            this._cboOrder.TabIndex = 2;
            // 
            // _txtLocation
            // 
            this._txtLocation.Location = new System.Drawing.Point(114, 438);
            this._txtLocation.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._txtLocation.Name = "_txtLocation";
            this._txtLocation.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.spellChecker1.SetShowSpellCheckMenu(this._txtLocation, true);
            this._txtLocation.Size = new System.Drawing.Size(485, 32);
            this.spellChecker1.SetSpellCheckerOptions(this._txtLocation, optionsSpelling2);
            this._txtLocation.StyleController = this.layoutControlPunchList;
            this._txtLocation.TabIndex = 11;
            // 
            // _cboRootCause
            // 
            this._cboRootCause.Location = new System.Drawing.Point(114, 400);
            this._cboRootCause.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._cboRootCause.Name = "_cboRootCause";
            this._cboRootCause.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this._cboRootCause.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._cboRootCause.Properties.NullText = "";
            this._cboRootCause.Size = new System.Drawing.Size(485, 32);
            this._cboRootCause.StyleController = this.layoutControlPunchList;
            this._cboRootCause.TabIndex = 10;
            // 
            // _cboReason
            // 
            this._cboReason.Location = new System.Drawing.Point(114, 362);
            this._cboReason.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._cboReason.Name = "_cboReason";
            this._cboReason.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this._cboReason.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._cboReason.Properties.NullText = "";
            this._cboReason.Size = new System.Drawing.Size(485, 32);
            this._cboReason.StyleController = this.layoutControlPunchList;
            this._cboReason.TabIndex = 9;
            // 
            // _cboType
            // 
            this._cboType.Location = new System.Drawing.Point(114, 324);
            this._cboType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._cboType.Name = "_cboType";
            this._cboType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this._cboType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._cboType.Properties.NullText = "";
            this._cboType.Size = new System.Drawing.Size(485, 32);
            this._cboType.StyleController = this.layoutControlPunchList;
            this._cboType.TabIndex = 8;
            // 
            // _cboStatus
            // 
            this._cboStatus.Location = new System.Drawing.Point(114, 286);
            this._cboStatus.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._cboStatus.Name = "_cboStatus";
            this._cboStatus.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this._cboStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._cboStatus.Properties.NullText = "Open";
            this._cboStatus.Size = new System.Drawing.Size(485, 32);
            this._cboStatus.StyleController = this.layoutControlPunchList;
            this._cboStatus.TabIndex = 7;
            // 
            // _btnSaveAndNew
            // 
            this._btnSaveAndNew.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this._btnSaveAndNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_btnSaveAndNew.ImageOptions.SvgImage")));
            this._btnSaveAndNew.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this._btnSaveAndNew.Location = new System.Drawing.Point(812, 438);
            this._btnSaveAndNew.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._btnSaveAndNew.Name = "_btnSaveAndNew";
            this._btnSaveAndNew.Size = new System.Drawing.Size(184, 32);
            this._btnSaveAndNew.StyleController = this.layoutControlPunchList;
            this._btnSaveAndNew.TabIndex = 15;
            this._btnSaveAndNew.Text = "Save && New";
            this._btnSaveAndNew.Click += new System.EventHandler(this._btnSaveAndNew_Click);
            // 
            // _btnSave
            // 
            this._btnSave.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this._btnSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_btnSave.ImageOptions.SvgImage")));
            this._btnSave.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this._btnSave.Location = new System.Drawing.Point(620, 438);
            this._btnSave.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._btnSave.Name = "_btnSave";
            this._btnSave.Size = new System.Drawing.Size(186, 32);
            this._btnSave.StyleController = this.layoutControlPunchList;
            this._btnSave.TabIndex = 14;
            this._btnSave.Text = "Save";
            this._btnSave.Click += new System.EventHandler(this._btnSave_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this._listBoxPics);
            this.panelControl1.Location = new System.Drawing.Point(620, 54);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(376, 306);
            this.panelControl1.TabIndex = 13;
            // 
            // _listBoxPics
            // 
            this._listBoxPics.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._listBoxPics.Dock = System.Windows.Forms.DockStyle.Fill;
            this._listBoxPics.Location = new System.Drawing.Point(2, 2);
            this._listBoxPics.Name = "_listBoxPics";
            this._listBoxPics.Size = new System.Drawing.Size(372, 302);
            this._listBoxPics.TabIndex = 0;
            // 
            // _btnAttachPic
            // 
            this._btnAttachPic.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this._btnAttachPic.Appearance.Options.UseBorderColor = true;
            this._btnAttachPic.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this._btnAttachPic.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_btnAttachPic.ImageOptions.SvgImage")));
            this._btnAttachPic.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this._btnAttachPic.Location = new System.Drawing.Point(620, 16);
            this._btnAttachPic.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._btnAttachPic.Name = "_btnAttachPic";
            this._btnAttachPic.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this._btnAttachPic.Size = new System.Drawing.Size(376, 32);
            this._btnAttachPic.StyleController = this.layoutControlPunchList;
            this._btnAttachPic.TabIndex = 12;
            this._btnAttachPic.Text = "Attach Pictures From Computer";
            this._btnAttachPic.Click += new System.EventHandler(this._btnAttachPic_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemLocation,
            this.layoutItemRootCause,
            this.layoutItemReason,
            this.layoutItemType,
            this.layoutItemStatus,
            this.layoutItemDescription,
            this.layoutItemSaveandNew,
            this.layoutItemSave,
            this.layoutItemPicture,
            this.layoutItemAddPicture,
            this.emptySpaceItem2,
            this.emptySpaceItem1,
            this.layoutItemSubmitAI,
            this.layoutItemOrder});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1012, 501);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutItemLocation
            // 
            this.layoutItemLocation.Control = this._txtLocation;
            this.layoutItemLocation.Location = new System.Drawing.Point(0, 422);
            this.layoutItemLocation.Name = "layoutItemLocation";
            this.layoutItemLocation.Size = new System.Drawing.Size(589, 38);
            this.layoutItemLocation.Text = "Location";
            this.layoutItemLocation.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutItemLocation.TextSize = new System.Drawing.Size(80, 19);
            // 
            // layoutItemRootCause
            // 
            this.layoutItemRootCause.Control = this._cboRootCause;
            this.layoutItemRootCause.Location = new System.Drawing.Point(0, 384);
            this.layoutItemRootCause.Name = "layoutItemRootCause";
            this.layoutItemRootCause.Size = new System.Drawing.Size(589, 38);
            this.layoutItemRootCause.Text = "Root Cause";
            this.layoutItemRootCause.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutItemRootCause.TextSize = new System.Drawing.Size(80, 19);
            // 
            // layoutItemReason
            // 
            this.layoutItemReason.Control = this._cboReason;
            this.layoutItemReason.Location = new System.Drawing.Point(0, 346);
            this.layoutItemReason.Name = "layoutItemReason";
            this.layoutItemReason.Size = new System.Drawing.Size(589, 38);
            this.layoutItemReason.Text = "Reason";
            this.layoutItemReason.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutItemReason.TextSize = new System.Drawing.Size(80, 19);
            // 
            // layoutItemType
            // 
            this.layoutItemType.Control = this._cboType;
            this.layoutItemType.Location = new System.Drawing.Point(0, 308);
            this.layoutItemType.Name = "layoutItemType";
            this.layoutItemType.Size = new System.Drawing.Size(589, 38);
            this.layoutItemType.Text = "Type";
            this.layoutItemType.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutItemType.TextSize = new System.Drawing.Size(80, 19);
            // 
            // layoutItemStatus
            // 
            this.layoutItemStatus.Control = this._cboStatus;
            this.layoutItemStatus.Location = new System.Drawing.Point(0, 270);
            this.layoutItemStatus.Name = "layoutItemStatus";
            this.layoutItemStatus.Size = new System.Drawing.Size(589, 38);
            this.layoutItemStatus.Text = "Status";
            this.layoutItemStatus.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutItemStatus.TextSize = new System.Drawing.Size(80, 19);
            // 
            // layoutItemDescription
            // 
            this.layoutItemDescription.Control = this._txtDescription;
            this.layoutItemDescription.Location = new System.Drawing.Point(0, 0);
            this.layoutItemDescription.Name = "layoutItemDescription";
            this.layoutItemDescription.Size = new System.Drawing.Size(589, 270);
            this.layoutItemDescription.Text = "Description";
            this.layoutItemDescription.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutItemDescription.TextSize = new System.Drawing.Size(80, 19);
            // 
            // layoutItemSaveandNew
            // 
            this.layoutItemSaveandNew.Control = this._btnSaveAndNew;
            this.layoutItemSaveandNew.CustomizationFormText = "Save and New";
            this.layoutItemSaveandNew.Location = new System.Drawing.Point(796, 422);
            this.layoutItemSaveandNew.Name = "layoutItemSaveandNew";
            this.layoutItemSaveandNew.Size = new System.Drawing.Size(190, 38);
            this.layoutItemSaveandNew.TextVisible = false;
            // 
            // layoutItemSave
            // 
            this.layoutItemSave.Control = this._btnSave;
            this.layoutItemSave.CustomizationFormText = "Save";
            this.layoutItemSave.Location = new System.Drawing.Point(604, 422);
            this.layoutItemSave.Name = "layoutItemSave";
            this.layoutItemSave.Size = new System.Drawing.Size(192, 38);
            this.layoutItemSave.TextVisible = false;
            // 
            // layoutItemPicture
            // 
            this.layoutItemPicture.Control = this.panelControl1;
            this.layoutItemPicture.CustomizationFormText = "Picture";
            this.layoutItemPicture.Location = new System.Drawing.Point(604, 38);
            this.layoutItemPicture.Name = "layoutItemPicture";
            this.layoutItemPicture.Size = new System.Drawing.Size(382, 312);
            this.layoutItemPicture.TextVisible = false;
            // 
            // layoutItemAddPicture
            // 
            this.layoutItemAddPicture.Control = this._btnAttachPic;
            this.layoutItemAddPicture.CustomizationFormText = "Add Picture";
            this.layoutItemAddPicture.Location = new System.Drawing.Point(604, 0);
            this.layoutItemAddPicture.Name = "layoutItemAddPicture";
            this.layoutItemAddPicture.Size = new System.Drawing.Size(382, 38);
            this.layoutItemAddPicture.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(589, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(15, 460);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 460);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(986, 15);
            // 
            // layoutItemSubmitAI
            // 
            this.layoutItemSubmitAI.Control = this._chkSendAI;
            this.layoutItemSubmitAI.CustomizationFormText = "Submit AI";
            this.layoutItemSubmitAI.Location = new System.Drawing.Point(604, 350);
            this.layoutItemSubmitAI.Name = "layoutItemSubmitAI";
            this.layoutItemSubmitAI.Size = new System.Drawing.Size(382, 34);
            this.layoutItemSubmitAI.Text = "Submit AI";
            this.layoutItemSubmitAI.TextVisible = false;
            // 
            // layoutItemOrder
            // 
            this.layoutItemOrder.Control = this._cboOrder;
            this.layoutItemOrder.Location = new System.Drawing.Point(604, 384);
            this.layoutItemOrder.Name = "layoutItemOrder";
            this.layoutItemOrder.Size = new System.Drawing.Size(382, 38);
            this.layoutItemOrder.Text = "Order";
            this.layoutItemOrder.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutItemOrder.TextSize = new System.Drawing.Size(80, 19);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // spellChecker1
            // 
            this.spellChecker1.CheckAsYouTypeOptions.CheckControlsInParentContainer = true;
            this.spellChecker1.Culture = new System.Globalization.CultureInfo("en-US");
            this.spellChecker1.ParentContainer = this;
            this.spellChecker1.SpellCheckMode = DevExpress.XtraSpellChecker.SpellCheckMode.AsYouType;
            // 
            // NewPunchList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1012, 501);
            this.Controls.Add(this.layoutControlPunchList);
            this.IconOptions.Image = global::mirevik.My.Resources.Resources._32x32;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "NewPunchList";
            this.Text = "New Punch List";
            ((System.ComponentModel.ISupportInitialize)(this._txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPunchList)).EndInit();
            this.layoutControlPunchList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._chkSendAI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboRootCause.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._listBoxPics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRootCause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaveandNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAddPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSubmitAI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrder)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.MemoEdit _txtDescription;
        private DevExpress.XtraEditors.LookUpEdit _cboStatus;
        private DevExpress.XtraEditors.LookUpEdit _cboType;
        private DevExpress.XtraEditors.LookUpEdit _cboReason;
        private DevExpress.XtraEditors.LookUpEdit _cboRootCause;
        private DevExpress.XtraEditors.TextEdit _txtLocation;
        private DevExpress.XtraEditors.SimpleButton _btnAttachPic;
        private DevExpress.XtraEditors.SimpleButton _btnSave;
        private DevExpress.XtraEditors.SimpleButton _btnSaveAndNew;
        private DevExpress.XtraLayout.LayoutControl layoutControlPunchList;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLocation;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRootCause;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemReason;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSaveandNew;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAddPicture;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.ListBoxControl _listBoxPics;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPicture;
        private DevExpress.XtraEditors.CheckEdit _chkSendAI;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSubmitAI;
        private DevExpress.XtraEditors.LookUpEdit _cboOrder;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrder;
        private DevExpress.XtraSpellChecker.SpellChecker spellChecker1;
    }
}
