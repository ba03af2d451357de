using System.Runtime.CompilerServices;

namespace mirevik
{
    public partial class HelpDeskIncident : System.Windows.Forms.UserControl
    {
        // UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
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
        private System.Windows.Forms.Panel _infoPanel;

        internal virtual System.Windows.Forms.Panel infoPanel
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _infoPanel;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _infoPanel = value;
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.TableLayout.ItemTemplateBase itemTemplateBase1 = new DevExpress.XtraEditors.TableLayout.ItemTemplateBase();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition3 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TemplatedItemElement templatedItemElement1 = new DevExpress.XtraEditors.TableLayout.TemplatedItemElement();
            DevExpress.XtraEditors.TableLayout.TemplatedItemElement templatedItemElement2 = new DevExpress.XtraEditors.TableLayout.TemplatedItemElement();
            DevExpress.XtraEditors.TableLayout.TemplatedItemElement templatedItemElement3 = new DevExpress.XtraEditors.TableLayout.TemplatedItemElement();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan1 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan2 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan3 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            _infoPanel = new System.Windows.Forms.Panel();
            _FlyoutPanel1 = new DevExpress.Utils.FlyoutPanel();
            _FlyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            _LayoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            _LabelControl1 = new DevExpress.XtraEditors.LabelControl();
            _LayoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            _LayoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            _LayoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            _cboCompanyContact = new DevExpress.XtraEditors.LookUpEdit();
            _cboIncidentPriority = new DevExpress.XtraEditors.LookUpEdit();
            _cboIncidentStatus = new DevExpress.XtraEditors.LookUpEdit();
            _cboIncidentFollowUpType = new DevExpress.XtraEditors.LookUpEdit();
            _cboIncidentLevel = new DevExpress.XtraEditors.LookUpEdit();
            _cboIncidentType = new DevExpress.XtraEditors.LookUpEdit();
            _cboCorporateDivision = new DevExpress.XtraEditors.LookUpEdit();
            _cboServiceAgreement = new DevExpress.XtraEditors.LookUpEdit();
            _lblIncidentNumber = new DevExpress.XtraEditors.LabelControl();
            _dateFollowUpOn = new DevExpress.XtraEditors.DateEdit();
            _listAttachments = new DevExpress.XtraEditors.ListBoxControl();
            _cboCompany = new DevExpress.XtraEditors.LookUpEdit();
            _rteDescription = new DevExpress.XtraRichEdit.RichEditControl();
            _btnAddDocument = new DevExpress.XtraEditors.SimpleButton();
            _btnAddQuickContact = new DevExpress.XtraEditors.SimpleButton();
            _Root = new DevExpress.XtraLayout.LayoutControlGroup();
            _LayoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            _LayoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            _LayoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            _LayoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            _SplitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            _LayoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            _LayoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            _LayoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            _LayoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            _LayoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            _LayoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            _LayoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            _LayoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            _LayoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            _LayoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            _LayoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            _btnCreateKnowledgeBaseArticle = new Infragistics.Win.Misc.UltraButton();
            _btnPrint = new Infragistics.Win.Misc.UltraButton();
            _btnClose = new Infragistics.Win.Misc.UltraButton();
            _btnSave = new Infragistics.Win.Misc.UltraButton();
            _panelTimer = new System.Windows.Forms.Timer(components);
            _XtraOpenFileDialog1 = new DevExpress.XtraEditors.XtraOpenFileDialog(components);
            _infoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_FlyoutPanel1).BeginInit();
            _FlyoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_FlyoutPanelControl1).BeginInit();
            _FlyoutPanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_LayoutControl2).BeginInit();
            _LayoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_LayoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_LayoutControlItem14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_LayoutControl1).BeginInit();
            _LayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_cboCompanyContact.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboIncidentPriority.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboIncidentStatus.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboIncidentFollowUpType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboIncidentLevel.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboIncidentType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboCorporateDivision.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboServiceAgreement.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_dateFollowUpOn.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_dateFollowUpOn.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_listAttachments).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboCompany.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_LayoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_LayoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_LayoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_LayoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_SplitterItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_LayoutControlItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_LayoutControlItem15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_LayoutControlItem13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_LayoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_LayoutControlItem17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_LayoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_LayoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_LayoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_LayoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_LayoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_LayoutControlItem16).BeginInit();
            SuspendLayout();
            // 
            // _infoPanel
            // 
            _infoPanel.BackColor = System.Drawing.SystemColors.Control;
            _infoPanel.Controls.Add(_FlyoutPanel1);
            _infoPanel.Controls.Add(_LayoutControl1);
            _infoPanel.Controls.Add(_btnCreateKnowledgeBaseArticle);
            _infoPanel.Controls.Add(_btnPrint);
            _infoPanel.Controls.Add(_btnClose);
            _infoPanel.Controls.Add(_btnSave);
            _infoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            _infoPanel.Location = new System.Drawing.Point(0, 0);
            _infoPanel.Name = "_infoPanel";
            _infoPanel.Size = new System.Drawing.Size(1365, 785);
            _infoPanel.TabIndex = 0;
            // 
            // _FlyoutPanel1
            // 
            _FlyoutPanel1.Controls.Add(_FlyoutPanelControl1);
            _FlyoutPanel1.Location = new System.Drawing.Point(30, 714);
            _FlyoutPanel1.Name = "_FlyoutPanel1";
            _FlyoutPanel1.Options.CloseOnOuterClick = true;
            _FlyoutPanel1.OwnerControl = this;
            _FlyoutPanel1.Size = new System.Drawing.Size(345, 53);
            _FlyoutPanel1.TabIndex = 427;
            // 
            // _FlyoutPanelControl1
            // 
            _FlyoutPanelControl1.Appearance.BackColor = System.Drawing.Color.LightGreen;
            _FlyoutPanelControl1.Appearance.Options.UseBackColor = true;
            _FlyoutPanelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            _FlyoutPanelControl1.Controls.Add(_LayoutControl2);
            _FlyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            _FlyoutPanelControl1.FlyoutPanel = _FlyoutPanel1;
            _FlyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
            _FlyoutPanelControl1.Name = "_FlyoutPanelControl1";
            _FlyoutPanelControl1.Size = new System.Drawing.Size(345, 53);
            _FlyoutPanelControl1.TabIndex = 0;
            // 
            // _LayoutControl2
            // 
            _LayoutControl2.Controls.Add(_LabelControl1);
            _LayoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            _LayoutControl2.Location = new System.Drawing.Point(0, 0);
            _LayoutControl2.Name = "_LayoutControl2";
            _LayoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1011, 277, 746, 501);
            _LayoutControl2.Root = _LayoutControlGroup1;
            _LayoutControl2.Size = new System.Drawing.Size(345, 53);
            _LayoutControl2.TabIndex = 1;
            _LayoutControl2.Text = "LayoutControl2";
            // 
            // _LabelControl1
            // 
            _LabelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 14f);
            _LabelControl1.Appearance.Options.UseFont = true;
            _LabelControl1.Location = new System.Drawing.Point(106, 15);
            _LabelControl1.Name = "_LabelControl1";
            _LabelControl1.Size = new System.Drawing.Size(133, 23);
            _LabelControl1.StyleController = _LayoutControl2;
            _LabelControl1.TabIndex = 0;
            _LabelControl1.Text = "Save Successful";
            // 
            // _LayoutControlGroup1
            // 
            _LayoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            _LayoutControlGroup1.GroupBordersVisible = false;
            _LayoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { _LayoutControlItem14 });
            _LayoutControlGroup1.Name = "_Root";
            _LayoutControlGroup1.Size = new System.Drawing.Size(345, 53);
            _LayoutControlGroup1.TextVisible = false;
            // 
            // _LayoutControlItem14
            // 
            _LayoutControlItem14.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            _LayoutControlItem14.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            _LayoutControlItem14.Control = _LabelControl1;
            _LayoutControlItem14.Location = new System.Drawing.Point(0, 0);
            _LayoutControlItem14.Name = "_LayoutControlItem14";
            _LayoutControlItem14.Size = new System.Drawing.Size(325, 33);
            _LayoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            _LayoutControlItem14.TextVisible = false;
            // 
            // _LayoutControl1
            // 
            _LayoutControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            _LayoutControl1.Controls.Add(_cboCompanyContact);
            _LayoutControl1.Controls.Add(_cboIncidentPriority);
            _LayoutControl1.Controls.Add(_cboIncidentStatus);
            _LayoutControl1.Controls.Add(_cboIncidentFollowUpType);
            _LayoutControl1.Controls.Add(_cboIncidentLevel);
            _LayoutControl1.Controls.Add(_cboIncidentType);
            _LayoutControl1.Controls.Add(_cboCorporateDivision);
            _LayoutControl1.Controls.Add(_cboServiceAgreement);
            _LayoutControl1.Controls.Add(_lblIncidentNumber);
            _LayoutControl1.Controls.Add(_dateFollowUpOn);
            _LayoutControl1.Controls.Add(_listAttachments);
            _LayoutControl1.Controls.Add(_cboCompany);
            _LayoutControl1.Controls.Add(_rteDescription);
            _LayoutControl1.Controls.Add(_btnAddDocument);
            _LayoutControl1.Controls.Add(_btnAddQuickContact);
            _LayoutControl1.Location = new System.Drawing.Point(5, 3);
            _LayoutControl1.Name = "_LayoutControl1";
            _LayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1212, 125, 809, 878);
            _LayoutControl1.Root = _Root;
            _LayoutControl1.Size = new System.Drawing.Size(1357, 718);
            _LayoutControl1.TabIndex = 426;
            _LayoutControl1.Text = "LayoutControl1";
            // 
            // _cboCompanyContact
            // 
            _cboCompanyContact.Location = new System.Drawing.Point(144, 40);
            _cboCompanyContact.Name = "_cboCompanyContact";
            _cboCompanyContact.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            _cboCompanyContact.Properties.NullText = "";
            _cboCompanyContact.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            _cboCompanyContact.Properties.PopupWidth = 500;
            _cboCompanyContact.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            _cboCompanyContact.Size = new System.Drawing.Size(259, 22);
            _cboCompanyContact.StyleController = _LayoutControl1;
            _cboCompanyContact.TabIndex = 10;
            _cboCompanyContact.EditValueChanged += cboCompanyContact_EditValueChanged;
            // 
            // _cboIncidentPriority
            // 
            _cboIncidentPriority.Location = new System.Drawing.Point(144, 248);
            _cboIncidentPriority.Name = "_cboIncidentPriority";
            _cboIncidentPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            _cboIncidentPriority.Properties.NullText = "";
            _cboIncidentPriority.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            _cboIncidentPriority.Properties.PopupWidth = 500;
            _cboIncidentPriority.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            _cboIncidentPriority.Size = new System.Drawing.Size(259, 22);
            _cboIncidentPriority.StyleController = _LayoutControl1;
            _cboIncidentPriority.TabIndex = 90;
            _cboIncidentPriority.EditValueChanged += cboIncidentPriority_ValueChanged;
            // 
            // _cboIncidentStatus
            // 
            _cboIncidentStatus.Location = new System.Drawing.Point(144, 222);
            _cboIncidentStatus.Name = "_cboIncidentStatus";
            _cboIncidentStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            _cboIncidentStatus.Properties.NullText = "";
            _cboIncidentStatus.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            _cboIncidentStatus.Properties.PopupWidth = 500;
            _cboIncidentStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            _cboIncidentStatus.Size = new System.Drawing.Size(259, 22);
            _cboIncidentStatus.StyleController = _LayoutControl1;
            _cboIncidentStatus.TabIndex = 80;
            _cboIncidentStatus.EditValueChanged += cboIncidentStatus_ValueChanged;
            // 
            // _cboIncidentFollowUpType
            // 
            _cboIncidentFollowUpType.Location = new System.Drawing.Point(144, 274);
            _cboIncidentFollowUpType.Name = "_cboIncidentFollowUpType";
            _cboIncidentFollowUpType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            _cboIncidentFollowUpType.Properties.NullText = "";
            _cboIncidentFollowUpType.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            _cboIncidentFollowUpType.Properties.PopupWidth = 500;
            _cboIncidentFollowUpType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            _cboIncidentFollowUpType.Size = new System.Drawing.Size(259, 22);
            _cboIncidentFollowUpType.StyleController = _LayoutControl1;
            _cboIncidentFollowUpType.TabIndex = 100;
            _cboIncidentFollowUpType.EditValueChanged += cboIncidentFollowUpType_ValueChanged;
            // 
            // _cboIncidentLevel
            // 
            _cboIncidentLevel.Location = new System.Drawing.Point(144, 196);
            _cboIncidentLevel.Name = "_cboIncidentLevel";
            _cboIncidentLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            _cboIncidentLevel.Properties.NullText = "";
            _cboIncidentLevel.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            _cboIncidentLevel.Properties.PopupWidth = 500;
            _cboIncidentLevel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            _cboIncidentLevel.Size = new System.Drawing.Size(259, 22);
            _cboIncidentLevel.StyleController = _LayoutControl1;
            _cboIncidentLevel.TabIndex = 70;
            _cboIncidentLevel.EditValueChanged += cboIncidentLevel_ValueChanged;
            // 
            // _cboIncidentType
            // 
            _cboIncidentType.Location = new System.Drawing.Point(144, 170);
            _cboIncidentType.Name = "_cboIncidentType";
            _cboIncidentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            _cboIncidentType.Properties.NullText = "";
            _cboIncidentType.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            _cboIncidentType.Properties.PopupWidth = 500;
            _cboIncidentType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            _cboIncidentType.Size = new System.Drawing.Size(259, 22);
            _cboIncidentType.StyleController = _LayoutControl1;
            _cboIncidentType.TabIndex = 60;
            _cboIncidentType.EditValueChanged += cboIncidentType_ValueChanged;
            // 
            // _cboCorporateDivision
            // 
            _cboCorporateDivision.Location = new System.Drawing.Point(144, 144);
            _cboCorporateDivision.Name = "_cboCorporateDivision";
            _cboCorporateDivision.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            _cboCorporateDivision.Properties.NullText = "";
            _cboCorporateDivision.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            _cboCorporateDivision.Properties.PopupWidth = 500;
            _cboCorporateDivision.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            _cboCorporateDivision.Size = new System.Drawing.Size(259, 22);
            _cboCorporateDivision.StyleController = _LayoutControl1;
            _cboCorporateDivision.TabIndex = 50;
            _cboCorporateDivision.EditValueChanged += cboCorporateDivision_SelectionChanged;
            // 
            // _cboServiceAgreement
            // 
            _cboServiceAgreement.Location = new System.Drawing.Point(144, 92);
            _cboServiceAgreement.Name = "_cboServiceAgreement";
            _cboServiceAgreement.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            _cboServiceAgreement.Properties.NullText = "";
            _cboServiceAgreement.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            _cboServiceAgreement.Properties.PopupWidth = 500;
            _cboServiceAgreement.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            _cboServiceAgreement.Size = new System.Drawing.Size(259, 22);
            _cboServiceAgreement.StyleController = _LayoutControl1;
            _cboServiceAgreement.TabIndex = 30;
            _cboServiceAgreement.EditValueChanged += cboServiceAgreement_EditValueChanged;
            // 
            // _lblIncidentNumber
            // 
            _lblIncidentNumber.Location = new System.Drawing.Point(144, 12);
            _lblIncidentNumber.Name = "_lblIncidentNumber";
            _lblIncidentNumber.Size = new System.Drawing.Size(1201, 24);
            _lblIncidentNumber.StyleController = _LayoutControl1;
            _lblIncidentNumber.TabIndex = 425;
            // 
            // _dateFollowUpOn
            // 
            _dateFollowUpOn.EditValue = null;
            _dateFollowUpOn.Location = new System.Drawing.Point(144, 300);
            _dateFollowUpOn.Name = "_dateFollowUpOn";
            _dateFollowUpOn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            _dateFollowUpOn.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            _dateFollowUpOn.Size = new System.Drawing.Size(259, 22);
            _dateFollowUpOn.StyleController = _LayoutControl1;
            _dateFollowUpOn.TabIndex = 110;
            _dateFollowUpOn.EditValueChanged += dateFollowUpOn_EditValueChanged;
            // 
            // _listAttachments
            // 
            _listAttachments.ItemHeight = 38;
            _listAttachments.Location = new System.Drawing.Point(12, 345);
            _listAttachments.Name = "_listAttachments";
            _listAttachments.Size = new System.Drawing.Size(391, 335);
            _listAttachments.StyleController = _LayoutControl1;
            _listAttachments.TabIndex = 421;
            tableColumnDefinition1.Length.Value = 55d;
            tableColumnDefinition2.Length.Value = 129d;
            tableColumnDefinition3.Length.Value = 92d;
            itemTemplateBase1.Columns.Add(tableColumnDefinition1);
            itemTemplateBase1.Columns.Add(tableColumnDefinition2);
            itemTemplateBase1.Columns.Add(tableColumnDefinition3);
            templatedItemElement1.ColumnIndex = 1;
            templatedItemElement1.FieldName = "DocumentName";
            templatedItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            templatedItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            templatedItemElement1.Text = "DocumentName";
            templatedItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            templatedItemElement2.ColumnIndex = 1;
            templatedItemElement2.FieldName = "CreateDate";
            templatedItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            templatedItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            templatedItemElement2.RowIndex = 1;
            templatedItemElement2.Text = "CreateDate";
            templatedItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            templatedItemElement3.FieldName = null;
            templatedItemElement3.ImageOptions.Image = My.Resources.Resources.FileIconspdf;
            templatedItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            templatedItemElement3.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            templatedItemElement3.RowIndex = 1;
            templatedItemElement3.Text = "";
            templatedItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            itemTemplateBase1.Elements.Add(templatedItemElement1);
            itemTemplateBase1.Elements.Add(templatedItemElement2);
            itemTemplateBase1.Elements.Add(templatedItemElement3);
            itemTemplateBase1.Name = "templAttachments";
            tableRowDefinition1.Length.Value = 38d;
            tableRowDefinition2.Length.Value = 39d;
            itemTemplateBase1.Rows.Add(tableRowDefinition1);
            itemTemplateBase1.Rows.Add(tableRowDefinition2);
            tableSpan1.ColumnIndex = 1;
            tableSpan1.ColumnSpan = 2;
            tableSpan2.RowSpan = 2;
            tableSpan3.ColumnIndex = 1;
            tableSpan3.ColumnSpan = 2;
            tableSpan3.RowIndex = 1;
            itemTemplateBase1.Spans.Add(tableSpan1);
            itemTemplateBase1.Spans.Add(tableSpan2);
            itemTemplateBase1.Spans.Add(tableSpan3);
            _listAttachments.Templates.Add(itemTemplateBase1);
            _listAttachments.DoubleClick += listAttachments_SelectedIndexChanged;
            // 
            // _cboCompany
            // 
            _cboCompany.Location = new System.Drawing.Point(144, 66);
            _cboCompany.Name = "_cboCompany";
            _cboCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            _cboCompany.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CompanyName", "Company Name", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.True), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CompanyLocation", "Location", 150, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.True) });
            _cboCompany.Properties.DropDownRows = 15;
            _cboCompany.Properties.NullText = "Choose a Company...";
            _cboCompany.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            _cboCompany.Properties.PopupWidth = 500;
            _cboCompany.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            _cboCompany.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            _cboCompany.Size = new System.Drawing.Size(259, 22);
            _cboCompany.StyleController = _LayoutControl1;
            _cboCompany.TabIndex = 20;
            _cboCompany.EditValueChanged += cboCompany_EditValueChanged;
            // 
            // _rteDescription
            // 
            _rteDescription.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            _rteDescription.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            _rteDescription.Location = new System.Drawing.Point(417, 59);
            _rteDescription.Margin = new System.Windows.Forms.Padding(0);
            _rteDescription.Name = "_rteDescription";
            _rteDescription.Options.DocumentCapabilities.HeadersFooters = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            _rteDescription.Options.Printing.PrintPreviewFormKind = DevExpress.XtraRichEdit.PrintPreviewFormKind.Bars;
            _rteDescription.Size = new System.Drawing.Size(928, 647);
            _rteDescription.TabIndex = 120;
            _rteDescription.RtfTextChanged += rteDescription_RtfTextChanged;
            // 
            // _btnAddDocument
            // 
            _btnAddDocument.Location = new System.Drawing.Point(12, 684);
            _btnAddDocument.Name = "_btnAddDocument";
            _btnAddDocument.Size = new System.Drawing.Size(391, 22);
            _btnAddDocument.StyleController = _LayoutControl1;
            _btnAddDocument.TabIndex = 130;
            _btnAddDocument.Text = "Add Document";
            _btnAddDocument.Click += btnAddDocument_Click;
            // 
            // _btnAddQuickContact
            // 
            _btnAddQuickContact.Location = new System.Drawing.Point(12, 118);
            _btnAddQuickContact.Name = "_btnAddQuickContact";
            _btnAddQuickContact.Size = new System.Drawing.Size(391, 22);
            _btnAddQuickContact.StyleController = _LayoutControl1;
            _btnAddQuickContact.TabIndex = 40;
            _btnAddQuickContact.Text = "Add Quick Contact";
            _btnAddQuickContact.Click += btnAddQuickContact_Click;
            // 
            // _Root
            // 
            _Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            _Root.GroupBordersVisible = false;
            _Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { _LayoutControlItem1, _LayoutControlItem2, _LayoutControlItem9, _LayoutControlItem10, _SplitterItem1, _LayoutControlItem11, _LayoutControlItem15, _LayoutControlItem13, _LayoutControlItem3, _LayoutControlItem17, _LayoutControlItem4, _LayoutControlItem5, _LayoutControlItem8, _LayoutControlItem6, _LayoutControlItem7, _LayoutControlItem16 });
            _Root.Name = "_Root";
            _Root.Size = new System.Drawing.Size(1357, 718);
            _Root.TextVisible = false;
            // 
            // _LayoutControlItem1
            // 
            _LayoutControlItem1.Control = _cboCompany;
            _LayoutControlItem1.Location = new System.Drawing.Point(0, 54);
            _LayoutControlItem1.Name = "_LayoutControlItem1";
            _LayoutControlItem1.Size = new System.Drawing.Size(395, 26);
            _LayoutControlItem1.Text = "* End User Company";
            _LayoutControlItem1.TextSize = new System.Drawing.Size(120, 16);
            // 
            // _LayoutControlItem2
            // 
            _LayoutControlItem2.Control = _rteDescription;
            _LayoutControlItem2.Location = new System.Drawing.Point(405, 28);
            _LayoutControlItem2.Name = "_LayoutControlItem2";
            _LayoutControlItem2.Size = new System.Drawing.Size(932, 670);
            _LayoutControlItem2.Text = "* Describe the Issue";
            _LayoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            _LayoutControlItem2.TextSize = new System.Drawing.Size(120, 16);
            // 
            // _LayoutControlItem9
            // 
            _LayoutControlItem9.Control = _dateFollowUpOn;
            _LayoutControlItem9.Location = new System.Drawing.Point(0, 288);
            _LayoutControlItem9.Name = "_LayoutControlItem9";
            _LayoutControlItem9.Size = new System.Drawing.Size(395, 26);
            _LayoutControlItem9.Text = "Follow-Up On";
            _LayoutControlItem9.TextSize = new System.Drawing.Size(120, 16);
            // 
            // _LayoutControlItem10
            // 
            _LayoutControlItem10.Control = _listAttachments;
            _LayoutControlItem10.Location = new System.Drawing.Point(0, 314);
            _LayoutControlItem10.Name = "_LayoutControlItem10";
            _LayoutControlItem10.Size = new System.Drawing.Size(395, 358);
            _LayoutControlItem10.Text = "Documents";
            _LayoutControlItem10.TextLocation = DevExpress.Utils.Locations.Top;
            _LayoutControlItem10.TextSize = new System.Drawing.Size(120, 16);
            // 
            // _SplitterItem1
            // 
            _SplitterItem1.AllowHotTrack = true;
            _SplitterItem1.Location = new System.Drawing.Point(395, 28);
            _SplitterItem1.Name = "_SplitterItem1";
            _SplitterItem1.Size = new System.Drawing.Size(10, 670);
            // 
            // _LayoutControlItem11
            // 
            _LayoutControlItem11.Control = _lblIncidentNumber;
            _LayoutControlItem11.Location = new System.Drawing.Point(0, 0);
            _LayoutControlItem11.MaxSize = new System.Drawing.Size(0, 28);
            _LayoutControlItem11.MinSize = new System.Drawing.Size(216, 28);
            _LayoutControlItem11.Name = "_LayoutControlItem11";
            _LayoutControlItem11.Size = new System.Drawing.Size(1337, 28);
            _LayoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            _LayoutControlItem11.Text = "Incident #";
            _LayoutControlItem11.TextSize = new System.Drawing.Size(120, 16);
            // 
            // _LayoutControlItem15
            // 
            _LayoutControlItem15.Control = _btnAddDocument;
            _LayoutControlItem15.Location = new System.Drawing.Point(0, 672);
            _LayoutControlItem15.Name = "_LayoutControlItem15";
            _LayoutControlItem15.Size = new System.Drawing.Size(395, 26);
            _LayoutControlItem15.Text = "Add Document";
            _LayoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            _LayoutControlItem15.TextVisible = false;
            // 
            // _LayoutControlItem13
            // 
            _LayoutControlItem13.Control = _cboServiceAgreement;
            _LayoutControlItem13.Location = new System.Drawing.Point(0, 80);
            _LayoutControlItem13.Name = "_LayoutControlItem13";
            _LayoutControlItem13.Size = new System.Drawing.Size(395, 26);
            _LayoutControlItem13.Text = "Service Agreement";
            _LayoutControlItem13.TextSize = new System.Drawing.Size(120, 16);
            // 
            // _LayoutControlItem3
            // 
            _LayoutControlItem3.Control = _cboCorporateDivision;
            _LayoutControlItem3.Location = new System.Drawing.Point(0, 132);
            _LayoutControlItem3.Name = "_LayoutControlItem3";
            _LayoutControlItem3.Size = new System.Drawing.Size(395, 26);
            _LayoutControlItem3.Text = "* Corporate Division";
            _LayoutControlItem3.TextSize = new System.Drawing.Size(120, 16);
            // 
            // _LayoutControlItem17
            // 
            _LayoutControlItem17.Control = _cboIncidentType;
            _LayoutControlItem17.Location = new System.Drawing.Point(0, 158);
            _LayoutControlItem17.Name = "_LayoutControlItem17";
            _LayoutControlItem17.Size = new System.Drawing.Size(395, 26);
            _LayoutControlItem17.Text = "* Incident Type";
            _LayoutControlItem17.TextSize = new System.Drawing.Size(120, 16);
            // 
            // _LayoutControlItem4
            // 
            _LayoutControlItem4.Control = _cboIncidentLevel;
            _LayoutControlItem4.Location = new System.Drawing.Point(0, 184);
            _LayoutControlItem4.Name = "_LayoutControlItem4";
            _LayoutControlItem4.Size = new System.Drawing.Size(395, 26);
            _LayoutControlItem4.Text = "* Incident Level";
            _LayoutControlItem4.TextSize = new System.Drawing.Size(120, 16);
            // 
            // _LayoutControlItem5
            // 
            _LayoutControlItem5.Control = _cboIncidentFollowUpType;
            _LayoutControlItem5.Location = new System.Drawing.Point(0, 262);
            _LayoutControlItem5.Name = "_LayoutControlItem5";
            _LayoutControlItem5.Size = new System.Drawing.Size(395, 26);
            _LayoutControlItem5.Text = "Follow-Up Type";
            _LayoutControlItem5.TextSize = new System.Drawing.Size(120, 16);
            // 
            // _LayoutControlItem8
            // 
            _LayoutControlItem8.Control = _cboIncidentStatus;
            _LayoutControlItem8.Location = new System.Drawing.Point(0, 210);
            _LayoutControlItem8.Name = "_LayoutControlItem8";
            _LayoutControlItem8.Size = new System.Drawing.Size(395, 26);
            _LayoutControlItem8.Text = "* Incident Status";
            _LayoutControlItem8.TextSize = new System.Drawing.Size(120, 16);
            // 
            // _LayoutControlItem6
            // 
            _LayoutControlItem6.Control = _cboIncidentPriority;
            _LayoutControlItem6.Location = new System.Drawing.Point(0, 236);
            _LayoutControlItem6.Name = "_LayoutControlItem6";
            _LayoutControlItem6.Size = new System.Drawing.Size(395, 26);
            _LayoutControlItem6.Text = "* Incident Priority";
            _LayoutControlItem6.TextSize = new System.Drawing.Size(120, 16);
            // 
            // _LayoutControlItem7
            // 
            _LayoutControlItem7.Control = _cboCompanyContact;
            _LayoutControlItem7.Location = new System.Drawing.Point(0, 28);
            _LayoutControlItem7.Name = "_LayoutControlItem7";
            _LayoutControlItem7.Size = new System.Drawing.Size(395, 26);
            _LayoutControlItem7.Text = "Quick Contact";
            _LayoutControlItem7.TextSize = new System.Drawing.Size(120, 16);
            // 
            // _LayoutControlItem16
            // 
            _LayoutControlItem16.Control = _btnAddQuickContact;
            _LayoutControlItem16.Location = new System.Drawing.Point(0, 106);
            _LayoutControlItem16.MaxSize = new System.Drawing.Size(0, 26);
            _LayoutControlItem16.MinSize = new System.Drawing.Size(100, 26);
            _LayoutControlItem16.Name = "_LayoutControlItem16";
            _LayoutControlItem16.Size = new System.Drawing.Size(395, 26);
            _LayoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            _LayoutControlItem16.Text = "Add Quick Contact";
            _LayoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            _LayoutControlItem16.TextVisible = false;
            // 
            // _btnCreateKnowledgeBaseArticle
            // 
            _btnCreateKnowledgeBaseArticle.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            _btnCreateKnowledgeBaseArticle.Font = new System.Drawing.Font("Tahoma", 10f);
            _btnCreateKnowledgeBaseArticle.Location = new System.Drawing.Point(801, 735);
            _btnCreateKnowledgeBaseArticle.Name = "_btnCreateKnowledgeBaseArticle";
            _btnCreateKnowledgeBaseArticle.ShowFocusRect = false;
            _btnCreateKnowledgeBaseArticle.Size = new System.Drawing.Size(166, 32);
            _btnCreateKnowledgeBaseArticle.TabIndex = 412;
            _btnCreateKnowledgeBaseArticle.TabStop = false;
            _btnCreateKnowledgeBaseArticle.Text = "Create KB Article";
            _btnCreateKnowledgeBaseArticle.Click += btnCreateKnowledgeBaseArticle_Click;
            // 
            // _btnPrint
            // 
            _btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            _btnPrint.Font = new System.Drawing.Font("Tahoma", 10f);
            _btnPrint.Location = new System.Drawing.Point(969, 735);
            _btnPrint.Name = "_btnPrint";
            _btnPrint.ShowFocusRect = false;
            _btnPrint.Size = new System.Drawing.Size(112, 32);
            _btnPrint.TabIndex = 410;
            _btnPrint.TabStop = false;
            _btnPrint.Text = "Print";
            _btnPrint.Click += btnPrint_Click;
            // 
            // _btnClose
            // 
            _btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            _btnClose.Font = new System.Drawing.Font("Tahoma", 10f);
            _btnClose.Location = new System.Drawing.Point(1083, 735);
            _btnClose.Name = "_btnClose";
            _btnClose.ShowFocusRect = false;
            _btnClose.Size = new System.Drawing.Size(153, 32);
            _btnClose.TabIndex = 409;
            _btnClose.TabStop = false;
            _btnClose.Text = "Close Incident";
            _btnClose.Click += btnClose_Click;
            // 
            // _btnSave
            // 
            _btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            _btnSave.Font = new System.Drawing.Font("Tahoma", 10f);
            _btnSave.Location = new System.Drawing.Point(1238, 735);
            _btnSave.Name = "_btnSave";
            _btnSave.ShowFocusRect = false;
            _btnSave.Size = new System.Drawing.Size(112, 32);
            _btnSave.TabIndex = 8;
            _btnSave.TabStop = false;
            _btnSave.Text = "Save";
            _btnSave.Click += btnSave_Click;
            // 
            // _panelTimer
            // 
            _panelTimer.Interval = 2000;
            _panelTimer.Tick += panelTimer_Tick;
            // 
            // XtraOpenFileDialog1
            // 
            _XtraOpenFileDialog1.FileName = "XtraOpenFileDialog1";
            // 
            // HelpDeskIncident
            // 
            AccessibleDescription = "Incident Information";
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(_infoPanel);
            Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Name = "HelpDeskIncident";
            Size = new System.Drawing.Size(1365, 785);
            _infoPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)_FlyoutPanel1).EndInit();
            _FlyoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)_FlyoutPanelControl1).EndInit();
            _FlyoutPanelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)_LayoutControl2).EndInit();
            _LayoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)_LayoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)_LayoutControlItem14).EndInit();
            ((System.ComponentModel.ISupportInitialize)_LayoutControl1).EndInit();
            _LayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)_cboCompanyContact.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboIncidentPriority.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboIncidentStatus.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboIncidentFollowUpType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboIncidentLevel.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboIncidentType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboCorporateDivision.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboServiceAgreement.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)_dateFollowUpOn.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)_dateFollowUpOn.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)_listAttachments).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboCompany.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)_Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)_LayoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)_LayoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)_LayoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)_LayoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)_SplitterItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)_LayoutControlItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)_LayoutControlItem15).EndInit();
            ((System.ComponentModel.ISupportInitialize)_LayoutControlItem13).EndInit();
            ((System.ComponentModel.ISupportInitialize)_LayoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)_LayoutControlItem17).EndInit();
            ((System.ComponentModel.ISupportInitialize)_LayoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)_LayoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)_LayoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)_LayoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)_LayoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)_LayoutControlItem16).EndInit();
            ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraButton _btnSave;
        private Infragistics.Win.Misc.UltraButton _btnCreateKnowledgeBaseArticle;
        private Infragistics.Win.Misc.UltraButton _btnPrint;
        private Infragistics.Win.Misc.UltraButton _btnClose;
        private DevExpress.XtraEditors.LookUpEdit _cboCompany;
        private DevExpress.XtraRichEdit.RichEditControl _rteDescription;
        private DevExpress.XtraEditors.ListBoxControl _listAttachments;
        private DevExpress.XtraEditors.DateEdit _dateFollowUpOn;
        private DevExpress.XtraEditors.LabelControl _lblIncidentNumber;
        private DevExpress.XtraLayout.LayoutControl _LayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup _Root;
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem10;
        private DevExpress.XtraLayout.SplitterItem _SplitterItem1;
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem11;
        private DevExpress.Utils.FlyoutPanel _FlyoutPanel1;
        private DevExpress.Utils.FlyoutPanelControl _FlyoutPanelControl1;
        private DevExpress.XtraEditors.LabelControl _LabelControl1;
        private DevExpress.XtraLayout.LayoutControl _LayoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup _LayoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem14;
        private System.Windows.Forms.Timer _panelTimer;
        private DevExpress.XtraEditors.SimpleButton _btnAddDocument;
        private DevExpress.XtraEditors.SimpleButton _btnAddQuickContact;
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem16;
        private DevExpress.XtraEditors.XtraOpenFileDialog _XtraOpenFileDialog1;
        private DevExpress.XtraEditors.LookUpEdit _cboServiceAgreement;
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem13;
        private DevExpress.XtraEditors.LookUpEdit _cboCorporateDivision;
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem3;
        private DevExpress.XtraEditors.LookUpEdit _cboIncidentFollowUpType;
        private DevExpress.XtraEditors.LookUpEdit _cboIncidentLevel;
        private DevExpress.XtraEditors.LookUpEdit _cboIncidentType;
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem5;
        private DevExpress.XtraEditors.LookUpEdit _cboIncidentStatus;
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem8;
        private DevExpress.XtraEditors.LookUpEdit _cboIncidentPriority;
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem6;
        private DevExpress.XtraEditors.LookUpEdit _cboCompanyContact;
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem7;

        internal virtual Infragistics.Win.Misc.UltraButton btnSave
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _btnSave;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnSave != null)
                    _btnSave.Click -= btnSave_Click;
                _btnSave = value;
                if (_btnSave != null)
                    _btnSave.Click += btnSave_Click;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraButton btnCreateKnowledgeBaseArticle
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _btnCreateKnowledgeBaseArticle;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnCreateKnowledgeBaseArticle != null)
                    _btnCreateKnowledgeBaseArticle.Click -= btnCreateKnowledgeBaseArticle_Click;
                _btnCreateKnowledgeBaseArticle = value;
                if (_btnCreateKnowledgeBaseArticle != null)
                    _btnCreateKnowledgeBaseArticle.Click += btnCreateKnowledgeBaseArticle_Click;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraButton btnPrint
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _btnPrint;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnPrint != null)
                    _btnPrint.Click -= btnPrint_Click;
                _btnPrint = value;
                if (_btnPrint != null)
                    _btnPrint.Click += btnPrint_Click;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraButton btnClose
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _btnClose;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnClose != null)
                    _btnClose.Click -= btnClose_Click;
                _btnClose = value;
                if (_btnClose != null)
                    _btnClose.Click += btnClose_Click;
            }
        }

        internal virtual DevExpress.XtraEditors.LookUpEdit cboCompany
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _cboCompany;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cboCompany != null)
                    _cboCompany.EditValueChanged -= cboCompany_EditValueChanged;
                _cboCompany = value;
                if (_cboCompany != null)
                    _cboCompany.EditValueChanged += cboCompany_EditValueChanged;
            }
        }

        internal virtual DevExpress.XtraRichEdit.RichEditControl rteDescription
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _rteDescription;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_rteDescription != null)
                    _rteDescription.RtfTextChanged -= rteDescription_RtfTextChanged;
                _rteDescription = value;
                if (_rteDescription != null)
                    _rteDescription.RtfTextChanged += rteDescription_RtfTextChanged;
            }
        }

        internal virtual DevExpress.XtraEditors.ListBoxControl listAttachments
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _listAttachments;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_listAttachments != null)
                    _listAttachments.DoubleClick -= listAttachments_SelectedIndexChanged;
                _listAttachments = value;
                if (_listAttachments != null)
                    _listAttachments.DoubleClick += listAttachments_SelectedIndexChanged;
            }
        }

        internal virtual DevExpress.XtraEditors.DateEdit dateFollowUpOn
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _dateFollowUpOn;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_dateFollowUpOn != null)
                    _dateFollowUpOn.EditValueChanged -= dateFollowUpOn_EditValueChanged;
                _dateFollowUpOn = value;
                if (_dateFollowUpOn != null)
                    _dateFollowUpOn.EditValueChanged += dateFollowUpOn_EditValueChanged;
            }
        }

        internal virtual DevExpress.XtraEditors.LabelControl lblIncidentNumber
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _lblIncidentNumber;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _lblIncidentNumber = value;
        }

        internal virtual DevExpress.XtraLayout.LayoutControl LayoutControl1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _LayoutControl1;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _LayoutControl1 = value;
        }

        internal virtual DevExpress.XtraLayout.LayoutControlGroup Root
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _Root;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Root = value;
        }

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _LayoutControlItem1;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _LayoutControlItem1 = value;
        }

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _LayoutControlItem2;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _LayoutControlItem2 = value;
        }

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem9
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _LayoutControlItem9;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _LayoutControlItem9 = value;
        }

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem10
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _LayoutControlItem10;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _LayoutControlItem10 = value;
        }

        internal virtual DevExpress.XtraLayout.SplitterItem SplitterItem1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _SplitterItem1;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _SplitterItem1 = value;
        }

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem11
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _LayoutControlItem11;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _LayoutControlItem11 = value;
        }

        internal virtual DevExpress.Utils.FlyoutPanel FlyoutPanel1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _FlyoutPanel1;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _FlyoutPanel1 = value;
        }

        internal virtual DevExpress.Utils.FlyoutPanelControl FlyoutPanelControl1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _FlyoutPanelControl1;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _FlyoutPanelControl1 = value;
        }

        internal virtual DevExpress.XtraEditors.LabelControl LabelControl1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _LabelControl1;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _LabelControl1 = value;
        }

        internal virtual DevExpress.XtraLayout.LayoutControl LayoutControl2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _LayoutControl2;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _LayoutControl2 = value;
        }

        internal virtual DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _LayoutControlGroup1;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _LayoutControlGroup1 = value;
        }

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem14
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _LayoutControlItem14;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _LayoutControlItem14 = value;
        }

        internal virtual System.Windows.Forms.Timer panelTimer
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _panelTimer;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_panelTimer != null)
                    _panelTimer.Tick -= panelTimer_Tick;
                _panelTimer = value;
                if (_panelTimer != null)
                    _panelTimer.Tick += panelTimer_Tick;
            }
        }

        internal virtual DevExpress.XtraEditors.SimpleButton btnAddDocument
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _btnAddDocument;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnAddDocument != null)
                    _btnAddDocument.Click -= btnAddDocument_Click;
                _btnAddDocument = value;
                if (_btnAddDocument != null)
                    _btnAddDocument.Click += btnAddDocument_Click;
            }
        }

        internal virtual DevExpress.XtraEditors.SimpleButton btnAddQuickContact
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _btnAddQuickContact;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnAddQuickContact != null)
                    _btnAddQuickContact.Click -= btnAddQuickContact_Click;
                _btnAddQuickContact = value;
                if (_btnAddQuickContact != null)
                    _btnAddQuickContact.Click += btnAddQuickContact_Click;
            }
        }

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem15
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _LayoutControlItem15;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _LayoutControlItem15 = value;
        }

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem16
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _LayoutControlItem16;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _LayoutControlItem16 = value;
        }

        internal virtual DevExpress.XtraEditors.XtraOpenFileDialog XtraOpenFileDialog1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _XtraOpenFileDialog1;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _XtraOpenFileDialog1 = value;
        }

        internal virtual DevExpress.XtraEditors.LookUpEdit cboServiceAgreement
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _cboServiceAgreement;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cboServiceAgreement != null)
                    _cboServiceAgreement.EditValueChanged -= cboServiceAgreement_EditValueChanged;
                _cboServiceAgreement = value;
                if (_cboServiceAgreement != null)
                    _cboServiceAgreement.EditValueChanged += cboServiceAgreement_EditValueChanged;
            }
        }

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem13
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _LayoutControlItem13;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _LayoutControlItem13 = value;
        }

        internal virtual DevExpress.XtraEditors.LookUpEdit cboCorporateDivision
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _cboCorporateDivision;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cboCorporateDivision != null)
                    _cboCorporateDivision.EditValueChanged -= cboCorporateDivision_SelectionChanged;
                _cboCorporateDivision = value;
                if (_cboCorporateDivision != null)
                    _cboCorporateDivision.EditValueChanged += cboCorporateDivision_SelectionChanged;
            }
        }

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _LayoutControlItem3;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _LayoutControlItem3 = value;
        }

        internal virtual DevExpress.XtraEditors.LookUpEdit cboIncidentFollowUpType
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _cboIncidentFollowUpType;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cboIncidentFollowUpType != null)
                    _cboIncidentFollowUpType.EditValueChanged -= cboIncidentFollowUpType_ValueChanged;
                _cboIncidentFollowUpType = value;
                if (_cboIncidentFollowUpType != null)
                    _cboIncidentFollowUpType.EditValueChanged += cboIncidentFollowUpType_ValueChanged;
            }
        }

        internal virtual DevExpress.XtraEditors.LookUpEdit cboIncidentLevel
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _cboIncidentLevel;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cboIncidentLevel != null)
                    _cboIncidentLevel.EditValueChanged -= cboIncidentLevel_ValueChanged;
                _cboIncidentLevel = value;
                if (_cboIncidentLevel != null)
                    _cboIncidentLevel.EditValueChanged += cboIncidentLevel_ValueChanged;
            }
        }

        internal virtual DevExpress.XtraEditors.LookUpEdit cboIncidentType
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _cboIncidentType;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cboIncidentType != null)
                    _cboIncidentType.EditValueChanged -= cboIncidentType_ValueChanged;
                _cboIncidentType = value;
                if (_cboIncidentType != null)
                    _cboIncidentType.EditValueChanged += cboIncidentType_ValueChanged;
            }
        }

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem17
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _LayoutControlItem17;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _LayoutControlItem17 = value;
        }

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _LayoutControlItem4;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _LayoutControlItem4 = value;
        }

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _LayoutControlItem5;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _LayoutControlItem5 = value;
        }

        internal virtual DevExpress.XtraEditors.LookUpEdit cboIncidentStatus
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _cboIncidentStatus;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cboIncidentStatus != null)
                    _cboIncidentStatus.EditValueChanged -= cboIncidentStatus_ValueChanged;
                _cboIncidentStatus = value;
                if (_cboIncidentStatus != null)
                    _cboIncidentStatus.EditValueChanged += cboIncidentStatus_ValueChanged;
            }
        }

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem8
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _LayoutControlItem8;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _LayoutControlItem8 = value;
        }

        internal virtual DevExpress.XtraEditors.LookUpEdit cboIncidentPriority
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _cboIncidentPriority;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cboIncidentPriority != null)
                    _cboIncidentPriority.EditValueChanged -= cboIncidentPriority_ValueChanged;
                _cboIncidentPriority = value;
                if (_cboIncidentPriority != null)
                    _cboIncidentPriority.EditValueChanged += cboIncidentPriority_ValueChanged;
            }
        }

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem6
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _LayoutControlItem6;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _LayoutControlItem6 = value;
        }

        internal virtual DevExpress.XtraEditors.LookUpEdit cboCompanyContact
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _cboCompanyContact;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cboCompanyContact != null)
                    _cboCompanyContact.EditValueChanged -= cboCompanyContact_EditValueChanged;
                _cboCompanyContact = value;
                if (_cboCompanyContact != null)
                    _cboCompanyContact.EditValueChanged += cboCompanyContact_EditValueChanged;
            }
        }

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem7
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _LayoutControlItem7;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _LayoutControlItem7 = value;
        }
    }
}
