/*
 * Edits the OFDA submission settings of one purchase-order grid row. The constructor first fills
 * the lookup lists from vendor, company and contact tables. It then sets values from the saved
 * company defaults, then from the newest quote-pricing row, then from the row's own cells, and
 * each later source overwrites the earlier ones. btnSave_Click checks the choices, writes them
 * into the row and into ProjectPurchaseOrders, can store them as company defaults, marks the order
 * OkayToGo and closes the host form. Selection handlers keep related fields in step, and a
 * dictionary keyed by PO id that the caller shares carries the chosen attachments back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using DevExpress.Utils.Extensions;
namespace mirevik;

/// <summary>
/// UserControl that closes its own host form after a successful save, so it must sit inside a form.
/// Its controls are built in InitializeComponent and filled by the constructor. State found while
/// loading, such as quote status, bill flags and the ship-fix account, is kept in the private
/// fields declared after LoadDefaultValues so that btnSave_Click can use it.
/// </summary>
[DesignerGenerated()]
public class ZalvovexOFDAOrderSettings : UserControl
{
	/// <summary>
	/// Holds non-control components; Dispose releases it only when disposing is true.
	/// </summary>
	private System.ComponentModel.IContainer components;
	internal Infragistics.Win.Misc.UltraLabel UltraLabel17;
	internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboSoldTo;
	internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDealerAccount;
	internal Infragistics.Win.Misc.UltraLabel UltraLabel16;
	internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDeliveryApptContact;
	internal Infragistics.Win.Misc.UltraLabel UltraLabel13;
	internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDeliverySiteContact;
	internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDealerContact;
	internal Infragistics.Win.Misc.UltraLabel UltraLabel14;
	internal Infragistics.Win.Misc.UltraLabel UltraLabel15;
	internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboShipAccount;
	internal Infragistics.Win.Misc.UltraLabel UltraLabel12;
	internal Infragistics.Win.Misc.UltraLabel UltraLabel11;
	internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtRequestedDate;
	internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDeliveryRequestType;
	internal Infragistics.Win.Misc.UltraLabel UltraLabel10;
	/// <summary>
	/// Its Click handler, btnSave_Click, is the only path that writes the settings back to the row
	/// and the database.
	/// </summary>
	internal Infragistics.Win.Misc.UltraButton btnSave;
	internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboOrderType;
	internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
	internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboContractType;
	internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboBillType;
	internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboTransactionType;
	internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboAccount;
	internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
	internal Infragistics.Win.Misc.UltraLabel UltraLabel8;
	internal Infragistics.Win.Misc.UltraLabel UltraLabel9;
	internal Infragistics.Win.Misc.UltraLabel lblDivision;
	/// <summary>
	/// Starts checked, so by default every save also writes the chosen values to
	/// CompanyOFDASettings as defaults for this company and vendor.
	/// </summary>
	internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSaveAsDefault;
	internal Infragistics.Win.Misc.UltraLabel lblem;
	internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
	internal Infragistics.Win.Misc.UltraLabel UltraLabel20;
	/// <summary>
	/// Filled from the contact picked in cboDeliveryApptContact but still editable; the text in
	/// this box, not the contact record, is what the save stores.
	/// </summary>
	internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtDeliveryApptContact;
	internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtDeliveryApptContactPhone;
	internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtDeliveryApptContactEmail;
	internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
	internal Infragistics.Win.Misc.UltraLabel UltraLabel18;
	internal Infragistics.Win.Misc.UltraLabel UltraLabel19;
	internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtDeliverySiteContact;
	internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtDeliverySiteContactPhone;
	internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtDeliverySiteContactEmail;
	internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboInstallAt;
	/// <summary>
	/// Its text doubles as state: cboContractType_SelectionChanged adds a trailing asterisk when
	/// the contract requires an Install At, and btnSave_Click treats that asterisk as making
	/// Install At mandatory.
	/// </summary>
	internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
	/// <summary>
	/// Stays disabled until submission type ZEXP is chosen; its item values are the ZalvovexOrderID
	/// numbers of earlier ZOR orders loaded by cboLynxSubmissionType_SelectionChanged.
	/// </summary>
	internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboOriginalOrderNumber;
	internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
	internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
	internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboCallBefore;
	/// <summary>
	/// Restored from the row only when the row's band has a Duplicate column.
	/// </summary>
	internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDuplicate;
	/// <summary>
	/// When checked at save time, the chosen ship account is stored as the division's ship-fix
	/// account; cboShipAccount_SelectionChanged checks it automatically when that stored account is
	/// picked again.
	/// </summary>
	internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShipFix;
	internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboLynxSubmissionType;
	internal Infragistics.Win.Misc.UltraLabel UltraLabel21;
	/// <summary>
	/// Maps to the NoLSETRequired column, stored as the integer value of its CheckState.
	/// </summary>
	internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkNoLockSet;
	/// <summary>
	/// Hosts the document grid, which the constructor creates and adds at runtime on the Upload
	/// Documents tab.
	/// </summary>
	internal Infragistics.Win.Misc.UltraPanel AttachmentsPanel;
	private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
	private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
	private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
	private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
	private DevExpress.XtraEditors.PanelControl panelControl1;
	private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
	private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit8;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
	private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit21;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
	/// <summary>
	/// Checked at load when a MockupInfo row exists for the quote; at save time it decides whether
	/// the mockup details are checked or deleted.
	/// </summary>
	private Infragistics.Win.UltraWinEditors.UltraCheckEditor mockupCheckEditor;
	internal Infragistics.Win.Misc.UltraLabel loadingInstructionsLabel;
	/// <summary>
	/// Multi-select list whose EditValue is stored in OFDAShippingRequests; ewd makes sure that
	/// options which exclude each other are never checked together.
	/// </summary>
	private DevExpress.XtraEditors.CheckedComboBoxEdit loadingInstructionsDropdown;
	/// <summary>
	/// When checked, the save clears LynxID so the order is sent without its earlier identifier;
	/// the constructor may force it on and lock it.
	/// </summary>
	private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSendasNewOrder;

	/// <summary>
	/// Disposes the component container before the base control; the finally block makes sure the
	/// base disposal still runs if that call throws.
	/// </summary>
	[DebuggerNonUserCode()]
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

	/// <summary>
	/// Builds the controls, their layout and their event wiring on three tabs. Every BeginInit or
	/// SuspendLayout near the top is paired with an EndInit or ResumeLayout at the bottom, so a new
	/// control needs both. dtRequestedDate starts with a null Value, so a save is refused until a
	/// date is entered. Item lists fixed here are matched as strings elsewhere: ZEXP and ZOR in the
	/// submission-type code, and the loading-instruction descriptions in ewd. Renaming any of them
	/// breaks those matches.
	/// </summary>
	[DebuggerStepThrough()]
	private void InitializeComponent()
	{
		Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
		Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
		Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
		Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
		Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
		Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
		this.UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
		this.cboSoldTo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
		this.cboDealerAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
		this.UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
		this.cboDeliveryApptContact = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
		this.UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
		this.cboDeliverySiteContact = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
		this.cboDealerContact = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
		this.UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
		this.UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
		this.cboShipAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
		this.UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
		this.UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
		this.dtRequestedDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
		this.cboDeliveryRequestType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
		this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
		this.btnSave = new Infragistics.Win.Misc.UltraButton();
		this.cboOrderType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
		this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
		this.cboContractType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
		this.cboBillType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
		this.cboTransactionType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
		this.cboAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
		this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
		this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
		this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
		this.lblDivision = new Infragistics.Win.Misc.UltraLabel();
		this.chkSaveAsDefault = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
		this.lblem = new Infragistics.Win.Misc.UltraLabel();
		this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
		this.UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
		this.txtDeliveryApptContact = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		this.txtDeliveryApptContactPhone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		this.txtDeliveryApptContactEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
		this.UltraLabel18 = new Infragistics.Win.Misc.UltraLabel();
		this.UltraLabel19 = new Infragistics.Win.Misc.UltraLabel();
		this.txtDeliverySiteContact = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		this.txtDeliverySiteContactPhone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		this.txtDeliverySiteContactEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		this.cboInstallAt = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
		this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
		this.cboOriginalOrderNumber = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
		this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
		this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
		this.cboCallBefore = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
		this.chkDuplicate = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
		this.chkShipFix = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
		this.cboLynxSubmissionType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
		this.UltraLabel21 = new Infragistics.Win.Misc.UltraLabel();
		this.chkNoLockSet = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
		this.AttachmentsPanel = new Infragistics.Win.Misc.UltraPanel();
		this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
		this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
		this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
		this.loadingInstructionsLabel = new Infragistics.Win.Misc.UltraLabel();
		this.loadingInstructionsDropdown = new DevExpress.XtraEditors.CheckedComboBoxEdit();
		this.mockupCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
		this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
		this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
		this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
		this.comboBoxEdit8 = new DevExpress.XtraEditors.ComboBoxEdit();
		this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
		this.comboBoxEdit21 = new DevExpress.XtraEditors.ComboBoxEdit();
		this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
		this.chkSendasNewOrder = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
		((System.ComponentModel.ISupportInitialize)this.cboSoldTo).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.cboDealerAccount).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.cboDeliveryApptContact).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.cboDeliverySiteContact).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.cboDealerContact).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.cboShipAccount).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.dtRequestedDate).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.cboDeliveryRequestType).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.cboOrderType).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.cboContractType).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.cboBillType).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.cboTransactionType).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.cboAccount).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.chkSaveAsDefault).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.txtDeliveryApptContact).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.txtDeliveryApptContactPhone).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.txtDeliveryApptContactEmail).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.txtDeliverySiteContact).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.txtDeliverySiteContactPhone).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.txtDeliverySiteContactEmail).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.cboInstallAt).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.cboOriginalOrderNumber).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.cboCallBefore).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.chkDuplicate).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.chkShipFix).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.cboLynxSubmissionType).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.chkNoLockSet).BeginInit();
		this.AttachmentsPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.xtraTabControl1).BeginInit();
		this.xtraTabControl1.SuspendLayout();
		this.xtraTabPage1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.panelControl1).BeginInit();
		this.panelControl1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.loadingInstructionsDropdown.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.mockupCheckEditor).BeginInit();
		this.xtraTabPage3.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.simpleLabelItem1).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.comboBoxEdit8.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.layoutControlItem8).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.comboBoxEdit21.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.layoutControlItem9).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.chkSendasNewOrder).BeginInit();
		this.SuspendLayout();
		// 
		// UltraLabel17
		// 
		this.UltraLabel17.Location = new System.Drawing.Point(9, 107);
		this.UltraLabel17.Margin = new System.Windows.Forms.Padding(4);
		this.UltraLabel17.Name = "UltraLabel17";
		this.UltraLabel17.Size = new System.Drawing.Size(120, 14);
		this.UltraLabel17.TabIndex = 404;
		this.UltraLabel17.Text = "Sold To *";
		// 
		// cboSoldTo
		// 
		this.cboSoldTo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
		this.cboSoldTo.AutoSize = false;
		this.cboSoldTo.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
		this.cboSoldTo.DropDownListWidth = 500;
		this.cboSoldTo.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
		this.cboSoldTo.Location = new System.Drawing.Point(132, 103);
		this.cboSoldTo.Margin = new System.Windows.Forms.Padding(4);
		this.cboSoldTo.Name = "cboSoldTo";
		this.cboSoldTo.Size = new System.Drawing.Size(207, 20);
		this.cboSoldTo.TabIndex = 2;
		// 
		// cboDealerAccount
		// 
		this.cboDealerAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
		this.cboDealerAccount.AutoSize = false;
		this.cboDealerAccount.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
		this.cboDealerAccount.DropDownListWidth = 500;
		this.cboDealerAccount.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
		this.cboDealerAccount.Location = new System.Drawing.Point(132, 368);
		this.cboDealerAccount.Margin = new System.Windows.Forms.Padding(4);
		this.cboDealerAccount.Name = "cboDealerAccount";
		this.cboDealerAccount.Size = new System.Drawing.Size(207, 20);
		this.cboDealerAccount.TabIndex = 13;
		// 
		// UltraLabel16
		// 
		this.UltraLabel16.Location = new System.Drawing.Point(9, 371);
		this.UltraLabel16.Margin = new System.Windows.Forms.Padding(4);
		this.UltraLabel16.Name = "UltraLabel16";
		this.UltraLabel16.Size = new System.Drawing.Size(120, 14);
		this.UltraLabel16.TabIndex = 402;
		this.UltraLabel16.Text = "Dealer Account *";
		// 
		// cboDeliveryApptContact
		// 
		this.cboDeliveryApptContact.AutoSize = false;
		this.cboDeliveryApptContact.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
		this.cboDeliveryApptContact.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
		this.cboDeliveryApptContact.Location = new System.Drawing.Point(510, 58);
		this.cboDeliveryApptContact.Margin = new System.Windows.Forms.Padding(4);
		this.cboDeliveryApptContact.Name = "cboDeliveryApptContact";
		this.cboDeliveryApptContact.Size = new System.Drawing.Size(206, 20);
		this.cboDeliveryApptContact.TabIndex = 15;
		this.cboDeliveryApptContact.SelectionChanged += new System.EventHandler(this.cboDeliveryApptContact_SelectionChanged);
		// 
		// UltraLabel13
		// 
		this.UltraLabel13.Location = new System.Drawing.Point(370, 63);
		this.UltraLabel13.Margin = new System.Windows.Forms.Padding(4);
		this.UltraLabel13.Name = "UltraLabel13";
		this.UltraLabel13.Size = new System.Drawing.Size(131, 14);
		this.UltraLabel13.TabIndex = 400;
		this.UltraLabel13.Text = "Del Appt Contact *";
		// 
		// cboDeliverySiteContact
		// 
		this.cboDeliverySiteContact.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
		this.cboDeliverySiteContact.AutoSize = false;
		this.cboDeliverySiteContact.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
		this.cboDeliverySiteContact.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
		this.cboDeliverySiteContact.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
		this.cboDeliverySiteContact.Location = new System.Drawing.Point(510, 167);
		this.cboDeliverySiteContact.Margin = new System.Windows.Forms.Padding(4);
		this.cboDeliverySiteContact.Name = "cboDeliverySiteContact";
		this.cboDeliverySiteContact.Size = new System.Drawing.Size(206, 20);
		this.cboDeliverySiteContact.TabIndex = 19;
		this.cboDeliverySiteContact.SelectionChanged += new System.EventHandler(this.cboDeliverySiteContact_SelectionChanged);
		// 
		// cboDealerContact
		// 
		this.cboDealerContact.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
		this.cboDealerContact.AutoSize = false;
		this.cboDealerContact.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
		this.cboDealerContact.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
		this.cboDealerContact.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
		this.cboDealerContact.Location = new System.Drawing.Point(132, 392);
		this.cboDealerContact.Margin = new System.Windows.Forms.Padding(4);
		this.cboDealerContact.Name = "cboDealerContact";
		this.cboDealerContact.Size = new System.Drawing.Size(207, 20);
		this.cboDealerContact.TabIndex = 14;
		// 
		// UltraLabel14
		// 
		this.UltraLabel14.Location = new System.Drawing.Point(370, 171);
		this.UltraLabel14.Margin = new System.Windows.Forms.Padding(4);
		this.UltraLabel14.Name = "UltraLabel14";
		this.UltraLabel14.Size = new System.Drawing.Size(132, 14);
		this.UltraLabel14.TabIndex = 399;
		this.UltraLabel14.Text = "Delivery Site Contact *";
		// 
		// UltraLabel15
		// 
		this.UltraLabel15.Location = new System.Drawing.Point(9, 396);
		this.UltraLabel15.Margin = new System.Windows.Forms.Padding(4);
		this.UltraLabel15.Name = "UltraLabel15";
		this.UltraLabel15.Size = new System.Drawing.Size(120, 14);
		this.UltraLabel15.TabIndex = 398;
		this.UltraLabel15.Text = "Dealer Contact *";
		// 
		// cboShipAccount
		// 
		this.cboShipAccount.AutoSize = false;
		this.cboShipAccount.DropDownListWidth = 500;
		this.cboShipAccount.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
		this.cboShipAccount.Location = new System.Drawing.Point(132, 80);
		this.cboShipAccount.Margin = new System.Windows.Forms.Padding(4);
		this.cboShipAccount.Name = "cboShipAccount";
		this.cboShipAccount.Size = new System.Drawing.Size(207, 20);
		this.cboShipAccount.TabIndex = 1;
		this.cboShipAccount.SelectionChanged += new System.EventHandler(this.cboShipAccount_SelectionChanged);
		// 
		// UltraLabel12
		// 
		this.UltraLabel12.Location = new System.Drawing.Point(9, 83);
		this.UltraLabel12.Margin = new System.Windows.Forms.Padding(4);
		this.UltraLabel12.Name = "UltraLabel12";
		this.UltraLabel12.Size = new System.Drawing.Size(120, 16);
		this.UltraLabel12.TabIndex = 397;
		this.UltraLabel12.Text = "Ship Account *";
		// 
		// UltraLabel11
		// 
		this.UltraLabel11.Location = new System.Drawing.Point(9, 322);
		this.UltraLabel11.Margin = new System.Windows.Forms.Padding(4);
		this.UltraLabel11.Name = "UltraLabel11";
		this.UltraLabel11.Size = new System.Drawing.Size(113, 15);
		this.UltraLabel11.TabIndex = 396;
		this.UltraLabel11.Text = "Requested Date *";
		// 
		// dtRequestedDate
		// 
		this.dtRequestedDate.AutoSize = false;
		this.dtRequestedDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
		this.dtRequestedDate.Location = new System.Drawing.Point(132, 319);
		this.dtRequestedDate.Margin = new System.Windows.Forms.Padding(4);
		this.dtRequestedDate.MaskInput = "{date} {time}";
		this.dtRequestedDate.Name = "dtRequestedDate";
		this.dtRequestedDate.Size = new System.Drawing.Size(125, 20);
		this.dtRequestedDate.TabIndex = 11;
		this.dtRequestedDate.Value = null;
		// 
		// cboDeliveryRequestType
		// 
		this.cboDeliveryRequestType.AutoSize = false;
		this.cboDeliveryRequestType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
		this.cboDeliveryRequestType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
		valueListItem1.DataValue = "DeliverOn";
		this.cboDeliveryRequestType.Items.AddRange(new Infragistics.Win.ValueListItem[] { valueListItem1 });
		this.cboDeliveryRequestType.Location = new System.Drawing.Point(132, 295);
		this.cboDeliveryRequestType.Margin = new System.Windows.Forms.Padding(4);
		this.cboDeliveryRequestType.Name = "cboDeliveryRequestType";
		this.cboDeliveryRequestType.Size = new System.Drawing.Size(207, 20);
		this.cboDeliveryRequestType.TabIndex = 10;
		// 
		// UltraLabel10
		// 
		this.UltraLabel10.Location = new System.Drawing.Point(9, 298);
		this.UltraLabel10.Margin = new System.Windows.Forms.Padding(4);
		this.UltraLabel10.Name = "UltraLabel10";
		this.UltraLabel10.Size = new System.Drawing.Size(120, 14);
		this.UltraLabel10.TabIndex = 395;
		this.UltraLabel10.Text = "Delivery Req Type *";
		// 
		// btnSave
		// 
		this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		appearance1.FontData.Name = "Tahoma";
		appearance1.FontData.SizeInPoints = 8.25F;
		this.btnSave.Appearance = appearance1;
		this.btnSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.btnSave.Location = new System.Drawing.Point(669, 541);
		this.btnSave.Margin = new System.Windows.Forms.Padding(4);
		this.btnSave.Name = "btnSave";
		this.btnSave.Size = new System.Drawing.Size(61, 25);
		this.btnSave.TabIndex = 26;
		this.btnSave.Text = "Save";
		this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
		// 
		// cboOrderType
		// 
		this.cboOrderType.AutoSize = false;
		this.cboOrderType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
		this.cboOrderType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
		this.cboOrderType.Location = new System.Drawing.Point(132, 223);
		this.cboOrderType.Margin = new System.Windows.Forms.Padding(4);
		this.cboOrderType.Name = "cboOrderType";
		this.cboOrderType.Size = new System.Drawing.Size(207, 20);
		this.cboOrderType.TabIndex = 7;
		// 
		// UltraLabel6
		// 
		this.UltraLabel6.Location = new System.Drawing.Point(9, 227);
		this.UltraLabel6.Margin = new System.Windows.Forms.Padding(4);
		this.UltraLabel6.Name = "UltraLabel6";
		this.UltraLabel6.Size = new System.Drawing.Size(120, 16);
		this.UltraLabel6.TabIndex = 394;
		this.UltraLabel6.Text = "Order Type *";
		// 
		// cboContractType
		// 
		this.cboContractType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
		this.cboContractType.AutoSize = false;
		this.cboContractType.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
		this.cboContractType.DropDownListWidth = 500;
		this.cboContractType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
		this.cboContractType.Location = new System.Drawing.Point(132, 127);
		this.cboContractType.Margin = new System.Windows.Forms.Padding(4);
		this.cboContractType.Name = "cboContractType";
		this.cboContractType.Size = new System.Drawing.Size(207, 20);
		this.cboContractType.TabIndex = 3;
		this.cboContractType.SelectionChanged += new System.EventHandler(this.cboContractType_SelectionChanged);
		// 
		// cboBillType
		// 
		this.cboBillType.AutoSize = false;
		this.cboBillType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
		this.cboBillType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
		this.cboBillType.Location = new System.Drawing.Point(132, 199);
		this.cboBillType.Margin = new System.Windows.Forms.Padding(4);
		this.cboBillType.Name = "cboBillType";
		this.cboBillType.Size = new System.Drawing.Size(207, 20);
		this.cboBillType.TabIndex = 6;
		// 
		// cboTransactionType
		// 
		this.cboTransactionType.AutoSize = false;
		this.cboTransactionType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
		this.cboTransactionType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
		this.cboTransactionType.Location = new System.Drawing.Point(132, 175);
		this.cboTransactionType.Margin = new System.Windows.Forms.Padding(4);
		this.cboTransactionType.Name = "cboTransactionType";
		this.cboTransactionType.Size = new System.Drawing.Size(207, 20);
		this.cboTransactionType.TabIndex = 5;
		// 
		// cboAccount
		// 
		this.cboAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
		this.cboAccount.AutoSize = false;
		this.cboAccount.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
		this.cboAccount.DropDownListWidth = 500;
		this.cboAccount.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
		this.cboAccount.Location = new System.Drawing.Point(132, 56);
		this.cboAccount.Margin = new System.Windows.Forms.Padding(4);
		this.cboAccount.Name = "cboAccount";
		this.cboAccount.Size = new System.Drawing.Size(207, 20);
		this.cboAccount.TabIndex = 0;
		// 
		// UltraLabel7
		// 
		this.UltraLabel7.Location = new System.Drawing.Point(9, 203);
		this.UltraLabel7.Margin = new System.Windows.Forms.Padding(4);
		this.UltraLabel7.Name = "UltraLabel7";
		this.UltraLabel7.Size = new System.Drawing.Size(120, 16);
		this.UltraLabel7.TabIndex = 393;
		this.UltraLabel7.Text = "Bill Type *";
		// 
		// UltraLabel8
		// 
		this.UltraLabel8.Location = new System.Drawing.Point(9, 130);
		this.UltraLabel8.Margin = new System.Windows.Forms.Padding(4);
		this.UltraLabel8.Name = "UltraLabel8";
		this.UltraLabel8.Size = new System.Drawing.Size(120, 17);
		this.UltraLabel8.TabIndex = 391;
		this.UltraLabel8.Text = "Pricing Agreement *";
		// 
		// UltraLabel9
		// 
		this.UltraLabel9.Location = new System.Drawing.Point(9, 178);
		this.UltraLabel9.Margin = new System.Windows.Forms.Padding(4);
		this.UltraLabel9.Name = "UltraLabel9";
		this.UltraLabel9.Size = new System.Drawing.Size(120, 17);
		this.UltraLabel9.TabIndex = 392;
		this.UltraLabel9.Text = "Transaction Type *";
		// 
		// lblDivision
		// 
		this.lblDivision.Location = new System.Drawing.Point(9, 59);
		this.lblDivision.Margin = new System.Windows.Forms.Padding(4);
		this.lblDivision.Name = "lblDivision";
		this.lblDivision.Size = new System.Drawing.Size(120, 16);
		this.lblDivision.TabIndex = 390;
		this.lblDivision.Text = "Bill Account *";
		// 
		// chkSaveAsDefault
		// 
		this.chkSaveAsDefault.Checked = true;
		this.chkSaveAsDefault.CheckState = System.Windows.Forms.CheckState.Checked;
		this.chkSaveAsDefault.Location = new System.Drawing.Point(370, 354);
		this.chkSaveAsDefault.Margin = new System.Windows.Forms.Padding(4);
		this.chkSaveAsDefault.Name = "chkSaveAsDefault";
		this.chkSaveAsDefault.Size = new System.Drawing.Size(203, 19);
		this.chkSaveAsDefault.TabIndex = 23;
		this.chkSaveAsDefault.Text = "Save Default For Customer";
		// 
		// lblem
		// 
		this.lblem.Location = new System.Drawing.Point(370, 138);
		this.lblem.Margin = new System.Windows.Forms.Padding(4);
		this.lblem.Name = "lblem";
		this.lblem.Size = new System.Drawing.Size(132, 14);
		this.lblem.TabIndex = 466;
		this.lblem.Text = "Dealer Contact Email";
		// 
		// UltraLabel1
		// 
		this.UltraLabel1.Location = new System.Drawing.Point(370, 112);
		this.UltraLabel1.Margin = new System.Windows.Forms.Padding(4);
		this.UltraLabel1.Name = "UltraLabel1";
		this.UltraLabel1.Size = new System.Drawing.Size(136, 14);
		this.UltraLabel1.TabIndex = 464;
		this.UltraLabel1.Text = "Delivery Contact Phone *";
		// 
		// UltraLabel20
		// 
		this.UltraLabel20.Location = new System.Drawing.Point(370, 86);
		this.UltraLabel20.Margin = new System.Windows.Forms.Padding(4);
		this.UltraLabel20.Name = "UltraLabel20";
		this.UltraLabel20.Size = new System.Drawing.Size(133, 14);
		this.UltraLabel20.TabIndex = 462;
		this.UltraLabel20.Text = "Delivery Contact Name *";
		// 
		// txtDeliveryApptContact
		// 
		this.txtDeliveryApptContact.AutoSize = false;
		this.txtDeliveryApptContact.Location = new System.Drawing.Point(510, 82);
		this.txtDeliveryApptContact.Margin = new System.Windows.Forms.Padding(4);
		this.txtDeliveryApptContact.Name = "txtDeliveryApptContact";
		this.txtDeliveryApptContact.Size = new System.Drawing.Size(206, 22);
		this.txtDeliveryApptContact.TabIndex = 16;
		// 
		// txtDeliveryApptContactPhone
		// 
		this.txtDeliveryApptContactPhone.AutoSize = false;
		this.txtDeliveryApptContactPhone.Location = new System.Drawing.Point(510, 108);
		this.txtDeliveryApptContactPhone.Margin = new System.Windows.Forms.Padding(4);
		this.txtDeliveryApptContactPhone.Name = "txtDeliveryApptContactPhone";
		this.txtDeliveryApptContactPhone.Size = new System.Drawing.Size(206, 22);
		this.txtDeliveryApptContactPhone.TabIndex = 17;
		// 
		// txtDeliveryApptContactEmail
		// 
		this.txtDeliveryApptContactEmail.AutoSize = false;
		this.txtDeliveryApptContactEmail.Location = new System.Drawing.Point(510, 134);
		this.txtDeliveryApptContactEmail.Margin = new System.Windows.Forms.Padding(4);
		this.txtDeliveryApptContactEmail.Name = "txtDeliveryApptContactEmail";
		this.txtDeliveryApptContactEmail.Size = new System.Drawing.Size(206, 22);
		this.txtDeliveryApptContactEmail.TabIndex = 18;
		// 
		// UltraLabel5
		// 
		this.UltraLabel5.Location = new System.Drawing.Point(370, 248);
		this.UltraLabel5.Margin = new System.Windows.Forms.Padding(4);
		this.UltraLabel5.Name = "UltraLabel5";
		this.UltraLabel5.Size = new System.Drawing.Size(132, 14);
		this.UltraLabel5.TabIndex = 478;
		this.UltraLabel5.Text = "Dealer Contact Email *";
		// 
		// UltraLabel18
		// 
		this.UltraLabel18.Location = new System.Drawing.Point(370, 223);
		this.UltraLabel18.Margin = new System.Windows.Forms.Padding(4);
		this.UltraLabel18.Name = "UltraLabel18";
		this.UltraLabel18.Size = new System.Drawing.Size(136, 14);
		this.UltraLabel18.TabIndex = 476;
		this.UltraLabel18.Text = "Dealer Contact Phone *";
		// 
		// UltraLabel19
		// 
		this.UltraLabel19.Location = new System.Drawing.Point(370, 196);
		this.UltraLabel19.Margin = new System.Windows.Forms.Padding(4);
		this.UltraLabel19.Name = "UltraLabel19";
		this.UltraLabel19.Size = new System.Drawing.Size(133, 14);
		this.UltraLabel19.TabIndex = 474;
		this.UltraLabel19.Text = "Dealer Contact Name *";
		// 
		// txtDeliverySiteContact
		// 
		this.txtDeliverySiteContact.AutoSize = false;
		this.txtDeliverySiteContact.Location = new System.Drawing.Point(510, 191);
		this.txtDeliverySiteContact.Margin = new System.Windows.Forms.Padding(4);
		this.txtDeliverySiteContact.Name = "txtDeliverySiteContact";
		this.txtDeliverySiteContact.Size = new System.Drawing.Size(206, 22);
		this.txtDeliverySiteContact.TabIndex = 20;
		// 
		// txtDeliverySiteContactPhone
		// 
		this.txtDeliverySiteContactPhone.AutoSize = false;
		this.txtDeliverySiteContactPhone.Location = new System.Drawing.Point(510, 217);
		this.txtDeliverySiteContactPhone.Margin = new System.Windows.Forms.Padding(4);
		this.txtDeliverySiteContactPhone.Name = "txtDeliverySiteContactPhone";
		this.txtDeliverySiteContactPhone.Size = new System.Drawing.Size(206, 22);
		this.txtDeliverySiteContactPhone.TabIndex = 21;
		// 
		// txtDeliverySiteContactEmail
		// 
		this.txtDeliverySiteContactEmail.AutoSize = false;
		this.txtDeliverySiteContactEmail.Location = new System.Drawing.Point(510, 243);
		this.txtDeliverySiteContactEmail.Margin = new System.Windows.Forms.Padding(4);
		this.txtDeliverySiteContactEmail.Name = "txtDeliverySiteContactEmail";
		this.txtDeliverySiteContactEmail.Size = new System.Drawing.Size(206, 22);
		this.txtDeliverySiteContactEmail.TabIndex = 22;
		// 
		// cboInstallAt
		// 
		this.cboInstallAt.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
		this.cboInstallAt.AutoSize = false;
		this.cboInstallAt.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
		this.cboInstallAt.DropDownListWidth = 500;
		this.cboInstallAt.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
		this.cboInstallAt.Location = new System.Drawing.Point(132, 151);
		this.cboInstallAt.Margin = new System.Windows.Forms.Padding(4);
		this.cboInstallAt.Name = "cboInstallAt";
		this.cboInstallAt.Size = new System.Drawing.Size(207, 20);
		this.cboInstallAt.TabIndex = 4;
		// 
		// UltraLabel2
		// 
		this.UltraLabel2.Location = new System.Drawing.Point(9, 155);
		this.UltraLabel2.Margin = new System.Windows.Forms.Padding(4);
		this.UltraLabel2.Name = "UltraLabel2";
		this.UltraLabel2.Size = new System.Drawing.Size(120, 15);
		this.UltraLabel2.TabIndex = 480;
		this.UltraLabel2.Text = "Install At *";
		// 
		// cboOriginalOrderNumber
		// 
		this.cboOriginalOrderNumber.AutoSize = false;
		this.cboOriginalOrderNumber.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
		this.cboOriginalOrderNumber.Enabled = false;
		this.cboOriginalOrderNumber.Location = new System.Drawing.Point(132, 271);
		this.cboOriginalOrderNumber.Margin = new System.Windows.Forms.Padding(4);
		this.cboOriginalOrderNumber.Name = "cboOriginalOrderNumber";
		this.cboOriginalOrderNumber.Size = new System.Drawing.Size(207, 20);
		this.cboOriginalOrderNumber.TabIndex = 9;
		// 
		// UltraLabel3
		// 
		this.UltraLabel3.Enabled = false;
		this.UltraLabel3.Location = new System.Drawing.Point(9, 274);
		this.UltraLabel3.Margin = new System.Windows.Forms.Padding(4);
		this.UltraLabel3.Name = "UltraLabel3";
		this.UltraLabel3.Size = new System.Drawing.Size(120, 14);
		this.UltraLabel3.TabIndex = 482;
		this.UltraLabel3.Text = "Original Order #";
		// 
		// UltraLabel4
		// 
		this.UltraLabel4.Location = new System.Drawing.Point(9, 346);
		this.UltraLabel4.Margin = new System.Windows.Forms.Padding(4);
		this.UltraLabel4.Name = "UltraLabel4";
		this.UltraLabel4.Size = new System.Drawing.Size(120, 14);
		this.UltraLabel4.TabIndex = 563;
		this.UltraLabel4.Text = "Call Before Delivery";
		// 
		// cboCallBefore
		// 
		this.cboCallBefore.AutoSize = false;
		this.cboCallBefore.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
		this.cboCallBefore.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
		valueListItem2.DataValue = "PT24H";
		valueListItem2.DisplayText = "24 Hours";
		valueListItem3.DataValue = "PT48H";
		valueListItem3.DisplayText = "48 Hours";
		this.cboCallBefore.Items.AddRange(new Infragistics.Win.ValueListItem[] { valueListItem2, valueListItem3 });
		this.cboCallBefore.Location = new System.Drawing.Point(132, 343);
		this.cboCallBefore.Margin = new System.Windows.Forms.Padding(4);
		this.cboCallBefore.Name = "cboCallBefore";
		this.cboCallBefore.Size = new System.Drawing.Size(125, 21);
		this.cboCallBefore.TabIndex = 12;
		// 
		// chkDuplicate
		// 
		this.chkDuplicate.Location = new System.Drawing.Point(370, 419);
		this.chkDuplicate.Margin = new System.Windows.Forms.Padding(4);
		this.chkDuplicate.Name = "chkDuplicate";
		this.chkDuplicate.Size = new System.Drawing.Size(203, 37);
		this.chkDuplicate.TabIndex = 25;
		this.chkDuplicate.Text = "I am submitting a duplicate PO Number as new";
		// 
		// chkShipFix
		// 
		this.chkShipFix.Location = new System.Drawing.Point(139, 416);
		this.chkShipFix.Margin = new System.Windows.Forms.Padding(4);
		this.chkShipFix.Name = "chkShipFix";
		this.chkShipFix.Size = new System.Drawing.Size(179, 19);
		this.chkShipFix.TabIndex = 565;
		this.chkShipFix.Text = "Use ShipTo Fix";
		// 
		// cboLynxSubmissionType
		// 
		this.cboLynxSubmissionType.AutoSize = false;
		this.cboLynxSubmissionType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
		this.cboLynxSubmissionType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
		valueListItem4.DataValue = "ZOR";
		valueListItem4.DisplayText = "Normal Order";
		valueListItem5.DataValue = "ZEXP";
		valueListItem5.DisplayText = "Completion Order";
		this.cboLynxSubmissionType.Items.AddRange(new Infragistics.Win.ValueListItem[] { valueListItem4, valueListItem5 });
		this.cboLynxSubmissionType.Location = new System.Drawing.Point(132, 247);
		this.cboLynxSubmissionType.Margin = new System.Windows.Forms.Padding(4);
		this.cboLynxSubmissionType.Name = "cboLynxSubmissionType";
		this.cboLynxSubmissionType.Size = new System.Drawing.Size(207, 20);
		this.cboLynxSubmissionType.TabIndex = 8;
		this.cboLynxSubmissionType.SelectionChanged += new System.EventHandler(this.cboLynxSubmissionType_SelectionChanged);
		// 
		// UltraLabel21
		// 
		this.UltraLabel21.Location = new System.Drawing.Point(9, 251);
		this.UltraLabel21.Margin = new System.Windows.Forms.Padding(4);
		this.UltraLabel21.Name = "UltraLabel21";
		this.UltraLabel21.Size = new System.Drawing.Size(120, 14);
		this.UltraLabel21.TabIndex = 567;
		this.UltraLabel21.Text = "Submission Type *";
		// 
		// chkNoLockSet
		// 
		this.chkNoLockSet.Location = new System.Drawing.Point(370, 322);
		this.chkNoLockSet.Margin = new System.Windows.Forms.Padding(4);
		this.chkNoLockSet.Name = "chkNoLockSet";
		this.chkNoLockSet.Size = new System.Drawing.Size(203, 19);
		this.chkNoLockSet.TabIndex = 568;
		this.chkNoLockSet.Text = "No LSET Required";
		// 
		// AttachmentsPanel
		// 
		this.AttachmentsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.AttachmentsPanel.Location = new System.Drawing.Point(0, 0);
		this.AttachmentsPanel.Name = "AttachmentsPanel";
		this.AttachmentsPanel.Size = new System.Drawing.Size(724, 507);
		this.AttachmentsPanel.TabIndex = 569;
		// 
		// xtraTabControl1
		// 
		this.xtraTabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.xtraTabControl1.Location = new System.Drawing.Point(5, 5);
		this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(5);
		this.xtraTabControl1.Name = "xtraTabControl1";
		this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
		this.xtraTabControl1.Size = new System.Drawing.Size(726, 530);
		this.xtraTabControl1.TabIndex = 571;
		this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage2, this.xtraTabPage3 });
		// 
		// xtraTabPage1
		// 
		this.xtraTabPage1.Controls.Add(this.panelControl1);
		this.xtraTabPage1.Name = "xtraTabPage1";
		this.xtraTabPage1.Size = new System.Drawing.Size(724, 507);
		this.xtraTabPage1.Text = "Standard Settings";
		// 
		// panelControl1
		// 
		this.panelControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.panelControl1.Controls.Add(this.chkSendasNewOrder);
		this.panelControl1.Controls.Add(this.loadingInstructionsLabel);
		this.panelControl1.Controls.Add(this.loadingInstructionsDropdown);
		this.panelControl1.Controls.Add(this.mockupCheckEditor);
		this.panelControl1.Controls.Add(this.cboInstallAt);
		this.panelControl1.Controls.Add(this.chkDuplicate);
		this.panelControl1.Controls.Add(this.lblDivision);
		this.panelControl1.Controls.Add(this.UltraLabel9);
		this.panelControl1.Controls.Add(this.chkNoLockSet);
		this.panelControl1.Controls.Add(this.UltraLabel8);
		this.panelControl1.Controls.Add(this.cboLynxSubmissionType);
		this.panelControl1.Controls.Add(this.UltraLabel7);
		this.panelControl1.Controls.Add(this.UltraLabel21);
		this.panelControl1.Controls.Add(this.cboAccount);
		this.panelControl1.Controls.Add(this.chkShipFix);
		this.panelControl1.Controls.Add(this.cboTransactionType);
		this.panelControl1.Controls.Add(this.UltraLabel4);
		this.panelControl1.Controls.Add(this.cboBillType);
		this.panelControl1.Controls.Add(this.cboCallBefore);
		this.panelControl1.Controls.Add(this.cboContractType);
		this.panelControl1.Controls.Add(this.UltraLabel6);
		this.panelControl1.Controls.Add(this.cboOriginalOrderNumber);
		this.panelControl1.Controls.Add(this.cboOrderType);
		this.panelControl1.Controls.Add(this.UltraLabel3);
		this.panelControl1.Controls.Add(this.UltraLabel10);
		this.panelControl1.Controls.Add(this.cboDeliveryRequestType);
		this.panelControl1.Controls.Add(this.UltraLabel2);
		this.panelControl1.Controls.Add(this.dtRequestedDate);
		this.panelControl1.Controls.Add(this.UltraLabel5);
		this.panelControl1.Controls.Add(this.UltraLabel11);
		this.panelControl1.Controls.Add(this.UltraLabel18);
		this.panelControl1.Controls.Add(this.UltraLabel12);
		this.panelControl1.Controls.Add(this.UltraLabel19);
		this.panelControl1.Controls.Add(this.cboShipAccount);
		this.panelControl1.Controls.Add(this.txtDeliverySiteContact);
		this.panelControl1.Controls.Add(this.UltraLabel15);
		this.panelControl1.Controls.Add(this.txtDeliverySiteContactPhone);
		this.panelControl1.Controls.Add(this.UltraLabel14);
		this.panelControl1.Controls.Add(this.txtDeliverySiteContactEmail);
		this.panelControl1.Controls.Add(this.cboDealerContact);
		this.panelControl1.Controls.Add(this.lblem);
		this.panelControl1.Controls.Add(this.cboDeliverySiteContact);
		this.panelControl1.Controls.Add(this.UltraLabel1);
		this.panelControl1.Controls.Add(this.UltraLabel13);
		this.panelControl1.Controls.Add(this.UltraLabel20);
		this.panelControl1.Controls.Add(this.cboDeliveryApptContact);
		this.panelControl1.Controls.Add(this.txtDeliveryApptContact);
		this.panelControl1.Controls.Add(this.UltraLabel16);
		this.panelControl1.Controls.Add(this.txtDeliveryApptContactPhone);
		this.panelControl1.Controls.Add(this.cboDealerAccount);
		this.panelControl1.Controls.Add(this.txtDeliveryApptContactEmail);
		this.panelControl1.Controls.Add(this.cboSoldTo);
		this.panelControl1.Controls.Add(this.chkSaveAsDefault);
		this.panelControl1.Controls.Add(this.UltraLabel17);
		this.panelControl1.Location = new System.Drawing.Point(0, 0);
		this.panelControl1.Name = "panelControl1";
		this.panelControl1.Size = new System.Drawing.Size(1268, 892);
		this.panelControl1.TabIndex = 0;
		// 
		// loadingInstructionsLabel
		// 
		this.loadingInstructionsLabel.Location = new System.Drawing.Point(370, 281);
		this.loadingInstructionsLabel.Margin = new System.Windows.Forms.Padding(4);
		this.loadingInstructionsLabel.Name = "loadingInstructionsLabel";
		this.loadingInstructionsLabel.Size = new System.Drawing.Size(132, 14);
		this.loadingInstructionsLabel.TabIndex = 571;
		this.loadingInstructionsLabel.Text = "Loading  Instructions";
		// 
		// loadingInstructionsDropdown
		// 
		this.loadingInstructionsDropdown.EditValue = "";
		this.loadingInstructionsDropdown.Location = new System.Drawing.Point(510, 278);
		this.loadingInstructionsDropdown.Name = "loadingInstructionsDropdown";
		this.loadingInstructionsDropdown.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
		this.loadingInstructionsDropdown.Properties.DropDownRows = 11;
		this.loadingInstructionsDropdown.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem("BlanketWrap", "Blanket Wrap"),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Carton", "No Blanket Wrap"),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Pallet", "Palletized"),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem("ProofOfDelivery", "Signature Required"),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem("SingleStack", "Single Stack"),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem("DoubleStack", "Double Stack"),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem("DoubleStackTapered", "Double Stack Tapered"),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem("LiftGate", "Lift Gate"),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem("StreetOffload", "Street Offload"),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem("StraightTruck", "Straight Truck") });
		this.loadingInstructionsDropdown.Properties.SelectAllItemVisible = false;
		this.loadingInstructionsDropdown.Size = new System.Drawing.Size(206, 20);
		this.loadingInstructionsDropdown.TabIndex = 570;
		// 
		// mockupCheckEditor
		// 
		this.mockupCheckEditor.Location = new System.Drawing.Point(370, 464);
		this.mockupCheckEditor.Name = "mockupCheckEditor";
		this.mockupCheckEditor.Size = new System.Drawing.Size(155, 20);
		this.mockupCheckEditor.TabIndex = 569;
		this.mockupCheckEditor.Text = "Mockup Order";
		// 
		// xtraTabPage2
		// 
		this.xtraTabPage2.Name = "xtraTabPage2";
		this.xtraTabPage2.Size = new System.Drawing.Size(724, 507);
		this.xtraTabPage2.Text = "Mock-Up Information";
		// 
		// xtraTabPage3
		// 
		this.xtraTabPage3.Controls.Add(this.AttachmentsPanel);
		this.xtraTabPage3.Name = "xtraTabPage3";
		this.xtraTabPage3.Size = new System.Drawing.Size(724, 507);
		this.xtraTabPage3.Text = "Upload Documents";
		// 
		// simpleLabelItem1
		// 
		this.simpleLabelItem1.AllowHotTrack = false;
		this.simpleLabelItem1.Location = new System.Drawing.Point(0, 0);
		this.simpleLabelItem1.Name = "simpleLabelItem1";
		this.simpleLabelItem1.Size = new System.Drawing.Size(202, 288);
		this.simpleLabelItem1.TextSize = new System.Drawing.Size(195, 13);
		// 
		// comboBoxEdit8
		// 
		this.comboBoxEdit8.Location = new System.Drawing.Point(143, 165);
		this.comboBoxEdit8.Name = "comboBoxEdit8";
		this.comboBoxEdit8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
		this.comboBoxEdit8.Size = new System.Drawing.Size(559, 20);
		this.comboBoxEdit8.TabIndex = 12;
		// 
		// layoutControlItem8
		// 
		this.layoutControlItem8.Control = this.comboBoxEdit8;
		this.layoutControlItem8.Location = new System.Drawing.Point(0, 24);
		this.layoutControlItem8.Name = "layoutControlItem8";
		this.layoutControlItem8.Size = new System.Drawing.Size(695, 232);
		this.layoutControlItem8.TextSize = new System.Drawing.Size(120, 13);
		// 
		// comboBoxEdit21
		// 
		this.comboBoxEdit21.Location = new System.Drawing.Point(109, 165);
		this.comboBoxEdit21.Name = "comboBoxEdit21";
		this.comboBoxEdit21.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
		this.comboBoxEdit21.Size = new System.Drawing.Size(593, 20);
		this.comboBoxEdit21.TabIndex = 11;
		// 
		// layoutControlItem9
		// 
		this.layoutControlItem9.Control = this.comboBoxEdit21;
		this.layoutControlItem9.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
		this.layoutControlItem9.CustomizationFormText = "layoutControlItem2";
		this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
		this.layoutControlItem9.Name = "layoutControlItem9";
		this.layoutControlItem9.Size = new System.Drawing.Size(695, 24);
		this.layoutControlItem9.Text = "layoutControlItem2";
		this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
		this.layoutControlItem9.TextSize = new System.Drawing.Size(93, 13);
		this.layoutControlItem9.TextToControlDistance = 5;
		// 
		// chkSendasNewOrder
		// 
		this.chkSendasNewOrder.Location = new System.Drawing.Point(370, 380);
		this.chkSendasNewOrder.Name = "chkSendasNewOrder";
		this.chkSendasNewOrder.Size = new System.Drawing.Size(204, 41);
		this.chkSendasNewOrder.TabIndex = 572;
		this.chkSendasNewOrder.Text = "Send PO as New Order (Use when \"Order is in the wrong state\" error)";
		// 
		// ZalvovexOFDAOrderSettings
		// 
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.Controls.Add(this.btnSave);
		this.Controls.Add(this.xtraTabControl1);
		this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
		this.Margin = new System.Windows.Forms.Padding(4);
		this.Name = "ZalvovexOFDAOrderSettings";
		this.Padding = new System.Windows.Forms.Padding(5);
		this.Size = new System.Drawing.Size(736, 570);
		((System.ComponentModel.ISupportInitialize)this.cboSoldTo).EndInit();
		((System.ComponentModel.ISupportInitialize)this.cboDealerAccount).EndInit();
		((System.ComponentModel.ISupportInitialize)this.cboDeliveryApptContact).EndInit();
		((System.ComponentModel.ISupportInitialize)this.cboDeliverySiteContact).EndInit();
		((System.ComponentModel.ISupportInitialize)this.cboDealerContact).EndInit();
		((System.ComponentModel.ISupportInitialize)this.cboShipAccount).EndInit();
		((System.ComponentModel.ISupportInitialize)this.dtRequestedDate).EndInit();
		((System.ComponentModel.ISupportInitialize)this.cboDeliveryRequestType).EndInit();
		((System.ComponentModel.ISupportInitialize)this.cboOrderType).EndInit();
		((System.ComponentModel.ISupportInitialize)this.cboContractType).EndInit();
		((System.ComponentModel.ISupportInitialize)this.cboBillType).EndInit();
		((System.ComponentModel.ISupportInitialize)this.cboTransactionType).EndInit();
		((System.ComponentModel.ISupportInitialize)this.cboAccount).EndInit();
		((System.ComponentModel.ISupportInitialize)this.chkSaveAsDefault).EndInit();
		((System.ComponentModel.ISupportInitialize)this.txtDeliveryApptContact).EndInit();
		((System.ComponentModel.ISupportInitialize)this.txtDeliveryApptContactPhone).EndInit();
		((System.ComponentModel.ISupportInitialize)this.txtDeliveryApptContactEmail).EndInit();
		((System.ComponentModel.ISupportInitialize)this.txtDeliverySiteContact).EndInit();
		((System.ComponentModel.ISupportInitialize)this.txtDeliverySiteContactPhone).EndInit();
		((System.ComponentModel.ISupportInitialize)this.txtDeliverySiteContactEmail).EndInit();
		((System.ComponentModel.ISupportInitialize)this.cboInstallAt).EndInit();
		((System.ComponentModel.ISupportInitialize)this.cboOriginalOrderNumber).EndInit();
		((System.ComponentModel.ISupportInitialize)this.cboCallBefore).EndInit();
		((System.ComponentModel.ISupportInitialize)this.chkDuplicate).EndInit();
		((System.ComponentModel.ISupportInitialize)this.chkShipFix).EndInit();
		((System.ComponentModel.ISupportInitialize)this.cboLynxSubmissionType).EndInit();
		((System.ComponentModel.ISupportInitialize)this.chkNoLockSet).EndInit();
		this.AttachmentsPanel.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.xtraTabControl1).EndInit();
		this.xtraTabControl1.ResumeLayout(false);
		this.xtraTabPage1.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.panelControl1).EndInit();
		this.panelControl1.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.loadingInstructionsDropdown.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.mockupCheckEditor).EndInit();
		this.xtraTabPage3.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.simpleLabelItem1).EndInit();
		((System.ComponentModel.ISupportInitialize)this.comboBoxEdit8.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.layoutControlItem8).EndInit();
		((System.ComponentModel.ISupportInitialize)this.comboBoxEdit21.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.layoutControlItem9).EndInit();
		((System.ComponentModel.ISupportInitialize)this.chkSendasNewOrder).EndInit();
		this.ResumeLayout(false);
	}

	/// <summary>
	/// Takes the grid row by ref and keeps it in RefRow; every value the form loads or saves passes
	/// through that row's cells. AttachedDocuments, keyed by PO id, is kept by reference, so the
	/// attachment list written at save time is visible to the caller; when it is null the document
	/// grid is left empty.
	/// </summary>
	public ZalvovexOFDAOrderSettings(ref Infragistics.Win.UltraWinGrid.UltraGridRow r, [Optional, DefaultParameterValue(null)] ref Dictionary<int, List<(int doc, bool @is)>> AttachedDocuments)
	{
		// Controls must exist before the loaders below fill their lists and set their values.
		InitializeComponent();
		RefRow = r;
		// The division id is needed by the account query in LoadOFDAStuff and by the ship-fix
		// update in btnSave_Click.
		CorpDivID = Conversions.ToInteger(RefRow.Cells["CorporateDivisionID"].Value);
		// If more than one division has this id, the last match wins. A null LynxShipFixAcct
		// becomes an empty string, which cboShipAccount_SelectionChanged treats as having no
		// ship-fix account.
		foreach (CorporateDivision div in em7User.CurrentUser.AllCorporateDivisions)
		{
			if (div.CorporateDivisionID == CorpDivID)
			{
				ShipFixAccount = div.LynxShipFixAcct ?? "";
			}
		}
		// Lists are filled before any value is assigned so that the assigned values can match list
		// items. LoadDefaultValues runs before the quote and row values, which then overwrite the
		// company defaults.
		LoadOFDAStuff();
		LoadDefaultValues();
		var conn = new SqlConnection(Functions.ADONet);
		SqlCommand cmd = new SqlCommand("", conn);
		conn.Open();
		// A failed earlier submission forces send-as-new and locks the box so the user cannot
		// clear it.
		if (RefRow.Cells["OFDAStatus"].Value != DBNull.Value && RefRow.Cells["OFDAStatus"].Text == "Error")
		{
			Interaction.MsgBox("The last submission of this order failed. Please make sure you have corrected the issue that caused the failure.\r\n\r\ne-manage will set the 'Send as new order' checkbox to send this order as a new submission to bypass the invalid current state error that would prevent this order from processing.", MsgBoxStyle.Critical, "Imminent Order Failure Avoidance");
			chkSendasNewOrder.Checked = true;
			chkSendasNewOrder.Enabled = false;
		}
		// Only the newest pricing row for the quote is read; its @QuoteID parameter stays on the
		// command and is reused by the BOM count below.
		cmd.CommandText = "SELECT TOP (1) * FROM OFDAAutoQuotePricing WHERE QuoteID = @QuoteID ORDER BY CreateDate DESC";
		cmd.Parameters.AddWithValue("@QuoteID", RefRow.Cells["ProjectQuoteID"].Text);
		SqlDataReader r2 = cmd.ExecuteReader();
		if (r2.Read())
		{
			// The single & evaluates both sides. The prompt appears only when the quote's pricing
			// failed and send-as-new is not already forced.
			if ((string)r2["CurrentStatus"] == "Error" & !chkSendasNewOrder.Checked)
			{
				if (Interaction.MsgBox("The quote used to book this order did not complete the Lynx processs successfully and will prevent this order from processing.\r\n\r\nWould you like to send this order without the quote LynxID?", MsgBoxStyle.YesNo, "Quote Failure Will Cause Order Failure") == MsgBoxResult.Yes)
				{
					chkSendasNewOrder.Checked = true;
				}
				else
				{
					Interaction.MsgBox("Before you can send this order, you will need to resubmit the quote until it returns with valid pricing. This form will now be disabled.");
					// Walks only this control's direct children and matches exact runtime types,
					// disabling each combo editor and button found there.
					foreach (Control c in Controls)
					{
						if (c.GetType() == typeof(Infragistics.Win.UltraWinEditors.UltraComboEditor))
							((Infragistics.Win.UltraWinEditors.UltraComboEditor)c).Enabled = false;
						if (c.GetType() == typeof(Infragistics.Win.Misc.UltraButton))
							((Infragistics.Win.Misc.UltraButton)c).Enabled = false;
					}
				}
			}
			else
			{
				// Appending an empty string turns a DBNull ManufacturerUniqueID into an empty
				// lynxID instead of a conversion error.
				lynxID = Conversions.ToString(r2["ManufacturerUniqueID"] + "");
			}
			// Quote values overwrite the company defaults loaded earlier; row cells further down
			// overwrite these in turn.
			if (!(r2["SoldTo"] == DBNull.Value)) cboSoldTo.Value = r2["SoldTo"];
			if (!(r2["InstallAt"] == DBNull.Value)) cboInstallAt.Value = r2["InstallAt"];
			if (!(r2["ShipTo"] == DBNull.Value)) cboShipAccount.Value = r2["ShipTo"];
			if (!(r2["TransactionType"] == DBNull.Value)) cboTransactionType.Value = r2["TransactionType"];
			if (!(r2["BillType"] == DBNull.Value))
			{
				cboBillType.Value = r2["BillType"];
				// Remembers that the quote was Dealer billed so that btnSave_Click can ask for
				// confirmation when the user switches to Direct.
				if (Conversions.ToBoolean(RuntimeHelpers.GetObjectValue(Operators.ConditionalCompareObjectEqual(r2["BillType"], "Dealer", false))))
				{
					IsDealerBillQuote = true;
				}
			}
			if (!(r2["ContractType"] == DBNull.Value)) cboContractType.Value = r2["ContractType"];
			if (!(r2["OrderType"] == DBNull.Value)) cboOrderType.Value = r2["OrderType"];
		}
		// Closed before the command runs again, because a connection cannot run a second command
		// while a reader is open unless multiple active result sets are enabled.
		r2.Close();
		if (!(RefRow.Cells["CallBeforeDelivery"].Value == DBNull.Value)) cboCallBefore.Value = RefRow.Cells["CallBeforeDelivery"].Value;
		// UseShipToFix holds the CheckState as an integer: 0 unchecked, 1 checked, 2
		// indeterminate.
		if (!(RefRow.Cells["UseShipToFix"].Value == DBNull.Value)) chkShipFix.CheckState = (CheckState)Conversions.ToInteger(RefRow.Cells["UseShipToFix"].Value);
		// Counts the BOM items on every option of the quote that have a positive vendor
		// commission. For example, 3 such items set isDirectBill and 0 clears it. btnSave_Click
		// compares the flag with a Dealer bill type.
		cmd.CommandText = "SELECT COUNT(BOMItemID) FROM ProjectBOMItems WHERE ProjectOptionID IN (SELECT ProjectOptionID FROM ProjectQuoteOptions WHERE ProjectQuoteID = @QuoteID) AND vendorcommission > 0";
		if (Conversions.ToBoolean(RuntimeHelpers.GetObjectValue(Operators.ConditionalCompareObjectGreater(cmd.ExecuteScalar(), 0, false))))
		{
			isDirectBill = true;
		}
		else
		{
			isDirectBill = false;
		}

		conn.Close();

		// The ZalvovexDealerNumber value is overwritten below if OFDADealerAccount is set on the
		// row.
		if (!(RefRow.Cells["ZalvovexDealerNumber"].Value == DBNull.Value)) cboDealerAccount.Value = RefRow.Cells["ZalvovexDealerNumber"].Value;
		// NoLSETRequired is converted without a DBNull check, so this cell must hold a number.
		chkNoLockSet.CheckState = (CheckState)Conversions.ToInteger(RefRow.Cells["NoLSETRequired"].Value);
		// The dealer contact starts from the per-user setting that btnSave_Click writes, which
		// replaces the company default; an OFDADealerOrderContact stored on the row replaces it
		// again below.
		cboDealerContact.Value = Interaction.GetSetting("mirevik", "Startup", "ZalvovexDealerContact", "");
		// The submission type is restored before the RefNum1 check at the end, which depends on
		// it.
		if (!(RefRow.Cells["SubmissionType"].Value == DBNull.Value)) cboLynxSubmissionType.Value = RefRow.Cells["SubmissionType"].Value;
		if (!(RefRow.Cells["OFDABillAccount"].Value == DBNull.Value)) cboAccount.Value = RefRow.Cells["OFDABillAccount"].Value;
		if (!(RefRow.Cells["ZalvovexInstallAt"].Value == DBNull.Value)) cboInstallAt.Value = RefRow.Cells["ZalvovexInstallAt"].Value;
		if (!(RefRow.Cells["OFDAShipAccount"].Value == DBNull.Value)) cboShipAccount.Value = RefRow.Cells["OFDAShipAccount"].Value;
		if (RefRow.Band.Columns.Contains("Duplicate") && !(RefRow.Cells["Duplicate"].Value == DBNull.Value))
			chkDuplicate.CheckState = (CheckState)Conversions.ToInteger(RefRow.Cells["Duplicate"].Value);
		if (!(RefRow.Cells["OrderName"].Value == DBNull.Value)) cboOrderType.Value = RefRow.Cells["OrderName"].Value;
		// A LynxID already on the row replaces the one taken from the quote.
		if (!(RefRow.Cells["LynxID"].Value == DBNull.Value))
			lynxID = Conversions.ToString(RefRow.Cells["LynxID"].Value);
		if (!(RefRow.Cells["ContractName"].Value == DBNull.Value)) cboContractType.Value = RefRow.Cells["ContractName"].Value;
		if (!(RefRow.Cells["TransactionName"].Value == DBNull.Value)) cboTransactionType.Value = RefRow.Cells["TransactionName"].Value;
		if (!(RefRow.Cells["BillName"].Value == DBNull.Value)) cboBillType.Value = RefRow.Cells["BillName"].Value;
		if (!(RefRow.Cells["OFDADeliveryRequest"].Value == DBNull.Value)) cboDeliveryRequestType.Value = RefRow.Cells["OFDADeliveryRequest"].Value;
		if (!(RefRow.Cells["OFDADeliveryDate"].Value == DBNull.Value)) dtRequestedDate.Value = RefRow.Cells["OFDADeliveryDate"].Value;
		if (!(RefRow.Cells["OFDADealerAccount"].Value == DBNull.Value)) cboDealerAccount.Value = RefRow.Cells["OFDADealerAccount"].Value;
		if (!(RefRow.Cells["OFDASoldTo"].Value == DBNull.Value)) cboSoldTo.Value = RefRow.Cells["OFDASoldTo"].Value;
		if (!(RefRow.Cells["OFDADealerOrderContact"].Value == DBNull.Value)) cboDealerContact.Value = RefRow.Cells["OFDADealerOrderContact"].Value;
		if (!(RefRow.Cells["OFDADeliveryApptContactID"].Value == DBNull.Value)) cboDeliveryApptContact.Value = RefRow.Cells["OFDADeliveryApptContactID"].Value;
		if (!(RefRow.Cells["OFDADeliverySiteContactID"].Value == DBNull.Value)) cboDeliverySiteContact.Value = RefRow.Cells["OFDADeliverySiteContactID"].Value;
		if (!(RefRow.Cells["ZalvovexDeliverySiteContact"].Value == DBNull.Value)) txtDeliverySiteContact.Text = Conversions.ToString(RefRow.Cells["ZalvovexDeliverySiteContact"].Value);
		if (!(RefRow.Cells["ZalvovexDeliverySiteContactPhone"].Value == DBNull.Value)) txtDeliverySiteContactPhone.Text = Conversions.ToString(RefRow.Cells["ZalvovexDeliverySiteContactPhone"].Value);
		if (!(RefRow.Cells["ZalvovexDeliverySiteContactEmail"].Value == DBNull.Value)) txtDeliverySiteContactEmail.Text = Conversions.ToString(RefRow.Cells["ZalvovexDeliverySiteContactEmail"].Value);
		if (!(RefRow.Cells["ZalvovexDeliveryApptContact"].Value == DBNull.Value)) txtDeliveryApptContact.Text = Conversions.ToString(RefRow.Cells["ZalvovexDeliveryApptContact"].Value);
		if (!(RefRow.Cells["ZalvovexDeliveryApptContactPhone"].Value == DBNull.Value)) txtDeliveryApptContactPhone.Text = Conversions.ToString(RefRow.Cells["ZalvovexDeliveryApptContactPhone"].Value);
		if (!(RefRow.Cells["ZalvovexDeliveryApptContactEmail"].Value == DBNull.Value)) txtDeliveryApptContactEmail.Text = Conversions.ToString(RefRow.Cells["ZalvovexDeliveryApptContactEmail"].Value);
		// RefNum1 is put back into the original-order box only when the submission type ended up
		// as ZEXP. Concatenating with an empty string turns a null Value into text for the
		// comparison.
		if (cboLynxSubmissionType.SelectedIndex > -1 && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(cboLynxSubmissionType.Value, ""), "ZEXP", false)) && !(RefRow.Cells["RefNum1"].Value == DBNull.Value)) cboOriginalOrderNumber.Value = RefRow.Cells["RefNum1"].Value;
		// Keeps the tooltip equal to the displayed text, so a long list of checked instructions
		// can still be read in full.
		loadingInstructionsDropdown.TextChanged += (_, _) => loadingInstructionsDropdown.ToolTip = loadingInstructionsDropdown.Text;
		// Restores the checked instructions from the stored OFDAShippingRequests value.
		loadingInstructionsDropdown.EditValue = RefRow.Cells["OFDAShippingRequests"].Value;
		// The exclusion handler ewd is attached to the internal list box in the Popup event
		// instead of at construction.
		loadingInstructionsDropdown.Popup += (_, _) => {
			loadingInstructionsDropdown.InternalListBox.ItemCheck += ewd;
		};
		// using var keeps this connection open until the constructor returns. ExecuteScalar
		// returns null when the query yields no row, so the box is checked exactly when a
		// MockupInfo row exists for the quote.
		using var qcon = new SqlConnection(Functions.ADONet);
		using var qi_cmd = new SqlCommand("SELECT * FROM MockupInfo WHERE QuoteID = " + ((int)RefRow.GetCellValue("ProjectQuoteID")).ToString(), qcon);
		qcon.Open();
		mockupCheckEditor.Checked = qi_cmd.ExecuteScalar() is not null;
		// Hosted on the Mock-Up Information tab without its own save button. btnSave_Click finds
		// it again with Single, so it must stay the only MockupInfoControl on that tab.
		var quoteinfoform = new Integrations.Zalvovex.MockupInfoControl((int)RefRow.GetCellValue("ProjectQuoteID"), (int)RefRow.GetCellValue("ProjectID")) { ShowSaveButton = false, Dock = DockStyle.Fill };
		xtraTabPage2.AddControl(quoteinfoform);
		GlobalAttachedDocuments = AttachedDocuments;
		// The document grid is created here and docked into the attachments panel before LoadDocs
		// binds data to it.
		AttachmentsCTL = new GridTemplate(null, "", DragRecordType.Document);
		AttachmentsCTL.Dock = DockStyle.Fill;
		AttachmentsPanel.ClientArea.Controls.Add(AttachmentsCTL);
		if (GlobalAttachedDocuments != null)
		{
			LoadDocs();
			List<(int doc, bool @is)> projDocs;
			// Rows are pre-marked only when this PO already has an entry in the dictionary from an
			// earlier save.
			if (GlobalAttachedDocuments.TryGetValue((int)RefRow.GetCellValue("poid"), out projDocs))
			{
				foreach (Infragistics.Win.UltraWinGrid.UltraGridRow doc in AttachmentsCTL.grid.Rows.GetRowEnumerator(Infragistics.Win.UltraWinGrid.GridRowType.DataRow, null, null))
				{
					// A document is marked attached when its ident is among the saved doc ids. For
					// example, a saved list [(5,true),(9,false)] marks idents 5 and 9 and leaves
					// all others unmarked.
					doc.Cells["attach"].Value = GlobalAttachedDocuments[Conversions.ToInteger(RefRow.GetCellValue("poid"))].Select(x => x.doc).Contains(Conversions.ToInteger(doc.GetCellValue("ident")));
					// Is PO is restored only for attached rows that have a parent row, and that
					// parent is expanded so the mark can be seen.
					if ((bool)doc.Cells["attach"].Value && doc.HasParent())
					{
						doc.Cells["Is PO"].Value = GlobalAttachedDocuments[Conversions.ToInteger(RefRow.GetCellValue("poid"))].Where(x => Operators.ConditionalCompareObjectEqual(x.doc, doc.GetCellValue("ident"), false)).First().@is;
						doc.ParentRow.ExpandAll();
					}
				}
			}
		}
	}
	/// <summary>
	/// Binds the project's current documents to AttachmentsCTL. Each row from the stored procedure
	/// gets an icon plus Attach and Is PO flags that both start false, and rows not flagged
	/// currentdocument are dropped. The DataTable name becomes the band key used to make both flag
	/// columns editable.
	/// </summary>
	public void LoadDocs()
	{
		using (SqlConnection conn = new SqlConnection(Functions.ADONet))
		{
			// The ProjectID cell value is appended as the procedure's argument text.
			SqlCommand cmd = new SqlCommand(Conversions.ToString(Operators.ConcatenateObject("LoadProjectDocsV72 ", RefRow.GetCellValue("ProjectID"))), conn);
			using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
			{
				DataTable x = new DataTable("Project Documents");
				adapter.Fill(x);
				x.Columns.Add("Image", typeof(Image)).AllowDBNull = true;
				x.Columns.Add("Attach", typeof(bool));
				x.Columns.Add("Is PO", typeof(bool));
				// Rows to drop are collected first and removed after the loop, because removing
				// rows from a DataRowCollection while enumerating it throws.
				List<DataRow> remaining = new List<DataRow>();
				foreach (DataRow row in x.Rows)
				{
					if (!Conversions.ToBoolean(row["currentdocument"]))
					{
						remaining.Add(row);
					}
					else
					{
						string rtrim = Strings.RTrim(Conversions.ToString(row["OriginalFileName"] + ""));
						// An icon is chosen by extension only when a dot appears after the first
						// character. "plan.pdf" gives ".pdf", while ".env" or "notes" gets no
						// icon.
						if (rtrim.LastIndexOf(".") > 0)
							row["Image"] = Functions.getDocumentIcon(rtrim.Substring(rtrim.LastIndexOf(".")));
						row["Attach"] = false;
						row["Is PO"] = false;
					}
				}
				foreach (DataRow row in remaining) x.Rows.Remove(row);
				AttachmentsCTL.grid.DataSource = x;
				AttachmentsCTL.GridName = "Project Documents";
				// The band key must match the DataTable name given above, or this lookup fails.
				AttachmentsCTL.grid.DisplayLayout.Bands["Project Documents"].Columns["Attach"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
				AttachmentsCTL.grid.DisplayLayout.Bands["Project Documents"].Columns["Attach"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
				AttachmentsCTL.grid.DisplayLayout.Bands["Project Documents"].Columns["Is PO"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
				AttachmentsCTL.grid.DisplayLayout.Bands["Project Documents"].Columns["Is PO"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
			}
		}
	}
	/// <summary>
	/// Fills every lookup list from vendor-specific tables. It uses one connection and one command
	/// and closes each reader before the next query. The constructor calls it before any value is
	/// assigned.
	/// </summary>
	public void LoadOFDAStuff()
	{
		var conn = new SqlConnection(Functions.ADONet);
		SqlCommand cmd = new SqlCommand("", conn);
		conn.Open();
		// Accounts are limited to the row's vendor and to the division found in the constructor.
		cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Select * from OFDAAccounts where vendorid = ", RefRow.Cells["VendorID"].Value), " and CorporateDivisionID = "), CorpDivID));
		SqlDataReader r = cmd.ExecuteReader();
		while (r.Read())
		{
			// The same account rows feed five combos. Each item has OFDAAccountNum as its value
			// and a label such as "Main - 1001 - Dock B"; without AddressInfo the last part is
			// left off, giving "Main - 1001".
			cboAccount.Items.Add(r["OFDAAccountNum"], Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(r["OFDAAccountName"], " - "), r["OFDAAccountNum"]), Interaction.IIf(!(r["AddressInfo"] == DBNull.Value), Operators.ConcatenateObject(" - ", r["AddressInfo"]), ""))));
			cboDealerAccount.Items.Add(r["OFDAAccountNum"], Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(r["OFDAAccountName"], " - "), r["OFDAAccountNum"]), Interaction.IIf(!(r["AddressInfo"] == DBNull.Value), Operators.ConcatenateObject(" - ", r["AddressInfo"]), ""))));
			cboShipAccount.Items.Add(r["OFDAAccountNum"], Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(r["OFDAAccountName"], " - "), r["OFDAAccountNum"]), Interaction.IIf(!(r["AddressInfo"] == DBNull.Value), Operators.ConcatenateObject(" - ", r["AddressInfo"]), ""))));
			cboSoldTo.Items.Add(r["OFDAAccountNum"], Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(r["OFDAAccountName"], " - "), r["OFDAAccountNum"]), Interaction.IIf(!(r["AddressInfo"] == DBNull.Value), Operators.ConcatenateObject(" - ", r["AddressInfo"]), ""))));
			cboInstallAt.Items.Add(r["OFDAAccountNum"], Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(r["OFDAAccountName"], " - "), r["OFDAAccountNum"]), Interaction.IIf(!(r["AddressInfo"] == DBNull.Value), Operators.ConcatenateObject(" - ", r["AddressInfo"]), ""))));
		}
		r.Close();
		// Only contracts that have not expired are offered. LoadDefaultValues can still show an
		// expired default contract as plain text.
		cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Select * from OFDAContracts where vendorid = ", RefRow.Cells["VendorID"].Value), " and  ExpiresOn >= getdate()"));
		r = cmd.ExecuteReader();
		while (r.Read())
		{
			var li = new Infragistics.Win.ValueListItem(r["OFDAContractNum"]);
			li.DisplayText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(r["OFDAContractNum"], " - "), r["OFDAContractType"]));
			// Tag holds RequiresInstallAt, or 0 when that column is null;
			// cboContractType_SelectionChanged compares it with 1 to mark Install At as required.
			if (!(r["RequiresInstallAt"] == DBNull.Value))
			{
				li.Tag = r["RequiresInstallAt"];
			}
			else
			{
				li.Tag = 0;
			}
			cboContractType.ValueList.ValueListItems.Add(li);
		}
		r.Close();
		cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Select * from OFDABillTypes where vendorid = ", RefRow.Cells["VendorID"].Value));
		r = cmd.ExecuteReader();
		while (r.Read())
			cboBillType.Items.Add(r["OFDABillType"], Conversions.ToString(r["OFDABillType"]));
		r.Close();
		cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Select * from OFDADealerContacts where vendorid = ", RefRow.Cells["VendorID"].Value));
		r = cmd.ExecuteReader();
		// The trimmed contact name is both the value and the text, so the saved dealer contact is
		// a name, not an id.
		while (r.Read())
			cboDealerContact.Items.Add(Strings.RTrim(Conversions.ToString(r["ContactName"])), Strings.RTrim(Conversions.ToString(r["ContactName"])));
		r.Close();
		cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Select * from OFDATransactionTypes where vendorid = ", RefRow.Cells["VEndorID"].Value));
		r = cmd.ExecuteReader();
		while (r.Read())
			cboTransactionType.Items.Add(r["OFDATransactionCode"], Conversions.ToString(r["OFDATransactionCode"]));
		r.Close();
		cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Select * from OFDAOrderTypes where vendorid = ", RefRow.Cells["VendorID"].Value));
		r = cmd.ExecuteReader();
		while (r.Read())
			cboOrderType.Items.Add(r["OFDAOrderType"], Conversions.ToString(r["OFDAOrderType"]));
		r.Close();
		string excludeIDs = null;
		// Delivery contacts are loaded into both contact combos by up to three queries. excludeIDs
		// collects every ContactID added as text such as "12,15,", so that later queries skip
		// contacts already listed.
		cmd.CommandText = "Select ContactID, rtrim(FirstName) + ' ' + rtrim(LastName) from Contacts where OFDADeliveryContact = 1 and deleted = 0 order by FirstName";
		r = cmd.ExecuteReader();
		while (r.Read())
		{
			cboDeliveryApptContact.Items.Add(r[0], Conversions.ToString(r[1]));
			cboDeliverySiteContact.Items.Add(r[0], Conversions.ToString(r[1]));
			excludeIDs = Conversions.ToString(excludeIDs + Operators.ConcatenateObject(r[0], ",")?.ToString());
		}
		r.Close();
		string localexcludeIDs;
		// Under VB string comparison a null string equals "", so the NOT IN clause is added only
		// after at least one id has been collected; the trailing comma is trimmed, turning
		// "12,15," into "12,15".
		if (Operators.CompareString(excludeIDs, "", false) > 0)
		{
			localexcludeIDs = excludeIDs.TrimEnd(',');
			// Matches contacts of every company whose name equals the name of the row's company,
			// not only those with the row's CompanyID.
			cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Select ContactID, rtrim(FirstName) + ' ' + rtrim(LastName) from Contacts where CompanyID in (select companyID from companies where companyname = (select companyName from Companies where CompanyID = ", RefRow.Cells["CompanyID"].Value), ")) and deleted = 0 and ContactID not in ("), localexcludeIDs), ") Order by FirstName"));
		}
		else
		{
			cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Select ContactID, rtrim(FirstName) + ' ' + rtrim(LastName) from Contacts where CompanyID in (select companyID from companies where companyname = (select companyName from Companies where CompanyID = ", RefRow.Cells["CompanyID"].Value), ")) and deleted = 0 Order by FirstName"));
		}
		r = cmd.ExecuteReader();
		while (r.Read())
		{
			cboDeliveryApptContact.Items.Add(r[0], Conversions.ToString(r[1]));
			cboDeliverySiteContact.Items.Add(r[0], Conversions.ToString(r[1]));
			excludeIDs = Conversions.ToString(excludeIDs + Operators.ConcatenateObject(r[0], ",")?.ToString());
		}
		r.Close();
		// This pass excludes the ids gathered by both earlier queries.
		if (Operators.CompareString(excludeIDs, "", false) > 0)
		{
			excludeIDs = excludeIDs.TrimEnd(',');
			cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Select ContactID, rtrim(FirstName) + ' ' + rtrim(LastName) from Contacts where CompanyID in (select companyID from companies where companyname = (select companyName from Companies where CompanyID = ", RefRow.Cells["CompanyID"].Value), ")) and deleted = 0 and contactid not in ("), excludeIDs), ") order by FirstName"));
		}
		else
		{
			cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Select ContactID, rtrim(FirstName) + ' ' + rtrim(LastName) from Contacts where CompanyID in (select companyID from companies where companyname = (select companyName from Companies where CompanyID = ", RefRow.Cells["CompanyID"].Value), ")) and deleted = 0 order by FirstName"));
		}
		r = cmd.ExecuteReader();
		while (r.Read())
		{
			cboDeliveryApptContact.Items.Add(r[0], Conversions.ToString(r[1]));
			cboDeliverySiteContact.Items.Add(r[0], Conversions.ToString(r[1]));
		}
		r.Close();
		conn.Close();
	}
	/// <summary>
	/// Applies the saved CompanyOFDASettings row for the row's company and vendor, if there is one,
	/// and records its id for btnSave_Click. Only the first matching row is read, and a null column
	/// leaves its control unchanged.
	/// </summary>
	public void LoadDefaultValues()
	{
		cboDealerAccount.Value = Operators.ConditionalCompareObjectEqual(cboDealerContact.Value, Interaction.GetSetting("mirevik", "Startup", "DealerOrderContact", ""), false);
		var conn = new SqlConnection(Functions.ADONet);
		SqlCommand cmd = new SqlCommand("", conn);
		conn.Open();
		cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Select * from CompanyOFDASettings where CompanyID = ", RefRow.Cells["CompanyID"].Value), " and VendorID = "), RefRow.Cells["VendorID"].Value));
		SqlDataReader r = cmd.ExecuteReader(CommandBehavior.Default);
		if (r.Read())
		{
			// The first column is taken as the settings id. It stays 0 when no row exists, and
			// then the save inserts a new defaults row instead of updating one.
			OFDACompanySettingsID = Conversions.ToInteger(r[0]);
			if (!(r["OFDABillAccount"] == DBNull.Value)) cboAccount.Value = r["OFDABillAccount"];
			if (!(r["OFDAShipAccount"] == DBNull.Value)) cboShipAccount.Value = r["OFDAShipAccount"];
			if (!(r["ContractName"] == DBNull.Value))
			{
				cboContractType.Value = r["ContractName"];
				// A contract that is no longer listed, for example because it expired, leaves no
				// selection, so its name is shown as text; btnSave_Click still requires a selected
				// contract.
				if (cboContractType.SelectedIndex == -1)
					cboContractType.Text = Conversions.ToString(r["ContractName"]);
			}
			if (!(r["TransactionName"] == DBNull.Value)) cboTransactionType.Value = r["TransactionName"];
			if (!(r["ZalvovexInstallAt"] == DBNull.Value)) cboInstallAt.Value = r["ZalvovexInstallAt"];
			if (!(r["BillName"] == DBNull.Value)) cboBillType.Value = r["BillName"];
			if (!(r["OrderName"] == DBNull.Value)) cboOrderType.Value = r["OrderName"];
			if (!(r["OFDADeliveryRequest"] == DBNull.Value)) cboDeliveryRequestType.Value = r["OFDADeliveryRequest"];
			if (!(r["OFDADealerAccount"] == DBNull.Value)) cboDealerAccount.Value = r["OFDADealerAccount"];
			if (!(r["OFDASoldTo"] == DBNull.Value)) cboSoldTo.Value = r["OFDASoldTo"];
			if (!(r["OFDADealerOrderContact"] == DBNull.Value)) cboDealerContact.Value = r["OFDADealerOrderContact"];
			if (!(r["OFDADeliveryApptContactID"] == DBNull.Value)) cboDeliveryApptContact.Value = r["OFDADeliveryApptContactID"];
			if (!(r["OFDADeliverySiteContactID"] == DBNull.Value)) cboDeliverySiteContact.Value = r["OFDADeliverySiteContactID"];
			if (!(r["ZalvovexDeliverySiteContact"] == DBNull.Value)) txtDeliverySiteContact.Text = Conversions.ToString(r["ZalvovexDeliverySiteContact"]);
			if (!(r["ZalvovexDeliverySiteContactPhone"] == DBNull.Value)) txtDeliverySiteContactPhone.Text = Conversions.ToString(r["ZalvovexDeliverySiteContactPhone"]);
			if (!(r["ZalvovexDeliverySiteContactEmail"] == DBNull.Value)) txtDeliverySiteContactEmail.Text = Conversions.ToString(r["ZalvovexDeliverySiteContactEmail"]);
			if (!(r["ZalvovexDeliveryApptContact"] == DBNull.Value)) txtDeliveryApptContact.Text = Conversions.ToString(r["ZalvovexDeliveryApptContact"]);
			if (!(r["ZalvovexDeliveryApptContactPhone"] == DBNull.Value)) txtDeliveryApptContactPhone.Text = Conversions.ToString(r["ZalvovexDeliveryApptContactPhone"]);
			if (!(r["ZalvovexDeliveryApptContactEmail"] == DBNull.Value)) txtDeliveryApptContactEmail.Text = Conversions.ToString(r["ZalvovexDeliveryApptContactEmail"]);
		}
		r.Close();
		conn.Close();
	}
	/// <summary>
	/// The grid row being edited. Loading reads its cells, and saving writes them back and then
	/// calls Update.
	/// </summary>
	private Infragistics.Win.UltraWinGrid.UltraGridRow RefRow;

	/// <summary>
	/// Zero means the company has no saved defaults for this vendor yet.
	/// </summary>
	private int OFDACompanySettingsID;

	/// <summary>
	/// Identifier of an earlier submission, taken from the quote or the row; the save clears it
	/// when sending as new.
	/// </summary>
	private string lynxID;

	/// <summary>
	/// Set when the quote's BillType was Dealer; used only to ask for confirmation before a Direct
	/// bill type is saved.
	/// </summary>
	private bool IsDealerBillQuote;
	/// <summary>
	/// True when any BOM item on the quote has a positive vendor commission.
	/// </summary>
	private bool isDirectBill;
	private int CorpDivID;
	/// <summary>
	/// The division's stored ship-fix account, or an empty string when none is set.
	/// </summary>
	private string ShipFixAccount;
	/// <summary>
	/// The same dictionary object the caller passed in; a successful save replaces this PO's entry
	/// in it.
	/// </summary>
	private Dictionary<int, List<(int doc, bool @is)>> GlobalAttachedDocuments;
	private GridTemplate AttachmentsCTL;

	/// <summary>
	/// Checks and stores all settings. Checks run in a fixed order, and the first failure shows a
	/// message and returns. Once OkayToGo has been cleared, an early return leaves it at 0 in both
	/// the table and the row, and only the final update sets it back to 1. On success the row is
	/// updated, the attachments are recorded and the host form closes.
	/// </summary>
	private void btnSave_Click(object sender, EventArgs e)
	{
		if (mockupCheckEditor.Checked)
		{
			// For a mockup order, a result above zero from the mockup control's Save switches to
			// the mockup tab and stops the save.
			if ((xtraTabPage2.CollectControls().Single(ctl => ctl is Integrations.Zalvovex.MockupInfoControl) as Integrations.Zalvovex.MockupInfoControl).Save() > 0)
			{
				xtraTabControl1.SelectedTabPage = xtraTabPage2;
				return;
			}
		}
		else
		{
			var mockupCntrl = xtraTabPage2.CollectControls().Single(ctl => ctl is Integrations.Zalvovex.MockupInfoControl) as Integrations.Zalvovex.MockupInfoControl;
			// For a non-mockup order, a zero result from Save leads to a prompt, and answering No
			// cancels the save.
			if (mockupCntrl.Save() == 0 && MessageBox.Show("Mockup information has been filled out but the Mockup Order box is not checked" + Environment.NewLine + Environment.NewLine + "Save this order as a non-mockup order?", "", MessageBoxButtons.YesNo) == DialogResult.No)
				return;
			// The quote's MockupInfo rows are deleted on a thread-pool task that is not awaited,
			// so the delete can finish after the form has closed.
			Task.Run(() =>
			{
				using var conn = new SqlConnection(Functions.ADONet);
				using SqlCommand cmd = new SqlCommand("DELETE FROM MockupInfo WHERE QuoteID = " + ((int)RefRow.GetCellValue("ProjectQuoteID")).ToString(), conn);
				conn.Open();
				cmd.ExecuteNonQuery();
			});
		}
		if (cboLynxSubmissionType.SelectedIndex == -1)
		{
			Interaction.MsgBox("Please choose an order submission type to continue", MsgBoxStyle.OkOnly);
			return;
		}
		// A completion order (ZEXP) needs an original order to be selected.
		if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(cboLynxSubmissionType.Value, "ZEXP", false)) & cboOriginalOrderNumber.SelectedIndex == -1)
		{
			Interaction.MsgBox("You must choose the original Zalvovex Order submitted through e-manage in order to create and send a completion order.", MsgBoxStyle.OkOnly);
			cboOriginalOrderNumber.Focus();
			return;
		}
		// Asks for confirmation before a quote that was Dealer billed is saved as Direct.
		if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(cboBillType.Value, "Direct", false)) & IsDealerBillQuote)
		{
			if (Interaction.MsgBox("This order was previously set to be a Dealer Bill. Setting an order to direct bill with an invalid sold to will cause the order to fail.\r\n\r\nAre you sure  you want to send this order as Direct Bill?", MsgBoxStyle.YesNo, "Confirm Direct Bill Change") == MsgBoxResult.No)
				return;
		}
		// Answering Yes returns so that the user can change the bill type; No carries on with the
		// save.
		if (isDirectBill & Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(cboBillType.Value, "Dealer", false)))
		{
			if (Interaction.MsgBox("This order appears to be setup as a direct bill in the bill of materials, but you have it set to Dealer Bill.\r\n\r\nWould you like to make changes to the Bill Type and possibly the Sold To?", MsgBoxStyle.YesNo, "Contradictory Bill Type Configuration") == MsgBoxResult.Yes)
				return;
		}
		var conn = new SqlConnection(Functions.ADONet);
		SqlCommand cmd = new SqlCommand("", conn);
		conn.Open();
		// OkayToGo is cleared in both the table and the row before the remaining checks run.
		cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update ProjectPurchaseOrders set OkayToGo = 0, UseShipToFix = " + ((int)chkShipFix.CheckState).ToString() + " where POID = ", RefRow.Cells["POID"].Value));
		cmd.ExecuteNonQuery();
		RefRow.Cells["OkayToGo"].Value = 0;
		RefRow.Update();
		RefRow.Cells["UseShipToFix"].Value = chkShipFix.CheckState;
		if (cboAccount.SelectedIndex == -1 & string.IsNullOrEmpty(cboAccount.Text))
		{
			Interaction.MsgBox("Bill Account is Required", MsgBoxStyle.OkOnly);
			return;
		}
		// The asterisk tested here is set by cboContractType_SelectionChanged.
		if (UltraLabel2.Text.EndsWith("*") & string.IsNullOrEmpty(cboInstallAt.Text))
		{
			Interaction.MsgBox("Install At is Required for the selected SPA / Contract", MsgBoxStyle.OkOnly);
			return;
		}
		if (cboAccount.SelectedIndex > -1)
			RefRow.Cells["OFDABillAccount"].Value = cboAccount.Value;
		else
			RefRow.Cells["OFDABillAccount"].Value = DBNull.Value;
		if (chkShipFix.Checked)
		{
			// Stores the ship account as the division's ship-fix account and copies it into the
			// in-memory division list, which the constructor reads the next time the form opens.
			// Appending "" turns a null Value into an empty string.
			cmd.CommandText = "Update CorporateDivision set ShipFixAccount = @ShipFixAccount where corporatedivisionid = " + CorpDivID.ToString();
			cmd.Parameters.AddWithValue("@ShipFixAccount", cboShipAccount.Value + "");
			cmd.ExecuteNonQuery();
			cmd.Parameters.Clear();
			foreach (CorporateDivision div in em7User.CurrentUser.AllCorporateDivisions)
			{
				if (div.CorporateDivisionID == CorpDivID)
					div.LynxShipFixAcct = Conversions.ToString(cboShipAccount.Value);
			}
		}
		if (RefRow.Band.Columns.Contains("Duplicate"))
			RefRow.Cells["Duplicate"].Value = chkDuplicate.CheckState;
		// Ship Account, Install At, Dealer Account and Sold To also accept typed text that matches
		// no list item; the other required combos need a selected item.
		if (cboShipAccount.SelectedIndex > -1)
			RefRow.Cells["OFDAShipAccount"].Value = cboShipAccount.Value;
		else if (Operators.CompareString(cboShipAccount.Text, "", false) > 0)
			RefRow.Cells["OFDAShipAccount"].Value = cboShipAccount.Text;
		else
		{
			Interaction.MsgBox("Ship Account is Required", MsgBoxStyle.OkOnly);
			return;
		}
		if (cboInstallAt.SelectedIndex > -1)
			RefRow.Cells["ZalvovexInstallAt"].Value = cboInstallAt.Value;
		else if (Operators.CompareString(cboInstallAt.Text.Trim(), "", false) > 0)
			RefRow.Cells["ZalvovexInstallAt"].Value = cboInstallAt.Text;
		else
			RefRow.Cells["ZalvovexInstallAt"].Value = DBNull.Value;
		if (cboContractType.SelectedIndex > -1)
			RefRow.Cells["ContractName"].Value = cboContractType.Value;
		else
		{
			Interaction.MsgBox("Contract Type is Required", MsgBoxStyle.OkOnly);
			return;
		}
		if (cboTransactionType.SelectedIndex > -1)
			RefRow.Cells["TransactionName"].Value = cboTransactionType.Value;
		else
		{
			Interaction.MsgBox("Transaction Type is Required", MsgBoxStyle.OkOnly);
			return;
		}
		if (cboBillType.SelectedIndex > -1)
			RefRow.Cells["BillName"].Value = cboBillType.Value;
		else
		{
			Interaction.MsgBox("Bill Type is Required", MsgBoxStyle.OkOnly);
			return;
		}
		if (cboOrderType.SelectedIndex > -1)
			RefRow.Cells["OrderName"].Value = cboOrderType.Value;
		else
		{
			Interaction.MsgBox("Order Type is Required", MsgBoxStyle.OkOnly);
			return;
		}
		if (cboDeliveryRequestType.SelectedIndex > -1)
			RefRow.Cells["OFDADeliveryRequest"].Value = cboDeliveryRequestType.Value;
		else
		{
			Interaction.MsgBox("Delivery Request Type is Required", MsgBoxStyle.OkOnly);
			return;
		}
		if (dtRequestedDate.Value != null)
			RefRow.Cells["OFDADeliveryDate"].Value = dtRequestedDate.Value;
		else
		{
			Interaction.MsgBox("Delivery Date is required", MsgBoxStyle.OkOnly);
			return;
		}

		RefRow.Cells["NoLSETRequired"].Value = chkNoLockSet.CheckState;
		if (cboDealerAccount.SelectedIndex > -1)
		{
			RefRow.Cells["OFDADealerAccount"].Value = cboDealerAccount.Value;
			// The dealer account is saved to the per-user settings only when it was chosen from
			// the list.
			Interaction.SaveSetting("mirevik", "Startup", "ZalvovexDealerAccount", Conversions.ToString(cboDealerAccount.Value));
		}
		else if (Operators.CompareString(cboDealerAccount.Text, "", false) > 0)
			RefRow.Cells["OFDADealerAccount"].Value = cboDealerAccount.Text;
		else
		{
			Interaction.MsgBox("Dealer Account is required", MsgBoxStyle.OkOnly);
			return;
		}
		if (cboSoldTo.SelectedIndex > -1)
			RefRow.Cells["OFDASoldTo"].Value = cboSoldTo.Value;
		else if (Operators.CompareString(cboSoldTo.Text, "", false) > 0)
			RefRow.Cells["OFDASoldTo"].Value = cboSoldTo.Text;
		else
		{
			Interaction.MsgBox("Sold To is required", MsgBoxStyle.OkOnly);
			return;
		}
		if (cboDealerContact.SelectedIndex > -1)
		{
			RefRow.Cells["OFDADealerOrderContact"].Value = cboDealerContact.Value;
			// The constructor reads this setting back the next time the form opens.
			Interaction.SaveSetting("mirevik", "Startup", "ZalvovexDealerContact", Conversions.ToString(cboDealerContact.Value));
		}
		else
		{
			Interaction.MsgBox("Dealer Order Contact is Required", MsgBoxStyle.OkOnly);
			return;
		}
		if (cboCallBefore.SelectedIndex > -1)
			RefRow.Cells["CallBeforeDelivery"].Value = cboCallBefore.Value;
		else
			RefRow.Cells["CallBeforeDelivery"].Value = DBNull.Value;
		if (cboDeliveryApptContact.SelectedIndex > -1)
			RefRow.Cells["OFDADeliveryApptContactID"].Value = cboDeliveryApptContact.Value;
		else
		{
			Interaction.MsgBox("Del Appt Contact is Required", MsgBoxStyle.OkOnly);
			return;
		}
		// Send-as-new clears LynxID. Otherwise lynxID fills the cell only while the cell is empty,
		// so an existing row LynxID is kept; a null lynxID compares equal to "" and is skipped.
		if (chkSendasNewOrder.Checked)
		{
			lynxID = "";
			RefRow.Cells["LynxID"].Value = DBNull.Value;
		}
		else if (Operators.CompareString(lynxID, "", false) > 0 && RefRow.Cells["LynxID"].Value == DBNull.Value)
			RefRow.Cells["LynxID"].Value = lynxID;
		// The site contact is optional, so no selection is stored as null.
		RefRow.Cells["OFDADeliverySiteContactID"].Value = cboDeliverySiteContact.SelectedIndex > -1 ? cboDeliverySiteContact.Value : DBNull.Value;
		RefRow.Cells["ZalvovexDeliverySiteContact"].Value = txtDeliverySiteContact.Text;
		RefRow.Cells["ZalvovexDeliverySiteContactPhone"].Value = txtDeliverySiteContactPhone.Text;
		RefRow.Cells["ZalvovexDeliverySiteContactEmail"].Value = txtDeliverySiteContactEmail.Text;
		RefRow.Cells["ZalvovexDeliveryApptContact"].Value = txtDeliveryApptContact.Text;
		RefRow.Cells["ZalvovexDeliveryApptContactPhone"].Value = txtDeliveryApptContactPhone.Text;
		RefRow.Cells["ZalvovexDeliveryApptContactEmail"].Value = txtDeliveryApptContactEmail.Text;
		RefRow.Cells["OFDAShippingRequests"].Value = loadingInstructionsDropdown.EditValue;
		// Commits the cell values to the row before the database write, which reads them back from
		// the cells.
		RefRow.Update();
		Interaction.SaveSetting("mirevik", "Startup", "OFDADealerAccount", Conversions.ToString(cboDealerAccount.Value));
		if (cboDealerContact.SelectedIndex > -1)
		{
			Interaction.SaveSetting("mirevik", "Startup", "DealerOrderContact", Conversions.ToString(cboDealerContact.Value));
		}
		// Writes every setting in one statement. The values come from the row cells set above
		// rather than from the controls, and DropShip is passed through unchanged from the row.
		cmd.CommandText = @"
				UPDATE ProjectPurchaseOrders SET
					NoLSETRequired = @NoLSETRequired,
					Duplicate = @Duplicate,
					CallBeforeDelivery = @CallBeforeDelivery,
					LynxID = @LynxID,
					ZalvovexInstallAt = @ZalvovexInstallAt,
					OFDADeliveryApptContactID = @OFDADeliveryApptContactID,
					OFDADeliverySiteContactID = @OFDADeliverySiteContactID,
					OFDADealerAccount = @OFDADealerAccount,
					OFDADealerOrderContact = @OFDADealerOrderContact,
					OFDASoldTo = @OFDASoldTo,
					ZalvovexDeliveryApptContactEmail = @ZalvovexDeliveryApptContactEmail,
					ZalvovexDeliveryApptContactPhone = @ZalvovexDeliveryApptContactPhone,
					ZalvovexDeliveryApptContact = @ZalvovexDeliveryApptContact,
					ZalvovexDeliverySiteContactEmail = @ZalvovexDeliverySiteContactEmail,
					ZalvovexDeliverySiteContactPhone = @ZalvovexDeliverySiteContactPhone,
					ZalvovexDeliverySiteContact = @ZalvovexDeliverySiteContact,
					OFDABillAccount = @OFDABillAccount,
					OFDAShipAccount = @OFDAShipAccount,
					ContractName = @ContractName,
					TransactionName = @TransactionName,
					BillName = @BillName,
					OrderName = @OrderName,
					OFDADeliveryRequest = @OFDADeliveryRequest,
					DropShip = @DropShip,
					OFDADeliveryDate = @OFDADeliveryDate,
					OFDAShippingRequests = @OFDAShippingRequests
				WHERE POID = " + RefRow.Cells["POID"].Value;
		SqlParameter p;
		// CallBeforeDelivery and OFDABillAccount get explicit DBNull parameters when their cells
		// are null.
		if (RefRow.Cells["CallBeforeDelivery"].Value != DBNull.Value)
		{
			p = new SqlParameter("@CallBeforeDelivery", RefRow.Cells["CallBeforeDelivery"].Value);
		}
		else
		{
			p = new SqlParameter("@CallBeforeDelivery", DBNull.Value);
		}
		cmd.Parameters.Add(p);
		p = new SqlParameter("@NoLSETRequired", RefRow.Cells["NoLSETRequired"].Value);
		cmd.Parameters.Add(p);
		p = new SqlParameter("@OFDADeliveryApptContactID", RefRow.Cells["OFDADeliveryApptContactID"].Value);
		cmd.Parameters.Add(p);
		p = new SqlParameter("@OFDADeliverySiteContactID", RefRow.Cells["OFDADeliverySiteContactID"].Value);
		cmd.Parameters.Add(p);
		p = new SqlParameter("@ZalvovexDeliveryApptContactEmail", RefRow.Cells["ZalvovexDeliveryApptContactEmail"].Value);
		cmd.Parameters.Add(p);
		p = new SqlParameter("@ZalvovexInstallAt", RefRow.Cells["ZalvovexInstallAt"].Value);
		cmd.Parameters.Add(p);
		p = new SqlParameter("@Duplicate", RefRow.Cells["Duplicate"].Value);
		cmd.Parameters.Add(p);
		p = new SqlParameter("@ZalvovexDeliveryApptContactPhone", RefRow.Cells["ZalvovexDeliveryApptContactPhone"].Value);
		cmd.Parameters.Add(p);
		p = new SqlParameter("@ZalvovexDeliveryApptContact", RefRow.Cells["ZalvovexDeliveryApptContact"].Value);
		cmd.Parameters.Add(p);
		p = new SqlParameter("@ZalvovexDeliverySiteContactEmail", RefRow.Cells["ZalvovexDeliverySiteContactEmail"].Value);
		cmd.Parameters.Add(p);
		p = new SqlParameter("@ZalvovexDeliverySiteContactPhone", RefRow.Cells["ZalvovexDeliverySiteContactPhone"].Value);
		cmd.Parameters.Add(p);
		p = new SqlParameter("@ZalvovexDeliverySiteContact", RefRow.Cells["ZalvovexDeliverySiteContact"].Value);
		cmd.Parameters.Add(p);
		p = new SqlParameter("@OFDASoldTo", RefRow.Cells["OFDASoldTo"].Value);
		cmd.Parameters.Add(p);
		p = new SqlParameter("@OFDADealerOrderContact", RefRow.Cells["OFDADealerOrderContact"].Value);
		cmd.Parameters.Add(p);
		p = new SqlParameter("@OFDADealerAccount", RefRow.Cells["OFDADealerAccount"].Value);
		cmd.Parameters.Add(p);
		if (RefRow.Cells["OFDABillAccount"].Value != DBNull.Value)
		{
			p = new SqlParameter("@OFDABillAccount", RefRow.Cells["OFDABillAccount"].Value);
		}
		else
		{
			p = new SqlParameter("@OFDABillAccount", DBNull.Value);
		}
		cmd.Parameters.Add(p);
		p = new SqlParameter("@OFDAShipAccount", RefRow.Cells["OFDAShipAccount"].Value);
		cmd.Parameters.Add(p);
		p = new SqlParameter("@ContractName", RefRow.Cells["ContractName"].Value);
		cmd.Parameters.Add(p);
		p = new SqlParameter("@TransactionName", RefRow.Cells["TransactionName"].Value);
		cmd.Parameters.Add(p);
		p = new SqlParameter("@BillName", RefRow.Cells["BillName"].Value);
		cmd.Parameters.Add(p);
		p = new SqlParameter("@OrderName", RefRow.Cells["OrderName"].Value);
		cmd.Parameters.Add(p);
		p = new SqlParameter("@OFDADeliveryRequest", RefRow.Cells["OFDADeliveryRequest"].Value);
		cmd.Parameters.Add(p);
		p = new SqlParameter("@DropShip", RefRow.Cells["DropShip"].Value);
		cmd.Parameters.Add(p);
		p = new SqlParameter("@OFDADeliveryDate", RefRow.Cells["OFDADeliveryDate"].Value);
		cmd.Parameters.Add(p);
		p = new SqlParameter("@LynxID", RefRow.Cells["LynxID"].Value);
		cmd.Parameters.Add(p);
		cmd.Parameters.Add(new SqlParameter("@OFDAShippingRequests", RefRow.Cells["OFDAShippingRequests"].Value));
		cmd.ExecuteNonQuery();
		cmd.Parameters.Clear();
		// OFDACompanySettingsID decides between updating the existing defaults row and inserting a
		// new one for the row's company and vendor.
		if (chkSaveAsDefault.Checked)
		{
			if (OFDACompanySettingsID > 0)
				cmd.CommandText = $"Update CompanyOFDASettings Set CallBeforeDelivery = @CallBeforeDelivery, ZalvovexInstallAt = @ZalvovexInstallAt, OFDADeliveryApptContactID = @OFDADeliveryApptContactID, OFDADeliverySiteContactID = @OFDADeliverySiteContactID, OFDADealerAccount = @OFDADealerAccount, OFDADealerOrderContact = @OFDADealerOrderContact, OFDASoldTo = @OFDASoldTo, ZalvovexDeliveryApptContactEmail = @ZalvovexDeliveryApptContactEmail, ZalvovexDeliveryApptContactPhone = @ZalvovexDeliveryApptContactPhone, ZalvovexDeliveryApptContact = @ZalvovexDeliveryApptContact, ZalvovexDeliverySiteContactEmail = @ZalvovexDeliverySiteContactEmail, ZalvovexDeliverySiteContactPhone = @ZalvovexDeliverySiteContactPhone, ZalvovexDeliverySiteContact = @ZalvovexDeliverySiteContact, OFDABillAccount = @OFDABillAccount, OFDAShipAccount = @OFDAShipAccount, ContractName = @ContractName, TransactionName = @TransactionName, BillName = @BillName, OrderName = @OrderName, OFDADeliveryRequest = @OFDADeliveryRequest where OFDACompanySettingsID = {OFDACompanySettingsID.ToString()}";
			else
				cmd.CommandText = $"Insert CompanyOFDASettings(CallBeforeDelivery, OFDADeliveryApptContactID, OFDADeliverySiteContactID, OFDADealerAccount, OFDADealerOrderContact, OFDASoldTo, ZalvovexDeliveryApptContactEmail, ZalvovexDeliveryApptContactPhone, ZalvovexDeliveryApptContact, ZalvovexDeliverySiteContactEmail, ZalvovexDeliverySiteContactPhone, ZalvovexDeliverySiteContact,CompanyID, VendorID, OFDABillAccount, OFDAShipAccount, ContractName, TransactionName, BillName, OrderName, OFDADeliveryRequest) VALUES(@CallBeforeDelivery, @OFDADeliveryApptContactID, @OFDADeliverySiteContactID, @OFDADealerAccount, @OFDADealerOrderContact, @OFDASoldTo, @ZalvovexDeliveryApptContactEmail, @ZalvovexDeliveryApptContactPhone, @ZalvovexDeliveryApptContact, @ZalvovexDeliverySiteContactEmail, @ZalvovexDeliverySiteContactPhone, @ZalvovexDeliverySiteContact,{RefRow.Cells["CompanyID"].Value},{RefRow.Cells["VendorID"].Value}, @OFDABillAccount, @OFDAShipAccount, @ContractName, @TransactionName, @BillName, @OrderName, @OFDADeliveryRequest)";
			if (RefRow.Cells["CallBeforeDelivery"].Value != DBNull.Value)
				p = new SqlParameter("@CallBeforeDelivery", RefRow.Cells["CallBeforeDelivery"].Value);
			else
				p = new SqlParameter("@CallBeforeDelivery", DBNull.Value);
			cmd.Parameters.Add(p);
			p = new SqlParameter("@OFDADeliveryApptContactID", RefRow.Cells["OFDADeliveryApptContactID"].Value);
			cmd.Parameters.Add(p);
			p = new SqlParameter("@OFDADeliverySiteContactID", RefRow.Cells["OFDADeliverySiteContactID"].Value);
			cmd.Parameters.Add(p);
			if (RefRow.Cells["OFDABillAccount"].Value != DBNull.Value)
				p = new SqlParameter("@OFDABillAccount", RefRow.Cells["OFDABillAccount"].Value);
			else
				p = new SqlParameter("@OFDABillAccount", DBNull.Value);
			cmd.Parameters.Add(p);
			if (RefRow.Cells["ZalvovexInstallAt"].Value != DBNull.Value)
				p = new SqlParameter("@ZalvovexInstallAt", RefRow.Cells["ZalvovexInstallAt"].Value);
			else
				p = new SqlParameter("@ZalvovexInstallAt", DBNull.Value);
			cmd.Parameters.Add(p);
			p = new SqlParameter("@OFDAShipAccount", RefRow.Cells["OFDAShipAccount"].Value);
			cmd.Parameters.Add(p);
			p = new SqlParameter("@ContractName", RefRow.Cells["ContractName"].Value);
			cmd.Parameters.Add(p);
			p = new SqlParameter("@TransactionName", RefRow.Cells["TransactionName"].Value);
			cmd.Parameters.Add(p);
			p = new SqlParameter("@BillName", RefRow.Cells["BillName"].Value);
			cmd.Parameters.Add(p);
			p = new SqlParameter("@OrderName", RefRow.Cells["OrderName"].Value);
			cmd.Parameters.Add(p);
			p = new SqlParameter("@OFDADeliveryRequest", RefRow.Cells["OFDADeliveryRequest"].Value);
			cmd.Parameters.Add(p);
			p = new SqlParameter("@ZalvovexDeliveryApptContactEmail", RefRow.Cells["ZalvovexDeliveryApptContactEmail"].Value);
			cmd.Parameters.Add(p);
			p = new SqlParameter("@ZalvovexDeliveryApptContactPhone", RefRow.Cells["ZalvovexDeliveryApptContactPhone"].Value);
			cmd.Parameters.Add(p);
			p = new SqlParameter("@ZalvovexDeliveryApptContact", RefRow.Cells["ZalvovexDeliveryApptContact"].Value);
			cmd.Parameters.Add(p);
			p = new SqlParameter("@ZalvovexDeliverySiteContactEmail", RefRow.Cells["ZalvovexDeliverySiteContactEmail"].Value);
			cmd.Parameters.Add(p);
			p = new SqlParameter("@ZalvovexDeliverySiteContactPhone", RefRow.Cells["ZalvovexDeliverySiteContactPhone"].Value);
			cmd.Parameters.Add(p);
			p = new SqlParameter("@ZalvovexDeliverySiteContact", RefRow.Cells["ZalvovexDeliverySiteContact"].Value);
			cmd.Parameters.Add(p);
			p = new SqlParameter("@OFDASoldTo", RefRow.Cells["OFDASoldTo"].Value);
			cmd.Parameters.Add(p);
			p = new SqlParameter("@OFDADealerOrderContact", RefRow.Cells["OFDADealerOrderContact"].Value);
			cmd.Parameters.Add(p);
			p = new SqlParameter("@OFDADealerAccount", RefRow.Cells["OFDADealerAccount"].Value);
			cmd.Parameters.Add(p);
			cmd.ExecuteNonQuery();
		}
		cmd.Parameters.Clear();
		// OkayToGo goes back to 1 here. RefNum1, the chosen ZalvovexOrderID, is written only for
		// ZEXP, although its parameter is always added.
		if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(cboLynxSubmissionType.Value, "ZEXP", false)))
			cmd.CommandText = string.Format("Update ProjectPurchaseOrders set OkayToGo = 1, SubmissionType = @SubmissionType, RefNum1 = @RefNum1 where POID = {0}", RefRow.Cells["POID"].Value);
		else
			cmd.CommandText = string.Format("Update ProjectPurchaseOrders set OkayToGo = 1, SubmissionType = @SubmissionType where POID = {0}", RefRow.Cells["POID"].Value);
		cmd.Parameters.AddWithValue("@SubmissionType", cboLynxSubmissionType.Value + "");
		cmd.Parameters.AddWithValue("@RefNum1", cboOriginalOrderNumber.Value + "");
		cmd.ExecuteNonQuery();
		RefRow.Cells["SubmissionType"].Value = cboLynxSubmissionType.Value;
		conn.Close();
		RefRow.Cells["OkayToGo"].Value = 1;
		RefRow.Update();
		// Replaces this PO's entry in the shared dictionary with the rows whose Attach box is
		// checked, each stored as (ident, Is PO).
		if (GlobalAttachedDocuments != null)
		{
			GlobalAttachedDocuments.Remove((int)RefRow.GetCellValue("POID"));
			var attached = new List<(int doc, bool @is)>();
			foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in AttachmentsCTL.grid.Rows.GetRowEnumerator(Infragistics.Win.UltraWinGrid.GridRowType.DataRow, null, null))
			{
				if (Conversions.ToBoolean(row.Cells["Attach"].Value)) attached.Add((int.Parse(row.Cells["ident"].Text), bool.Parse(row.Cells["Is PO"].Text)));
			}
			GlobalAttachedDocuments.Add(Conversions.ToInteger(RefRow.GetCellValue("POID")), attached);
		}
		// Closing the host form ends editing, so this control must be placed in a form.
		ParentForm.Close();
	}
	/// <summary>
	/// Fills the appointment contact's name, phone and email from ContactNodeBuilderView when a
	/// contact is chosen. The Direct number is preferred; when it is empty, Phone and Ext are
	/// joined with a space and trimmed, so Phone "555-0100" with a null Ext gives "555-0100". The
	/// email box is left unchanged when WorkEmail is null.
	/// </summary>
	private void cboDeliveryApptContact_SelectionChanged(object sender, EventArgs e)
	{
		if (cboDeliveryApptContact.SelectedIndex > -1)
		{
			var conn = new SqlConnection(Functions.ADONet);
			SqlCommand cmd = new SqlCommand("", conn);
			conn.Open();
			cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Select * from ContactNodeBuilderView where ContactID = ", cboDeliveryApptContact.Value));
			SqlDataReader r = cmd.ExecuteReader(CommandBehavior.SingleRow);
			if (r.Read())
			{
				txtDeliveryApptContact.Text = Strings.RTrim(Conversions.ToString(r["FirstName"])) + " " + Strings.RTrim(Conversions.ToString(r["LastName"]));
				txtDeliveryApptContactPhone.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(r["Direct"], "")));
				if (string.IsNullOrEmpty(txtDeliveryApptContactPhone.Text))
				{
					txtDeliveryApptContactPhone.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(r["Phone"], " "), r["Ext"])));
				}
				if (!(r["WorkEmail"] == DBNull.Value)) txtDeliveryApptContactEmail.Text = Conversions.ToString(r["WorkEmail"]);
			}
			r.Close();
			conn.Close();
		}
	}
	/// <summary>
	/// Same lookup as cboDeliveryApptContact_SelectionChanged, but it fills the site contact boxes.
	/// </summary>
	private void cboDeliverySiteContact_SelectionChanged(object sender, EventArgs e)
	{
		if (cboDeliverySiteContact.SelectedIndex > -1)
		{
			var conn = new SqlConnection(Functions.ADONet);
			SqlCommand cmd = new SqlCommand("", conn);
			conn.Open();
			cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Select * from ContactNodeBuilderView where ContactID = ", cboDeliverySiteContact.Value));
			SqlDataReader r = cmd.ExecuteReader(CommandBehavior.SingleRow);
			if (r.Read())
			{
				txtDeliverySiteContact.Text = Strings.RTrim(Conversions.ToString(r["FirstName"])) + " " + Strings.RTrim(Conversions.ToString(r["LastName"]));
				txtDeliverySiteContactPhone.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(r["Direct"], "")));
				if (string.IsNullOrEmpty(txtDeliverySiteContactPhone.Text))
				{
					txtDeliverySiteContactPhone.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(r["Phone"], " "), r["Ext"])));
				}
				if (!(r["WorkEmail"] == DBNull.Value)) txtDeliverySiteContactEmail.Text = Conversions.ToString(r["WorkEmail"]);
			}
			r.Close();
			conn.Close();
		}
	}
	/// <summary>
	/// Marks Install At as required when the chosen contract's Tag, taken from RequiresInstallAt,
	/// equals 1. Any other tag, or no selection, removes the marker that btnSave_Click checks.
	/// </summary>
	private void cboContractType_SelectionChanged(object sender, EventArgs e)
	{
		if (cboContractType.SelectedIndex > -1)
		{
			var li = cboContractType.SelectedItem;
			if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(li.Tag, 1, false)))
			{
				UltraLabel2.Text = "Install At *";
			}
			else
			{
				UltraLabel2.Text = "Install At";
			}
		}
		else
		{
			UltraLabel2.Text = "Install At";
		}
	}
	/// <summary>
	/// Checks ship fix when the chosen ship account equals the division's ship-fix account. It
	/// never unchecks the box, and it does nothing when no ship-fix account is stored.
	/// </summary>
	private void cboShipAccount_SelectionChanged(object sender, EventArgs e)
	{
		if (Operators.CompareString(ShipFixAccount ?? "", "", false) > 0)
		{
			if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(cboShipAccount.Value, ShipFixAccount, false)))
			{
				chkShipFix.Checked = true;
			}
		}
	}
	/// <summary>
	/// Choosing ZEXP enables the original-order box and loads the orders that qualify; any other
	/// choice empties and disables it again.
	/// </summary>
	private void cboLynxSubmissionType_SelectionChanged(object sender, EventArgs e)
	{
		if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(cboLynxSubmissionType.Value, "ZEXP", false)))
		{
			cboOriginalOrderNumber.Enabled = true;
			UltraLabel3.Enabled = true;
			UltraLabel3.Text = "Original Order # *";
			var conn = new SqlConnection(Functions.ADONet);
			SqlCommand cmd = new SqlCommand("", conn);
			conn.Open();
			// The blank first item means that a count of 1 after loading shows that no earlier
			// order qualified.
			cboOriginalOrderNumber.Items.Add("");
			// Qualifying orders belong to the row's company and vendor, have a ZalvovexOrderID,
			// were sent as ZOR and were submitted after the cutoff date.
			cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Select ProjectID, rtrim(AssignedPO), ofdaSubmittedDate, ZalvovexOrderID from ProjectPurchaseOrders where ProjectID in (select ProjectID from projects where CompanyID = ", RefRow.Cells["CompanyID"].Value), ") and ZalvovexOrderID is not null and submissiontype = 'ZOR' and ofdasubmitteddate > @SubmittedSince and VendorID = "), RefRow.Cells["VendorID"].Value));
			// The cutoff is ten months before today.
			cmd.Parameters.AddWithValue("@SubmittedSince", System.DateTime.Today.AddMonths(-10));
			SqlDataReader r = cmd.ExecuteReader(CommandBehavior.Default);
			// The value is the ZalvovexOrderID; the text shows the project number, the PO number
			// and "Ordered - " followed by the short submission date.
			while (r.Read())
				cboOriginalOrderNumber.Items.Add(r[3], Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Proj# " + r[0].ToString() + "  PO# ", r[1]), "  Ordered - "), Conversions.ToDate(r[2]).ToShortDateString())));
			r.Close();
			conn.Close();
			if (cboOriginalOrderNumber.Items.Count == 1)
			{
				Interaction.MsgBox("You can only send a completion order for orders that were created in e-manage and sent via Web Services to Zalvovex. There are no historical orders that meet this criteria", MsgBoxStyle.OkOnly);
				// With no qualifying order, the submission type is set back to ZOR.
				cboLynxSubmissionType.Value = "ZOR";
			}
		}
		else
		{
			// Leaving ZEXP empties the list, so the next ZEXP choice reloads it from scratch.
			cboOriginalOrderNumber.Items.Clear();
			cboOriginalOrderNumber.Enabled = false;
			UltraLabel3.Text = "Original Order #";
			UltraLabel3.Enabled = false;
		}
	}

	/// <summary>
	/// Keeps the loading instructions consistent each time an item is checked; unchecking an item
	/// is never acted on. Items are found by Description with Single, so each description used here
	/// must appear exactly once in the list built in InitializeComponent.
	/// </summary>
	private void ewd(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
	{
		if (e.State == CheckState.Unchecked)
			return;
		switch (loadingInstructionsDropdown.InternalListBox.Items[e.Index].Description)
		{
			case "Blanket Wrap":
				// Blanket Wrap excludes both No Blanket Wrap and Palletized.
				loadingInstructionsDropdown.InternalListBox.Items.Single(request => request.Description == "No Blanket Wrap").CheckState = CheckState.Unchecked;
				loadingInstructionsDropdown.InternalListBox.Items.Single(request => request.Description == "Palletized").CheckState = CheckState.Unchecked;
				break;
			case "No Blanket Wrap" or "Palletized":
				// Either of those two options in turn clears Blanket Wrap, but they may be checked
				// together.
				loadingInstructionsDropdown.InternalListBox.Items.Single(request => request.Description == "Blanket Wrap").CheckState = CheckState.Unchecked;
				break;
			// The four stacking and offload options exclude each other. The handler detaches
			// itself while it unchecks all four, so those changes do not call it again, then
			// re-checks the clicked item and attaches itself again.
			case "Street Offload" or "Single Stack" or "Double Stack" or "Double Stack Tapered":
				loadingInstructionsDropdown.InternalListBox.ItemCheck -= ewd;
				loadingInstructionsDropdown.InternalListBox.Items.Single(request => request.Description == "Street Offload").CheckState = CheckState.Unchecked;
				loadingInstructionsDropdown.InternalListBox.Items.Single(request => request.Description == "Single Stack").CheckState = CheckState.Unchecked;
				loadingInstructionsDropdown.InternalListBox.Items.Single(request => request.Description == "Double Stack").CheckState = CheckState.Unchecked;
				loadingInstructionsDropdown.InternalListBox.Items.Single(request => request.Description == "Double Stack Tapered").CheckState = CheckState.Unchecked;
				loadingInstructionsDropdown.InternalListBox.Items[e.Index].CheckState = CheckState.Checked;
				loadingInstructionsDropdown.InternalListBox.ItemCheck += ewd;
				break;
			default :
				break;
		}
	}
}
