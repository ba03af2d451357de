/*
 * Provides a WinForms user control for assigning a technician to an existing service schedule
 * entry and saving that assignment. The constructor fills three pay schedule lists through
 * subs.LoadDropDownInfra and fills the service item list from ServiceScheduleView, optionally
 * limited by the dates passed in. Choosing a service item loads its available technicians and its
 * start and end, and enables the other inputs. Choosing a pay schedule copies that choice into the
 * OT and travel lists when they are still empty. The button checks that every field is set, calls
 * the insert procedure, refreshes the ProcessServiceTime screen and closes the host form.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
namespace mirevik
{
	[DesignerGenerated()]
	public class NewServiceScheduleItem : System.Windows.Forms.UserControl
	{

		#region Initialize Component

		/// <summary>
		/// Disposes the designer container only on an explicit dispose; the finally block makes
		/// sure the base control is disposed even if that throws.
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

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboInstaller;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboInstallItem;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboTravelPaySchedule;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboOTPaySchedule;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
		internal Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTravel;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
		internal Infragistics.Win.Misc.UltraButton Button4;
		internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtStartDate;
		internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txEndDate;
		internal Infragistics.Win.Misc.UltraLabel lblStartDate;
		internal Infragistics.Win.Misc.UltraLabel lblEndDate;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor txtStartTime;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor txtEndTime;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboPaySchedule;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel13;
		/// <summary>
		/// Every input except the service item list starts disabled until an item is chosen. The
		/// two time lists offer quarter-hour slots in display order; saving uses their Text, so the
		/// DataValue strings are never read.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance Appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance90 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance195 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance249 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance590 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance597 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance308 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance646 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance88 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance345 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance153 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance91 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance92 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance591 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance190 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem ValueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem6 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem7 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem8 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem9 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem10 = new Infragistics.Win.ValueListItem();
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
			Infragistics.Win.ValueListItem ValueListItem21 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem22 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem23 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem24 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem25 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem26 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem27 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem28 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem29 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem30 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem31 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem32 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem33 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem34 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem35 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem36 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem37 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem38 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem39 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem40 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem41 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem42 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem43 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem44 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem45 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem46 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem47 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem48 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem49 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem50 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem51 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem52 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem53 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem54 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem55 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem56 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem57 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem58 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem59 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem60 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem61 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem62 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem63 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem64 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem65 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem66 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem67 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem68 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem69 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem70 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem71 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem72 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem73 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem74 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem75 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance Appearance154 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance196 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem ValueListItem76 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem77 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem78 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem79 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem80 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem81 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem82 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem83 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem84 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem85 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem86 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem87 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem88 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem89 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem90 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem91 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem92 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem93 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem94 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem95 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem96 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem97 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem98 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem99 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem100 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem101 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem102 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem103 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem104 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem105 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem106 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem107 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem108 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem109 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem110 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem111 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem112 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem113 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem114 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem115 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem116 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem117 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem118 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem119 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem120 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem121 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem122 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem123 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem124 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem125 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem126 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem127 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem128 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem129 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem130 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem131 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem132 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem133 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem134 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem135 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem136 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem137 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem138 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem139 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem140 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem141 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem142 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem143 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem144 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem145 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem146 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem147 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem148 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem149 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance Appearance189 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance250 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance598 = new Infragistics.Win.Appearance();
			this.cboInstaller = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.cboInstallItem = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cboInstallItem.SelectionChanged += new System.EventHandler(cboInstallItem_SelectionChanged);
			this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.cboTravelPaySchedule = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.cboOTPaySchedule = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.txtTravel = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.Button4 = new Infragistics.Win.Misc.UltraButton();
			this.Button4.Click += new EventHandler(Button4_Click);
			this.txtStartDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.txEndDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.lblStartDate = new Infragistics.Win.Misc.UltraLabel();
			this.lblEndDate = new Infragistics.Win.Misc.UltraLabel();
			this.txtStartTime = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.txtEndTime = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cboPaySchedule = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cboPaySchedule.SelectionChanged += new System.EventHandler(cboPaySchedule_SelectionChanged);
			this.UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.cboInstaller)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboInstallItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboTravelPaySchedule)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboOTPaySchedule)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTravel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStartDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txEndDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStartTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEndTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboPaySchedule)).BeginInit();
			this.SuspendLayout();
			// 
			// cboInstaller
			// 
			Appearance13.FontData.Name = "Tahoma";
			Appearance13.FontData.SizeInPoints = 7.25f;
			this.cboInstaller.Appearance = Appearance13;
			this.cboInstaller.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.cboInstaller.AutoSize = false;
			this.cboInstaller.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			Appearance34.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			this.cboInstaller.ButtonAppearance = Appearance34;
			this.cboInstaller.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.cboInstaller.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cboInstaller.Enabled = false;
			this.cboInstaller.Location = new System.Drawing.Point(109, 31);
			this.cboInstaller.Name = "cboInstaller";
			this.cboInstaller.Size = new System.Drawing.Size(193, 20);
			this.cboInstaller.TabIndex = 1142;
			this.cboInstaller.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			this.cboInstaller.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			// 
			// UltraLabel5
			// 
			Appearance90.BackColor = System.Drawing.Color.Transparent;
			Appearance90.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.UltraLabel5.Appearance = Appearance90;
			this.UltraLabel5.AutoSize = true;
			this.UltraLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UltraLabel5.Location = new System.Drawing.Point(9, 35);
			this.UltraLabel5.Name = "UltraLabel5";
			this.UltraLabel5.Size = new System.Drawing.Size(67, 14);
			this.UltraLabel5.TabIndex = 1161;
			this.UltraLabel5.Text = "Technician *";
			this.UltraLabel5.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			// 
			// cboInstallItem
			// 
			Appearance195.FontData.Name = "Tahoma";
			Appearance195.FontData.SizeInPoints = 7.25f;
			this.cboInstallItem.Appearance = Appearance195;
			this.cboInstallItem.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.cboInstallItem.AutoSize = false;
			this.cboInstallItem.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			Appearance249.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			this.cboInstallItem.ButtonAppearance = Appearance249;
			this.cboInstallItem.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.cboInstallItem.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.SizingGrip;
			this.cboInstallItem.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cboInstallItem.Location = new System.Drawing.Point(109, 7);
			this.cboInstallItem.Name = "cboInstallItem";
			this.cboInstallItem.Size = new System.Drawing.Size(193, 20);
			this.cboInstallItem.TabIndex = 1141;
			this.cboInstallItem.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			this.cboInstallItem.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			// 
			// UltraLabel4
			// 
			Appearance590.BackColor = System.Drawing.Color.Transparent;
			Appearance590.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.UltraLabel4.Appearance = Appearance590;
			this.UltraLabel4.AutoSize = true;
			this.UltraLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UltraLabel4.Location = new System.Drawing.Point(9, 11);
			this.UltraLabel4.Name = "UltraLabel4";
			this.UltraLabel4.Size = new System.Drawing.Size(74, 14);
			this.UltraLabel4.TabIndex = 1160;
			this.UltraLabel4.Text = "Service Item *";
			this.UltraLabel4.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			// 
			// cboTravelPaySchedule
			// 
			Appearance597.FontData.Name = "Tahoma";
			Appearance597.FontData.SizeInPoints = 7.25f;
			this.cboTravelPaySchedule.Appearance = Appearance597;
			this.cboTravelPaySchedule.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.cboTravelPaySchedule.AutoSize = false;
			this.cboTravelPaySchedule.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			Appearance308.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			this.cboTravelPaySchedule.ButtonAppearance = Appearance308;
			this.cboTravelPaySchedule.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.cboTravelPaySchedule.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cboTravelPaySchedule.Enabled = false;
			this.cboTravelPaySchedule.Location = new System.Drawing.Point(109, 176);
			this.cboTravelPaySchedule.Name = "cboTravelPaySchedule";
			this.cboTravelPaySchedule.Size = new System.Drawing.Size(193, 20);
			this.cboTravelPaySchedule.TabIndex = 1151;
			this.cboTravelPaySchedule.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			this.cboTravelPaySchedule.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			// 
			// UltraLabel3
			// 
			Appearance646.BackColor = System.Drawing.Color.Transparent;
			Appearance646.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.UltraLabel3.Appearance = Appearance646;
			this.UltraLabel3.AutoSize = true;
			this.UltraLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UltraLabel3.Location = new System.Drawing.Point(9, 180);
			this.UltraLabel3.Name = "UltraLabel3";
			this.UltraLabel3.Size = new System.Drawing.Size(96, 14);
			this.UltraLabel3.TabIndex = 1159;
			this.UltraLabel3.Text = "Trvl Pay Schedule";
			this.UltraLabel3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			// 
			// cboOTPaySchedule
			// 
			Appearance88.FontData.Name = "Tahoma";
			Appearance88.FontData.SizeInPoints = 7.25f;
			this.cboOTPaySchedule.Appearance = Appearance88;
			this.cboOTPaySchedule.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.cboOTPaySchedule.AutoSize = false;
			this.cboOTPaySchedule.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			Appearance345.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			this.cboOTPaySchedule.ButtonAppearance = Appearance345;
			this.cboOTPaySchedule.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.cboOTPaySchedule.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cboOTPaySchedule.Enabled = false;
			this.cboOTPaySchedule.Location = new System.Drawing.Point(109, 79);
			this.cboOTPaySchedule.Name = "cboOTPaySchedule";
			this.cboOTPaySchedule.Size = new System.Drawing.Size(193, 20);
			this.cboOTPaySchedule.TabIndex = 1145;
			this.cboOTPaySchedule.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			this.cboOTPaySchedule.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			// 
			// UltraLabel2
			// 
			Appearance153.BackColor = System.Drawing.Color.Transparent;
			Appearance153.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.UltraLabel2.Appearance = Appearance153;
			this.UltraLabel2.AutoSize = true;
			this.UltraLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UltraLabel2.Location = new System.Drawing.Point(9, 83);
			this.UltraLabel2.Name = "UltraLabel2";
			this.UltraLabel2.Size = new System.Drawing.Size(100, 14);
			this.UltraLabel2.TabIndex = 1158;
			this.UltraLabel2.Text = "OT Pay Schedule *";
			this.UltraLabel2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			// 
			// txtTravel
			// 
			this.txtTravel.AutoSize = false;
			this.txtTravel.Enabled = false;
			this.txtTravel.Location = new System.Drawing.Point(109, 150);
			this.txtTravel.MaskInput = "{double:-3.2}";
			this.txtTravel.Name = "txtTravel";
			this.txtTravel.Nullable = true;
			this.txtTravel.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.txtTravel.Size = new System.Drawing.Size(59, 22);
			this.txtTravel.TabIndex = 1150;
			// 
			// UltraLabel1
			// 
			this.UltraLabel1.AutoSize = true;
			this.UltraLabel1.Location = new System.Drawing.Point(9, 154);
			this.UltraLabel1.Name = "UltraLabel1";
			this.UltraLabel1.Size = new System.Drawing.Size(71, 14);
			this.UltraLabel1.TabIndex = 1157;
			this.UltraLabel1.Text = "Travel Time *";
			this.UltraLabel1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			// 
			// Button4
			// 
			this.Button4.Font = new System.Drawing.Font("Tahoma", 7.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Button4.Location = new System.Drawing.Point(216, 204);
			this.Button4.Name = "Button4";
			this.Button4.ShowFocusRect = false;
			this.Button4.Size = new System.Drawing.Size(84, 21);
			this.Button4.TabIndex = 1152;
			this.Button4.Text = "Add Technician";
			this.Button4.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			// 
			// txtStartDate
			// 
			Appearance91.FontData.Name = "Tahoma";
			Appearance91.FontData.SizeInPoints = 7.25f;
			this.txtStartDate.Appearance = Appearance91;
			this.txtStartDate.AutoSize = false;
			this.txtStartDate.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.txtStartDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.txtStartDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.txtStartDate.Enabled = false;
			this.txtStartDate.Location = new System.Drawing.Point(109, 102);
			this.txtStartDate.MaskInput = "{date}";
			this.txtStartDate.Name = "txtStartDate";
			this.txtStartDate.Size = new System.Drawing.Size(95, 20);
			this.txtStartDate.TabIndex = 1146;
			this.txtStartDate.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			this.txtStartDate.Value = null;
			// 
			// txEndDate
			// 
			Appearance92.FontData.Name = "Tahoma";
			Appearance92.FontData.SizeInPoints = 7.25f;
			this.txEndDate.Appearance = Appearance92;
			this.txEndDate.AutoSize = false;
			this.txEndDate.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.txEndDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.txEndDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.txEndDate.Enabled = false;
			this.txEndDate.Location = new System.Drawing.Point(109, 126);
			this.txEndDate.MaskInput = "{date}";
			this.txEndDate.Name = "txEndDate";
			this.txEndDate.Size = new System.Drawing.Size(95, 20);
			this.txEndDate.TabIndex = 1148;
			this.txEndDate.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			this.txEndDate.Value = null;
			// 
			// lblStartDate
			// 
			this.lblStartDate.AutoSize = true;
			this.lblStartDate.Location = new System.Drawing.Point(9, 105);
			this.lblStartDate.Name = "lblStartDate";
			this.lblStartDate.Size = new System.Drawing.Size(36, 14);
			this.lblStartDate.TabIndex = 1155;
			this.lblStartDate.Text = "Start *";
			this.lblStartDate.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			// 
			// lblEndDate
			// 
			this.lblEndDate.AutoSize = true;
			this.lblEndDate.Location = new System.Drawing.Point(9, 130);
			this.lblEndDate.Name = "lblEndDate";
			this.lblEndDate.Size = new System.Drawing.Size(32, 14);
			this.lblEndDate.TabIndex = 1156;
			this.lblEndDate.Text = "End *";
			this.lblEndDate.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			// 
			// txtStartTime
			// 
			Appearance591.FontData.Name = "Tahoma";
			Appearance591.FontData.SizeInPoints = 7.25f;
			this.txtStartTime.Appearance = Appearance591;
			this.txtStartTime.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.txtStartTime.AutoSize = false;
			this.txtStartTime.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			Appearance190.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			this.txtStartTime.ButtonAppearance = Appearance190;
			this.txtStartTime.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.txtStartTime.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.txtStartTime.Enabled = false;
			ValueListItem2.DataValue = "ValueListItem0";
			ValueListItem2.DisplayText = "4:00 AM";
			ValueListItem3.DataValue = "ValueListItem1";
			ValueListItem3.DisplayText = "4:15 AM";
			ValueListItem4.DataValue = "ValueListItem2";
			ValueListItem4.DisplayText = "4:30 AM";
			ValueListItem5.DataValue = "ValueListItem3";
			ValueListItem5.DisplayText = "4:45 AM";
			ValueListItem6.DataValue = "ValueListItem4";
			ValueListItem6.DisplayText = "5:00 AM";
			ValueListItem7.DataValue = "ValueListItem5";
			ValueListItem7.DisplayText = "5:15 AM";
			ValueListItem8.DataValue = "ValueListItem6";
			ValueListItem8.DisplayText = "5:30 AM";
			ValueListItem9.DataValue = "ValueListItem7";
			ValueListItem9.DisplayText = "5:45 AM";
			ValueListItem10.DataValue = "ValueListItem8";
			ValueListItem10.DisplayText = "6:00 AM";
			ValueListItem11.DataValue = "ValueListItem9";
			ValueListItem11.DisplayText = "6:15 AM";
			ValueListItem12.DataValue = "ValueListItem10";
			ValueListItem12.DisplayText = "6:30 AM";
			ValueListItem13.DataValue = "ValueListItem11";
			ValueListItem13.DisplayText = "6:45 AM";
			ValueListItem14.DataValue = "ValueListItem12";
			ValueListItem14.DisplayText = "7:00 AM";
			ValueListItem15.DataValue = "ValueListItem13";
			ValueListItem15.DisplayText = "7:15 AM";
			ValueListItem16.DataValue = "ValueListItem14";
			ValueListItem16.DisplayText = "7:30  AM";
			ValueListItem17.DataValue = "ValueListItem15";
			ValueListItem17.DisplayText = "7:45 AM";
			ValueListItem18.DataValue = "ValueListItem16";
			ValueListItem18.DisplayText = "8:00 AM";
			ValueListItem19.DataValue = "ValueListItem17";
			ValueListItem19.DisplayText = "8:15 AM";
			ValueListItem20.DataValue = "ValueListItem18";
			ValueListItem20.DisplayText = "8:30 AM";
			ValueListItem21.DataValue = "ValueListItem19";
			ValueListItem21.DisplayText = "8:45 AM";
			ValueListItem22.DataValue = "ValueListItem20";
			ValueListItem22.DisplayText = "9:00 AM";
			ValueListItem23.DataValue = "ValueListItem21";
			ValueListItem23.DisplayText = "9:15 AM";
			ValueListItem24.DataValue = "ValueListItem22";
			ValueListItem24.DisplayText = "9:30 AM";
			ValueListItem25.DataValue = "ValueListItem23";
			ValueListItem25.DisplayText = "9:45 AM";
			ValueListItem26.DataValue = "ValueListItem24";
			ValueListItem26.DisplayText = "10:00 AM";
			ValueListItem27.DataValue = "ValueListItem25";
			ValueListItem27.DisplayText = "10:15 AM";
			ValueListItem28.DataValue = "ValueListItem26";
			ValueListItem28.DisplayText = "10:30 AM";
			ValueListItem29.DataValue = "ValueListItem27";
			ValueListItem29.DisplayText = "10:45 AM";
			ValueListItem30.DataValue = "ValueListItem28";
			ValueListItem30.DisplayText = "11:00 AM";
			ValueListItem31.DataValue = "ValueListItem29";
			ValueListItem31.DisplayText = "11:15 AM";
			ValueListItem32.DataValue = "ValueListItem30";
			ValueListItem32.DisplayText = "11:30 AM";
			ValueListItem33.DataValue = "ValueListItem31";
			ValueListItem33.DisplayText = "11:45 AM";
			ValueListItem34.DataValue = "ValueListItem32";
			ValueListItem34.DisplayText = "12:00 PM";
			ValueListItem35.DataValue = "ValueListItem33";
			ValueListItem35.DisplayText = "12:15 PM";
			ValueListItem36.DataValue = "ValueListItem34";
			ValueListItem36.DisplayText = "12:30 PM";
			ValueListItem37.DataValue = "ValueListItem35";
			ValueListItem37.DisplayText = "12:45 PM";
			ValueListItem38.DataValue = "ValueListItem36";
			ValueListItem38.DisplayText = "1:00 PM";
			ValueListItem39.DataValue = "ValueListItem37";
			ValueListItem39.DisplayText = "1:15 PM";
			ValueListItem40.DataValue = "ValueListItem38";
			ValueListItem40.DisplayText = "1:30 PM";
			ValueListItem41.DataValue = "ValueListItem39";
			ValueListItem41.DisplayText = "1:45 PM";
			ValueListItem42.DataValue = "ValueListItem40";
			ValueListItem42.DisplayText = "2:00 PM";
			ValueListItem43.DataValue = "ValueListItem72";
			ValueListItem43.DisplayText = "2:15 PM";
			ValueListItem44.DataValue = "ValueListItem41";
			ValueListItem44.DisplayText = "2:30 PM";
			ValueListItem45.DataValue = "ValueListItem42";
			ValueListItem45.DisplayText = "2:45 PM";
			ValueListItem46.DataValue = "ValueListItem43";
			ValueListItem46.DisplayText = "3:00 PM";
			ValueListItem47.DataValue = "ValueListItem44";
			ValueListItem47.DisplayText = "3:15 PM";
			ValueListItem48.DataValue = "ValueListItem45";
			ValueListItem48.DisplayText = "3:30 PM";
			ValueListItem49.DataValue = "ValueListItem46";
			ValueListItem49.DisplayText = "3:45 PM";
			ValueListItem50.DataValue = "ValueListItem47";
			ValueListItem50.DisplayText = "4:00 PM";
			ValueListItem51.DataValue = "ValueListItem48";
			ValueListItem51.DisplayText = "4:15 PM";
			ValueListItem52.DataValue = "ValueListItem49";
			ValueListItem52.DisplayText = "4:45 PM";
			ValueListItem53.DataValue = "ValueListItem50";
			ValueListItem53.DisplayText = "5:00 PM";
			ValueListItem54.DataValue = "ValueListItem51";
			ValueListItem54.DisplayText = "5:15 PM";
			ValueListItem55.DataValue = "ValueListItem52";
			ValueListItem55.DisplayText = "6:00 PM";
			ValueListItem56.DataValue = "ValueListItem53";
			ValueListItem56.DisplayText = "6:15 PM";
			ValueListItem57.DataValue = "ValueListItem54";
			ValueListItem57.DisplayText = "6:30 PM";
			ValueListItem58.DataValue = "ValueListItem55";
			ValueListItem58.DisplayText = "6:45 PM";
			ValueListItem59.DataValue = "ValueListItem56";
			ValueListItem59.DisplayText = "7:00 PM";
			ValueListItem60.DataValue = "ValueListItem57";
			ValueListItem60.DisplayText = "7:15 PM";
			ValueListItem61.DataValue = "ValueListItem58";
			ValueListItem61.DisplayText = "7:30 PM";
			ValueListItem62.DataValue = "ValueListItem59";
			ValueListItem62.DisplayText = "7:45 PM";
			ValueListItem63.DataValue = "ValueListItem60";
			ValueListItem63.DisplayText = "8:00 PM";
			ValueListItem64.DataValue = "ValueListItem61";
			ValueListItem64.DisplayText = "8:15 PM";
			ValueListItem65.DataValue = "ValueListItem62";
			ValueListItem65.DisplayText = "8:30 PM";
			ValueListItem66.DataValue = "ValueListItem73";
			ValueListItem66.DisplayText = "8:45 PM";
			ValueListItem67.DataValue = "ValueListItem63";
			ValueListItem67.DisplayText = "9:00 PM";
			ValueListItem68.DataValue = "ValueListItem64";
			ValueListItem68.DisplayText = "9:15 PM";
			ValueListItem69.DataValue = "ValueListItem65";
			ValueListItem69.DisplayText = "9:30 PM";
			ValueListItem70.DataValue = "ValueListItem66";
			ValueListItem70.DisplayText = "9:45 PM";
			ValueListItem71.DataValue = "ValueListItem67";
			ValueListItem71.DisplayText = "10:00 PM";
			ValueListItem72.DataValue = "ValueListItem68";
			ValueListItem72.DisplayText = "10:15 PM";
			ValueListItem73.DataValue = "ValueListItem69";
			ValueListItem73.DisplayText = "10:30 PM";
			ValueListItem74.DataValue = "ValueListItem70";
			ValueListItem74.DisplayText = "10:45 PM";
			ValueListItem75.DataValue = "ValueListItem71";
			ValueListItem75.DisplayText = "11:00 PM";
			this.txtStartTime.Items.AddRange(new Infragistics.Win.ValueListItem[] {
			ValueListItem2,
			ValueListItem3,
			ValueListItem4,
			ValueListItem5,
			ValueListItem6,
			ValueListItem7,
			ValueListItem8,
			ValueListItem9,
			ValueListItem10,
			ValueListItem11,
			ValueListItem12,
			ValueListItem13,
			ValueListItem14,
			ValueListItem15,
			ValueListItem16,
			ValueListItem17,
			ValueListItem18,
			ValueListItem19,
			ValueListItem20,
			ValueListItem21,
			ValueListItem22,
			ValueListItem23,
			ValueListItem24,
			ValueListItem25,
			ValueListItem26,
			ValueListItem27,
			ValueListItem28,
			ValueListItem29,
			ValueListItem30,
			ValueListItem31,
			ValueListItem32,
			ValueListItem33,
			ValueListItem34,
			ValueListItem35,
			ValueListItem36,
			ValueListItem37,
			ValueListItem38,
			ValueListItem39,
			ValueListItem40,
			ValueListItem41,
			ValueListItem42,
			ValueListItem43,
			ValueListItem44,
			ValueListItem45,
			ValueListItem46,
			ValueListItem47,
			ValueListItem48,
			ValueListItem49,
			ValueListItem50,
			ValueListItem51,
			new Infragistics.Win.ValueListItem("ValueListItem74", "4:30 PM"),
			ValueListItem52,
			ValueListItem53,
			ValueListItem54,
			new Infragistics.Win.ValueListItem("ValueListItem75", "5:30 PM"),
			new Infragistics.Win.ValueListItem("ValueListItem76", "5:45 PM"),
			ValueListItem55,
			ValueListItem56,
			ValueListItem57,
			ValueListItem58,
			ValueListItem59,
			ValueListItem60,
			ValueListItem61,
			ValueListItem62,
			ValueListItem63,
			ValueListItem64,
			ValueListItem65,
			ValueListItem66,
			ValueListItem67,
			ValueListItem68,
			ValueListItem69,
			ValueListItem70,
			ValueListItem71,
			ValueListItem72,
			ValueListItem73,
			ValueListItem74,
			ValueListItem75});
			this.txtStartTime.Location = new System.Drawing.Point(206, 102);
			this.txtStartTime.Name = "txtStartTime";
			this.txtStartTime.Size = new System.Drawing.Size(96, 20);
			this.txtStartTime.TabIndex = 1147;
			this.txtStartTime.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			this.txtStartTime.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			// 
			// txtEndTime
			// 
			Appearance154.FontData.Name = "Tahoma";
			Appearance154.FontData.SizeInPoints = 7.25f;
			this.txtEndTime.Appearance = Appearance154;
			this.txtEndTime.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.txtEndTime.AutoSize = false;
			this.txtEndTime.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			Appearance196.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			this.txtEndTime.ButtonAppearance = Appearance196;
			this.txtEndTime.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.txtEndTime.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.txtEndTime.Enabled = false;
			ValueListItem76.DataValue = "ValueListItem0";
			ValueListItem76.DisplayText = "4:00 AM";
			ValueListItem77.DataValue = "ValueListItem1";
			ValueListItem77.DisplayText = "4:15 AM";
			ValueListItem78.DataValue = "ValueListItem2";
			ValueListItem78.DisplayText = "4:30 AM";
			ValueListItem79.DataValue = "ValueListItem3";
			ValueListItem79.DisplayText = "4:45 AM";
			ValueListItem80.DataValue = "ValueListItem4";
			ValueListItem80.DisplayText = "5:00 AM";
			ValueListItem81.DataValue = "ValueListItem5";
			ValueListItem81.DisplayText = "5:15 AM";
			ValueListItem82.DataValue = "ValueListItem6";
			ValueListItem82.DisplayText = "5:30 AM";
			ValueListItem83.DataValue = "ValueListItem7";
			ValueListItem83.DisplayText = "5:45 AM";
			ValueListItem84.DataValue = "ValueListItem8";
			ValueListItem84.DisplayText = "6:00 AM";
			ValueListItem85.DataValue = "ValueListItem9";
			ValueListItem85.DisplayText = "6:15 AM";
			ValueListItem86.DataValue = "ValueListItem10";
			ValueListItem86.DisplayText = "6:30 AM";
			ValueListItem87.DataValue = "ValueListItem11";
			ValueListItem87.DisplayText = "6:45 AM";
			ValueListItem88.DataValue = "ValueListItem12";
			ValueListItem88.DisplayText = "7:00 AM";
			ValueListItem89.DataValue = "ValueListItem13";
			ValueListItem89.DisplayText = "7:15 AM";
			ValueListItem90.DataValue = "ValueListItem14";
			ValueListItem90.DisplayText = "7:30  AM";
			ValueListItem91.DataValue = "ValueListItem15";
			ValueListItem91.DisplayText = "7:45 AM";
			ValueListItem92.DataValue = "ValueListItem16";
			ValueListItem92.DisplayText = "8:00 AM";
			ValueListItem93.DataValue = "ValueListItem17";
			ValueListItem93.DisplayText = "8:15 AM";
			ValueListItem94.DataValue = "ValueListItem18";
			ValueListItem94.DisplayText = "8:30 AM";
			ValueListItem95.DataValue = "ValueListItem19";
			ValueListItem95.DisplayText = "8:45 AM";
			ValueListItem96.DataValue = "ValueListItem20";
			ValueListItem96.DisplayText = "9:00 AM";
			ValueListItem97.DataValue = "ValueListItem21";
			ValueListItem97.DisplayText = "9:15 AM";
			ValueListItem98.DataValue = "ValueListItem22";
			ValueListItem98.DisplayText = "9:30 AM";
			ValueListItem99.DataValue = "ValueListItem23";
			ValueListItem99.DisplayText = "9:45 AM";
			ValueListItem100.DataValue = "ValueListItem24";
			ValueListItem100.DisplayText = "10:00 AM";
			ValueListItem101.DataValue = "ValueListItem25";
			ValueListItem101.DisplayText = "10:15 AM";
			ValueListItem102.DataValue = "ValueListItem26";
			ValueListItem102.DisplayText = "10:30 AM";
			ValueListItem103.DataValue = "ValueListItem27";
			ValueListItem103.DisplayText = "10:45 AM";
			ValueListItem104.DataValue = "ValueListItem28";
			ValueListItem104.DisplayText = "11:00 AM";
			ValueListItem105.DataValue = "ValueListItem29";
			ValueListItem105.DisplayText = "11:15 AM";
			ValueListItem106.DataValue = "ValueListItem30";
			ValueListItem106.DisplayText = "11:30 AM";
			ValueListItem107.DataValue = "ValueListItem31";
			ValueListItem107.DisplayText = "11:45 AM";
			ValueListItem108.DataValue = "ValueListItem32";
			ValueListItem108.DisplayText = "12:00 PM";
			ValueListItem109.DataValue = "ValueListItem33";
			ValueListItem109.DisplayText = "12:15 PM";
			ValueListItem110.DataValue = "ValueListItem34";
			ValueListItem110.DisplayText = "12:30 PM";
			ValueListItem111.DataValue = "ValueListItem35";
			ValueListItem111.DisplayText = "12:45 PM";
			ValueListItem112.DataValue = "ValueListItem36";
			ValueListItem112.DisplayText = "1:00 PM";
			ValueListItem113.DataValue = "ValueListItem37";
			ValueListItem113.DisplayText = "1:15 PM";
			ValueListItem114.DataValue = "ValueListItem38";
			ValueListItem114.DisplayText = "1:30 PM";
			ValueListItem115.DataValue = "ValueListItem39";
			ValueListItem115.DisplayText = "1:45 PM";
			ValueListItem116.DataValue = "ValueListItem40";
			ValueListItem116.DisplayText = "2:00 PM";
			ValueListItem117.DataValue = "ValueListItem72";
			ValueListItem117.DisplayText = "2:15 PM";
			ValueListItem118.DataValue = "ValueListItem41";
			ValueListItem118.DisplayText = "2:30 PM";
			ValueListItem119.DataValue = "ValueListItem42";
			ValueListItem119.DisplayText = "2:45 PM";
			ValueListItem120.DataValue = "ValueListItem43";
			ValueListItem120.DisplayText = "3:00 PM";
			ValueListItem121.DataValue = "ValueListItem44";
			ValueListItem121.DisplayText = "3:15 PM";
			ValueListItem122.DataValue = "ValueListItem45";
			ValueListItem122.DisplayText = "3:30 PM";
			ValueListItem123.DataValue = "ValueListItem46";
			ValueListItem123.DisplayText = "3:45 PM";
			ValueListItem124.DataValue = "ValueListItem47";
			ValueListItem124.DisplayText = "4:00 PM";
			ValueListItem125.DataValue = "ValueListItem48";
			ValueListItem125.DisplayText = "4:15 PM";
			ValueListItem126.DataValue = "ValueListItem49";
			ValueListItem126.DisplayText = "4:45 PM";
			ValueListItem127.DataValue = "ValueListItem50";
			ValueListItem127.DisplayText = "5:00 PM";
			ValueListItem128.DataValue = "ValueListItem51";
			ValueListItem128.DisplayText = "5:15 PM";
			ValueListItem129.DataValue = "ValueListItem52";
			ValueListItem129.DisplayText = "6:00 PM";
			ValueListItem130.DataValue = "ValueListItem53";
			ValueListItem130.DisplayText = "6:15 PM";
			ValueListItem131.DataValue = "ValueListItem54";
			ValueListItem131.DisplayText = "6:30 PM";
			ValueListItem132.DataValue = "ValueListItem55";
			ValueListItem132.DisplayText = "6:45 PM";
			ValueListItem133.DataValue = "ValueListItem56";
			ValueListItem133.DisplayText = "7:00 PM";
			ValueListItem134.DataValue = "ValueListItem57";
			ValueListItem134.DisplayText = "7:15 PM";
			ValueListItem135.DataValue = "ValueListItem58";
			ValueListItem135.DisplayText = "7:30 PM";
			ValueListItem136.DataValue = "ValueListItem59";
			ValueListItem136.DisplayText = "7:45 PM";
			ValueListItem137.DataValue = "ValueListItem60";
			ValueListItem137.DisplayText = "8:00 PM";
			ValueListItem138.DataValue = "ValueListItem61";
			ValueListItem138.DisplayText = "8:15 PM";
			ValueListItem139.DataValue = "ValueListItem62";
			ValueListItem139.DisplayText = "8:30 PM";
			ValueListItem140.DataValue = "ValueListItem73";
			ValueListItem140.DisplayText = "8:45 PM";
			ValueListItem141.DataValue = "ValueListItem63";
			ValueListItem141.DisplayText = "9:00 PM";
			ValueListItem142.DataValue = "ValueListItem64";
			ValueListItem142.DisplayText = "9:15 PM";
			ValueListItem143.DataValue = "ValueListItem65";
			ValueListItem143.DisplayText = "9:30 PM";
			ValueListItem144.DataValue = "ValueListItem66";
			ValueListItem144.DisplayText = "9:45 PM";
			ValueListItem145.DataValue = "ValueListItem67";
			ValueListItem145.DisplayText = "10:00 PM";
			ValueListItem146.DataValue = "ValueListItem68";
			ValueListItem146.DisplayText = "10:15 PM";
			ValueListItem147.DataValue = "ValueListItem69";
			ValueListItem147.DisplayText = "10:30 PM";
			ValueListItem148.DataValue = "ValueListItem70";
			ValueListItem148.DisplayText = "10:45 PM";
			ValueListItem149.DataValue = "ValueListItem71";
			ValueListItem149.DisplayText = "11:00 PM";
			this.txtEndTime.Items.AddRange(new Infragistics.Win.ValueListItem[] {
			ValueListItem76,
			ValueListItem77,
			ValueListItem78,
			ValueListItem79,
			ValueListItem80,
			ValueListItem81,
			ValueListItem82,
			ValueListItem83,
			ValueListItem84,
			ValueListItem85,
			ValueListItem86,
			ValueListItem87,
			ValueListItem88,
			ValueListItem89,
			ValueListItem90,
			ValueListItem91,
			ValueListItem92,
			ValueListItem93,
			ValueListItem94,
			ValueListItem95,
			ValueListItem96,
			ValueListItem97,
			ValueListItem98,
			ValueListItem99,
			ValueListItem100,
			ValueListItem101,
			ValueListItem102,
			ValueListItem103,
			ValueListItem104,
			ValueListItem105,
			ValueListItem106,
			ValueListItem107,
			ValueListItem108,
			ValueListItem109,
			ValueListItem110,
			ValueListItem111,
			ValueListItem112,
			ValueListItem113,
			ValueListItem114,
			ValueListItem115,
			ValueListItem116,
			ValueListItem117,
			ValueListItem118,
			ValueListItem119,
			ValueListItem120,
			ValueListItem121,
			ValueListItem122,
			ValueListItem123,
			ValueListItem124,
			ValueListItem125,
			new Infragistics.Win.ValueListItem("ValueListItem74", "4:30 PM"),
			ValueListItem126,
			ValueListItem127,
			ValueListItem128,
			new Infragistics.Win.ValueListItem("ValueListItem75", "5:30 PM"),
			new Infragistics.Win.ValueListItem("ValueListItem76", "5:45 PM"),
			ValueListItem129,
			ValueListItem130,
			ValueListItem131,
			ValueListItem132,
			ValueListItem133,
			ValueListItem134,
			ValueListItem135,
			ValueListItem136,
			ValueListItem137,
			ValueListItem138,
			ValueListItem139,
			ValueListItem140,
			ValueListItem141,
			ValueListItem142,
			ValueListItem143,
			ValueListItem144,
			ValueListItem145,
			ValueListItem146,
			ValueListItem147,
			ValueListItem148,
			ValueListItem149});
			this.txtEndTime.Location = new System.Drawing.Point(206, 126);
			this.txtEndTime.Name = "txtEndTime";
			this.txtEndTime.Size = new System.Drawing.Size(96, 20);
			this.txtEndTime.TabIndex = 1149;
			this.txtEndTime.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			this.txtEndTime.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			// 
			// cboPaySchedule
			// 
			Appearance189.FontData.Name = "Tahoma";
			Appearance189.FontData.SizeInPoints = 7.25f;
			this.cboPaySchedule.Appearance = Appearance189;
			this.cboPaySchedule.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.cboPaySchedule.AutoSize = false;
			this.cboPaySchedule.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			Appearance250.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			this.cboPaySchedule.ButtonAppearance = Appearance250;
			this.cboPaySchedule.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.cboPaySchedule.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cboPaySchedule.Enabled = false;
			this.cboPaySchedule.Location = new System.Drawing.Point(109, 55);
			this.cboPaySchedule.Name = "cboPaySchedule";
			this.cboPaySchedule.Size = new System.Drawing.Size(193, 20);
			this.cboPaySchedule.TabIndex = 1144;
			this.cboPaySchedule.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			this.cboPaySchedule.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			// 
			// UltraLabel13
			// 
			Appearance598.BackColor = System.Drawing.Color.Transparent;
			Appearance598.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.UltraLabel13.Appearance = Appearance598;
			this.UltraLabel13.AutoSize = true;
			this.UltraLabel13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UltraLabel13.Location = new System.Drawing.Point(9, 59);
			this.UltraLabel13.Name = "UltraLabel13";
			this.UltraLabel13.Size = new System.Drawing.Size(81, 14);
			this.UltraLabel13.TabIndex = 1153;
			this.UltraLabel13.Text = "Pay Schedule *";
			this.UltraLabel13.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			// 
			// NewServiceScheduleItem
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.cboInstaller);
			this.Controls.Add(this.UltraLabel5);
			this.Controls.Add(this.cboInstallItem);
			this.Controls.Add(this.UltraLabel4);
			this.Controls.Add(this.cboTravelPaySchedule);
			this.Controls.Add(this.UltraLabel3);
			this.Controls.Add(this.cboOTPaySchedule);
			this.Controls.Add(this.UltraLabel2);
			this.Controls.Add(this.txtTravel);
			this.Controls.Add(this.UltraLabel1);
			this.Controls.Add(this.Button4);
			this.Controls.Add(this.txtStartDate);
			this.Controls.Add(this.txEndDate);
			this.Controls.Add(this.lblStartDate);
			this.Controls.Add(this.lblEndDate);
			this.Controls.Add(this.txtStartTime);
			this.Controls.Add(this.txtEndTime);
			this.Controls.Add(this.cboPaySchedule);
			this.Controls.Add(this.UltraLabel13);
			this.Name = "NewServiceScheduleItem";
			this.Size = new System.Drawing.Size(310, 235);
			((System.ComponentModel.ISupportInitialize)(this.cboInstaller)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboInstallItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboTravelPaySchedule)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboOTPaySchedule)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTravel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStartDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txEndDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStartTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEndTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboPaySchedule)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion


		#region Properties

		/// <summary>
		/// Hold the constructor's dates once converted, for use as query parameters; they stay at
		/// DateTime.MinValue when null is passed.
		/// </summary>
		private System.DateTime _StartTime;

		private System.DateTime _EndTime;
		private int ServiceScheduleID;
		private ProcessServiceTime ProcessSheets;
		/// <summary>
		/// StartDate and EndDate may be null, which drops that bound from the service item query;
		/// pSheets is kept so the save button can refresh it afterwards.
		/// </summary>
		public NewServiceScheduleItem(object StartDate, object EndDate, ProcessServiceTime pSheets)
		{
			InitializeComponent();

			// The loader takes the combo by ref, so a local is passed and then written back to the
			// field.
			Infragistics.Win.UltraWinEditors.UltraComboEditor argo1 = cboPaySchedule;
			subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref argo1, "Employee Pay Schedules");
			cboPaySchedule = argo1;
			Infragistics.Win.UltraWinEditors.UltraComboEditor argo2 = cboOTPaySchedule;
			subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref argo2, "Employee Pay Schedules");
			cboOTPaySchedule = argo2;

			Infragistics.Win.UltraWinEditors.UltraComboEditor argo3 = cboTravelPaySchedule;
			subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref argo3, "Employee Pay Schedules");
			cboTravelPaySchedule = argo3;
			if (StartDate != null)
			{
				_StartTime = Conversions.ToDate(StartDate);
			}
			if (EndDate != null)
			{
				_EndTime = Conversions.ToDate(EndDate);
			}
			if (pSheets != null)
			{
				ProcessSheets = pSheets;
			}

			SqlConnection ScheduleListConn = new SqlConnection(Functions.ADONet);

			// "1 = 1" lets each optional filter begin with " and ". With only StartDate given, the
			// text becomes "... where 1 = 1 and StartDate >= @StartDate".
			SqlCommand ScheduleListCmd = new SqlCommand("Select * from ServiceScheduleView where 1 = 1" + Interaction.IIf(StartDate != null, " and StartDate >= @StartDate", "") + Interaction.IIf(EndDate != null, " and EndDate <= @EndDate", ""), ScheduleListConn);
			if (StartDate != null)
			{
				ScheduleListCmd.Parameters.AddWithValue("@StartDate", _StartTime);
			}
			if (EndDate != null)
			{
				ScheduleListCmd.Parameters.AddWithValue("@EndDate", _EndTime);
			}

			ScheduleListConn.Open();

			SqlDataReader ScheduleListReader = ScheduleListCmd.ExecuteReader(CommandBehavior.Default);
			// Each entry stores ServiceScheduleID as its value and shows "ticket - company" as its
			// text.
			while (ScheduleListReader.Read())
				cboInstallItem.Items.Add(ScheduleListReader["ServiceScheduleID"], Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(ScheduleListReader["ServiceTicketID"], " - "), ScheduleListReader["CompanyName"])));

			ScheduleListReader.Close();
			ScheduleListConn.Close();
		}

		private void cboInstallItem_SelectionChanged(object sender, System.EventArgs e)
		{

			// SelectedIndex is -1 when nothing is chosen, which takes the branch that disables the
			// inputs.
			if (cboInstallItem.SelectedIndex > -1)
			{
				cboInstaller.Enabled = true;
				// Clearing first keeps repeated selections from piling up technicians from earlier
				// items.
				cboInstaller.Items.Clear();
				SqlConnection ServiceInstallerConn = new SqlConnection(Functions.ADONet);

				SqlCommand ServiceInstallerCmd = new SqlCommand("LoadAvailableServiceTechnicians2 @ServiceScheduleID", ServiceInstallerConn);
				// A null Value is sent as DBNull.
				ServiceInstallerCmd.Parameters.AddWithValue("@ServiceScheduleID", cboInstallItem.Value ?? DBNull.Value);

				ServiceInstallerConn.Open();
				SqlDataReader ServiceInstallerReader = ServiceInstallerCmd.ExecuteReader(CommandBehavior.Default);
				// The trimmed technician name serves as both value and text, and the save sends
				// the Text.
				while (ServiceInstallerReader.Read())
					cboInstaller.Items.Add(Strings.RTrim(Conversions.ToString(ServiceInstallerReader["Technician"])), Strings.RTrim(Conversions.ToString(ServiceInstallerReader["Technician"])));
				ServiceInstallerReader.Close();

				// The same command and its @ServiceScheduleID parameter are reused; the first
				// reader has to be closed before this runs, because the connection allows only one
				// open reader.
				ServiceInstallerCmd.CommandText = "Select StartDate, EndDate from ServiceScheduleView where ServiceScheduleID = @ServiceScheduleID";
				ServiceInstallerReader = ServiceInstallerCmd.ExecuteReader(CommandBehavior.SingleRow);
				if (ServiceInstallerReader.Read())
				{
					txtStartDate.Value = ServiceInstallerReader["StartDate"];
					// The time is written as short time text so that it can line up with list
					// entries such as "8:30 AM".
					txtStartTime.Text = Conversions.ToDate(ServiceInstallerReader["StartDate"]).ToShortTimeString();
					txEndDate.Value = ServiceInstallerReader["EndDate"];
					txtEndTime.Text = Conversions.ToDate(ServiceInstallerReader["EndDate"]).ToShortTimeString();
				}
				ServiceInstallerReader.Close();
				ServiceInstallerConn.Close();
				cboInstaller.Enabled = true;
				cboOTPaySchedule.Enabled = true;
				cboTravelPaySchedule.Enabled = true;
				cboPaySchedule.Enabled = true;
				txtEndTime.Enabled = true;
				txtStartDate.Enabled = true;
				txEndDate.Enabled = true;
				txtStartTime.Enabled = true;
				txtTravel.Enabled = true;
			}
			else
			{
				cboInstaller.Enabled = false;
				cboOTPaySchedule.Enabled = false;
				cboTravelPaySchedule.Enabled = false;
				cboPaySchedule.Enabled = false;
				txtEndTime.Enabled = false;
				txtStartDate.Enabled = false;
				txEndDate.Enabled = false;
				txtStartTime.Enabled = false;
				txtTravel.Enabled = false;

			}
		}

        private void Button4_Click(object sender, System.EventArgs e)
        {

            // The non-short-circuit | evaluates every test, and any unset field shows the message
            // and skips the save.
            if (cboInstallItem.SelectedIndex == -1 | cboInstaller.SelectedIndex == -1 | cboPaySchedule.SelectedIndex == -1 | cboOTPaySchedule.SelectedIndex == -1 | cboTravelPaySchedule.SelectedIndex == -1 | txtEndTime.SelectedIndex == -1 | txtStartTime.SelectedIndex == -1 | txtStartDate.Value == null | txEndDate.Value == null)
            {
                Interaction.MsgBox("All Fields Are Required.  Please try again");
            }
            else
            {
                SqlCommand AddServiceInstallerCmd = new SqlCommand
                {
                    CommandText = "InsertTechnician3V7 @ServiceScheduleID, @Technician, @PaySchedule, @StartDate, @EndDate, @TravelPaySchedule, @OTPaySchedule, @TravelTime"
                };
                AddServiceInstallerCmd.Parameters.AddWithValue("@ServiceScheduleID", cboInstallItem.Value ?? DBNull.Value);
                AddServiceInstallerCmd.Parameters.AddWithValue("@Technician", cboInstaller.Text);
                AddServiceInstallerCmd.Parameters.AddWithValue("@PaySchedule", cboPaySchedule.Text);
                // The date text and time text are joined with a space and sent as a string for the
                // server to convert.
                AddServiceInstallerCmd.Parameters.AddWithValue("@StartDate", txtStartDate.Text + " " + txtStartTime.Text);
                AddServiceInstallerCmd.Parameters.AddWithValue("@EndDate", txEndDate.Text + " " + txtEndTime.Text);
                AddServiceInstallerCmd.Parameters.AddWithValue("@TravelPaySchedule", cboTravelPaySchedule.Text);
                AddServiceInstallerCmd.Parameters.AddWithValue("@OTPaySchedule", cboOTPaySchedule.Text);
                // An empty travel time is sent as DBNull because the editor is nullable.
                AddServiceInstallerCmd.Parameters.AddWithValue("@TravelTime", txtTravel.Value ?? DBNull.Value);
                subs.PerformUpdateQry(AddServiceInstallerCmd);
                // Clicks the owning screen's search button so it reloads with the new row, then
                // closes the form hosting this control.
                ProcessSheets.btnSearch.PerformClick();
                this.ParentForm.Close();
            }
        }

		private void cboPaySchedule_SelectionChanged(object sender, System.EventArgs e)
		{
			if (cboPaySchedule.SelectedIndex > -1)
			{
				// The OT and travel lists are filled only when still empty, so a choice already
				// made there is kept; the same index is correct because all three lists come from
				// the same load.
				if (cboOTPaySchedule.SelectedIndex == -1)
				{
					cboOTPaySchedule.SelectedIndex = cboPaySchedule.SelectedIndex;
				}
				if (cboTravelPaySchedule.SelectedIndex == -1)
				{
					cboTravelPaySchedule.SelectedIndex = cboPaySchedule.SelectedIndex;
				}
			}
		}
		#endregion
	}
}
