namespace mirevik
{
	public partial class KBArticle
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					ctlAttachDocs.HistoryItemChanged -= DocumentUploaded;
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components;

		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboGridDocType;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboSecurityLevel;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtTitle;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel19;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel17;
		internal Infragistics.Win.Misc.UltraLabel lblArticleNum;
		internal Infragistics.Win.Misc.UltraLabel lblSubmittedBy;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel16;
		internal Infragistics.Win.Misc.UltraLabel lblSubmittedDate;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel14;
		internal Infragistics.Win.Misc.UltraLabel lblApprovedBy;
		internal Infragistics.Win.Misc.UltraLabel lblApprovedDate;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboCorporateDivision;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboArticleType;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
		internal Infragistics.Win.Misc.UltraLabel lblDivision;
		internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCustomerViewable;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel8;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtResolution;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtWorkAround;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtCauses;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtSymptoms;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtSummary;
		internal Infragistics.Win.Misc.UltraButton btnSave;
		internal System.Windows.Forms.Panel Panel6;
		internal Infragistics.Win.Misc.UltraLabel Label5;
		internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
		internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _KBArticle_Toolbars_Dock_Area_Left;
		internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _KBArticle_Toolbars_Dock_Area_Right;
		internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _KBArticle_Toolbars_Dock_Area_Top;
		internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _KBArticle_Toolbars_Dock_Area_Bottom;
		internal System.Windows.Forms.Panel pnlIncidents;
		internal System.Windows.Forms.Panel Panel3;
		internal Infragistics.Win.Misc.UltraButton btnAddIncidents;
		internal System.Windows.Forms.Panel pnlIncidentsGrid;
		internal System.Windows.Forms.Panel pnlWebPages;
		internal System.Windows.Forms.Panel pnlWebPagesGrid;
		internal System.Windows.Forms.Panel Panel5;
		internal Infragistics.Win.Misc.UltraButton btnAddWebPages;
		internal System.Windows.Forms.Panel pnlRelatedArticles;
		internal System.Windows.Forms.Panel pnlRelatedArticlesGrid;
		internal System.Windows.Forms.Panel Panel8;
		internal Infragistics.Win.Misc.UltraButton btnAddArticles;
		internal System.Windows.Forms.Panel pnlDocuments;
		internal System.Windows.Forms.Panel pnlDocumentsGrid;
		internal System.Windows.Forms.Panel Panel7;
		internal Infragistics.Win.Misc.UltraButton btnAddDocuments;

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("kbMain");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("btnApproveArticle", "");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPrintArticle");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDeleteArticle");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnScanDocuments");
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Related");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSupportingIncidents");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool2 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("SupportingWebPages");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool3 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("SupportingDocuments");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool4 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("RelatedArticles");
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("lblSpacer");
			Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("AppliesTo");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("btnApproveArticle", "");
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPrintArticle");
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnemailArticle");
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDeleteArticle");
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnScanDocuments");
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool5 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("SupportingDocuments");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool6 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("RelatedArticles");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool7 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSupportingIncidents");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool8 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("SupportingWebPages");
			Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("AppliesTo");
			Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("lblSpacer");
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			this.Panel6 = new System.Windows.Forms.Panel();
			this.btnSave = new Infragistics.Win.Misc.UltraButton();
			this.chkCustomerViewable = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.txtResolution = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.txtWorkAround = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.txtCauses = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.txtSymptoms = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.txtSummary = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.cboCorporateDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cboArticleType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.lblDivision = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.txtTitle = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel19 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
			this.lblArticleNum = new Infragistics.Win.Misc.UltraLabel();
			this.lblSubmittedBy = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
			this.lblSubmittedDate = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
			this.lblApprovedBy = new Infragistics.Win.Misc.UltraLabel();
			this.lblApprovedDate = new Infragistics.Win.Misc.UltraLabel();
			this.Label5 = new Infragistics.Win.Misc.UltraLabel();
			this._KBArticle_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._KBArticle_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._KBArticle_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._KBArticle_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.pnlIncidents = new System.Windows.Forms.Panel();
			this.pnlIncidentsGrid = new System.Windows.Forms.Panel();
			this.Panel3 = new System.Windows.Forms.Panel();
			this.btnAddIncidents = new Infragistics.Win.Misc.UltraButton();
			this.pnlWebPages = new System.Windows.Forms.Panel();
			this.pnlWebPagesGrid = new System.Windows.Forms.Panel();
			this.Panel5 = new System.Windows.Forms.Panel();
			this.btnAddWebPages = new Infragistics.Win.Misc.UltraButton();
			this.pnlDocuments = new System.Windows.Forms.Panel();
			this.pnlDocumentsGrid = new System.Windows.Forms.Panel();
			this.Panel7 = new System.Windows.Forms.Panel();
			this.btnAddDocuments = new Infragistics.Win.Misc.UltraButton();
			this.pnlRelatedArticles = new System.Windows.Forms.Panel();
			this.pnlRelatedArticlesGrid = new System.Windows.Forms.Panel();
			this.Panel8 = new System.Windows.Forms.Panel();
			this.btnAddArticles = new Infragistics.Win.Misc.UltraButton();
			this.cboGridDocType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cboSecurityLevel = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.Panel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkCustomerViewable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtResolution)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWorkAround)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCauses)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSymptoms)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSummary)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboCorporateDivision)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboArticleType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UltraToolbarsManager1)).BeginInit();
			this.pnlIncidents.SuspendLayout();
			this.Panel3.SuspendLayout();
			this.pnlWebPages.SuspendLayout();
			this.Panel5.SuspendLayout();
			this.pnlDocuments.SuspendLayout();
			this.Panel7.SuspendLayout();
			this.pnlRelatedArticles.SuspendLayout();
			this.Panel8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cboGridDocType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboSecurityLevel)).BeginInit();
			this.SuspendLayout();
			//
			// Panel6
			//
			this.Panel6.AutoScroll = true;
			this.Panel6.Controls.Add(this.btnSave);
			this.Panel6.Controls.Add(this.chkCustomerViewable);
			this.Panel6.Controls.Add(this.UltraLabel8);
			this.Panel6.Controls.Add(this.txtResolution);
			this.Panel6.Controls.Add(this.UltraLabel7);
			this.Panel6.Controls.Add(this.txtWorkAround);
			this.Panel6.Controls.Add(this.UltraLabel6);
			this.Panel6.Controls.Add(this.txtCauses);
			this.Panel6.Controls.Add(this.UltraLabel5);
			this.Panel6.Controls.Add(this.txtSymptoms);
			this.Panel6.Controls.Add(this.UltraLabel4);
			this.Panel6.Controls.Add(this.txtSummary);
			this.Panel6.Controls.Add(this.cboCorporateDivision);
			this.Panel6.Controls.Add(this.cboArticleType);
			this.Panel6.Controls.Add(this.UltraLabel3);
			this.Panel6.Controls.Add(this.lblDivision);
			this.Panel6.Controls.Add(this.UltraLabel2);
			this.Panel6.Controls.Add(this.txtTitle);
			this.Panel6.Controls.Add(this.UltraLabel1);
			this.Panel6.Controls.Add(this.UltraLabel19);
			this.Panel6.Controls.Add(this.UltraLabel17);
			this.Panel6.Controls.Add(this.lblArticleNum);
			this.Panel6.Controls.Add(this.lblSubmittedBy);
			this.Panel6.Controls.Add(this.UltraLabel16);
			this.Panel6.Controls.Add(this.lblSubmittedDate);
			this.Panel6.Controls.Add(this.UltraLabel14);
			this.Panel6.Controls.Add(this.lblApprovedBy);
			this.Panel6.Controls.Add(this.lblApprovedDate);
			this.Panel6.Controls.Add(this.Label5);
			this.Panel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel6.Location = new System.Drawing.Point(0, 29);
			this.Panel6.Name = "_Panel6";
			this.Panel6.Padding = new System.Windows.Forms.Padding(2);
			this.Panel6.Size = new System.Drawing.Size(732, 497);
			this.Panel6.TabIndex = 1;
			//
			// btnSave
			//
			this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			appearance1.FontData.SizeInPoints = 7.75f;
			this.btnSave.Appearance = appearance1;
			this.btnSave.Location = new System.Drawing.Point(686, 471);
			this.btnSave.Name = "_btnSave";
			this.btnSave.Size = new System.Drawing.Size(37, 21);
			this.btnSave.TabIndex = 355;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			//
			// chkCustomerViewable
			//
			this.chkCustomerViewable.Location = new System.Drawing.Point(540, 113);
			this.chkCustomerViewable.Name = "_chkCustomerViewable";
			this.chkCustomerViewable.Size = new System.Drawing.Size(134, 20);
			this.chkCustomerViewable.TabIndex = 354;
			this.chkCustomerViewable.Text = "Customer Viewable";
			//
			// UltraLabel8
			//
			this.UltraLabel8.Location = new System.Drawing.Point(9, 356);
			this.UltraLabel8.Name = "_UltraLabel8";
			this.UltraLabel8.Size = new System.Drawing.Size(65, 14);
			this.UltraLabel8.TabIndex = 353;
			this.UltraLabel8.Text = "Resolution";
			//
			// txtResolution
			//
			this.txtResolution.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.txtResolution.AutoSize = false;
			this.txtResolution.Location = new System.Drawing.Point(85, 356);
			this.txtResolution.Multiline = true;
			this.txtResolution.Name = "_txtResolution";
			this.txtResolution.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtResolution.Size = new System.Drawing.Size(639, 111);
			this.txtResolution.TabIndex = 352;
			//
			// UltraLabel7
			//
			this.UltraLabel7.Location = new System.Drawing.Point(9, 270);
			this.UltraLabel7.Name = "_UltraLabel7";
			this.UltraLabel7.Size = new System.Drawing.Size(65, 14);
			this.UltraLabel7.TabIndex = 351;
			this.UltraLabel7.Text = "Workaround";
			//
			// txtWorkAround
			//
			this.txtWorkAround.AutoSize = false;
			this.txtWorkAround.Location = new System.Drawing.Point(85, 270);
			this.txtWorkAround.Multiline = true;
			this.txtWorkAround.Name = "_txtWorkAround";
			this.txtWorkAround.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtWorkAround.Size = new System.Drawing.Size(639, 82);
			this.txtWorkAround.TabIndex = 350;
			//
			// UltraLabel6
			//
			this.UltraLabel6.Location = new System.Drawing.Point(9, 204);
			this.UltraLabel6.Name = "_UltraLabel6";
			this.UltraLabel6.Size = new System.Drawing.Size(61, 14);
			this.UltraLabel6.TabIndex = 349;
			this.UltraLabel6.Text = "Causes";
			//
			// txtCauses
			//
			this.txtCauses.AutoSize = false;
			this.txtCauses.Location = new System.Drawing.Point(85, 204);
			this.txtCauses.Multiline = true;
			this.txtCauses.Name = "_txtCauses";
			this.txtCauses.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtCauses.Size = new System.Drawing.Size(639, 62);
			this.txtCauses.TabIndex = 348;
			//
			// UltraLabel5
			//
			this.UltraLabel5.Location = new System.Drawing.Point(9, 138);
			this.UltraLabel5.Name = "_UltraLabel5";
			this.UltraLabel5.Size = new System.Drawing.Size(61, 14);
			this.UltraLabel5.TabIndex = 347;
			this.UltraLabel5.Text = "Symptoms";
			//
			// txtSymptoms
			//
			this.txtSymptoms.AutoSize = false;
			this.txtSymptoms.Location = new System.Drawing.Point(85, 138);
			this.txtSymptoms.Multiline = true;
			this.txtSymptoms.Name = "_txtSymptoms";
			this.txtSymptoms.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtSymptoms.Size = new System.Drawing.Size(639, 62);
			this.txtSymptoms.TabIndex = 346;
			//
			// UltraLabel4
			//
			this.UltraLabel4.Location = new System.Drawing.Point(8, 53);
			this.UltraLabel4.Name = "_UltraLabel4";
			this.UltraLabel4.Size = new System.Drawing.Size(61, 14);
			this.UltraLabel4.TabIndex = 345;
			this.UltraLabel4.Text = "Summary";
			//
			// txtSummary
			//
			this.txtSummary.AutoSize = false;
			this.txtSummary.Location = new System.Drawing.Point(85, 53);
			this.txtSummary.Multiline = true;
			this.txtSummary.Name = "_txtSummary";
			this.txtSummary.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtSummary.Size = new System.Drawing.Size(448, 81);
			this.txtSummary.TabIndex = 344;
			//
			// cboCorporateDivision
			//
			this.cboCorporateDivision.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.cboCorporateDivision.AutoSize = false;
			appearance2.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			this.cboCorporateDivision.ButtonAppearance = appearance2;
			this.cboCorporateDivision.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
			this.cboCorporateDivision.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cboCorporateDivision.Location = new System.Drawing.Point(85, 29);
			this.cboCorporateDivision.Name = "_cboCorporateDivision";
			this.cboCorporateDivision.Size = new System.Drawing.Size(184, 20);
			this.cboCorporateDivision.TabIndex = 340;
			this.cboCorporateDivision.SelectionChanged += new System.EventHandler(this.cboCorporateDivision_SelectionChanged);
			//
			// cboArticleType
			//
			this.cboArticleType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.cboArticleType.AutoSize = false;
			appearance3.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			this.cboArticleType.ButtonAppearance = appearance3;
			this.cboArticleType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
			this.cboArticleType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cboArticleType.Location = new System.Drawing.Point(351, 29);
			this.cboArticleType.Name = "_cboArticleType";
			this.cboArticleType.Size = new System.Drawing.Size(182, 20);
			this.cboArticleType.TabIndex = 341;
			//
			// UltraLabel3
			//
			this.UltraLabel3.Location = new System.Drawing.Point(274, 31);
			this.UltraLabel3.Name = "_UltraLabel3";
			this.UltraLabel3.Size = new System.Drawing.Size(74, 14);
			this.UltraLabel3.TabIndex = 343;
			this.UltraLabel3.Text = "Article Type *";
			//
			// lblDivision
			//
			this.lblDivision.Location = new System.Drawing.Point(9, 31);
			this.lblDivision.Name = "_lblDivision";
			this.lblDivision.Size = new System.Drawing.Size(62, 14);
			this.lblDivision.TabIndex = 342;
			this.lblDivision.Text = "Division *";
			//
			// UltraLabel2
			//
			this.UltraLabel2.Location = new System.Drawing.Point(9, 9);
			this.UltraLabel2.Name = "_UltraLabel2";
			this.UltraLabel2.Size = new System.Drawing.Size(61, 14);
			this.UltraLabel2.TabIndex = 339;
			this.UltraLabel2.Text = "Title *";
			//
			// txtTitle
			//
			this.txtTitle.AutoSize = false;
			this.txtTitle.Location = new System.Drawing.Point(85, 5);
			this.txtTitle.Name = "_txtTitle";
			this.txtTitle.Size = new System.Drawing.Size(448, 20);
			this.txtTitle.TabIndex = 338;
			//
			// UltraLabel1
			//
			appearance4.FontData.SizeInPoints = 7.75f;
			this.UltraLabel1.Appearance = appearance4;
			this.UltraLabel1.Font = new System.Drawing.Font("Tahoma", 7.75f, System.Drawing.FontStyle.Bold);
			this.UltraLabel1.Location = new System.Drawing.Point(540, 8);
			this.UltraLabel1.Name = "_UltraLabel1";
			this.UltraLabel1.Size = new System.Drawing.Size(73, 14);
			this.UltraLabel1.TabIndex = 328;
			this.UltraLabel1.Text = "Article ID";
			//
			// UltraLabel19
			//
			appearance5.FontData.SizeInPoints = 7.75f;
			this.UltraLabel19.Appearance = appearance5;
			this.UltraLabel19.Font = new System.Drawing.Font("Tahoma", 7.75f);
			this.UltraLabel19.Location = new System.Drawing.Point(540, 31);
			this.UltraLabel19.Name = "_UltraLabel19";
			this.UltraLabel19.Size = new System.Drawing.Size(73, 14);
			this.UltraLabel19.TabIndex = 329;
			this.UltraLabel19.Text = "Submitted By";
			//
			// UltraLabel17
			//
			appearance6.FontData.SizeInPoints = 7.75f;
			this.UltraLabel17.Appearance = appearance6;
			this.UltraLabel17.Font = new System.Drawing.Font("Tahoma", 7.75f);
			this.UltraLabel17.Location = new System.Drawing.Point(540, 49);
			this.UltraLabel17.Name = "_UltraLabel17";
			this.UltraLabel17.Size = new System.Drawing.Size(73, 14);
			this.UltraLabel17.TabIndex = 330;
			this.UltraLabel17.Text = "Created";
			//
			// lblArticleNum
			//
			appearance7.FontData.SizeInPoints = 7.75f;
			appearance7.TextHAlignAsString = "Right";
			this.lblArticleNum.Appearance = appearance7;
			this.lblArticleNum.Font = new System.Drawing.Font("Tahoma", 7.75f, System.Drawing.FontStyle.Bold);
			this.lblArticleNum.Location = new System.Drawing.Point(616, 8);
			this.lblArticleNum.Name = "_lblArticleNum";
			this.lblArticleNum.Size = new System.Drawing.Size(106, 14);
			this.lblArticleNum.TabIndex = 333;
			//
			// lblSubmittedBy
			//
			appearance8.FontData.SizeInPoints = 7.75f;
			appearance8.TextHAlignAsString = "Right";
			this.lblSubmittedBy.Appearance = appearance8;
			this.lblSubmittedBy.Font = new System.Drawing.Font("Tahoma", 7.75f);
			this.lblSubmittedBy.Location = new System.Drawing.Point(616, 30);
			this.lblSubmittedBy.Name = "_lblSubmittedBy";
			this.lblSubmittedBy.Size = new System.Drawing.Size(106, 14);
			this.lblSubmittedBy.TabIndex = 334;
			//
			// UltraLabel16
			//
			appearance9.FontData.SizeInPoints = 7.75f;
			this.UltraLabel16.Appearance = appearance9;
			this.UltraLabel16.Font = new System.Drawing.Font("Tahoma", 7.75f);
			this.UltraLabel16.Location = new System.Drawing.Point(540, 66);
			this.UltraLabel16.Name = "_UltraLabel16";
			this.UltraLabel16.Size = new System.Drawing.Size(73, 14);
			this.UltraLabel16.TabIndex = 331;
			this.UltraLabel16.Text = "Approved By";
			//
			// lblSubmittedDate
			//
			appearance10.FontData.SizeInPoints = 7.75f;
			appearance10.TextHAlignAsString = "Right";
			this.lblSubmittedDate.Appearance = appearance10;
			this.lblSubmittedDate.Font = new System.Drawing.Font("Tahoma", 7.75f);
			this.lblSubmittedDate.Location = new System.Drawing.Point(616, 47);
			this.lblSubmittedDate.Name = "_lblSubmittedDate";
			this.lblSubmittedDate.Size = new System.Drawing.Size(106, 14);
			this.lblSubmittedDate.TabIndex = 335;
			//
			// UltraLabel14
			//
			appearance11.FontData.SizeInPoints = 7.75f;
			this.UltraLabel14.Appearance = appearance11;
			this.UltraLabel14.Font = new System.Drawing.Font("Tahoma", 7.75f);
			this.UltraLabel14.Location = new System.Drawing.Point(540, 84);
			this.UltraLabel14.Name = "_UltraLabel14";
			this.UltraLabel14.Size = new System.Drawing.Size(73, 14);
			this.UltraLabel14.TabIndex = 332;
			this.UltraLabel14.Text = "Approved On";
			//
			// lblApprovedBy
			//
			appearance12.FontData.SizeInPoints = 7.75f;
			appearance12.TextHAlignAsString = "Right";
			this.lblApprovedBy.Appearance = appearance12;
			this.lblApprovedBy.Font = new System.Drawing.Font("Tahoma", 7.75f);
			this.lblApprovedBy.Location = new System.Drawing.Point(616, 65);
			this.lblApprovedBy.Name = "_lblApprovedBy";
			this.lblApprovedBy.Size = new System.Drawing.Size(106, 14);
			this.lblApprovedBy.TabIndex = 336;
			//
			// lblApprovedDate
			//
			appearance13.FontData.SizeInPoints = 7.75f;
			appearance13.TextHAlignAsString = "Right";
			this.lblApprovedDate.Appearance = appearance13;
			this.lblApprovedDate.Font = new System.Drawing.Font("Tahoma", 7.75f);
			this.lblApprovedDate.Location = new System.Drawing.Point(616, 83);
			this.lblApprovedDate.Name = "_lblApprovedDate";
			this.lblApprovedDate.Size = new System.Drawing.Size(106, 14);
			this.lblApprovedDate.TabIndex = 337;
			//
			// Label5
			//
			this.Label5.Location = new System.Drawing.Point(294, 276);
			this.Label5.Name = "_Label5";
			this.Label5.Size = new System.Drawing.Size(100, 16);
			this.Label5.TabIndex = 21;
			this.Label5.Text = "Workaround";
			//
			// _KBArticle_Toolbars_Dock_Area_Left
			//
			this._KBArticle_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._KBArticle_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._KBArticle_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._KBArticle_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._KBArticle_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 29);
			this._KBArticle_Toolbars_Dock_Area_Left.Name = "__KBArticle_Toolbars_Dock_Area_Left";
			this._KBArticle_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 497);
			this._KBArticle_Toolbars_Dock_Area_Left.ToolbarsManager = this.UltraToolbarsManager1;
			//
			// UltraToolbarsManager1
			//
			this.UltraToolbarsManager1.DesignerFlags = 1;
			this.UltraToolbarsManager1.DockWithinContainer = this;
			this.UltraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
			this.UltraToolbarsManager1.IsGlassSupported = false;
			this.UltraToolbarsManager1.MdiMergeable = false;
			this.UltraToolbarsManager1.ShowFullMenusDelay = 500;
			this.UltraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { stateButtonTool1, buttonTool1, buttonTool2, buttonTool3 });
			ultraToolbar1.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.WindowsVista;
			ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			ultraToolbar1.Settings.ToolSpacing = 6;
			ultraToolbar1.Text = "kbMain";
			ultraToolbar2.DockedColumn = 0;
			ultraToolbar2.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			ultraToolbar2.DockedRow = 0;
			comboBoxTool1.InstanceProps.Width = 251;
			ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { popupControlContainerTool1, popupControlContainerTool2, popupControlContainerTool3, popupControlContainerTool4, labelTool1, comboBoxTool1 });
			ultraToolbar2.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.TwoColor;
			ultraToolbar2.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			ultraToolbar2.Settings.ToolSpacing = 6;
			ultraToolbar2.Text = "Related";
			this.UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { ultraToolbar1, ultraToolbar2 });
			appearance14.Image = global::mirevik.My.Resources.Resources.locked;
			stateButtonTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
			stateButtonTool2.SharedPropsInternal.Caption = "Approve Article";
			stateButtonTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			appearance15.Image = global::mirevik.My.Resources.Resources.Printer;
			buttonTool4.SharedPropsInternal.AppearancesSmall.Appearance = appearance15;
			buttonTool4.SharedPropsInternal.Caption = "Print Article";
			buttonTool4.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			appearance16.Image = global::mirevik.My.Resources.Resources.mailwithshadow;
			buttonTool5.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
			buttonTool5.SharedPropsInternal.Caption = "e-mail Article";
			buttonTool5.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			appearance17.Image = global::mirevik.My.Resources.Resources.Symbol_Delete1;
			buttonTool6.SharedPropsInternal.AppearancesSmall.Appearance = appearance17;
			buttonTool6.SharedPropsInternal.Caption = "Delete Article";
			buttonTool6.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			appearance18.Image = global::mirevik.My.Resources.Resources.Scanner;
			buttonTool7.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
			buttonTool7.SharedPropsInternal.Caption = "Scan Documents";
			buttonTool7.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			popupControlContainerTool5.ControlName = "pnlDocuments";
			popupControlContainerTool5.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			popupControlContainerTool5.SharedPropsInternal.Caption = "Documents";
			popupControlContainerTool5.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			popupControlContainerTool6.ControlName = "pnlRelatedArticles";
			popupControlContainerTool6.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			popupControlContainerTool6.SharedPropsInternal.Caption = "Related Articles";
			popupControlContainerTool6.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			popupControlContainerTool7.ControlName = "pnlIncidents";
			popupControlContainerTool7.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			popupControlContainerTool7.SharedPropsInternal.Caption = "Incidents";
			popupControlContainerTool7.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			popupControlContainerTool8.ControlName = "pnlWebPages";
			popupControlContainerTool8.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			popupControlContainerTool8.SharedPropsInternal.Caption = "Web Pages";
			popupControlContainerTool8.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			comboBoxTool2.SharedPropsInternal.Caption = "Applies To";
			comboBoxTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			valueList1.CheckBoxStyle = Infragistics.Win.CheckStyle.CheckBox;
			valueList1.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
			valueList1.MaxDropDownItems = 12;
			comboBoxTool2.ValueList = valueList1;
			labelTool2.SharedPropsInternal.Spring = true;
			this.UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { stateButtonTool2, buttonTool4, buttonTool5, buttonTool6, buttonTool7, popupControlContainerTool5, popupControlContainerTool6, popupControlContainerTool7, popupControlContainerTool8, comboBoxTool2, labelTool2 });
			this.UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
			this.UltraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.UltraToolbarsManager1_ToolValueChanged);
			//
			// _KBArticle_Toolbars_Dock_Area_Right
			//
			this._KBArticle_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._KBArticle_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._KBArticle_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._KBArticle_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._KBArticle_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(732, 29);
			this._KBArticle_Toolbars_Dock_Area_Right.Name = "__KBArticle_Toolbars_Dock_Area_Right";
			this._KBArticle_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 497);
			this._KBArticle_Toolbars_Dock_Area_Right.ToolbarsManager = this.UltraToolbarsManager1;
			//
			// _KBArticle_Toolbars_Dock_Area_Top
			//
			this._KBArticle_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._KBArticle_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._KBArticle_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._KBArticle_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._KBArticle_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._KBArticle_Toolbars_Dock_Area_Top.Name = "__KBArticle_Toolbars_Dock_Area_Top";
			this._KBArticle_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(732, 29);
			this._KBArticle_Toolbars_Dock_Area_Top.ToolbarsManager = this.UltraToolbarsManager1;
			//
			// _KBArticle_Toolbars_Dock_Area_Bottom
			//
			this._KBArticle_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._KBArticle_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._KBArticle_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._KBArticle_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._KBArticle_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 526);
			this._KBArticle_Toolbars_Dock_Area_Bottom.Name = "__KBArticle_Toolbars_Dock_Area_Bottom";
			this._KBArticle_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(732, 27);
			this._KBArticle_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UltraToolbarsManager1;
			//
			// pnlIncidents
			//
			this.pnlIncidents.Controls.Add(this.pnlIncidentsGrid);
			this.pnlIncidents.Controls.Add(this.Panel3);
			this.pnlIncidents.Location = new System.Drawing.Point(-400, -800);
			this.pnlIncidents.Name = "pnlIncidents";
			this.pnlIncidents.Size = new System.Drawing.Size(319, 478);
			this.pnlIncidents.TabIndex = 6;
			//
			// pnlIncidentsGrid
			//
			this.pnlIncidentsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlIncidentsGrid.Location = new System.Drawing.Point(0, 0);
			this.pnlIncidentsGrid.Name = "_pnlIncidentsGrid";
			this.pnlIncidentsGrid.Size = new System.Drawing.Size(319, 449);
			this.pnlIncidentsGrid.TabIndex = 1;
			//
			// Panel3
			//
			this.Panel3.Controls.Add(this.btnAddIncidents);
			this.Panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Panel3.Location = new System.Drawing.Point(0, 449);
			this.Panel3.Name = "_Panel3";
			this.Panel3.Size = new System.Drawing.Size(319, 29);
			this.Panel3.TabIndex = 0;
			//
			// btnAddIncidents
			//
			this.btnAddIncidents.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			appearance19.FontData.SizeInPoints = 7.75f;
			this.btnAddIncidents.Appearance = appearance19;
			this.btnAddIncidents.Location = new System.Drawing.Point(227, 4);
			this.btnAddIncidents.Name = "_btnAddIncidents";
			this.btnAddIncidents.Size = new System.Drawing.Size(88, 21);
			this.btnAddIncidents.TabIndex = 0;
			this.btnAddIncidents.Text = "Add Incident(s)";
			this.btnAddIncidents.Click += new System.EventHandler(this.btnAddIncidents_Click);
			//
			// pnlWebPages
			//
			this.pnlWebPages.Controls.Add(this.pnlWebPagesGrid);
			this.pnlWebPages.Controls.Add(this.Panel5);
			this.pnlWebPages.Location = new System.Drawing.Point(-800, -200);
			this.pnlWebPages.Name = "pnlWebPages";
			this.pnlWebPages.Size = new System.Drawing.Size(319, 478);
			this.pnlWebPages.TabIndex = 7;
			//
			// pnlWebPagesGrid
			//
			this.pnlWebPagesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlWebPagesGrid.Location = new System.Drawing.Point(0, 0);
			this.pnlWebPagesGrid.Name = "_pnlWebPagesGrid";
			this.pnlWebPagesGrid.Size = new System.Drawing.Size(319, 449);
			this.pnlWebPagesGrid.TabIndex = 1;
			//
			// Panel5
			//
			this.Panel5.Controls.Add(this.btnAddWebPages);
			this.Panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Panel5.Location = new System.Drawing.Point(0, 449);
			this.Panel5.Name = "_Panel5";
			this.Panel5.Size = new System.Drawing.Size(319, 29);
			this.Panel5.TabIndex = 0;
			//
			// btnAddWebPages
			//
			this.btnAddWebPages.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			appearance20.FontData.SizeInPoints = 7.75f;
			this.btnAddWebPages.Appearance = appearance20;
			this.btnAddWebPages.Location = new System.Drawing.Point(207, 4);
			this.btnAddWebPages.Name = "_btnAddWebPages";
			this.btnAddWebPages.Size = new System.Drawing.Size(108, 21);
			this.btnAddWebPages.TabIndex = 0;
			this.btnAddWebPages.Text = "Add Web Page(s)";
			this.btnAddWebPages.Click += new System.EventHandler(this.btnAddWebPages_Click);
			//
			// pnlDocuments
			//
			this.pnlDocuments.Controls.Add(this.pnlDocumentsGrid);
			this.pnlDocuments.Controls.Add(this.Panel7);
			this.pnlDocuments.Location = new System.Drawing.Point(700, 1400);
			this.pnlDocuments.Name = "pnlDocuments";
			this.pnlDocuments.Size = new System.Drawing.Size(319, 478);
			this.pnlDocuments.TabIndex = 8;
			//
			// pnlDocumentsGrid
			//
			this.pnlDocumentsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlDocumentsGrid.Location = new System.Drawing.Point(0, 0);
			this.pnlDocumentsGrid.Name = "_pnlDocumentsGrid";
			this.pnlDocumentsGrid.Size = new System.Drawing.Size(319, 449);
			this.pnlDocumentsGrid.TabIndex = 1;
			//
			// Panel7
			//
			this.Panel7.Controls.Add(this.btnAddDocuments);
			this.Panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Panel7.Location = new System.Drawing.Point(0, 449);
			this.Panel7.Name = "_Panel7";
			this.Panel7.Size = new System.Drawing.Size(319, 29);
			this.Panel7.TabIndex = 0;
			//
			// btnAddDocuments
			//
			this.btnAddDocuments.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			appearance21.FontData.SizeInPoints = 7.75f;
			this.btnAddDocuments.Appearance = appearance21;
			this.btnAddDocuments.Location = new System.Drawing.Point(207, 4);
			this.btnAddDocuments.Name = "_btnAddDocuments";
			this.btnAddDocuments.Size = new System.Drawing.Size(108, 21);
			this.btnAddDocuments.TabIndex = 0;
			this.btnAddDocuments.Text = "Add Document(s)";
			this.btnAddDocuments.Click += new System.EventHandler(this.btnAddDocuments_Click);
			//
			// pnlRelatedArticles
			//
			this.pnlRelatedArticles.Controls.Add(this.pnlRelatedArticlesGrid);
			this.pnlRelatedArticles.Controls.Add(this.Panel8);
			this.pnlRelatedArticles.Location = new System.Drawing.Point(-400, 1200);
			this.pnlRelatedArticles.Name = "pnlRelatedArticles";
			this.pnlRelatedArticles.Size = new System.Drawing.Size(319, 478);
			this.pnlRelatedArticles.TabIndex = 9;
			//
			// pnlRelatedArticlesGrid
			//
			this.pnlRelatedArticlesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlRelatedArticlesGrid.Location = new System.Drawing.Point(0, 0);
			this.pnlRelatedArticlesGrid.Name = "_pnlRelatedArticlesGrid";
			this.pnlRelatedArticlesGrid.Size = new System.Drawing.Size(319, 449);
			this.pnlRelatedArticlesGrid.TabIndex = 1;
			//
			// Panel8
			//
			this.Panel8.Controls.Add(this.btnAddArticles);
			this.Panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Panel8.Location = new System.Drawing.Point(0, 449);
			this.Panel8.Name = "_Panel8";
			this.Panel8.Size = new System.Drawing.Size(319, 29);
			this.Panel8.TabIndex = 0;
			//
			// btnAddArticles
			//
			this.btnAddArticles.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			appearance22.FontData.SizeInPoints = 7.75f;
			this.btnAddArticles.Appearance = appearance22;
			this.btnAddArticles.Location = new System.Drawing.Point(232, 4);
			this.btnAddArticles.Name = "_btnAddArticles";
			this.btnAddArticles.Size = new System.Drawing.Size(83, 21);
			this.btnAddArticles.TabIndex = 0;
			this.btnAddArticles.Text = "Add Article(s)";
			this.btnAddArticles.Click += new System.EventHandler(this.btnAddArticles_Click);
			//
			// cboGridDocType
			//
			this.cboGridDocType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.cboGridDocType.Location = new System.Drawing.Point(-300, -50);
			this.cboGridDocType.Name = "_cboGridDocType";
			this.cboGridDocType.Size = new System.Drawing.Size(194, 21);
			this.cboGridDocType.TabIndex = 14;
			//
			// cboSecurityLevel
			//
			this.cboSecurityLevel.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cboSecurityLevel.Location = new System.Drawing.Point(-300, -50);
			this.cboSecurityLevel.Name = "_cboSecurityLevel";
			this.cboSecurityLevel.Size = new System.Drawing.Size(144, 21);
			this.cboSecurityLevel.TabIndex = 15;
			//
			// KBArticle
			//
			this.AccessibleDescription = "Knowledge Base Article";
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.cboSecurityLevel);
			this.Controls.Add(this.cboGridDocType);
			this.Controls.Add(this.pnlRelatedArticles);
			this.Controls.Add(this.pnlDocuments);
			this.Controls.Add(this.pnlWebPages);
			this.Controls.Add(this.pnlIncidents);
			this.Controls.Add(this.Panel6);
			this.Controls.Add(this._KBArticle_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._KBArticle_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._KBArticle_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._KBArticle_Toolbars_Dock_Area_Top);
			this.Name = "KBArticle";
			this.Size = new System.Drawing.Size(732, 553);
			this.Panel6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkCustomerViewable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtResolution)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWorkAround)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCauses)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSymptoms)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSummary)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboCorporateDivision)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboArticleType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UltraToolbarsManager1)).EndInit();
			this.pnlIncidents.ResumeLayout(false);
			this.Panel3.ResumeLayout(false);
			this.pnlWebPages.ResumeLayout(false);
			this.Panel5.ResumeLayout(false);
			this.pnlDocuments.ResumeLayout(false);
			this.Panel7.ResumeLayout(false);
			this.pnlRelatedArticles.ResumeLayout(false);
			this.Panel8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cboGridDocType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboSecurityLevel)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
