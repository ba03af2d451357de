/*
 * A WinForms user control that shows one company location as a multi-line address label and lets
 * the user choose, drop, quick-add, clear, copy or open it. Assigning RecordID drives the flow: it
 * raises CompanyChanged, loads the address, tax and default fields through CompanyAddress, sets
 * button visibility from RecordType, passes the id on to a linked ship-to label and, when ParentID
 * is positive, writes the link to the owning row through ChangeCompany. RecordType chooses the
 * table and column that ChangeCompany, btnRemove_Click and UpdateAttention touch, and ParentID
 * names the row. With ParentID at zero, nothing is written. Drops, the lookup, the quick-company
 * window and the ship-to and deliver-to combos all end by assigning RecordID.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolTip;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using mirevik.My.Resources;

namespace mirevik
{
	/// <summary>
	/// Holds one selected company id and the values read for it. Sibling labels can be linked
	/// through STLabel and BTLabel so that defaults loaded here set those labels too.
	/// </summary>
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class DropCompanyLabel : UserControl
	{
		/// <summary>
		/// Signature of CompanyChanged; the argument is the new RecordID.
		/// </summary>
		public delegate void CompanyChangedHandler(int CID);

		public delegate void CompanyIDChanged(int CompanyID);

		public delegate void TaxRateChangedHandler(decimal sTaxRate);

		/// <summary>
		/// Container that owns the timer and the tooltip manager, so Dispose releases them
		/// together.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// The multi-line address display and drop target; its Tag holds the company id that was
		/// last loaded by CompanyAddress.
		/// </summary>
		internal UltraLabel Label17;

		internal Timer Timer1;

		internal UltraLabel lblAttention;

		internal UltraButton btnQuickCompany;

		internal UltraButton UltraButton1;

		internal UltraGroupBox UltraGroupBox1;

		internal UltraButton btnRemove;

		internal UltraButton btnOpen;

		internal UltraButton btnShipTo;

		/// <summary>
		/// Hidden combo listing ShipToView rows; btnShipTo toggles it and a pick becomes RecordID.
		/// </summary>
		internal UltraComboEditor cboShipToOther;

		/// <summary>
		/// Hidden combo listing DeliverToView rows; btnDelTo toggles it and a pick becomes
		/// RecordID.
		/// </summary>
		internal UltraComboEditor cboDelTo;

		internal UltraButton btnDelTo;

		internal UltraToolTipManager UltraToolTipManager1;

		/// <summary>
		/// Attention text for the role; its Save editor button writes the text through
		/// UpdateAttention.
		/// </summary>
		internal UltraTextEditor txtBillToAttention;

		/// <summary>
		/// Lookup of active companies filled at construction; a change of its value is turned into
		/// a RecordID assignment.
		/// </summary>
		private LookUpEdit SelComDropDown;
		/// <summary>
		/// Id of the owning row that ChangeCompany, btnRemove_Click and UpdateAttention update; at
		/// zero they write nothing.
		/// </summary>
		private int _ParentID;
		private int _CorporateDivisionID;
		/// <summary>
		/// Role string such as "Quote Bill To"; it selects button visibility and the SQL table and
		/// column used for writes.
		/// </summary>
		private string _RecordType;
		private int _RecordID;
		public int ContactID;
		/// <summary>
		/// Filled from the view only when the column is not null, so a null leaves the previous
		/// value.
		/// </summary>
		public int GroupContractID;
		public string State;
		/// <summary>
		/// Value RecordID had before the last assignment; CompanyAddress reads it to detect a first
		/// load for "User Starting Location".
		/// </summary>
		private int oldRecordID;
		/// <summary>
		/// GST and PST are read only for non-exempt rows; if their sum is positive it becomes
		/// TxRate.
		/// </summary>
		public decimal GST;
		public decimal PST;
		private bool TxExempt;
		/// <summary>
		/// Read only by the DefaultTerms setter; when it is null no terms are saved.
		/// </summary>
		public mirevikBOM eb;
		private string dTerms;
		/// <summary>
		/// The Def* fields are set directly by CompanyAddress, which bypasses the property setters
		/// that would update linked labels.
		/// </summary>
		private decimal DefCustDisc;
		private int DefRemitTo;
		private string DefBillToAtten;
		private string DefShipToAtten;
		/// <summary>
		/// GST + PST when positive, otherwise the SalesTax column; left unchanged when the row is
		/// exempt or TaxExempt is null.
		/// </summary>
		public decimal TxRate;
		private int DefShipTo;
		public string CompNm;
		/// <summary>
		/// Created once and then cleared and refilled on each LoadOtherShipTos call; it becomes
		/// cboShipToOther's list.
		/// </summary>
		private ValueList OtherShipTo;
		private ValueList OtherDeliverTo;
		/// <summary>
		/// Created in the constructor; setting ZipCodeID makes it supply the city, state and zip
		/// line, and the TaxExempt setter zeroes its SalesTaxRate.
		/// </summary>
		public ZipCode zCode;
		/// <summary>
		/// Lat and Lng are kept as text; a null column becomes an empty string.
		/// </summary>
		public string Lat;
		public string Lng;
		/// <summary>
		/// Contact id taken from contact or lead drops; a company drop does not reset it.
		/// </summary>
		public int PassContactID;
		public int _EndUserID;
		/// <summary>
		/// Linked label: the RecordID setter passes each positive value to its EndUserID, and
		/// DefaultShipTo assigns its RecordID.
		/// </summary>
		public DropCompanyLabel STLabel;
		/// <summary>
		/// Linked label whose RecordID is set by DefaultBillToRemitTo.
		/// </summary>
		public DropCompanyLabel BTLabel;
		/// <summary>The quote settings screen this label belongs to, when it is a quote's bill-to.</summary>
		public ctlQuoteSettings qSettings;

		/// <summary>
		/// Releases the component container, then the base control. The finally block makes
		/// base.Dispose run even if the container's Dispose throws.
		/// </summary>
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					((IDisposable)components).Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Builds the group box with the lookup, address label, attention box, hidden combos and
		/// small icon buttons, and wires their events. The open, remove and copy buttons and both
		/// combos start hidden.
		/// </summary>
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			components = new Container();
			Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
			UltraToolTipInfo ultraToolTipInfo = new UltraToolTipInfo("Click this button to change the company listed by searching or adding new", ToolTipImage.Default, null, DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			UltraToolTipInfo ultraToolTipInfo2 = new UltraToolTipInfo("Click this button to copy the text of the company name and address for use in another program", ToolTipImage.Default, null, DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.EditorButton editorButton = new Infragistics.Win.UltraWinEditors.EditorButton();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			UltraToolTipInfo ultraToolTipInfo3 = new UltraToolTipInfo("Click this button to get a drop down of your other and global deliver to locations", ToolTipImage.Default, null, DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			UltraToolTipInfo ultraToolTipInfo4 = new UltraToolTipInfo("Click this button to get a drop down of your other and global ship to locations", ToolTipImage.Default, null, DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			UltraToolTipInfo ultraToolTipInfo5 = new UltraToolTipInfo("Click this button to get a drop down of your other and global ship to locations", ToolTipImage.Default, null, DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			UltraToolTipInfo ultraToolTipInfo6 = new UltraToolTipInfo("Click here to remove the Company Location from this label", ToolTipImage.Default, null, DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			UltraToolTipInfo ultraToolTipInfo7 = new UltraToolTipInfo("Click this button to open the Company / Vendor Location Window", ToolTipImage.Default, "", DefaultableBoolean.Default);
			lblAttention = new UltraLabel();
			btnQuickCompany = new UltraButton();
			UltraButton1 = new UltraButton();
			Label17 = new UltraLabel();
			UltraGroupBox1 = new UltraGroupBox();
			SelComDropDown = new LookUpEdit();
			txtBillToAttention = new UltraTextEditor();
			cboDelTo = new UltraComboEditor();
			btnDelTo = new UltraButton();
			cboShipToOther = new UltraComboEditor();
			btnShipTo = new UltraButton();
			btnRemove = new UltraButton();
			btnOpen = new UltraButton();
			Timer1 = new Timer(components);
			UltraToolTipManager1 = new UltraToolTipManager(components);
			((ISupportInitialize)UltraGroupBox1).BeginInit();
			((Control)UltraGroupBox1).SuspendLayout();
			((ISupportInitialize)SelComDropDown.Properties).BeginInit();
			((ISupportInitialize)txtBillToAttention).BeginInit();
			((ISupportInitialize)cboDelTo).BeginInit();
			((ISupportInitialize)cboShipToOther).BeginInit();
			SuspendLayout();
			((Control)lblAttention).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)lblAttention).AutoSize = true;
			lblAttention.ImeMode = ImeMode.NoControl;
			((Control)lblAttention).Location = new Point(9, 119);
			((Control)lblAttention).Name = "lblAttention";
			((Control)lblAttention).Size = new Size(24, 14);
			((Control)lblAttention).TabIndex = 353;
			((Control)lblAttention).Text = "Attn";
			btnQuickCompany.AcceptsFocus = false;
			((Control)btnQuickCompany).Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			appearance.BackColorAlpha = Alpha.Transparent;
			appearance.BorderAlpha = Alpha.Transparent;
			appearance.ImageBackground = Resources.Add_16x16;
			appearance.ImageBackgroundAlpha = Alpha.UseAlphaLevel;
			appearance.ImageBackgroundStyle = ImageBackgroundStyle.Centered;
			appearance.ImageHAlign = HAlign.Center;
			appearance.ImageVAlign = VAlign.Middle;
			btnQuickCompany.Appearance = appearance;
			((Control)btnQuickCompany).AutoSize = true;
			btnQuickCompany.ButtonStyle = UIElementButtonStyle.FlatBorderless;
			btnQuickCompany.ImeMode = ImeMode.NoControl;
			((Control)btnQuickCompany).Location = new Point(220, 33);
			((Control)btnQuickCompany).Name = "btnQuickCompany";
			btnQuickCompany.ShapeImage = Resources.Add_16x16;
			btnQuickCompany.ShowFocusRect = false;
			btnQuickCompany.ShowOutline = false;
			((Control)btnQuickCompany).Size = new Size(16, 16);
			((Control)btnQuickCompany).TabIndex = 353;
			((Control)btnQuickCompany).TabStop = false;
			ultraToolTipInfo.ToolTipText = "Click this button to change the company listed by searching or adding new";
			UltraToolTipManager1.SetUltraToolTip((Control)(object)btnQuickCompany, ultraToolTipInfo);
			btnQuickCompany.UseAppStyling = false;
			btnQuickCompany.UseHotTracking = DefaultableBoolean.False;
			btnQuickCompany.UseOsThemes = DefaultableBoolean.False;
			((Control)btnQuickCompany).Click += btnQuickCompany_Click;
			UltraButton1.AcceptsFocus = false;
			((Control)UltraButton1).Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			appearance2.BackColorAlpha = Alpha.Transparent;
			appearance2.BorderAlpha = Alpha.Transparent;
			appearance2.ImageBackground = Resources.CopyBwLight;
			appearance2.ImageBackgroundAlpha = Alpha.UseAlphaLevel;
			appearance2.ImageBackgroundStyle = ImageBackgroundStyle.Stretched;
			appearance2.ImageHAlign = HAlign.Center;
			appearance2.ImageVAlign = VAlign.Middle;
			UltraButton1.Appearance = appearance2;
			((Control)UltraButton1).AutoSize = true;
			UltraButton1.ButtonStyle = UIElementButtonStyle.FlatBorderless;
			UltraButton1.ImageSize = new Size(14, 14);
			UltraButton1.ImageTransparentColor = Color.White;
			UltraButton1.ImeMode = ImeMode.NoControl;
			((Control)UltraButton1).Location = new Point(220, 100);
			((Control)UltraButton1).Name = "UltraButton1";
			UltraButton1.ShapeImage = Resources.copyWhite;
			UltraButton1.ShowFocusRect = false;
			UltraButton1.ShowOutline = false;
			((Control)UltraButton1).Size = new Size(16, 16);
			((Control)UltraButton1).TabIndex = 361;
			((Control)UltraButton1).TabStop = false;
			ultraToolTipInfo2.ToolTipText = "Click this button to copy the text of the company name and address for use in another program";
			UltraToolTipManager1.SetUltraToolTip((Control)(object)UltraButton1, ultraToolTipInfo2);
			UltraButton1.UseAppStyling = false;
			UltraButton1.UseHotTracking = DefaultableBoolean.False;
			UltraButton1.UseOsThemes = DefaultableBoolean.False;
			((Control)UltraButton1).Visible = false;
			((Control)UltraButton1).Click += UltraButton1_Click;
			((Control)Label17).AllowDrop = true;
			((Control)Label17).Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			appearance3.ForeColor = Color.Gray;
			appearance3.TextHAlignAsString = "Left";
			appearance3.TextVAlignAsString = "Middle";
			Label17.Appearance = appearance3;
			((Control)Label17).Location = new Point(10, 53);
			((Control)Label17).Name = "Label17";
			((Control)Label17).Size = new Size(220, 68);
			((Control)Label17).TabIndex = 363;
			((Control)Label17).Text = "[Select a Company from the Drop Down]";
			((Control)Label17).DragDrop += Label17_DragDrop;
			((Control)Label17).DragEnter += Label17_DragEnter;
			((Control)UltraGroupBox1).Controls.Add(SelComDropDown);
			((Control)UltraGroupBox1).Controls.Add((Control)txtBillToAttention);
			((Control)UltraGroupBox1).Controls.Add((Control)cboDelTo);
			((Control)UltraGroupBox1).Controls.Add((Control)btnDelTo);
			((Control)UltraGroupBox1).Controls.Add((Control)cboShipToOther);
			((Control)UltraGroupBox1).Controls.Add((Control)btnShipTo);
			((Control)UltraGroupBox1).Controls.Add((Control)UltraButton1);
			((Control)UltraGroupBox1).Controls.Add((Control)btnRemove);
			((Control)UltraGroupBox1).Controls.Add((Control)btnQuickCompany);
			((Control)UltraGroupBox1).Controls.Add((Control)btnOpen);
			((Control)UltraGroupBox1).Controls.Add((Control)lblAttention);
			((Control)UltraGroupBox1).Controls.Add((Control)Label17);
			((Control)UltraGroupBox1).Dock = DockStyle.Fill;
			UltraGroupBox1.HeaderPosition = (GroupBoxHeaderPosition)6;
			((Control)UltraGroupBox1).Location = new Point(0, 0);
			((Control)UltraGroupBox1).Name = "UltraGroupBox1";
			((Control)UltraGroupBox1).Size = new Size(266, 149);
			((Control)UltraGroupBox1).TabIndex = 370;
			((Control)UltraGroupBox1).Text = "Default Bill To";
			((Control)SelComDropDown).Location = new Point(10, 5);
			((Control)SelComDropDown).Name = "SelComDropDown";
			((RepositoryItemButtonEdit)SelComDropDown.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo)
			});
			((RepositoryItem)SelComDropDown.Properties).NullText = "";
			SelComDropDown.Properties.SearchMode = (SearchMode)4;
			((Control)SelComDropDown).Size = new Size(201, 20);
			((Control)SelComDropDown).TabIndex = 371;
			((BaseEdit)SelComDropDown).EditValueChanged += selComDropDown_SelectionChanged;
			((Control)txtBillToAttention).Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			editorButton.ButtonStyle = UIElementButtonStyle.FlatBorderless;
			editorButton.Text = "Save";
			txtBillToAttention.ButtonsRight.Add(editorButton);
			((Control)txtBillToAttention).Location = new Point(39, 123);
			((Control)txtBillToAttention).Name = "txtBillToAttention";
			((Control)txtBillToAttention).Size = new Size(197, 21);
			((Control)txtBillToAttention).TabIndex = 370;
			txtBillToAttention.EditorButtonClick += txtBillToAttention_EditorButtonClick;
			((Control)cboDelTo).Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			cboDelTo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			((Control)cboDelTo).AutoSize = false;
			cboDelTo.DropDownResizeHandleStyle = (DropDownResizeHandleStyle)3;
			((Control)cboDelTo).Location = new Point(10, 25);
			((Control)cboDelTo).Name = "cboDelTo";
			((Control)cboDelTo).Size = new Size(201, 22);
			((Control)cboDelTo).TabIndex = 369;
			((Control)cboDelTo).TabStop = false;
			((Control)cboDelTo).Visible = false;
			cboDelTo.SelectionChanged += cboDelTo_SelectionChanged;
			btnDelTo.AcceptsFocus = false;
			((Control)btnDelTo).Anchor = AnchorStyles.Top | AnchorStyles.Right;
			appearance4.BackColor = Color.Transparent;
			appearance4.BorderAlpha = Alpha.Transparent;
			appearance4.ImageBackground = Resources.Ship1Trans;
			appearance4.ImageBackgroundAlpha = Alpha.UseAlphaLevel;
			appearance4.ImageHAlign = HAlign.Center;
			appearance4.ImageVAlign = VAlign.Middle;
			btnDelTo.Appearance = appearance4;
			((Control)btnDelTo).AutoSize = true;
			btnDelTo.ButtonStyle = UIElementButtonStyle.FlatBorderless;
			btnDelTo.ImageTransparentColor = Color.White;
			btnDelTo.ImeMode = ImeMode.NoControl;
			((Control)btnDelTo).Location = new Point(220, 9);
			((Control)btnDelTo).Name = "btnDelTo";
			btnDelTo.ShapeImage = Resources.Ship1White;
			btnDelTo.ShowFocusRect = false;
			btnDelTo.ShowOutline = false;
			((Control)btnDelTo).Size = new Size(16, 16);
			((Control)btnDelTo).TabIndex = 368;
			((Control)btnDelTo).TabStop = false;
			ultraToolTipInfo3.ToolTipText = "Click this button to get a drop down of your other and global deliver to locations";
			UltraToolTipManager1.SetUltraToolTip((Control)(object)btnDelTo, ultraToolTipInfo3);
			btnDelTo.UseAppStyling = false;
			btnDelTo.UseHotTracking = DefaultableBoolean.False;
			btnDelTo.UseOsThemes = DefaultableBoolean.False;
			((Control)btnDelTo).Visible = false;
			((Control)btnDelTo).Click += btnDelTo_Click;
			((Control)cboShipToOther).Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			appearance5.FontData.Name = "Tahoma";
			appearance5.FontData.SizeInPoints = 7.75f;
			cboShipToOther.Appearance = appearance5;
			cboShipToOther.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			((Control)cboShipToOther).AutoSize = false;
			cboShipToOther.DropDownResizeHandleStyle = (DropDownResizeHandleStyle)3;
			appearance6.FontData.Name = "Tahoma";
			appearance6.FontData.SizeInPoints = 7.75f;
			cboShipToOther.ItemAppearance = appearance6;
			((Control)cboShipToOther).Location = new Point(10, 27);
			((Control)cboShipToOther).Name = "cboShipToOther";
			((Control)cboShipToOther).Size = new Size(201, 22);
			((Control)cboShipToOther).TabIndex = 367;
			((Control)cboShipToOther).TabStop = false;
			ultraToolTipInfo4.ToolTipText = "Click this button to get a drop down of your other and global ship to locations";
			UltraToolTipManager1.SetUltraToolTip((Control)(object)cboShipToOther, ultraToolTipInfo4);
			((Control)cboShipToOther).Visible = false;
			cboShipToOther.SelectionChanged += cboShipToOther_SelectionChanged;
			btnShipTo.AcceptsFocus = false;
			((Control)btnShipTo).Anchor = AnchorStyles.Top | AnchorStyles.Right;
			appearance7.BackColorAlpha = Alpha.Transparent;
			appearance7.BorderAlpha = Alpha.Transparent;
			appearance7.ImageBackground = Resources.Ship1Trans;
			appearance7.ImageBackgroundAlpha = Alpha.UseAlphaLevel;
			appearance7.ImageHAlign = HAlign.Center;
			appearance7.ImageVAlign = VAlign.Middle;
			btnShipTo.Appearance = appearance7;
			btnShipTo.ImageTransparentColor = Color.White;
			btnShipTo.ImeMode = ImeMode.NoControl;
			((Control)btnShipTo).Location = new Point(218, 8);
			((Control)btnShipTo).Name = "btnShipTo";
			btnShipTo.ShapeImage = Resources.Ship1Trans;
			btnShipTo.ShowFocusRect = false;
			btnShipTo.ShowOutline = false;
			((Control)btnShipTo).Size = new Size(18, 18);
			((Control)btnShipTo).TabIndex = 366;
			((Control)btnShipTo).TabStop = false;
			ultraToolTipInfo5.ToolTipText = "Click this button to get a drop down of your other and global ship to locations";
			UltraToolTipManager1.SetUltraToolTip((Control)(object)btnShipTo, ultraToolTipInfo5);
			btnShipTo.UseAppStyling = false;
			btnShipTo.UseFlatMode = DefaultableBoolean.True;
			btnShipTo.UseHotTracking = DefaultableBoolean.False;
			btnShipTo.UseOsThemes = DefaultableBoolean.False;
			((Control)btnShipTo).Click += btnShipTo_Click;
			btnRemove.AcceptsFocus = false;
			((Control)btnRemove).Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			appearance8.BackColorAlpha = Alpha.Transparent;
			appearance8.BorderAlpha = Alpha.Transparent;
			appearance8.ImageBackground = Resources.deletecross;
			appearance8.ImageBackgroundStyle = ImageBackgroundStyle.Stretched;
			appearance8.ImageHAlign = HAlign.Center;
			appearance8.ImageVAlign = VAlign.Middle;
			btnRemove.Appearance = appearance8;
			((Control)btnRemove).AutoSize = true;
			btnRemove.ButtonStyle = UIElementButtonStyle.FlatBorderless;
			btnRemove.ImageTransparentColor = Color.White;
			btnRemove.ImeMode = ImeMode.NoControl;
			((Control)btnRemove).Location = new Point(220, 53);
			((Control)btnRemove).Name = "btnRemove";
			btnRemove.ShapeImage = Resources.deletecrosswhite;
			btnRemove.ShowFocusRect = false;
			btnRemove.ShowOutline = false;
			((Control)btnRemove).Size = new Size(16, 16);
			((Control)btnRemove).TabIndex = 364;
			((Control)btnRemove).TabStop = false;
			ultraToolTipInfo6.ToolTipText = "Click here to remove the Company Location from this label";
			UltraToolTipManager1.SetUltraToolTip((Control)(object)btnRemove, ultraToolTipInfo6);
			btnRemove.UseAppStyling = false;
			btnRemove.UseHotTracking = DefaultableBoolean.False;
			btnRemove.UseOsThemes = DefaultableBoolean.False;
			((Control)btnRemove).Visible = false;
			((Control)btnRemove).Click += btnRemove_Click;
			btnOpen.AcceptsFocus = false;
			((Control)btnOpen).Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			appearance9.BackColorAlpha = Alpha.Transparent;
			appearance9.BorderAlpha = Alpha.Transparent;
			appearance9.ImageBackground = Resources.AddCompTrans;
			appearance9.ImageBackgroundAlpha = Alpha.UseAlphaLevel;
			appearance9.ImageBackgroundStyle = ImageBackgroundStyle.Stretched;
			appearance9.ImageHAlign = HAlign.Center;
			appearance9.ImageVAlign = VAlign.Middle;
			btnOpen.Appearance = appearance9;
			((Control)btnOpen).AutoSize = true;
			btnOpen.ButtonStyle = UIElementButtonStyle.FlatBorderless;
			btnOpen.ImageTransparentColor = Color.White;
			btnOpen.ImeMode = ImeMode.NoControl;
			((Control)btnOpen).Location = new Point(220, 77);
			((Control)btnOpen).Name = "btnOpen";
			btnOpen.ShapeImage = Resources.compAddWhite;
			btnOpen.ShowFocusRect = false;
			btnOpen.ShowOutline = false;
			((Control)btnOpen).Size = new Size(16, 16);
			((Control)btnOpen).TabIndex = 365;
			((Control)btnOpen).TabStop = false;
			ultraToolTipInfo7.ToolTipText = "Click this button to open the Company / Vendor Location Window";
			UltraToolTipManager1.SetUltraToolTip((Control)(object)btnOpen, ultraToolTipInfo7);
			btnOpen.UseAppStyling = false;
			btnOpen.UseHotTracking = DefaultableBoolean.False;
			btnOpen.UseOsThemes = DefaultableBoolean.False;
			((Control)btnOpen).Visible = false;
			((Control)btnOpen).Click += btnOpen_Click;
			UltraToolTipManager1.AutoPopDelay = 5500;
			UltraToolTipManager1.ContainingControl = this;
			UltraToolTipManager1.DisplayStyle = (ToolTipDisplayStyle)5;
			AllowDrop = true;
			AutoScaleMode = AutoScaleMode.None;
			Controls.Add(UltraGroupBox1);
			Name = "DropCompanyLabel";
			Size = new Size(266, 149);
			((ISupportInitialize)UltraGroupBox1).EndInit();
			((Control)UltraGroupBox1).ResumeLayout(false);
			((Control)UltraGroupBox1).PerformLayout();
			((ISupportInitialize)SelComDropDown.Properties).EndInit();
			((ISupportInitialize)txtBillToAttention).EndInit();
			((ISupportInitialize)cboDelTo).EndInit();
			((ISupportInitialize)cboShipToOther).EndInit();
			ResumeLayout(false);
		}

		/// <summary>
		/// The main entry point: every way of choosing a company ends by assigning this property,
		/// which reloads, re-lays out and may write to the database.
		/// </summary>
		public int RecordID
		{
			get
			{
				return _RecordID;
			}
			set
			{
				// The old value is captured before the overwrite so that both the change test
				// below and CompanyAddress's first-load check see the previous id.
				oldRecordID = _RecordID;
				_RecordID = value;
				// The event fires only on a real change. Assigning 5 while the value is 5 raises
				// nothing, but the address is still reloaded below.
				if (oldRecordID != _RecordID)
				{
					if (this.CompanyChanged != null)
					{
						this.CompanyChanged(_RecordID);
					}
				}
				// A positive id loads and shows the buttons; zero or a negative id hides them and
				// blanks the label and attention text.
				if (value > 0)
				{
					// GetEndUserId yields the current RecordID, so the address loaded is this
					// label's own company.
					_EndUserID = GetEndUserId();
					CompanyAddress(_EndUserID);
					((Control)btnOpen).Visible = true;
						// The roles listed here keep the remove button hidden; every other role
						// shows it. All roles show the open and copy buttons.
						switch ((RecordType ?? "") ?? "")
					{
						case "Quick Quote End User":
						case "Quick Quote Bill To":
						case "Quote Bill To":
						case "Order Bill To":
						case "Contact Company":
						case "Project End User":
						case "PO Ship To":
						case "Remit To":
						case "Help Desk End User":
						case "Service Ticket End User":
						case "Service Agreement End User":
						case "Service Agreement Bill To":
						case "Serviceable Item End User":
							((Control)btnRemove).Visible = false;
							((Control)btnOpen).Visible = true;
							((Control)UltraButton1).Visible = true;
							break;
						default:
							((Control)btnRemove).Visible = true;
							((Control)btnOpen).Visible = true;
							((Control)UltraButton1).Visible = true;
							break;
					}
					// The linked label recomputes from its own RecordID; the value passed only
					// decides whether it reloads its ship-to or deliver-to list.
					if (STLabel != null)
					{
						STLabel.EndUserID = value;
					}
					// With a parent row, each positive assignment is written at once, including
					// one that repeats the current id.
					if (ParentID > 0)
					{
						ChangeCompany();
					}
				}
				else
				{
					((Control)btnOpen).Visible = false;
					((Control)btnRemove).Visible = false;
					((Control)UltraButton1).Visible = false;
					((Control)txtBillToAttention).Text = "";
					((Control)Label17).Text = "";
				}
			}
		}

		/// <summary>
		/// Called by the constructor when hideName is true; nothing shown here makes them visible
		/// again.
		/// </summary>
		public void HideAttention()
		{
			((Control)lblAttention).Visible = false;
			((Control)txtBillToAttention).Visible = false;
		}

		/// <summary>
		/// A plain store; changing it after construction does not redo the constructor's button
		/// setup.
		/// </summary>
		public string RecordType
		{
			get
			{
				return _RecordType;
			}
			set
			{
				_RecordType = value;
			}
		}

		/// <summary>
		/// A positive value enables the quick-company button; zero or less leaves the button's
		/// state as it was.
		/// </summary>
		public int CorporateDivisionID
		{
			get
			{
				return _CorporateDivisionID;
			}
			set
			{
				_CorporateDivisionID = value;
				if (value > 0)
				{
					((Control)btnQuickCompany).Enabled = true;
				}
			}
		}

		/// <summary>
		/// Raised only from the RecordID setter, with the new id.
		/// </summary>
		public event CompanyChangedHandler CompanyChanged;

		public event TaxRateChangedHandler TaxRateChanged;

		/// <summary>
		/// No side effects; its value is read at the moment RecordID is assigned, so setting it
		/// afterward does not write the current company.
		/// </summary>
		public int ParentID
		{
			get
			{
				return _ParentID;
			}
			set
			{
				_ParentID = value;
			}
		}

		/// <summary>
		/// Setting true zeroes zCode.SalesTaxRate. CompanyAddress assigns the zip code before it
		/// sets this, so the zeroed rate applies to the location just loaded.
		/// </summary>
		public bool TaxExempt
		{
			get
			{
				return TxExempt;
			}
			set
			{
				if (value)
				{
					zCode.SalesTaxRate = default(decimal);
				}
				TxExempt = value;
			}
		}

		/// <summary>
		/// Saves through eb only when the role is "Quote Bill To", the value is non-empty (greater
		/// than "" under binary comparison) and eb is set.
		/// </summary>
		public string DefaultTerms
		{
			get
			{
				return dTerms;
			}
			set
			{
				dTerms = value;
				if (string.Equals(RecordType, "Quote Bill To") & Operators.CompareString(value ?? "", "", false) > 0 && eb != null)
				{
					eb.SaveQuoteTermsNoWindow(value);
				}
			}
		}

		public decimal DefaultCustomerDiscount
		{
			get
			{
				return DefCustDisc;
			}
			set
			{
				DefCustDisc = value;
			}
		}

		/// <summary>
		/// A positive value with BTLabel set runs that label's full RecordID path, including its
		/// database write when its ParentID is positive.
		/// </summary>
		public int DefaultBillToRemitTo
		{
			get
			{
				return DefRemitTo;
			}
			set
			{
				DefRemitTo = value;
				if (value > 0 && BTLabel != null)
				{
					BTLabel.RecordID = value;
				}
			}
		}

		public string DefaultBillToAttention
		{
			get
			{
				return DefBillToAtten;
			}
			set
			{
				DefBillToAtten = value;
			}
		}

		public string DefaultShipToAttention
		{
			get
			{
				return DefShipToAtten;
			}
			set
			{
				DefShipToAtten = value;
			}
		}

		/// <summary>
		/// A positive value with STLabel set runs that label's full RecordID path.
		/// </summary>
		public int DefaultShipTo
		{
			get
			{
				return DefShipTo;
			}
			set
			{
				DefShipTo = value;
				if (value > 0 && STLabel != null)
				{
					STLabel.RecordID = value;
				}
			}
		}

		/// <summary>
		/// Reads the first DropCompanyLabelView row for CompID, builds the label text and fills the
		/// company, tax and default fields. A non-positive id only blanks the label. A missing row
		/// leaves the label empty and keeps the fields' previous values. Example output:
		/// "Acme\r\nWarehouse\r\n12 Main St, Suite 4\r\nCity, ST 12345\r\nPhone : 555-0100".
		/// </summary>
		public void CompanyAddress(int CompID)
		{
			if (CompID > 0)
			{
				// Stays null when no row is found, so the label is set to empty text below.
				string labelText = null;
				SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.Connection = sqlConnection;
				((DbConnection)sqlConnection).Open();
				sqlCommand.CommandText = "Select * from DropCompanyLabelView where companyid = " + CompID.ToString();
				SqlDataReader sqlDataReader = sqlCommand.ExecuteReader(CommandBehavior.Default);
				// Only the first matching row is used.
				if (sqlDataReader.Read())
				{
					// Goes through the property, so a positive division enables the quick-company
					// button.
					CorporateDivisionID = Conversions.ToInteger(sqlDataReader["CorporateDivisionID"]);
					CompNm = Strings.RTrim(Conversions.ToString(sqlDataReader["CompanyName"]));
										labelText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(sqlDataReader["CompanyName"], ""), "\r\n"));
										// Concatenating with "" turns a null column into an empty
										// string, so the greater-than test keeps only non-empty
										// values. The same pattern gates the optional lines below.
										if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(sqlDataReader["LocationName"], (object)""), (object)"", false)))
					{
												labelText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(labelText, sqlDataReader["LocationName"]), ""), "\r\n"));
					}
										// The street address is always added; Address2 joins it
										// after a comma on the same line, and a line break follows
										// either way.
										labelText = Conversions.ToString(labelText + Operators.ConcatenateObject(sqlDataReader["Address"], "")?.ToString());
										if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(sqlDataReader["Address2"], (object)""), (object)"", false)))
										{
												labelText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(labelText + ", ", sqlDataReader["Address2"]), ""), "\r\n"));
										}
										else
										{
											labelText += "\r\n";
										}
					State = Conversions.ToString(sqlDataReader["State"]);
					// The city, state and zip line comes from zCode once its ZipCodeID is set, not
					// from the row's State column.
					zCode.ZipCodeID = Conversions.ToInteger(sqlDataReader["ZipCodeID"]);
					labelText = labelText + zCode.City + ", " + zCode.State + " " + zCode.ZipCodeAsText;
										// Phone, fax and toll-free numbers each get their own
										// prefixed line and only when non-empty.
										if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(sqlDataReader["MainPhone"], (object)""), (object)"", false)))
										{
												labelText = Conversions.ToString(labelText + Operators.ConcatenateObject(Operators.ConcatenateObject("\r\nPhone : ", sqlDataReader["mainPhone"]), "")?.ToString());
										}
										if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(sqlDataReader["MainFax"], (object)""), (object)"", false)))
										{
												labelText = Conversions.ToString(labelText + Operators.ConcatenateObject(Operators.ConcatenateObject("\r\nFax : ", sqlDataReader["mainFax"]), "")?.ToString());
										}
										if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(sqlDataReader["TollFree"], (object)""), (object)"", false)))
										{
												labelText = Conversions.ToString(labelText + Operators.ConcatenateObject(Operators.ConcatenateObject("\r\nToll Free : ", sqlDataReader["TollFree"]), "")?.ToString());
										}
					Lat = Conversions.ToString(Operators.ConcatenateObject(sqlDataReader["Lat"], ""));
					Lng = Conversions.ToString(Operators.ConcatenateObject(sqlDataReader["Lng"], ""));
					// A null TaxExempt means not exempt and leaves the rates alone, 0 means
					// taxable, and any other value means exempt. Example: GST 0.05 and PST 0.07
					// give TxRate 0.12; if both are 0, the SalesTax column is used.
					if (sqlDataReader["TaxExempt"] != DBNull.Value)
					{
						if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(sqlDataReader["TaxExempt"], 0, false)))
						{
							TaxExempt = false;
							GST = Conversions.ToDecimal(sqlDataReader["GST"]);
							PST = Conversions.ToDecimal(sqlDataReader["PST"]);
							if (GST + PST > default(decimal))
							{
								TxRate = GST + PST;
							}
							else
							{
								TxRate = Conversions.ToDecimal(sqlDataReader["SalesTax"]);
							}
						}
						else
						{
							TaxExempt = true;
						}
					}
					else
					{
						TaxExempt = false;
					}
					DefCustDisc = Conversions.ToDecimal(sqlDataReader["CustDisc"]);
					// Remit-to and ship-to defaults change only for non-null columns and go to the
					// backing fields, so linked labels are not updated here.
					if (sqlDataReader["DefaultBillToRemitTo"] != DBNull.Value)
					{
						DefRemitTo = Conversions.ToInteger(sqlDataReader["DefaultBillToRemitTo"]);
					}
					DefBillToAtten = Conversions.ToString(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject(sqlDataReader["DefaultBillToAttention"], "")));
					if (sqlDataReader["DefaultShipTo"] != DBNull.Value)
					{
						DefShipTo = Conversions.ToInteger(sqlDataReader["DefaultShipTo"]);
					}
					DefShipToAtten = Conversions.ToString(RuntimeHelpers.GetObjectValue(Operators.ConcatenateObject(sqlDataReader["DefaultSTAttention"], "")));
					if (sqlDataReader["GroupContractID"] != DBNull.Value)
					{
						GroupContractID = Conversions.ToInteger(sqlDataReader["GroupContractID"]);
					}
					// Assigned through the property, so a "Quote Bill To" label also saves the
					// terms; empty terms leave the previous value.
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(sqlDataReader["DefaultTerms"], (object)""), (object)"", false)))
					{
						DefaultTerms = Conversions.ToString(Operators.ConcatenateObject(sqlDataReader["DefaultTerms"], ""));
					}
				}
				// The reader and connection are closed before the label is updated and before any
				// further query.
				sqlDataReader.Close();
				sqlConnection.Close();
				((Control)Label17).Tag = CompID;
				((Control)Label17).Text = labelText;
					// For "User Starting Location", on a first load only (previous id 0), the
					// location's coordinates are looked up. If both come back non-empty, the
					// user's MapStartingLocation is saved and mirrored on em7User.CurrentUser.
					if (RecordType == "User Starting Location" & oldRecordID == 0)
					{
						subs.GetMapStartingLocationLatLong(CompID);
						if (Operators.CompareString(em7User.CurrentUser.MapStartingLat, "", false) > 0 && Operators.CompareString(em7User.CurrentUser.MapStartingLong, "", false) > 0)
						{
							SqlCommand sqlCommand2 = new SqlCommand();
							sqlCommand2.CommandText = "Update Users set MapStartingLocation = " + CompID.ToString() + " where userid = " + em7User.CurrentUser.UserID.ToString();
							subs.PerformUpdateQry(sqlCommand2);
							em7User.CurrentUser.MapStartingLocation = CompID;
						}
					}
			}
			else
			{
				((Control)Label17).Text = "";
			}
		}

		/// <summary>
		/// Does nothing unless the control sits on a form. Otherwise it opens ctlQuickCompany as a
		/// tool window, passing the role, the parent id and this label.
		/// </summary>
		private void btnQuickCompany_Click(object sender, EventArgs e)
		{
			if (ParentForm != null)
			{
				ctlQuickCompany ctlQuickCompany = new ctlQuickCompany(RecordType, ParentID, this);
				ctlQuickCompany.NewQuickCompanyAdded += QuickCompanyAdded;
				subs.AddV7ToolWindow(ctlQuickCompany, "Add Quick Company", null);
			}
		}

		/// <summary>
		/// A positive new id goes through RecordID, so it loads and, with a parent, is written.
		/// </summary>
		private void QuickCompanyAdded(int compID)
		{
			if (compID > 0)
			{
				RecordID = compID;
			}
		}

		/// <summary>
		/// Sets up the controls, stores the role and leaves the open, copy and remove buttons
		/// hidden until RecordID becomes positive. It then fills the company lookup, which reads
		/// the database for every instance.
		/// </summary>
		public DropCompanyLabel(string RecordType, bool hideName)
		{
			InitializeComponent();
			((Control)btnShipTo).Visible = false;
			this.RecordType = RecordType;
			if (hideName)
			{
				HideAttention();
			}
			switch (RecordType ?? "")
			{
				case "Quick Quote End User":
				case "Project Budget Bill To":
				case "Quick Quote Bill To":
				case "Quote Bill To":
				case "Order Bill To":
				case "Contact Company":
				case "Project End User":
				case "PO Ship To":
				case "Remit To":
				case "Help Desk End User":
				case "Service Ticket End User":
				case "Service Agreement End User":
				case "Service Agreement Bill To":
				case "Serviceable Item End User":
					((Control)btnRemove).Visible = false;
					break;
			}
			((Control)btnOpen).Visible = false;
			((Control)UltraButton1).Visible = false;
			((Control)btnRemove).Visible = false;
			// zCode must exist before CompanyAddress or the TaxExempt setter runs.
			zCode = new ZipCode(0);
			((BaseEdit)SelComDropDown).EditValueChanged += selComDropDown_SelectionChanged;
			((Control)Label17).Location = new Point(10, 35);
			selComDropDown_Load();
		}

		/// <summary>
		/// Copies the label text; Clipboard.SetText rejects an empty string, hence the check.
		/// </summary>
		private void UltraButton1_Click(object sender, EventArgs e)
		{
			string labelText = ((Control)Label17).Text;
			if (!string.IsNullOrEmpty(labelText))
				Clipboard.SetText(labelText);
		}

		/// <summary>
		/// Resolves the dragged data to a company id, and for contacts and leads also to
		/// PassContactID and attention text, then assigns RecordID. It accepts four shapes: text,
		/// tree node selections, grid row selections and the Functions.RecordArray type. For the
		/// non-text shapes, Functions.PublicDragType picks company, contact or lead handling.
		/// </summary>
		private void Label17_DragDrop(object sender, DragEventArgs e)
		{
			int droppedCompanyID = 0;
			if (e.Data.GetDataPresent(DataFormats.Text))
			{
					// The text's last three characters name the kind, and Conversion.Val reads the
					// leading number. For example "42cmp" gives company 42. An unknown suffix
					// leaves the id at 0, so the drop has no effect.
					switch (Strings.Right(Conversions.ToString(e.Data.GetData(DataFormats.Text, true)), 3) ?? "")
				{
					case "cmp":
						droppedCompanyID = (int)Math.Round(Conversion.Val(e.Data.GetData(DataFormats.Text, true)));
						break;
					case "cnt":
					{
						// For a contact id: the company comes from the contact, the attention from
						// its title, and the attention is saved right away when a parent row
						// exists.
						PassContactID = (int)Math.Round(Conversion.Val(e.Data.GetData(DataFormats.Text, true)));
						droppedCompanyID = subs.GetCompanyIDFromContact((int)Math.Round(Conversion.Val(e.Data.GetData(DataFormats.Text, true))));
						((Control)txtBillToAttention).Text = subs.GetContactTitle((int)Math.Round(Conversion.Val(e.Data.GetData(DataFormats.Text, true))));
						if (ParentID > 0)
						{
							UpdateAttention();
						}
						break;
					}
					case "LDE":
					{
						// A sales lead id is first turned into its contact, then into the
						// contact's company.
						int contactID = subs.GetContactIDFromSalesLead((int)Math.Round(Conversion.Val(e.Data.GetData(DataFormats.Text, true))));
						PassContactID = contactID;
						droppedCompanyID = subs.GetCompanyIDFromContact(contactID);
						((Control)txtBillToAttention).Text = subs.GetContactTitle(contactID);
						if (ParentID > 0)
						{
							UpdateAttention();
						}
						break;
					}
				}
			}
			else
			{
				// The loop always reads selectedNodesCollection[0] and stops after the first
				// handled node, so only the first selected node counts.
				if (e.Data.GetDataPresent("Infragistics.Win.UltraWinTree.SelectedNodesCollection"))
				{
					Infragistics.Win.UltraWinTree.SelectedNodesCollection selectedNodesCollection = (Infragistics.Win.UltraWinTree.SelectedNodesCollection)
						e.Data.GetData("Infragistics.Win.UltraWinTree.SelectedNodesCollection");
					Infragistics.Win.UltraWinTree.NodeEnumerator enumerator =  selectedNodesCollection.GetEnumerator();
					try
					{
						while (enumerator.MoveNext())
						{
							Infragistics.Win.UltraWinTree.UltraTreeNode current = enumerator.Current;
							bool companyDropped = false;
							bool contactDropped = false;
							switch (Functions.PublicDragType)
							{
								case DragRecordType.Company:
								{
									// A company node's Tag holds the company id; the attention
									// text is cleared because no contact applies.
									CompanyNode item = (CompanyNode)selectedNodesCollection[0];
									droppedCompanyID = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(((Infragistics.Shared.SubObjectBase)item).Tag));
									((Control)txtBillToAttention).Text = "";
									companyDropped = true;
									break;
								}
								case DragRecordType.Contact:
								{
									// A contact node's Tag holds the contact id and the node
									// carries its CompanyID. The attention is filled and saved
									// only when the box is visible.
									ContactNode item2 = (ContactNode)selectedNodesCollection[0];
									PassContactID = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(((Infragistics.Shared.SubObjectBase)item2).Tag));
									droppedCompanyID = item2.CompanyID;
									int contactID2 = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(((Infragistics.Shared.SubObjectBase)item2).Tag));
									if (((Control)txtBillToAttention).Visible)
									{
										((Control)txtBillToAttention).Text = subs.GetContactTitle(Conversions.ToInteger(RuntimeHelpers.GetObjectValue(((Infragistics.Shared.SubObjectBase)item2).Tag)));
										if (ParentID > 0)
										{
											UpdateAttention();
										}
									}
									contactDropped = true;
									break;
								}
							}
							// Leaves the loop once a company or contact was taken.
							if (!companyDropped)
							{
								if (contactDropped)
								{
									break;
								}
							}
							else
							{
								break;
							}
						}
					}
					finally
					{
						// Disposes the node enumerator if it supports IDisposable, whether or not
						// the loop threw.
						IDisposable disposable = enumerator as IDisposable;
						if (disposable != null)
						{
													disposable.Dispose();
						}
					}
				}
				else if (e.Data.GetDataPresent("Infragistics.Win.UltraWinGrid.SelectedRowsCollection"))
				{
					// Only the first selected grid row is read; it must have a CompanyID cell,
					// plus ContactID, FirstName and LastName for contacts and leads.
					Infragistics.Win.UltraWinGrid.SelectedRowsCollection selectedRowsCollection = (Infragistics.Win.UltraWinGrid.SelectedRowsCollection)
						e.Data.GetData("Infragistics.Win.UltraWinGrid.SelectedRowsCollection");
					Infragistics.Win.UltraWinGrid.UltraGridRow ultraGridRow = selectedRowsCollection[0];
					switch (Functions.PublicDragType)
					{
						case DragRecordType.Company:
							droppedCompanyID = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(ultraGridRow.Cells["CompanyID"].Value));
							break;
						case DragRecordType.Contact:
						{
							// The contact case fills the attention from the name cells without
							// calling UpdateAttention, whereas the lead case below saves it when a
							// parent exists.
							droppedCompanyID = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(ultraGridRow.Cells["CompanyID"].Value));
							int contactID2 = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(ultraGridRow.Cells["ContactID"].Value));
							PassContactID = contactID2;
							if (((Control)txtBillToAttention).Visible)
							{
								((Control)txtBillToAttention).Text = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(ultraGridRow.Cells["FirstName"].Value), " "), RuntimeHelpers.GetObjectValue(ultraGridRow.Cells["LastName"].Value)));
							}
							break;
						}
						case DragRecordType.Lead:
						{
							droppedCompanyID = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(ultraGridRow.Cells["CompanyID"].Value));
							int contactID2 = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(ultraGridRow.Cells["ContactID"].Value));
							PassContactID = contactID2;
							if (((Control)txtBillToAttention).Visible)
							{
								((Control)txtBillToAttention).Text = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(RuntimeHelpers.GetObjectValue(ultraGridRow.Cells["FirstName"].Value), " "), RuntimeHelpers.GetObjectValue(ultraGridRow.Cells["LastName"].Value)));
								if (ParentID > 0)
								{
									UpdateAttention();
								}
							}
							break;
						}
					}
				}
				else if (e.Data.GetDataPresent(Functions.RecordArray.GetType().ToString()))
				{
					if (Functions.PublicDragType == DragRecordType.Company | Functions.PublicDragType == DragRecordType.Contact | Functions.PublicDragType == DragRecordType.Lead)
					{
						IDictionaryEnumerator enumerator2 = Functions.RecordArray.GetEnumerator();
						while (enumerator2.MoveNext())
						{
							// Grid row entries stop the loop after the first hit: a company uses
							// the entry key, while leads and contacts read the row's cells.
							if (RuntimeHelpers.GetObjectValue(enumerator2.Value).GetType() == typeof(Infragistics.Win.UltraWinGrid.UltraGridRow))
							{
								Infragistics.Win.UltraWinGrid.UltraGridRow ultraGridRow2 = (Infragistics.Win.UltraWinGrid.UltraGridRow)
									RuntimeHelpers.GetObjectValue(enumerator2.Value);
								if (Functions.PublicDragType == DragRecordType.Company)
								{
									droppedCompanyID = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(enumerator2.Key));
									break;
								}
								if (Functions.PublicDragType == DragRecordType.Lead)
								{
									droppedCompanyID = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(ultraGridRow2.Cells["CompanyID"].Value));
									int contactID3 = (PassContactID = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(ultraGridRow2.Cells["ContactID"].Value)));
									((Control)txtBillToAttention).Text = subs.GetContactTitle(Conversions.ToInteger(RuntimeHelpers.GetObjectValue(ultraGridRow2.Cells["ContactID"].Value)));
									if (ParentID > 0)
									{
										UpdateAttention();
									}
									break;
								}
								if (Functions.PublicDragType == DragRecordType.Contact)
								{
									droppedCompanyID = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(ultraGridRow2.Cells["CompanyID"].Value));
									int contactID3 = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(ultraGridRow2.Cells["ContactID"].Value));
									PassContactID = contactID3;
									((Control)txtBillToAttention).Text = subs.GetContactTitle(Conversions.ToInteger(RuntimeHelpers.GetObjectValue(ultraGridRow2.Cells["ContactID"].Value)));
									if (ParentID > 0)
									{
										UpdateAttention();
									}
									break;
								}
							}
							else if (Functions.PublicDragType == DragRecordType.Company)
							{
								droppedCompanyID = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(enumerator2.Key));
							}
							else if (Functions.PublicDragType == DragRecordType.Contact)
							{
								droppedCompanyID = ((ContactNode)RuntimeHelpers.GetObjectValue(enumerator2.Value)).CompanyID;
								int contactID3 = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(((Infragistics.Shared.SubObjectBase)(ContactNode)RuntimeHelpers.GetObjectValue(enumerator2.Value)).Tag));
								PassContactID = contactID3;
								((Control)txtBillToAttention).Text = ((ContactNode)RuntimeHelpers.GetObjectValue(enumerator2.Value)).ContactName;
								if (ParentID > 0)
								{
									UpdateAttention();
								}
							}
						}
					}
				}
				else
				{
					// An unrecognised format aborts the drop with a message and leaves the label
					// unchanged.
					Interaction.MsgBox("No Appropriate Record Type.  Drop Aborted");
					return;
				}
			}
			// With a parent row and a different current company, the user must confirm, and No
			// leaves everything unchanged. Otherwise the id is assigned; with a parent, each
			// assignment and the explicit ChangeCompany call write the link.
			if (droppedCompanyID > 0)
			{
				if (ParentID > 0)
				{
					if (RecordID > 0 && RecordID != droppedCompanyID)
					{
						if (Interaction.MsgBox("The company you are dropping is different than the one currently assigned... Would you like to change the company this record is attached to?", MsgBoxStyle.YesNo, "Confirm Company Record Change") == MsgBoxResult.No)
						{
							return;
						}
						RecordID = droppedCompanyID;
						ChangeCompany();
					}
				}
				RecordID = droppedCompanyID;
			}
		}

		/// <summary>
		/// Builds one UPDATE that sets the role's column to RecordID on the row ParentID. Example:
		/// "Quote Ship To" with RecordID 42 and ParentID 7 gives "Update ProjectQuotes set ShipToID
		/// = 42 where ProjectQuoteID = 7". Roles not listed produce no statement.
		/// </summary>
		public void ChangeCompany()
		{
			SqlCommand sqlCommand = new SqlCommand();
					switch ((RecordType ?? "") ?? "")
			{
				case "Issue To Company":
					sqlCommand.CommandText = "update CompanyAssetIssuance set CompanyID = " + RecordID.ToString() + " where CompanyAssetIssuanceID = " + ParentID.ToString();
					break;
				case "Default Bill To":
					sqlCommand.CommandText = "update companies set DefaultBillToRemitTo = " + RecordID.ToString() + " where companyid = " + ParentID.ToString();
					break;
				case "Default Ship To":
					sqlCommand.CommandText = "update companies set DefaultShipTo = " + RecordID.ToString() + " where companyid = " + ParentID.ToString();
					break;
				case "Contact Company":
					sqlCommand.CommandText = "update contacts set CompanyID = " + RecordID.ToString() + " where contactid = " + ParentID.ToString();
					break;
				case "Event":
					sqlCommand.CommandText = "update Events set LocationID = " + RecordID.ToString() + " where eventID = " + ParentID.ToString();
					break;
				case "Order Deliver To":
					sqlCommand.CommandText = "Update ProjectOrderEntry set DeliverTo = " + RecordID.ToString() + " where projectorderID = " + ParentID.ToString();
					break;
				case "Default Deliver To":
					sqlCommand.CommandText = "Update Companies set DefaultDeliverTo = " + RecordID.ToString() + " where CompanyID = " + ParentID.ToString();
					break;
				case "Order Bill To":
					sqlCommand.CommandText = "Update ProjectOrderEntry set CompanyID = " + RecordID.ToString() + "  where projectorderID = " + ParentID.ToString();
					break;
				case "Order Ship To":
					sqlCommand.CommandText = "Update ProjectOrderEntry set ShipTo = " + RecordID.ToString() + " where projectorderID = " + ParentID.ToString();
					break;
				default:
					switch ((RecordType ?? "") ?? "")
					{
						case "Project End User":
							sqlCommand.CommandText = "Update Projects set CompanyID = " + RecordID.ToString() + " where projectID = " + ParentID.ToString();
							break;
						case "PO Ship To":
						case "Ship To Warehouse":
							sqlCommand.CommandText = "Update ProjectPurchaseOrders set CompanyID = " + RecordID.ToString() + " where POID = " + ParentID.ToString();
							break;
						case "Inventory PO Vendor":
							sqlCommand.CommandText = "Update ProjectPurchaseOrders set VendorID = " + RecordID.ToString() + " where POID = " + ParentID.ToString();
							break;
						case "Remit To":
							sqlCommand.CommandText = "Update POInvoices set RemitTo = " + RecordID.ToString() + " where POInvoiceID = " + ParentID.ToString();
							break;
						case "Help Desk End User":
							sqlCommand.CommandText = "Update HelpDeskIncidents set CompanyID = " + RecordID.ToString() + " where HelpDeskIncidentID = " + ParentID.ToString();
							break;
						case "Help Desk Contact":
							sqlCommand.CommandText = "Update HelpDeskIncidents set ContactID = " + RecordID.ToString() + " where HelpDeskIncidentID = " + ParentID.ToString();
							break;
						case "Service Ticket End User":
							sqlCommand.CommandText = "Update ServiceTickets set CompanyID = " + RecordID.ToString() + " where ServiceTicketID = " + ParentID.ToString();
							break;
						case "Service Ticket Bill To":
							sqlCommand.CommandText = "Update ServiceTickets set BillToCompanyID = " + RecordID.ToString() + " where ServiceTicketID = " + ParentID.ToString();
							break;
						case "Service Agreement End User":
							sqlCommand.CommandText = "Update ServiceAgreements set CompanyID = " + RecordID.ToString() + " where ServiceAgreementID = " + ParentID.ToString();
							break;
						case "Service Agreement Bill To":
							sqlCommand.CommandText = "Update ServiceAgreements set BillToCompany = " + RecordID.ToString() + " where ServiceAgreementID = " + ParentID.ToString();
							break;
						case "Serviceable Item End User":
							sqlCommand.CommandText = "Update Equipment set CompanyID = " + RecordID.ToString() + " where EquipmentID = " + ParentID.ToString();
							break;
						case "Project Budget Bill To":
							sqlCommand.CommandText = "Update ProjectBudgets set BillToCompanyID = " + RecordID.ToString() + " where ProjectBudgetID = " + ParentID.ToString();
							break;
						// This role does not fill sqlCommand; it saves the user's
						// MapStartingLocation itself, and only when both looked-up coordinates are
						// non-empty.
						case "User Starting Location":
						{
							subs.GetMapStartingLocationLatLong(RecordID);
							if (Operators.CompareString(em7User.CurrentUser.MapStartingLat, "", false) > 0 && Operators.CompareString(em7User.CurrentUser.MapStartingLong, "", false) > 0)
							{
								SqlCommand sqlCommand3 = new SqlCommand();
								sqlCommand3.CommandText = "Update Users set MapStartingLocation = " + RecordID.ToString() + " where userid = " + em7User.CurrentUser.UserID.ToString();
								subs.PerformUpdateQry(sqlCommand3);
								em7User.CurrentUser.MapStartingLocation = RecordID;
							}
							break;
						}
						case "Quote Bill To":
							sqlCommand.CommandText = "Update ProjectQuotes set BillToID = " + RecordID.ToString() + " where ProjectQuoteID = " + ParentID.ToString();
							break;
						case "Quote Install To":
							sqlCommand.CommandText = "Update ProjectQuotes set InstallToID  = " + RecordID.ToString() + " where ProjectQuoteID = " + ParentID.ToString();
							break;
						case "Quote Ship To":
							sqlCommand.CommandText = "Update ProjectQuotes set ShipToID = " + RecordID.ToString() + " where ProjectQuoteID = " + ParentID.ToString();
							break;
						case "Quote Deliver To":
							sqlCommand.CommandText = "Update ProjectQuotes set DeliverToID = " + RecordID.ToString() + " where projectQuoteID = " + ParentID.ToString();
							break;
					}
					break;
			}
			// A new SqlCommand's text is empty, so a greater-than-empty test means some case
			// matched.
			if (Operators.CompareString(sqlCommand.CommandText, "", false) > 0)
			{
				subs.PerformUpdateQry(sqlCommand);
			}
		}

		/// <summary>
		/// Marks each of the four formats that the drop handler reads as a copy. Any other data
		/// keeps the default None effect, so WinForms does not deliver the drop.
		/// </summary>
		private void Label17_DragEnter(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.Text))
			{
				e.Effect = DragDropEffects.Copy;
			}
			else if (e.Data.GetDataPresent("Infragistics.Win.UltraWinTree.SelectedNodesCollection"))
			{
				e.Effect = DragDropEffects.Copy;
			}
			else if (e.Data.GetDataPresent("Infragistics.Win.UltraWinGrid.SelectedRowsCollection"))
			{
				e.Effect = DragDropEffects.Copy;
			}
			else if (e.Data.GetDataPresent(Functions.RecordArray.GetType().ToString()))
			{
				e.Effect = DragDropEffects.Copy;
			}
		}

		/// <summary>
		/// The setter ignores its value except as a gate. It recomputes the id from this label's
		/// own RecordID and reloads the address, and reloads the ship-to or deliver-to list only
		/// when the value is positive.
		/// </summary>
		public int EndUserID
		{
			get
			{
				return _EndUserID;
			}
			set
			{
				_EndUserID = GetEndUserId();
				CompanyAddress(_EndUserID);
				if (value > 0)
				{
					LoadOtherShipTos();
				}
			}
		}

		/// <summary>
		/// Opens its own connection and selects CompanyID from Projects where CompanyID equals
		/// RecordID, so the result equals RecordID whether zero or many rows match.
		/// </summary>
		public int GetEndUserId()
		{
			SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.Connection = sqlConnection;
			((DbConnection)sqlConnection).Open();
			int recordID;
			SqlDataReader sqlDataReader;
			recordID = RecordID;
			sqlCommand.CommandText = "Select CompanyID From Projects WHERE CompanyID = " + RecordID.ToString();
			sqlDataReader = sqlCommand.ExecuteReader();
			while (((DbDataReader)sqlDataReader).Read())
			{
				recordID = Conversions.ToInteger(sqlDataReader["CompanyID"]);
			}
			((DbDataReader)sqlDataReader).Close();
			((DbConnection)sqlConnection).Close();
			return recordID;
		}

		/// <summary>
		/// Opens the company window only for a positive id.
		/// </summary>
		private void btnOpen_Click(object sender, EventArgs e)
		{
			if (RecordID > 0)
			{
				subs.OpenCompany(RecordID);
			}
		}

		/// <summary>
		/// Picks the list from the group box caption: "Ship To" wins, then "Deliver To"; other
		/// captions such as "Default Bill To" load nothing. Rows for EndUserID and rows flagged
		/// AllCompanies = 1 are included, with ids as values and names as text.
		/// </summary>
		public void LoadOtherShipTos()
		{
			if (((Control)UltraGroupBox1).Text.Contains("Ship To"))
			{
				if (OtherShipTo == null)
				{
					OtherShipTo = new ValueList();
				}
				else
				{
					OtherShipTo.ValueListItems.Clear();
				}
				SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
				SqlCommand sqlCommand = new SqlCommand("", sqlConnection);
				sqlCommand.CommandText = "Select * from ShipToView where companyid = " + EndUserID.ToString() + " or AllCompanies = 1 order by companyname";
				((DbConnection)sqlConnection).Open();
				SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
				while (((DbDataReader)sqlDataReader).Read())
				{
					OtherShipTo.ValueListItems.Add(sqlDataReader["ShipToID"], Conversions.ToString(sqlDataReader["CompanyName"]));
				}
				((DbDataReader)sqlDataReader).Close();
				((DbConnection)sqlConnection).Close();
				// A non-empty list shows the ship-to button and moves the label down to make room;
				// an empty list hides the button and moves the label back up.
				if (OtherShipTo.ValueListItems.Count > 0)
				{
					((Control)btnShipTo).Visible = true;
					((Control)Label17).Location = new Point(10, 52);
					cboShipToOther.ValueList = OtherShipTo;
				}
				else
				{
					((Control)btnShipTo).Visible = false;
					((Control)Label17).Location = new Point(10, 35);
				}
			}
			else if (((Control)UltraGroupBox1).Text.Contains("Deliver To"))
			{
				if (OtherDeliverTo == null)
				{
					OtherDeliverTo = new ValueList();
				}
				else
				{
					OtherDeliverTo.ValueListItems.Clear();
				}
				SqlConnection sqlConnection2 = new SqlConnection(Functions.ADONet);
				SqlCommand sqlCommand2 = new SqlCommand("", sqlConnection2);
				sqlCommand2.CommandText = "Select * from DeliverToView where companyid = " + EndUserID.ToString() + " or AllCompanies = 1 order by DeliverToCompany";
				((DbConnection)sqlConnection2).Open();
				SqlDataReader sqlDataReader2 = sqlCommand2.ExecuteReader();
				while (((DbDataReader)sqlDataReader2).Read())
				{
					OtherDeliverTo.ValueListItems.Add(sqlDataReader2["DeliverToID"], Conversions.ToString(sqlDataReader2["DeliverToCompany"]));
				}
				((DbDataReader)sqlDataReader2).Close();
				((DbConnection)sqlConnection2).Close();
				if (OtherDeliverTo.ValueListItems.Count > 0)
				{
					((Control)btnDelTo).Visible = true;
					cboDelTo.ValueList = OtherDeliverTo;
				}
				else
				{
					((Control)btnDelTo).Visible = false;
				}
			}
		}

		/// <summary>
		/// Runs only with a parent row and a Yes answer. It sets the role's column to Null and,
		/// where the role has one, blanks its attention column. After the confirmation, the label
		/// and attention are cleared and RecordID is reset to 0 for every role, including roles
		/// that produce no statement.
		/// </summary>
		private void btnRemove_Click(object sender, EventArgs e)
		{
			if (ParentID > 0 && Interaction.MsgBox("Are you sure you want to clear the company from this role?", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
				{
					SqlCommand sqlCommand = new SqlCommand();
						switch ((RecordType ?? "") ?? "")
					{
						case "Issue To Company":
							sqlCommand.CommandText = "update CompanyAssetIssuance set CompanyID = Null where CompanyAssetIssuanceID = " + ParentID.ToString();
							break;
						case "Default Bill To":
							sqlCommand.CommandText = "update companies set DefaultBillToRemitTo = Null, DefaultBillToAttention = '' where companyid = " + ParentID.ToString();
							break;
						case "Default Ship To":
							sqlCommand.CommandText = "update companies set DefaultShipTo = Null, DefaultSTAttention = '' where companyid = " + ParentID.ToString();
							break;
						case "Contact Company":
							sqlCommand.CommandText = "update contacts set CompanyID = Null where contactid = " + ParentID.ToString();
							break;
						case "Event":
							sqlCommand.CommandText = "update Events set LocationID = Null where eventID = " + ParentID.ToString();
							break;
						case "Quote Bill To":
							sqlCommand.CommandText = "Update ProjectQuotes set BillToID = Null, BillToAttention = '' where ProjectQuoteID = " + ParentID.ToString();
							break;
						case "Quote Install To":
							sqlCommand.CommandText = "Update ProjectQuotes set InstallToID  = Null, InstallToAttention = '' where ProjectQuoteID = " + ParentID.ToString();
							break;
						case "Quote Ship To":
							sqlCommand.CommandText = "Update ProjectQuotes set ShipToID = Null, ShipToAttention = '' where ProjectQuoteID = " + ParentID.ToString();
							break;
						case "Order Deliver To":
							sqlCommand.CommandText = "Update ProjectOrderEntry set DeliverTo = Null, DeliverToAttention = '' where projectorderID = " + ParentID.ToString();
							break;
						case "Default Deliver To":
							sqlCommand.CommandText = "Update Companies set DefaultDeliverTo = Null, DefaultDeliverToAttention = '' where CompanyID = " + ParentID.ToString();
							break;
						case "Quote Deliver To":
							sqlCommand.CommandText = "Update ProjectQuotes set DeliverToID = Null, DeliverToAttention = '' where projectQuoteID = " + ParentID.ToString();
							break;
						case "Order Bill To":
							sqlCommand.CommandText = "Update ProjectOrderEntry set CompanyID = Null, Attention = ''  where projectorderID = " + ParentID.ToString();
							break;
						case "Order Ship To":
							sqlCommand.CommandText = "Update ProjectOrderEntry set ShipTo = Null, ShipToAttention = '' where projectorderID = " + ParentID.ToString();
							break;
						default:
							switch ((RecordType ?? "") ?? "")
					{
								case "Project End User":
									// "Project End User" is refused with a message, and the empty
									// text skips the update.
									Interaction.MsgBox("The End Use of a Project Can Not Go Unassigned.  You can change the end user by dragging and dropping an existing company location on the End User label");
									sqlCommand.CommandText = "";
									break;
								case "PO Ship To":
									sqlCommand.CommandText = "Update ProjectPurchaseOrders set CompanyID = Null, Attention = '' where POID = " + ParentID.ToString();
									break;
								case "Remit To":
									sqlCommand.CommandText = "Update POInvoices set RemitTo = Null, RemitToAttention = ''  where POInvoiceID = " + ParentID.ToString();
									break;
								case "Help Desk End User":
									sqlCommand.CommandText = "Update HelpDeskIncidents set CompanyID = Null where HelpDeskIncidentID = " + ParentID.ToString();
									break;
								case "Help Desk Contact":
									sqlCommand.CommandText = "Update HelpDeskIncidents set ContactID = Null where HelpDeskIncidentID = " + ParentID.ToString();
									break;
								case "Service Ticket End User":
									sqlCommand.CommandText = "Update ServiceTickets set CompanyID = Null where ServiceTicketID = " + ParentID.ToString();
									break;
								case "Service Ticket Bill To":
									sqlCommand.CommandText = "Update ServiceTickets set BillToCompanyID = Null, Attention = '' where ServiceTicketID = " + ParentID.ToString();
									break;
								case "Service Agreement End User":
									sqlCommand.CommandText = "Update ServiceAgreements set CompanyID = Null where ServiceAgreementID = " + ParentID.ToString();
									break;
								case "Service Agreement Bill To":
									sqlCommand.CommandText = "Update ServiceAgreements set BillToCompany = Null, Attention = '' where ServiceAgreementID = " + ParentID.ToString();
									break;
								case "Serviceable Item End User":
									sqlCommand.CommandText = "Update Equipment set CompanyID = Null where EquipmentID = " + ParentID.ToString();
									break;
							}
							break;
					}
					if (Operators.CompareString(sqlCommand.CommandText, "", false) > 0)
					{
						subs.PerformUpdateQry(sqlCommand);
					}
					((Control)Label17).Text = "";
					((Control)txtBillToAttention).Text = "";
					// Going through the property raises CompanyChanged(0) when an id was set and
					// hides the buttons.
					RecordID = 0;
				}
		}

		private void btnShipTo_Click(object sender, EventArgs e)
		{
			if (((Control)cboShipToOther).Visible)
			{
				((Control)cboShipToOther).Visible = false;
			}
			else
			{
				((Control)cboShipToOther).Visible = true;
			}
		}

		/// <summary>
		/// A picked ShipToID becomes RecordID and is written. The index is then reset to -1 so the
		/// same entry can be picked again; the reset raises this event again, but the index check
		/// stops it.
		/// </summary>
		private void cboShipToOther_SelectionChanged(object sender, EventArgs e)
		{
			if (cboShipToOther.SelectedIndex > -1)
			{
					RecordID = Conversions.ToInteger(cboShipToOther.Value);
					ChangeCompany();
					((Control)cboShipToOther).Visible = false;
					cboShipToOther.SelectedIndex = -1;
			}
		}

		public void UpdateAttention()
		{
			SqlCommand sqlCommand = new SqlCommand();
					switch ((RecordType ?? "") ?? "")
			{
				case "Default Bill To":
					sqlCommand.CommandText = "update companies set DefaultBillToAttention = @Attention where companyid = " + ParentID.ToString();
					break;
				case "Default Ship To":
					sqlCommand.CommandText = "update companies set DefaultSTAttention = @Attention where companyid = " + ParentID.ToString();
					break;
				case "Quote Bill To":
					sqlCommand.CommandText = "Update ProjectQuotes set BillToAttention = @Attention where ProjectQuoteID = " + ParentID.ToString();
					break;
				case "Quote Install To":
					sqlCommand.CommandText = "Update ProjectQuotes set InstallToAttention = @Attention where ProjectQuoteID = " + ParentID.ToString();
					break;
				case "Quote Ship To":
					sqlCommand.CommandText = "Update ProjectQuotes set ShipToAttention = @Attention where ProjectQuoteID = " + ParentID.ToString();
					break;
				case "Order Bill To":
					sqlCommand.CommandText = "Update ProjectOrderEntry set Attention = @Attention  where projectorderID = " + ParentID.ToString();
					break;
				case "Order Deliver To":
					sqlCommand.CommandText = "Update ProjectOrderEntry set DeliverToAttention = @Attention  where projectorderID = " + ParentID.ToString();
					break;
				case "Default Deliver To":
					sqlCommand.CommandText = "Update Companies set DefaultDeliverToAttention = @Attention  where CompanyID = " + ParentID.ToString();
					break;
				case "Quote Deliver To":
					sqlCommand.CommandText = "Update ProjectQuotes set DeliverToAttention = @Attention  where projectQuoteID = " + ParentID.ToString();
					break;
				case "Order Ship To":
					sqlCommand.CommandText = "Update ProjectOrderEntry set ShipTo = " + RecordID.ToString() + ", ShipToAttention = @Attention where projectorderID = " + ParentID.ToString();
					break;
				case "PO Ship To":
					sqlCommand.CommandText = "Update ProjectPurchaseOrders set Attention = @Attention where POID = " + ParentID.ToString();
					break;
				case "Remit To":
					sqlCommand.CommandText = "Update POInvoices set RemitToAttention = @Attention  where POInvoiceID = " + ParentID.ToString();
					break;
				case "Service Ticket Bill To":
					sqlCommand.CommandText = "Update ServiceTickets set Attention = @Attention where ServiceTicketID = " + ParentID.ToString();
					break;
				case "Service Agreement Bill To":
					sqlCommand.CommandText = "Update ServiceAgreements set Attention = @Attention where ServiceAgreementID = " + ParentID.ToString();
					break;
			}
			if (Operators.CompareString(sqlCommand.CommandText, "", false) > 0)
			{
				sqlCommand.Parameters.AddWithValue("@Attention", ((Control)txtBillToAttention).Text ?? "");
				subs.PerformUpdateQry(sqlCommand);
				Interaction.MsgBox("Attention Saved");
			}
		}

		/// <summary>
		/// The Save button writes only when a parent row exists.
		/// </summary>
		private void txtBillToAttention_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			if (ParentID > 0)
			{
				UpdateAttention();
			}
		}

		private void btnDelTo_Click(object sender, EventArgs e)
		{
			if (((Control)cboDelTo).Visible)
			{
				((Control)cboDelTo).Visible = false;
			}
			else
			{
				((Control)cboDelTo).Visible = true;
			}
		}

		/// <summary>
		/// Unlike the ship-to combo, no explicit ChangeCompany call is made; the write comes from
		/// the RecordID setter when ParentID is positive.
		/// </summary>
		private void cboDelTo_SelectionChanged(object sender, EventArgs e)
		{
			if (cboDelTo.SelectedIndex > -1)
			{
				RecordID = Conversions.ToInteger(cboDelTo.Value);
				((Control)cboDelTo).Visible = false;
				cboDelTo.SelectedIndex = -1;
			}
		}

		/// <summary>
		/// Loads active companies through a new data context for the current user and binds them
		/// with ID as the key and Name shown. The lookup is sorted by column 1, Name.
		/// </summary>
		private void selComDropDown_Load()
		{
			EMDataContext dc = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
			EMCompanyRepository companyRepo = new EMCompanyRepository(dc);
			List<EMCompany> allCompanies = companyRepo.GetAllActiveCompaniesForDropDown();

			LookUpColumnInfo[] ColumnList = new LookUpColumnInfo[]
			{
				new LookUpColumnInfo("ID"),
				new LookUpColumnInfo("Name"),
				new LookUpColumnInfo("Location"),
				new LookUpColumnInfo("Address")
			};

			LoadDropDown(SelComDropDown, allCompanies, ColumnList, "ID", "Name", 1);
		}

		/// <summary>
		/// Reads the ID of the chosen row; with no row the null converts to 0, which clears the
		/// label. For a positive id, the RecordID setter has already loaded the address before the
		/// explicit CompanyAddress call.
		/// </summary>
		private void selComDropDown_SelectionChanged(object sender, EventArgs e)
		{
			RecordID = Conversions.ToInteger(SelComDropDown.GetColumnValue("ID"));
			CompanyAddress(RecordID);
		}

		public void selComDropDown_SetName()
		{
		}

		/// <summary>
		/// Binds the list, sets the key and display members and appends the given columns. It
		/// searches on column 1 and sorts SortColumn ascending. Columns are added, not replaced, so
		/// it expects the lookup to start with none. BestFit runs first, then the popup width is
		/// fixed at 600.
		/// </summary>
		private void LoadDropDown(LookUpEdit cbo, IEnumerable<object> datalist, LookUpColumnInfo[] ColumnList, string Key, string Display, int SortColumn)
		{
			RepositoryItemLookUpEdit properties = cbo.Properties;
			properties.DataSource = datalist;
			properties.DisplayMember = Display;
			properties.KeyMember = Key;
			properties.Columns.AddRange(ColumnList);
			properties.SearchMode = (SearchMode)4;
			properties.AutoSearchColumnIndex = 1;
			properties.SortColumnIndex = SortColumn;
			properties.Columns[SortColumn].SortOrder = ColumnSortOrder.Ascending;
			cbo.Properties.BestFit();
			cbo.Properties.PopupWidth = 600;
		}
	}
}
