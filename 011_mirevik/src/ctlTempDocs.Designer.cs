using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
	[DesignerGenerated()]
	public partial class ctlTempDocs : System.Windows.Forms.UserControl
	{

		// UserControl overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components is not null)
				{
					Functions.ShowExplorer.TempDocumentAutoUploaded -= TempDocAutoUploadedHandler;
					Functions.ShowExplorer.TempDocumentLockRemoved -= RemoveLocks;
					Functions.ShowExplorer.MainRecordWindowOpened -= AddAWindow;
					Functions.ShowExplorer.MainRecordWindowClosed -= RemoveAWindow;
					Interaction.SaveSetting("emanage", "Startup", "ShowShared", ((Infragistics.Win.UltraWinToolbars.StateButtonTool)UltraToolbarsManager1.Tools["btnShowShared"]).Checked.ToString());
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

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            Infragistics.Win.ValueListItem ValueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem17 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem18 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem19 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem20 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance Appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton cboMyCompanyDocumentType_ButtonDisplayProperties = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.UltraWinToolbars.RibbonTab RibbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("ribbon1");
            Infragistics.Win.UltraWinToolbars.RibbonGroup RibbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("ribbonGroup1");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnOpenForEditing = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnOpenForEditing");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnOpen = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnOpen");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnUndoCheckout = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnUndoCheckout");
            Infragistics.Win.UltraWinToolbars.RibbonGroup RibbonGroup2 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("ribbonGroup2");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnSaveAs = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSaveAs");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnSendEmail = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSendEmail");
            Infragistics.Win.UltraWinToolbars.RibbonGroup RibbonGroup3 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("ribbonGroup3");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnDeleteSelected = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDeleteSelected");
            Infragistics.Win.UltraWinToolbars.RibbonGroup RibbonGroup4 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("ribbonGroup4");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popDocumentSharing = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popDocumentSharing");
            Infragistics.Win.UltraWinToolbars.StateButtonTool btnShowShared = new Infragistics.Win.UltraWinToolbars.StateButtonTool("btnShowShared", "");
            Infragistics.Win.UltraWinToolbars.RibbonGroup RibbonGroup5 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("ribbonGroup5");
            Infragistics.Win.UltraWinToolbars.StateButtonTool popCommit = new Infragistics.Win.UltraWinToolbars.StateButtonTool("popCommit", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool popMyCompDocs = new Infragistics.Win.UltraWinToolbars.StateButtonTool("popMyCompDocs", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnDeleteSelected1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDeleteSelected");
            Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlTempDocs));
            Infragistics.Win.UltraWinToolbars.StateButtonTool btnShowShared1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("btnShowShared", "");
            Infragistics.Win.Appearance Appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popDocumentSharing1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popDocumentSharing");
            Infragistics.Win.Appearance Appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool LabelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("LabelTool1");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnUndoCheckout1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnUndoCheckout");
            Infragistics.Win.Appearance Appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool btnSaveAs1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSaveAs");
            Infragistics.Win.Appearance Appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool btnSendEmail1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSendEmail");
            Infragistics.Win.Appearance Appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool btnOpenForEditing1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnOpenForEditing");
            Infragistics.Win.Appearance Appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool QCRecordType = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("QCRecordType");
            Infragistics.Win.Appearance Appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueList QCRecordType_ValueList = new Infragistics.Win.ValueList(0);
            Infragistics.Win.ValueListItem QCRecordType_ValueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem QCRecordType_ValueListItem0 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem QCRecordType_ValueListItem = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem QCRecordType_ValueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem QCRecordType_ValueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem QCRecordType_ValueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem QCRecordType_ValueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem QCRecordType_ValueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem QCRecordType_ValueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem QCRecordType_ValueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolbars.MaskedEditTool QCRecordID = new Infragistics.Win.UltraWinToolbars.MaskedEditTool("QCRecordID");
            Infragistics.Win.Appearance Appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool cboQCDocumentType = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboQCDocumentType");
            Infragistics.Win.Appearance Appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueList cboQCDocumentType_ValueList = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.ComboBoxTool cboQCSecurity = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboQCSecurity");
            Infragistics.Win.Appearance Appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueList cboQCSecurity_ValueList = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.ButtonTool Confirm = new Infragistics.Win.UltraWinToolbars.ButtonTool("Confirm");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnQC = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnQC");
            Infragistics.Win.Appearance Appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.MaskedEditTool qcRetentionDate = new Infragistics.Win.UltraWinToolbars.MaskedEditTool("qcRetentionDate");
            Infragistics.Win.Appearance Appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool popCommit1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("popCommit", "");
            Infragistics.Win.Appearance Appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool popMyCompDocs1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("popMyCompDocs", "");
            Infragistics.Win.Appearance Appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool btnOpen1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnOpen");
            Infragistics.Win.Appearance Appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool cboOpenWindows = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboOpenWindows");
            Infragistics.Win.Appearance Appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueList cboOpenWindows_ValueList = new Infragistics.Win.ValueList(0);
            Panel1 = new System.Windows.Forms.Panel();
            cboRecordType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboTempDocumentTypes = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            pnlCommit = new System.Windows.Forms.Panel();
            pnlSearchCriteria = new System.Windows.Forms.Panel();
            btnCommit = new Infragistics.Win.Misc.UltraButton();
            btnCommit.Click += UltraButton1_Click;
            pnlCompDocs = new System.Windows.Forms.Panel();
            btnNewFolder = new Infragistics.Win.Misc.UltraButton();
            btnNewFolder.Click += btnNewFolder_Click;
            tvMyCompDocFolders = new Infragistics.Win.UltraWinTree.UltraTree();
            tvMyCompDocFolders.AfterSelect += tvMyCompDocFolders_AfterSelect;
            Panel4 = new System.Windows.Forms.Panel();
            UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            cboMyCompanyDocumentsSecurity = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            cboMyCompanyDocumentType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboMyCompanyDocumentType.EditorButtonClick += cboMyCompanyDocumentType_EditorButtonClick;
            Panel2 = new System.Windows.Forms.Panel();
            lvwShareWith = new Infragistics.Win.UltraWinListView.UltraListView();
            lvwShareWith.ItemCheckStateChanged += lvwShareWith_ItemCheckStateChanged;
            FolderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            _ctlTempDocs_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            UltraToolbarsManager1.AfterToolExitEditMode += UltraToolbarsManager1_AfterToolExitEditMode;
            UltraToolbarsManager1.BeforeToolDropdown += UltraToolbarsManager1_BeforeToolDropdown;
            UltraToolbarsManager1.ToolClick += UltraToolbarsManager1_ToolClick;
            UltraToolbarsManager1.ToolValueChanged += UltraToolbarsManager1_ToolValueChanged;
            _ctlTempDocs_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _ctlTempDocs_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _ctlTempDocs_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            pnlCommitHidePanel = new System.Windows.Forms.Panel();
            UltraSplitter3 = new Infragistics.Win.Misc.UltraSplitter();
            Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboRecordType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboTempDocumentTypes).BeginInit();
            pnlCommit.SuspendLayout();
            pnlCompDocs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tvMyCompDocFolders).BeginInit();
            Panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboMyCompanyDocumentsSecurity).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboMyCompanyDocumentType).BeginInit();
            Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lvwShareWith).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).BeginInit();
            pnlCommitHidePanel.SuspendLayout();
            SuspendLayout();
            // 
            // Panel1
            // 
            Panel1.AutoScroll = true;
            Panel1.BackColor = System.Drawing.Color.Transparent;
            Panel1.Controls.Add(cboRecordType);
            Panel1.Controls.Add(cboTempDocumentTypes);
            Panel1.Dock = DockStyle.Fill;
            Panel1.Location = new System.Drawing.Point(0, 103);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(876, 649);
            Panel1.TabIndex = 2;
            // 
            // cboRecordType
            // 
            cboRecordType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboRecordType.AutoSize = false;
            cboRecordType.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboRecordType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.Default;
            cboRecordType.HideSelection = false;
            ValueListItem11.DataValue = "Projects";
            ValueListItem11.DisplayText = "Project";
            ValueListItem12.DataValue = "MyCompanyDocument";
            ValueListItem12.DisplayText = "My Company Documents";
            ValueListItem13.DataValue = "ServiceTickets";
            ValueListItem13.DisplayText = "Service Ticket";
            ValueListItem14.DataValue = "ServiceAgreements";
            ValueListItem14.DisplayText = "Service Agreement";
            ValueListItem15.DataValue = "HelpDeskIncidents";
            ValueListItem15.DisplayText = "Help Desk Incident";
            ValueListItem16.DataValue = "Employees";
            ValueListItem16.DisplayText = "Employee";
            ValueListItem17.DataValue = "Companies";
            ValueListItem17.DisplayText = "Company";
            ValueListItem18.DataValue = "Contacts";
            ValueListItem18.DisplayText = "Contact";
            ValueListItem19.DataValue = "Equipment";
            ValueListItem19.DisplayText = "Serviceable Item";
            ValueListItem20.DataValue = "CompanyAssets";
            ValueListItem20.DisplayText = "Assets";
            cboRecordType.Items.AddRange(new Infragistics.Win.ValueListItem[] { ValueListItem11, ValueListItem12, ValueListItem13, ValueListItem14, ValueListItem15, ValueListItem16, ValueListItem17, ValueListItem18, ValueListItem19, ValueListItem20 });
            cboRecordType.Location = new System.Drawing.Point(-800, -400);
            cboRecordType.Name = "cboRecordType";
            cboRecordType.Size = new System.Drawing.Size(244, 22);
            cboRecordType.TabIndex = 14;
            // 
            // cboTempDocumentTypes
            // 
            cboTempDocumentTypes.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboTempDocumentTypes.AutoSize = false;
            cboTempDocumentTypes.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboTempDocumentTypes.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.Default;
            cboTempDocumentTypes.HideSelection = false;
            cboTempDocumentTypes.Location = new System.Drawing.Point(-1400, -1200);
            cboTempDocumentTypes.Name = "cboTempDocumentTypes";
            cboTempDocumentTypes.Size = new System.Drawing.Size(236, 22);
            cboTempDocumentTypes.TabIndex = 8;
            // 
            // pnlCommit
            // 
            pnlCommit.Controls.Add(pnlSearchCriteria);
            pnlCommit.Controls.Add(btnCommit);
            pnlCommit.Location = new System.Drawing.Point(2, 5);
            pnlCommit.Name = "pnlCommit";
            pnlCommit.Size = new System.Drawing.Size(338, 332);
            pnlCommit.TabIndex = 0;
            // 
            // pnlSearchCriteria
            // 
            pnlSearchCriteria.Location = new System.Drawing.Point(5, 4);
            pnlSearchCriteria.Name = "pnlSearchCriteria";
            pnlSearchCriteria.Size = new System.Drawing.Size(327, 286);
            pnlSearchCriteria.TabIndex = 17;
            // 
            // btnCommit
            // 
            btnCommit.Enabled = false;
            btnCommit.Font = new System.Drawing.Font("Tahoma", 7.75f);
            btnCommit.Location = new System.Drawing.Point(169, 296);
            btnCommit.Name = "btnCommit";
            btnCommit.Size = new System.Drawing.Size(157, 23);
            btnCommit.TabIndex = 7;
            btnCommit.Text = "Commit Selected Document(s)";
            // 
            // pnlCompDocs
            // 
            pnlCompDocs.Controls.Add(btnNewFolder);
            pnlCompDocs.Controls.Add(tvMyCompDocFolders);
            pnlCompDocs.Controls.Add(Panel4);
            pnlCompDocs.Location = new System.Drawing.Point(21, 3);
            pnlCompDocs.Name = "pnlCompDocs";
            pnlCompDocs.Padding = new Padding(2);
            pnlCompDocs.Size = new System.Drawing.Size(316, 319);
            pnlCompDocs.TabIndex = 10;
            // 
            // btnNewFolder
            // 
            btnNewFolder.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Appearance6.FontData.Name = "Tahoma";
            Appearance6.FontData.SizeInPoints = 7.75f;
            Appearance6.Image = My.Resources.Resources.newfolderwshadow;
            btnNewFolder.Appearance = Appearance6;
            btnNewFolder.Enabled = false;
            btnNewFolder.Location = new System.Drawing.Point(265, 6);
            btnNewFolder.Name = "btnNewFolder";
            btnNewFolder.Size = new System.Drawing.Size(26, 24);
            btnNewFolder.TabIndex = 3;
            // 
            // tvMyCompDocFolders
            // 
            tvMyCompDocFolders.Dock = DockStyle.Fill;
            tvMyCompDocFolders.Location = new System.Drawing.Point(2, 2);
            tvMyCompDocFolders.Name = "tvMyCompDocFolders";
            tvMyCompDocFolders.Size = new System.Drawing.Size(312, 252);
            tvMyCompDocFolders.TabIndex = 0;
            // 
            // Panel4
            // 
            Panel4.Controls.Add(UltraLabel8);
            Panel4.Controls.Add(cboMyCompanyDocumentsSecurity);
            Panel4.Controls.Add(UltraLabel7);
            Panel4.Controls.Add(cboMyCompanyDocumentType);
            Panel4.Dock = DockStyle.Bottom;
            Panel4.Location = new System.Drawing.Point(2, 254);
            Panel4.Name = "Panel4";
            Panel4.Size = new System.Drawing.Size(312, 63);
            Panel4.TabIndex = 2;
            // 
            // UltraLabel8
            // 
            UltraLabel8.Location = new System.Drawing.Point(6, 11);
            UltraLabel8.Name = "UltraLabel8";
            UltraLabel8.Size = new System.Drawing.Size(89, 16);
            UltraLabel8.TabIndex = 11;
            UltraLabel8.Text = "Security Level";
            // 
            // cboMyCompanyDocumentsSecurity
            // 
            cboMyCompanyDocumentsSecurity.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboMyCompanyDocumentsSecurity.AutoSize = false;
            cboMyCompanyDocumentsSecurity.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.Default;
            cboMyCompanyDocumentsSecurity.Enabled = false;
            cboMyCompanyDocumentsSecurity.HideSelection = false;
            cboMyCompanyDocumentsSecurity.Location = new System.Drawing.Point(109, 7);
            cboMyCompanyDocumentsSecurity.Name = "cboMyCompanyDocumentsSecurity";
            cboMyCompanyDocumentsSecurity.Size = new System.Drawing.Size(104, 21);
            cboMyCompanyDocumentsSecurity.TabIndex = 0;
            // 
            // UltraLabel7
            // 
            UltraLabel7.Location = new System.Drawing.Point(6, 38);
            UltraLabel7.Name = "UltraLabel7";
            UltraLabel7.Size = new System.Drawing.Size(97, 16);
            UltraLabel7.TabIndex = 9;
            UltraLabel7.Text = "Document Type";
            // 
            // cboMyCompanyDocumentType
            // 
            cboMyCompanyDocumentType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboMyCompanyDocumentType.AutoSize = false;
            cboMyCompanyDocumentType.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboMyCompanyDocumentType_ButtonDisplayProperties.Text = "Commit";
            cboMyCompanyDocumentType_ButtonDisplayProperties.Width = 46;
            cboMyCompanyDocumentType.ButtonsRight.Add(cboMyCompanyDocumentType_ButtonDisplayProperties);
            cboMyCompanyDocumentType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.Default;
            cboMyCompanyDocumentType.Enabled = false;
            cboMyCompanyDocumentType.HideSelection = false;
            cboMyCompanyDocumentType.Location = new System.Drawing.Point(109, 34);
            cboMyCompanyDocumentType.Name = "cboMyCompanyDocumentType";
            cboMyCompanyDocumentType.Size = new System.Drawing.Size(235, 21);
            cboMyCompanyDocumentType.TabIndex = 1;
            // 
            // Panel2
            // 
            Panel2.Controls.Add(lvwShareWith);
            Panel2.Location = new System.Drawing.Point(-400, -1000);
            Panel2.Name = "Panel2";
            Panel2.Size = new System.Drawing.Size(319, 359);
            Panel2.TabIndex = 9;
            // 
            // lvwShareWith
            // 
            lvwShareWith.Dock = DockStyle.Fill;
            lvwShareWith.Location = new System.Drawing.Point(0, 0);
            lvwShareWith.Name = "lvwShareWith";
            lvwShareWith.Size = new System.Drawing.Size(319, 359);
            lvwShareWith.TabIndex = 7;
            lvwShareWith.Text = "UltraListView1";
            lvwShareWith.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            lvwShareWith.ViewSettingsList.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
            lvwShareWith.ViewSettingsList.ColumnWidth = 240;
            lvwShareWith.ViewSettingsList.MultiColumn = false;
            // 
            // FolderBrowserDialog1
            // 
            FolderBrowserDialog1.Description = "Choose a folder (or create a new one) to save the selected documents to";
            // 
            // _ctlTempDocs_Toolbars_Dock_Area_Left
            // 
            _ctlTempDocs_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            _ctlTempDocs_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            _ctlTempDocs_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            _ctlTempDocs_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            _ctlTempDocs_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 97);
            _ctlTempDocs_Toolbars_Dock_Area_Left.Name = "_ctlTempDocs_Toolbars_Dock_Area_Left";
            _ctlTempDocs_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 655);
            _ctlTempDocs_Toolbars_Dock_Area_Left.ToolbarsManager = UltraToolbarsManager1;
            // 
            // UltraToolbarsManager1
            // 
            UltraToolbarsManager1.DesignerFlags = 1;
            UltraToolbarsManager1.DockWithinContainer = this;
            UltraToolbarsManager1.IsGlassSupported = false;
            UltraToolbarsManager1.MdiMergeable = false;
            UltraToolbarsManager1.Office2007UICompatibility = false;
            RibbonTab1.Caption = "ribbon1";
            RibbonGroup1.Caption = "Document";
            btnOpenForEditing.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            btnOpen.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            btnUndoCheckout.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            RibbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { btnOpenForEditing, btnOpen, btnUndoCheckout });
            RibbonGroup2.Caption = "Actions";
            btnSaveAs.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            btnSendEmail.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            RibbonGroup2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { btnSaveAs, btnSendEmail });
            RibbonGroup3.Caption = "Delete";
            btnDeleteSelected.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            RibbonGroup3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { btnDeleteSelected });
            RibbonGroup4.Caption = "Share";
            btnShowShared.Checked = true;
            RibbonGroup4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { popDocumentSharing, btnShowShared });
            RibbonGroup5.Caption = "Save To e-manage|ONE";
            popCommit.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            popMyCompDocs.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            RibbonGroup5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { popCommit, popMyCompDocs });
            RibbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] { RibbonGroup1, RibbonGroup2, RibbonGroup3, RibbonGroup4, RibbonGroup5 });
            UltraToolbarsManager1.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] { RibbonTab1 });
            UltraToolbarsManager1.Ribbon.QuickAccessToolbar.Visible = false;
            UltraToolbarsManager1.Ribbon.TabItemAreaDisplayStyle = Infragistics.Win.UltraWinToolbars.TabItemAreaDisplayStyle.Left;
            UltraToolbarsManager1.Ribbon.Visible = true;
            UltraToolbarsManager1.SettingsKey = "ctlTempDocs.UltraToolbarsManager1";
            UltraToolbarsManager1.ShowFullMenusDelay = 500;
            UltraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
            UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2013;
            UltraToolbarsManager1.ToolbarSettings.ToolSpacing = 4;
            Appearance3.Image = My.Resources.Resources.Cancel_32x32;
            btnDeleteSelected1.SharedPropsInternal.AppearancesLarge.Appearance = Appearance3;
            Appearance2.Image = (object)resources.GetObject("Appearance3.Image");
            btnDeleteSelected1.SharedPropsInternal.AppearancesSmall.Appearance = Appearance2;
            btnDeleteSelected1.SharedPropsInternal.Caption = "Delete";
            btnDeleteSelected1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            btnShowShared1.Checked = true;
            Appearance23.Image = My.Resources.Resources.sharedFile;
            btnShowShared1.SharedPropsInternal.AppearancesSmall.Appearance = Appearance23;
            btnShowShared1.SharedPropsInternal.Caption = "Show Shared";
            btnShowShared1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            popDocumentSharing1.ControlName = "Panel2";
            popDocumentSharing1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.DropDown;
            Appearance25.Image = My.Resources.Resources.Sharing2;
            popDocumentSharing1.SharedPropsInternal.AppearancesSmall.Appearance = Appearance25;
            popDocumentSharing1.SharedPropsInternal.Caption = "Share Document";
            popDocumentSharing1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            LabelTool1.SharedPropsInternal.Caption = " ";
            LabelTool1.SharedPropsInternal.Spring = true;
            Appearance35.Image = My.Resources.Resources.Clear_32x32;
            btnUndoCheckout1.SharedPropsInternal.AppearancesLarge.Appearance = Appearance35;
            Appearance31.Image = My.Resources.Resources.unedit;
            btnUndoCheckout1.SharedPropsInternal.AppearancesSmall.Appearance = Appearance31;
            btnUndoCheckout1.SharedPropsInternal.Caption = "Remove Edit Lock";
            btnUndoCheckout1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            Appearance34.Image = My.Resources.Resources.SaveAs_32x32;
            btnSaveAs1.SharedPropsInternal.AppearancesLarge.Appearance = Appearance34;
            Appearance32.Image = (object)resources.GetObject("Appearance9.Image");
            btnSaveAs1.SharedPropsInternal.AppearancesSmall.Appearance = Appearance32;
            btnSaveAs1.SharedPropsInternal.Caption = "Save As";
            btnSaveAs1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            Appearance37.Image = My.Resources.Resources.Send_32x321;
            btnSendEmail1.SharedPropsInternal.AppearancesLarge.Appearance = Appearance37;
            Appearance33.Image = My.Resources.Resources.mailwithshadow;
            btnSendEmail1.SharedPropsInternal.AppearancesSmall.Appearance = Appearance33;
            btnSendEmail1.SharedPropsInternal.Caption = "Email";
            btnSendEmail1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            btnOpenForEditing1.SharedPropsInternal.AllowMultipleInstances = false;
            Appearance26.Image = My.Resources.Resources.Edit_32x32;
            btnOpenForEditing1.SharedPropsInternal.AppearancesLarge.Appearance = Appearance26;
            Appearance27.Image = (object)resources.GetObject("Appearance13.Image");
            btnOpenForEditing1.SharedPropsInternal.AppearancesSmall.Appearance = Appearance27;
            btnOpenForEditing1.SharedPropsInternal.Caption = "Edit";
            btnOpenForEditing1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            Appearance24.FontData.Name = "Tahoma";
            Appearance24.FontData.SizeInPoints = 7.75f;
            QCRecordType.EditAppearance = Appearance24;
            QCRecordType.SharedPropsInternal.AllowMultipleInstances = false;
            QCRecordType.SharedPropsInternal.Caption = "Commit To *";
            QCRecordType.SharedPropsInternal.Category = "QuickCommitToollbar";
            QCRecordType.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            QCRecordType.SharedPropsInternal.ToolTipTextFormatted = "Specifies the type of e-manage record you will<br/>be moving documents to.<br/>";
            QCRecordType.SharedPropsInternal.ToolTipTitle = "Step 1:  Choose Record Type";
            QCRecordType_ValueListItem3.DataValue = "Project";
            QCRecordType_ValueListItem3.DisplayText = "";
            QCRecordType_ValueListItem0.DataValue = "Company";
            QCRecordType_ValueListItem.DataValue = "Contact";
            QCRecordType_ValueListItem1.DataValue = "Service Ticket";
            QCRecordType_ValueListItem6.DataValue = "Service Agreement";
            QCRecordType_ValueListItem2.DataValue = "Serviceable Item";
            QCRecordType_ValueListItem7.DataValue = "Help Desk Incident";
            QCRecordType_ValueListItem5.DataValue = "Asset";
            QCRecordType_ValueListItem4.DataValue = "Employee";
            QCRecordType_ValueListItem8.DataValue = "KB Article";
            QCRecordType_ValueList.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] { QCRecordType_ValueListItem3, QCRecordType_ValueListItem0, QCRecordType_ValueListItem, QCRecordType_ValueListItem1, QCRecordType_ValueListItem6, QCRecordType_ValueListItem2, QCRecordType_ValueListItem7, QCRecordType_ValueListItem5, QCRecordType_ValueListItem4, QCRecordType_ValueListItem8 });
            QCRecordType.ValueList = QCRecordType_ValueList;
            Appearance30.FontData.Name = "Tahoma";
            Appearance30.FontData.SizeInPoints = 7.75f;
            QCRecordID.EditAppearance = Appearance30;
            QCRecordID.MaskInput = "nnnnnnn";
            QCRecordID.SharedPropsInternal.AllowMultipleInstances = false;
            QCRecordID.SharedPropsInternal.Caption = "ID # *";
            QCRecordID.SharedPropsInternal.Category = "QuickCommitToollbar";
            QCRecordID.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            QCRecordID.SharedPropsInternal.ToolTipTextFormatted = (string)resources.GetString("resource.ToolTipTextFormatted");
            QCRecordID.SharedPropsInternal.ToolTipTitle = "Step 2: Enter the Unique ID #";
            Appearance28.FontData.Name = "Tahoma";
            Appearance28.FontData.SizeInPoints = 7.75f;
            cboQCDocumentType.EditAppearance = Appearance28;
            cboQCDocumentType.SharedPropsInternal.Caption = "Doc Type *";
            cboQCDocumentType.SharedPropsInternal.Category = "QuickCommitToollbar";
            cboQCDocumentType.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            cboQCDocumentType.SharedPropsInternal.ToolTipTextFormatted = (string)resources.GetString("resource.ToolTipTextFormatted1");
            cboQCDocumentType.SharedPropsInternal.ToolTipTitle = "Step 3:  Choose a Document Type";
            cboQCDocumentType.ValueList = cboQCDocumentType_ValueList;
            Appearance29.FontData.Name = "Tahoma";
            Appearance29.FontData.SizeInPoints = 7.75f;
            cboQCSecurity.EditAppearance = Appearance29;
            cboQCSecurity.SharedPropsInternal.Caption = "Sec Level *";
            cboQCSecurity.SharedPropsInternal.Category = "QuickCommitToollbar";
            cboQCSecurity.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            cboQCSecurity.ValueList = cboQCSecurity_ValueList;
            Confirm.SharedPropsInternal.Caption = "Conf Access";
            Confirm.SharedPropsInternal.Category = "QuickCommitToollbar";
            Confirm.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            Appearance36.Image = My.Resources.Resources.SaveTo_16x16;
            Appearance36.ImageHAlign = Infragistics.Win.HAlign.Right;
            btnQC.SharedPropsInternal.AppearancesSmall.Appearance = Appearance36;
            btnQC.SharedPropsInternal.Caption = "Save";
            btnQC.SharedPropsInternal.Category = "QuickCommitToollbar";
            btnQC.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            Appearance38.FontData.Name = "Tahoma";
            Appearance38.FontData.SizeInPoints = 7.75f;
            qcRetentionDate.EditAppearance = Appearance38;
            qcRetentionDate.MaskInput = "{date}";
            qcRetentionDate.SharedPropsInternal.Caption = "Retention";
            qcRetentionDate.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            qcRetentionDate.SharedPropsInternal.ToolTipTextFormatted = "This date will determine the date that this document will<br/>not be needed anymore and can be <span style=\"color:Red;\">deleted</span> from the&edsp;<br/>database<br/>";
            qcRetentionDate.SharedPropsInternal.ToolTipTitle = "Retention Date: Optional Field";
            popCommit1.SharedPropsInternal.AllowMultipleInstances = false;
            Appearance39.Image = My.Resources.Resources.SaveTo_32x32;
            popCommit1.SharedPropsInternal.AppearancesLarge.Appearance = Appearance39;
            Appearance41.Image = My.Resources.Resources.SaveTo_16x16;
            popCommit1.SharedPropsInternal.AppearancesSmall.Appearance = Appearance41;
            popCommit1.SharedPropsInternal.Caption = "Save To Record";
            popCommit1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            popMyCompDocs1.SharedPropsInternal.AllowMultipleInstances = false;
            Appearance44.Image = My.Resources.Resources.SaveAndNew_32x32;
            popMyCompDocs1.SharedPropsInternal.AppearancesLarge.Appearance = Appearance44;
            Appearance40.Image = My.Resources.Resources.SaveAndNew_16x161;
            popMyCompDocs1.SharedPropsInternal.AppearancesSmall.Appearance = Appearance40;
            popMyCompDocs1.SharedPropsInternal.Caption = "Save to My Comp Docs";
            popMyCompDocs1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            Appearance73.Image = My.Resources.Resources.Open_32x32;
            btnOpen1.SharedPropsInternal.AppearancesLarge.Appearance = Appearance73;
            Appearance42.Image = My.Resources.Resources.smfolder;
            btnOpen1.SharedPropsInternal.AppearancesSmall.Appearance = Appearance42;
            btnOpen1.SharedPropsInternal.Caption = "Open";
            btnOpen1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            Appearance43.FontData.Name = "Tahoma";
            Appearance43.FontData.SizeInPoints = 7.75f;
            cboOpenWindows.EditAppearance = Appearance43;
            cboOpenWindows.SharedPropsInternal.Caption = "Open Windows";
            cboOpenWindows.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            cboOpenWindows.ValueList = cboOpenWindows_ValueList;
            UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { btnDeleteSelected1, btnShowShared1, popDocumentSharing1, LabelTool1, btnUndoCheckout1, btnSaveAs1, btnSendEmail1, btnOpenForEditing1, QCRecordType, QCRecordID, cboQCDocumentType, cboQCSecurity, Confirm, btnQC, qcRetentionDate, popCommit1, popMyCompDocs1, btnOpen1, cboOpenWindows });
            // 
            // _ctlTempDocs_Toolbars_Dock_Area_Right
            // 
            _ctlTempDocs_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            _ctlTempDocs_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            _ctlTempDocs_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            _ctlTempDocs_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            _ctlTempDocs_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1281, 97);
            _ctlTempDocs_Toolbars_Dock_Area_Right.Name = "_ctlTempDocs_Toolbars_Dock_Area_Right";
            _ctlTempDocs_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 655);
            _ctlTempDocs_Toolbars_Dock_Area_Right.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _ctlTempDocs_Toolbars_Dock_Area_Top
            // 
            _ctlTempDocs_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            _ctlTempDocs_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            _ctlTempDocs_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            _ctlTempDocs_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            _ctlTempDocs_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            _ctlTempDocs_Toolbars_Dock_Area_Top.Name = "_ctlTempDocs_Toolbars_Dock_Area_Top";
            _ctlTempDocs_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1281, 97);
            _ctlTempDocs_Toolbars_Dock_Area_Top.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _ctlTempDocs_Toolbars_Dock_Area_Bottom
            // 
            _ctlTempDocs_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            _ctlTempDocs_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            _ctlTempDocs_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            _ctlTempDocs_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            _ctlTempDocs_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 752);
            _ctlTempDocs_Toolbars_Dock_Area_Bottom.Name = "_ctlTempDocs_Toolbars_Dock_Area_Bottom";
            _ctlTempDocs_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1281, 0);
            _ctlTempDocs_Toolbars_Dock_Area_Bottom.ToolbarsManager = UltraToolbarsManager1;
            // 
            // UltraSplitter1
            // 
            UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            UltraSplitter1.Dock = DockStyle.Top;
            UltraSplitter1.Location = new System.Drawing.Point(0, 97);
            UltraSplitter1.Name = "UltraSplitter1";
            UltraSplitter1.RestoreExtent = 106;
            UltraSplitter1.Size = new System.Drawing.Size(1281, 6);
            UltraSplitter1.TabIndex = 7;
            UltraSplitter1.Visible = false;
            // 
            // pnlCommitHidePanel
            // 
            pnlCommitHidePanel.Controls.Add(pnlCompDocs);
            pnlCommitHidePanel.Controls.Add(pnlCommit);
            pnlCommitHidePanel.Dock = DockStyle.Right;
            pnlCommitHidePanel.Location = new System.Drawing.Point(882, 103);
            pnlCommitHidePanel.Name = "pnlCommitHidePanel";
            pnlCommitHidePanel.Size = new System.Drawing.Size(399, 649);
            pnlCommitHidePanel.TabIndex = 9;
            pnlCommitHidePanel.Visible = false;
            // 
            // UltraSplitter3
            // 
            UltraSplitter3.BackColor = System.Drawing.SystemColors.Control;
            UltraSplitter3.Dock = DockStyle.Right;
            UltraSplitter3.Location = new System.Drawing.Point(876, 103);
            UltraSplitter3.Name = "UltraSplitter3";
            UltraSplitter3.RestoreExtent = 345;
            UltraSplitter3.Size = new System.Drawing.Size(6, 649);
            UltraSplitter3.TabIndex = 10;
            UltraSplitter3.Visible = false;
            // 
            // ctlTempDocs
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(Panel1);
            Controls.Add(UltraSplitter3);
            Controls.Add(pnlCommitHidePanel);
            Controls.Add(Panel2);
            Controls.Add(UltraSplitter1);
            Controls.Add(_ctlTempDocs_Toolbars_Dock_Area_Left);
            Controls.Add(_ctlTempDocs_Toolbars_Dock_Area_Right);
            Controls.Add(_ctlTempDocs_Toolbars_Dock_Area_Bottom);
            Controls.Add(_ctlTempDocs_Toolbars_Dock_Area_Top);
            Name = "ctlTempDocs";
            Size = new System.Drawing.Size(1281, 752);
            Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cboRecordType).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboTempDocumentTypes).EndInit();
            pnlCommit.ResumeLayout(false);
            pnlCompDocs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tvMyCompDocFolders).EndInit();
            Panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cboMyCompanyDocumentsSecurity).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboMyCompanyDocumentType).EndInit();
            Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)lvwShareWith).EndInit();
            ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).EndInit();
            pnlCommitHidePanel.ResumeLayout(false);
            Load += ctlTempDocs_Load;
            ResumeLayout(false);
        }

		internal virtual System.Windows.Forms.Panel Panel1 { get; set; }

		private Infragistics.Win.UltraWinGrid.UltraGrid _tDocsGrid;

		internal virtual Infragistics.Win.UltraWinGrid.UltraGrid tDocsGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _tDocsGrid;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_tDocsGrid is not null)
				{
					_tDocsGrid.AfterSelectChange -= tDocsGrid_AfterSelectChange;
				}

				_tDocsGrid = value;
				if (_tDocsGrid is not null)
				{
					_tDocsGrid.AfterSelectChange += tDocsGrid_AfterSelectChange;
				}
			}
		}

		internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1 { get; set; }

		internal virtual System.Windows.Forms.Panel pnlCommit { get; set; }

		internal virtual Infragistics.Win.UltraWinListView.UltraListView lvwShareWith { get; set; }

		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboTempDocumentTypes { get; set; }

		internal virtual System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog1 { get; set; }

		internal virtual Infragistics.Win.Misc.UltraButton btnCommit { get; set; }

		private GridTemplate TDocsCTL;

		internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctlTempDocs_Toolbars_Dock_Area_Left { get; set; }

		internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctlTempDocs_Toolbars_Dock_Area_Right { get; set; }

		internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctlTempDocs_Toolbars_Dock_Area_Top { get; set; }

		internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctlTempDocs_Toolbars_Dock_Area_Bottom { get; set; }

		internal virtual System.Windows.Forms.Panel Panel2 { get; set; }

		internal virtual System.Windows.Forms.Panel pnlCompDocs { get; set; }

		internal virtual Infragistics.Win.UltraWinTree.UltraTree tvMyCompDocFolders { get; set; }

		internal virtual System.Windows.Forms.Panel Panel4 { get; set; }

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel7 { get; set; }

		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboMyCompanyDocumentType { get; set; }

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel8 { get; set; }

		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboMyCompanyDocumentsSecurity { get; set; }

		internal virtual Infragistics.Win.Misc.UltraButton btnNewFolder { get; set; }

		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboRecordType { get; set; }

        internal virtual Infragistics.Win.Misc.UltraSplitter UltraSplitter1 { get; set; }

        internal virtual System.Windows.Forms.Panel pnlCommitHidePanel { get; set; }

        internal virtual Infragistics.Win.Misc.UltraSplitter UltraSplitter3 { get; set; }

        private System.Data.DataTable LeftOvers;

		internal virtual System.Windows.Forms.Panel pnlSearchCriteria { get; set; }

		private int _CurrentRecordNumber;

		private int CurrentRecordNumber
		{
			get
			{
				return _CurrentRecordNumber;
			}
			set
			{
				_CurrentRecordNumber = value;
				if (value == 0)
				{
					btnCommit.Enabled = false;
				}
				else
				{
					btnCommit.Enabled = true;
				}
			}
		}

		private int CurrentCorpDiv;

		private ctlV7SearchCriteria _ctlSearch;

		internal virtual ctlV7SearchCriteria ctlSearch
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _ctlSearch;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_ctlSearch is not null)
				{
					_ctlSearch.RecordNumberUpdated -= ctlSearch_RecordNumberUpdated;
				}

				_ctlSearch = value;
				if (_ctlSearch is not null)
				{
					_ctlSearch.RecordNumberUpdated += ctlSearch_RecordNumberUpdated;
				}
			}
		}

		private int QCCorporateDivision;

		private DragRecordType QCRecordType;

	}
}
