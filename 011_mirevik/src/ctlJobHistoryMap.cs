/*
 * Lets a user filter past jobs by division, company type, market type, salesperson and book-date
 * range, then plots the jobs within a radius of a geocoded address on an embedded
 * ctlScheduleAsMap. InitializeComponent builds the filter panel. The constructor then adds the map
 * and fills three drop-downs for the user's default division, and changing the division refills
 * them. The Load button checks for an address and a positive miles value before calling Reload.
 * Reload clears the map, geocodes the address, builds a parameterised filter clause, queries
 * JobHistoryMap by distance, and adds one overlay item for each row with a positive latitude. Rows
 * without coordinates are geocoded and written back to Companies on a second connection while the
 * first reader stays open.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Subgurim.Controles;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;


namespace mirevik
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class ctlJobHistoryMap : System.Windows.Forms.UserControl
	{
		//UserControl overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// The finally block disposes the base control even if disposing the component
			// container throws.
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the property settings, so
		/// editor initialisation and layout happen once at the end. Panel1, the splitter and pnlMap
		/// are added to the control last-to-first relative to where they appear, because docking is
		/// resolved from the last added control back. That puts Panel1 at the top, the splitter
		/// under it, and lets the map fill the rest.
		/// </summary>
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.cboDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cboDivision.ValueChanged += new System.EventHandler(this.cboDivision_ValueChanged);
			this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.Panel1 = new System.Windows.Forms.Panel();
			this.cboSalesperson = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lblSalesperson = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.chkViewPictures = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.txtAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.txtNumRecords = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
			this.UltraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
			this.cboCompanyType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.cboMarketType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.DateEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.DateStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.pnlMap = new System.Windows.Forms.Panel();
			this.UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
			((System.ComponentModel.ISupportInitialize)this.cboDivision).BeginInit();
			this.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.cboSalesperson).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.chkViewPictures).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtAddress).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtNumRecords).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cboCompanyType).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cboMarketType).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.DateEnd).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.DateStart).BeginInit();
			this.SuspendLayout();
			// 
			// cboDivision
			// 
			this.cboDivision.CheckedListSettings.CheckBoxStyle = Infragistics.Win.CheckStyle.CheckBox;
			this.cboDivision.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
			ValueListItem ValueListItem1 = new ValueListItem();
			ValueListItem ValueListItem2 = new ValueListItem();
			ValueListItem ValueListItem3 = new ValueListItem();
			ValueListItem ValueListItem4 = new ValueListItem();
			ValueListItem ValueListItem5 = new ValueListItem();
			ValueListItem ValueListItem6 = new ValueListItem();
			ValueListItem ValueListItem7 = new ValueListItem();
			ValueListItem ValueListItem8 = new ValueListItem();
			ValueListItem1.DataValue = "'Drive Time 1 Started'";
			ValueListItem1.DisplayText = "";
			ValueListItem2.DataValue = "'Drive Time 1 Ended'";
			ValueListItem2.DisplayText = "";
			ValueListItem3.DataValue = "'Clocked-In'";
			ValueListItem3.DisplayText = "";
			ValueListItem4.DataValue = "'Lunch Time Started'";
			ValueListItem4.DisplayText = "";
			ValueListItem5.DataValue = "'Lunch Time Ended'";
			ValueListItem5.DisplayText = "";
			ValueListItem6.DataValue = "'Clocked-Out'";
			ValueListItem6.DisplayText = "";
			ValueListItem7.DataValue = "'Drive Time 2 Started'";
			ValueListItem7.DisplayText = "";
			ValueListItem8.DataValue = "'Drive Time 2 Ended'";
			ValueListItem8.DisplayText = "";
			this.cboDivision.Items.AddRange(new Infragistics.Win.ValueListItem[] {
			ValueListItem1,
			ValueListItem2,
			ValueListItem3,
			ValueListItem4,
			ValueListItem5,
			ValueListItem6,
			ValueListItem7,
			ValueListItem8
		});
			this.cboDivision.Location = new System.Drawing.Point(94, 6);
			this.cboDivision.Name = "cboDivision";
			this.cboDivision.Size = new System.Drawing.Size(206, 21);
			this.cboDivision.TabIndex = 4;
			// 
			// UltraLabel2
			// 
			this.UltraLabel2.Location = new System.Drawing.Point(6, 10);
			this.UltraLabel2.Name = "UltraLabel2";
			this.UltraLabel2.Size = new System.Drawing.Size(64, 16);
			this.UltraLabel2.TabIndex = 3;
			this.UltraLabel2.Text = "Divsion";
			// 
			// Panel1
			// 
			this.Panel1.Controls.Add(this.cboSalesperson);
			this.Panel1.Controls.Add(this.lblSalesperson);
			this.Panel1.Controls.Add(this.UltraLabel8);
			this.Panel1.Controls.Add(this.chkViewPictures);
			this.Panel1.Controls.Add(this.txtAddress);
			this.Panel1.Controls.Add(this.UltraLabel7);
			this.Panel1.Controls.Add(this.txtNumRecords);
			this.Panel1.Controls.Add(this.UltraLabel6);
			this.Panel1.Controls.Add(this.UltraButton1);
			this.Panel1.Controls.Add(this.cboCompanyType);
			this.Panel1.Controls.Add(this.UltraLabel5);
			this.Panel1.Controls.Add(this.cboMarketType);
			this.Panel1.Controls.Add(this.UltraLabel4);
			this.Panel1.Controls.Add(this.DateEnd);
			this.Panel1.Controls.Add(this.cboDivision);
			this.Panel1.Controls.Add(this.DateStart);
			this.Panel1.Controls.Add(this.UltraLabel1);
			this.Panel1.Controls.Add(this.UltraLabel2);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.Panel1.Location = new System.Drawing.Point(0, 0);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(929, 84);
			this.Panel1.TabIndex = 2;
			// 
			// cboSalesperson
			// 
			ValueListItem ValueListItem11 = new ValueListItem();
			ValueListItem ValueListItem12 = new ValueListItem();
			ValueListItem ValueListItem13 = new ValueListItem();
			ValueListItem ValueListItem14 = new ValueListItem();
			ValueListItem ValueListItem15 = new ValueListItem();
			ValueListItem ValueListItem16 = new ValueListItem();
			ValueListItem ValueListItem17 = new ValueListItem();
			ValueListItem ValueListItem18 = new ValueListItem();
			ValueListItem11.DataValue = "'Drive Time 1 Started'";
			ValueListItem11.DisplayText = "";
			ValueListItem12.DataValue = "'Drive Time 1 Ended'";
			ValueListItem12.DisplayText = "";
			ValueListItem13.DataValue = "'Clocked-In'";
			ValueListItem13.DisplayText = "";
			ValueListItem14.DataValue = "'Lunch Time Started'";
			ValueListItem14.DisplayText = "";
			ValueListItem15.DataValue = "'Lunch Time Ended'";
			ValueListItem15.DisplayText = "";
			ValueListItem16.DataValue = "'Clocked-Out'";
			ValueListItem16.DisplayText = "";
			ValueListItem17.DataValue = "'Drive Time 2 Started'";
			ValueListItem17.DisplayText = "";
			ValueListItem18.DataValue = "'Drive Time 2 Ended'";
			ValueListItem18.DisplayText = "";
			this.cboSalesperson.Items.AddRange(new Infragistics.Win.ValueListItem[] {
			ValueListItem11,
			ValueListItem12,
			ValueListItem13,
			ValueListItem14,
			ValueListItem15,
			ValueListItem16,
			ValueListItem17,
			ValueListItem18
		});
			this.cboSalesperson.Location = new System.Drawing.Point(94, 56);
			this.cboSalesperson.Name = "cboSalesperson";
			this.cboSalesperson.Size = new System.Drawing.Size(206, 21);
			this.cboSalesperson.TabIndex = 15;
			// 
			// lblSalesperson
			// 
			this.lblSalesperson.Location = new System.Drawing.Point(6, 60);
			this.lblSalesperson.Name = "lblSalesperson";
			this.lblSalesperson.Size = new System.Drawing.Size(75, 16);
			this.lblSalesperson.TabIndex = 14;
			this.lblSalesperson.Text = "Salesperson";
			// 
			// UltraLabel8
			// 
			this.UltraLabel8.Location = new System.Drawing.Point(637, 35);
			this.UltraLabel8.Name = "UltraLabel8";
			this.UltraLabel8.Size = new System.Drawing.Size(78, 16);
			this.UltraLabel8.TabIndex = 13;
			this.UltraLabel8.Text = "Address *";
			// 
			// chkViewPictures
			// 
			this.chkViewPictures.Checked = true;
			this.chkViewPictures.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkViewPictures.Location = new System.Drawing.Point(409, 58);
			this.chkViewPictures.Name = "chkViewPictures";
			this.chkViewPictures.Size = new System.Drawing.Size(172, 20);
			this.chkViewPictures.TabIndex = 2;
			this.chkViewPictures.Text = "View Pictures When Possible";
			// 
			// txtAddress
			// 
			this.txtAddress.Location = new System.Drawing.Point(719, 31);
			this.txtAddress.Name = "txtAddress";
			this.txtAddress.Size = new System.Drawing.Size(206, 21);
			this.txtAddress.TabIndex = 12;
			// 
			// UltraLabel7
			// 
			this.UltraLabel7.Location = new System.Drawing.Point(500, 35);
			this.UltraLabel7.Name = "UltraLabel7";
			this.UltraLabel7.Size = new System.Drawing.Size(106, 16);
			this.UltraLabel7.TabIndex = 11;
			this.UltraLabel7.Text = "Miles of this";
			// 
			// txtNumRecords
			// 
			this.txtNumRecords.Location = new System.Drawing.Point(409, 31);
			this.txtNumRecords.Name = "txtNumRecords";
			this.txtNumRecords.Size = new System.Drawing.Size(86, 21);
			this.txtNumRecords.TabIndex = 10;
			this.txtNumRecords.Value = 3;
			// 
			// UltraLabel6
			// 
			this.UltraLabel6.Location = new System.Drawing.Point(308, 35);
			this.UltraLabel6.Name = "UltraLabel6";
			this.UltraLabel6.Size = new System.Drawing.Size(86, 16);
			this.UltraLabel6.TabIndex = 9;
			this.UltraLabel6.Text = "Within *";
			// 
			// UltraButton1
			// 
			this.UltraButton1.Location = new System.Drawing.Point(880, 56);
			this.UltraButton1.Name = "UltraButton1";
			this.UltraButton1.Size = new System.Drawing.Size(45, 22);
			this.UltraButton1.TabIndex = 7;
			this.UltraButton1.Text = "Load";
			// 
			// cboCompanyType
			// 
			ValueListItem ValueListItem21 = new ValueListItem();
			ValueListItem ValueListItem22 = new ValueListItem();
			ValueListItem ValueListItem23 = new ValueListItem();
			ValueListItem ValueListItem24 = new ValueListItem();
			ValueListItem ValueListItem25 = new ValueListItem();
			ValueListItem ValueListItem26 = new ValueListItem();
			ValueListItem ValueListItem27 = new ValueListItem();
			ValueListItem ValueListItem28 = new ValueListItem();
			ValueListItem21.DataValue = "'Drive Time 1 Started'";
			ValueListItem21.DisplayText = "";
			ValueListItem22.DataValue = "'Drive Time 1 Ended'";
			ValueListItem22.DisplayText = "";
			ValueListItem23.DataValue = "'Clocked-In'";
			ValueListItem23.DisplayText = "";
			ValueListItem24.DataValue = "'Lunch Time Started'";
			ValueListItem24.DisplayText = "";
			ValueListItem25.DataValue = "'Lunch Time Ended'";
			ValueListItem25.DisplayText = "";
			ValueListItem26.DataValue = "'Clocked-Out'";
			ValueListItem26.DisplayText = "";
			ValueListItem27.DataValue = "'Drive Time 2 Started'";
			ValueListItem27.DisplayText = "";
			ValueListItem28.DataValue = "'Drive Time 2 Ended'";
			ValueListItem28.DisplayText = "";
			this.cboCompanyType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
			ValueListItem21,
			ValueListItem22,
			ValueListItem23,
			ValueListItem24,
			ValueListItem25,
			ValueListItem26,
			ValueListItem27,
			ValueListItem28
		});
			this.cboCompanyType.Location = new System.Drawing.Point(409, 6);
			this.cboCompanyType.Name = "cboCompanyType";
			this.cboCompanyType.Size = new System.Drawing.Size(212, 21);
			this.cboCompanyType.TabIndex = 8;
			// 
			// UltraLabel5
			// 
			this.UltraLabel5.Location = new System.Drawing.Point(308, 10);
			this.UltraLabel5.Name = "UltraLabel5";
			this.UltraLabel5.Size = new System.Drawing.Size(94, 16);
			this.UltraLabel5.TabIndex = 7;
			this.UltraLabel5.Text = "Company Type";
			// 
			// cboMarketType
			// 
			ValueListItem ValueListItem31 = new ValueListItem();
			ValueListItem ValueListItem32 = new ValueListItem();
			ValueListItem ValueListItem33 = new ValueListItem();
			ValueListItem ValueListItem34 = new ValueListItem();
			ValueListItem ValueListItem35 = new ValueListItem();
			ValueListItem ValueListItem36 = new ValueListItem();
			ValueListItem ValueListItem37 = new ValueListItem();
			ValueListItem ValueListItem38 = new ValueListItem();
			ValueListItem31.DataValue = "'Drive Time 1 Started'";
			ValueListItem31.DisplayText = "";
			ValueListItem32.DataValue = "'Drive Time 1 Ended'";
			ValueListItem32.DisplayText = "";
			ValueListItem33.DataValue = "'Clocked-In'";
			ValueListItem33.DisplayText = "";
			ValueListItem34.DataValue = "'Lunch Time Started'";
			ValueListItem34.DisplayText = "";
			ValueListItem35.DataValue = "'Lunch Time Ended'";
			ValueListItem35.DisplayText = "";
			ValueListItem36.DataValue = "'Clocked-Out'";
			ValueListItem36.DisplayText = "";
			ValueListItem37.DataValue = "'Drive Time 2 Started'";
			ValueListItem37.DisplayText = "";
			ValueListItem38.DataValue = "'Drive Time 2 Ended'";
			ValueListItem38.DisplayText = "";
			this.cboMarketType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
			ValueListItem31,
			ValueListItem32,
			ValueListItem33,
			ValueListItem34,
			ValueListItem35,
			ValueListItem36,
			ValueListItem37,
			ValueListItem38
		});
			this.cboMarketType.Location = new System.Drawing.Point(719, 6);
			this.cboMarketType.Name = "cboMarketType";
			this.cboMarketType.Size = new System.Drawing.Size(206, 21);
			this.cboMarketType.TabIndex = 6;
			// 
			// UltraLabel4
			// 
			this.UltraLabel4.Location = new System.Drawing.Point(637, 10);
			this.UltraLabel4.Name = "UltraLabel4";
			this.UltraLabel4.Size = new System.Drawing.Size(78, 16);
			this.UltraLabel4.TabIndex = 5;
			this.UltraLabel4.Text = "Market Type";
			// 
			// DateEnd
			// 
			this.DateEnd.Location = new System.Drawing.Point(209, 31);
			this.DateEnd.Name = "DateEnd";
			this.DateEnd.Size = new System.Drawing.Size(91, 21);
			this.DateEnd.TabIndex = 2;
			this.DateEnd.Value = null;
			// 
			// DateStart
			// 
			this.DateStart.Location = new System.Drawing.Point(94, 31);
			this.DateStart.Name = "DateStart";
			this.DateStart.Size = new System.Drawing.Size(91, 21);
			this.DateStart.TabIndex = 0;
			this.DateStart.Value = null;
			// 
			// UltraLabel1
			// 
			this.UltraLabel1.Location = new System.Drawing.Point(6, 37);
			this.UltraLabel1.Name = "UltraLabel1";
			this.UltraLabel1.Size = new System.Drawing.Size(85, 15);
			this.UltraLabel1.TabIndex = 1;
			this.UltraLabel1.Text = "Book Date btw";
			// 
			// pnlMap
			// 
			this.pnlMap.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMap.Location = new System.Drawing.Point(0, 90);
			this.pnlMap.Name = "pnlMap";
			this.pnlMap.Size = new System.Drawing.Size(929, 541);
			this.pnlMap.TabIndex = 4;
			// 
			// UltraSplitter1
			// 
			this.UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
			this.UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
			this.UltraSplitter1.Location = new System.Drawing.Point(0, 84);
			this.UltraSplitter1.Name = "UltraSplitter1";
			this.UltraSplitter1.RestoreExtent = 67;
			this.UltraSplitter1.Size = new System.Drawing.Size(929, 6);
			this.UltraSplitter1.TabIndex = 5;
			// 
			// ctlJobHistoryMap
			// 
			this.AccessibleDescription = "Job History Map";
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.pnlMap);
			this.Controls.Add(this.UltraSplitter1);
			this.Controls.Add(this.Panel1);
			this.Name = "ctlJobHistoryMap";
			this.Size = new System.Drawing.Size(929, 631);
			((System.ComponentModel.ISupportInitialize)this.cboDivision).EndInit();
			this.Panel1.ResumeLayout(false);
			this.Panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.cboSalesperson).EndInit();
			((System.ComponentModel.ISupportInitialize)this.chkViewPictures).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtAddress).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtNumRecords).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cboCompanyType).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cboMarketType).EndInit();
			((System.ComponentModel.ISupportInitialize)this.DateEnd).EndInit();
			((System.ComponentModel.ISupportInitialize)this.DateStart).EndInit();
			this.ResumeLayout(false);

		}
		/// <summary>
		/// Reload adds a division filter only when SelectedIndex is above 0, so the first item
		/// means no division filter; its ValueChanged handler refills the other three drop-downs.
		/// </summary>
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDivision;

		internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
		internal System.Windows.Forms.Panel Panel1;
		internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor DateStart;

		internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
		internal System.Windows.Forms.Panel pnlMap;
		internal Infragistics.Win.Misc.UltraButton UltraButton1;
		internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor DateEnd;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboCompanyType;

		internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboMarketType;

		internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
		/// <summary>
		/// Holds the search radius in miles that Reload compares with dbo.DistanceBetween; it
		/// starts at 3.
		/// </summary>
		internal Infragistics.Win.UltraWinEditors.UltraNumericEditor txtNumRecords;
		internal Infragistics.Win.Misc.UltraSplitter UltraSplitter1;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel8;
		/// <summary>
		/// Address, or city and state, that Reload geocodes to centre the search; the constructor
		/// may prefill it.
		/// </summary>
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress;

		internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkViewPictures;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboSalesperson;

		internal Infragistics.Win.Misc.UltraLabel lblSalesperson;
		/// <summary>
		/// Map control created in the constructor and docked into pnlMap; Reload and LoadMarkers
		/// clear its marker overlay and routes.
		/// </summary>
		private ctlScheduleAsMap mpCTL;
		/// <summary>
		/// Only empties the marker overlay and the route list and repaints; it adds no markers.
		/// </summary>
		public void LoadMarkers()
		{
			mpCTL.ovLay.Markers.Clear();
			mpCTL.rts.Routes.Clear();
			mpCTL.GMapControl2.Refresh();
		}

		/// <summary>
		/// InitializeComponent must run first so pnlMap and the combos exist before the map is
		/// added and the drop-downs are filled.
		/// </summary>
		public ctlJobHistoryMap()
		{
			this.InitializeComponent();
			mpCTL = new ctlScheduleAsMap();
			mpCTL.Dock = DockStyle.Fill;
			pnlMap.Controls.Add(mpCTL);

			// LoadDropDownInfra takes the editor by ref, so each field is copied to a local,
			// passed in, and written back in case the call replaces it.
			UltraComboEditor localcboCompanyType = this.cboCompanyType;
			subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref localcboCompanyType, "Company Types");
			this.cboCompanyType = localcboCompanyType;

			UltraComboEditor localcboMarketType = this.cboMarketType;
			subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref localcboMarketType, "Market Types");
			this.cboMarketType = localcboMarketType;

			UltraComboEditor localcboSalesperson = this.cboSalesperson;
			subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref localcboSalesperson, "Salespeople");
			this.cboSalesperson = localcboSalesperson;

			// A MapStartingLocation of zero or less leaves the address box empty; otherwise the
			// stored Geoloc for that company, or an empty string when it is null, prefills it.
			if (em7User.CurrentUser.MapStartingLocation > 0) {
				System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
				cmd.CommandText = "Select isnull(Geoloc, '') from GetStartingAddress where companyID = " + em7User.CurrentUser.MapStartingLocation.ToString();
				this.txtAddress.Text = Conversions.ToString(subs.PerformScalarQry(cmd));
			}
		}

		/// <summary>
		/// Two connections are opened because cmd1 runs updates while the reader from cmd is still
		/// open on cn, and one connection cannot serve a second command while a reader is open
		/// unless multiple active result sets are enabled.
		/// </summary>
		public void Reload()
		{
			System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("", cn);
			System.Data.SqlClient.SqlConnection cn1 = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
			System.Data.SqlClient.SqlCommand cmd1 = new System.Data.SqlClient.SqlCommand("", cn1);

			System.Data.SqlClient.SqlDataReader dr;
			StringBuilder sectionsSql = new StringBuilder();
			double rvLat = 0;
			double rvLng = 0;
			double geocodedLat = 0;
			double geocodedLng = 0;

			// All map state is cleared first (markers, routes, hash, UsedLats and ClearAll) so the
			// previous search's results do not carry over.
			this.mpCTL.ovLay.Markers.Clear();
			this.mpCTL.rts.Routes.Clear();
			this.mpCTL.hash.Clear();
			this.mpCTL.UsedLats.Clear();
			this.mpCTL.ClearAll();

			bool OK = GeoCoding.GeocodeByAddress(txtAddress.Text, 0);
			// The centre used for the anchor and the distance query comes from geoCodingRequest; a
			// null result or a failure reading Placemark leaves it at 0.
			GeoCode ret = GeoCoding.geoCodingRequest(txtAddress.Text);

			if (ret != null) {
				try {
					geocodedLat = ret.Placemark.coordinates.lat;
					geocodedLng = ret.Placemark.coordinates.lng;
				} catch (Exception ex) {
					Console.WriteLine(ex.Message);
					geocodedLat = 0;
					geocodedLng = 0;
				}
			}

			cn.Open();
			cn1.Open();
			// A latitude of 0 is treated as a failed geocode; the else branch closes both
			// connections and asks for another address.
			if ((geocodedLat != 0)) {
				// Division requires an index above 0, while the other combos accept index 0 as
				// long as their value compares greater than an empty string.
				if (this.cboDivision.SelectedIndex > 0) {
					// Each clause begins with And because it follows the distance condition; the
					// query text puts a space before the whole clause string.
					sectionsSql.Append("And CorporateDivisionID = @CorporateDivisionID");
					cmd.Parameters.AddWithValue("@CorporateDivisionID", Conversions.ToInteger(this.cboDivision.Value));
				}

				if ((this.cboCompanyType.SelectedIndex > -1) && (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(this.cboCompanyType.Value, "", false)))) {
					sectionsSql.Append(" And CompanyType = @CompanyType");
					cmd.Parameters.AddWithValue("@CompanyType", Conversions.ToString(this.cboCompanyType.Value));
				}

				if ((this.cboMarketType.SelectedIndex > -1) && (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(this.cboMarketType.Value, "", false)))) {
					sectionsSql.Append(" And MarketType = @MarketType");
					cmd.Parameters.AddWithValue("@MarketType", Conversions.ToString(this.cboMarketType.Value));
				}

				if ((this.cboSalesperson.SelectedIndex > -1) && (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(this.cboSalesperson.Value, "", false)))) {
					sectionsSql.Append(" And Salesperson = @Salesperson");
					cmd.Parameters.AddWithValue("@Salesperson", Conversions.ToString(this.cboSalesperson.Value));
				}

				// Both dates give an inclusive BETWEEN range, only a start gives >=, only an end
				// gives <=, and neither adds no date clause; a start with no end keeps every job
				// booked on or after it.
				if ((this.DateStart.Value != null)) {
					if ((this.DateEnd.Value != null)) {
						sectionsSql.Append(" And  OrderBookDate between @DateStart and @DateEnd");
						cmd.Parameters.AddWithValue("@DateStart", this.DateStart.Value);
						cmd.Parameters.AddWithValue("@DateEnd", this.DateEnd.Value);
					} else {
						sectionsSql.Append(" And  OrderBookDate >= @DateStart");
						cmd.Parameters.AddWithValue("@DateStart", this.DateStart.Value);
					}
				} else if ((this.DateEnd.Value != null)) {
					sectionsSql.Append(" And  OrderBookDate <= @DateEnd");
					cmd.Parameters.AddWithValue("@DateEnd", this.DateEnd.Value);
				}

				// The anchor is placed at the geocoded centre before any job rows are read.
				this.mpCTL.AddAnchor(geocodedLat, geocodedLng);

				// The centre and radius are concatenated into the text while the filters stay
				// parameters. For example, a centre of 40.1, -75.2 with 3 miles gives
				// DistanceBetween(Latitude, Longitude, 40.1, -75.2) AS Expr1) <= 3, then the
				// filter clause and newest-first ordering. With no miles value the radius becomes
				// 10.
				if ((this.txtNumRecords.Value != null)) {
					cmd.CommandText = Conversions.ToString("Select * from JobHistoryMap Where (SELECt dbo.DistanceBetween(Latitude, Longitude, " + geocodedLat.ToString() + ", " + geocodedLng.ToString() + ") AS Expr1) <= " + this.txtNumRecords.Value + " " + sectionsSql.ToString() + " order by OrderBookDate Desc");
				} else {
					cmd.CommandText = "Select  * from JobHistoryMap Where (SELECt dbo.DistanceBetween(Latitude, Longitude, " + geocodedLat.ToString() + ", " + geocodedLng.ToString() + ") AS Expr1) <= 10 " + sectionsSql.ToString() + " order by OrderBookDate Desc";
				}

				dr = cmd.ExecuteReader();
				while (dr.Read()) {
					// A row is geocoded when Latitude is null, blank after trimming, or the text
					// 0; its GeoLoc text is looked up and the result is written to the Companies
					// row with that CompanyID.
					if (dr["Latitude"] == (object)DBNull.Value || string.IsNullOrEmpty(Strings.RTrim(Conversions.ToString(dr["Latitude"]))) || Strings.RTrim(Conversions.ToString(dr["Latitude"])) == "0") {
						ret = GeoCoding.geoCodingRequest(dr["GeoLoc"].ToString());
						if (ret != null) {
							try {
								// cmd1 is reused for every row that needs an update, so its
								// parameters are cleared first.
								cmd1.Parameters.Clear();
								cmd1.CommandText = "Update Companies set Latitude=@Latitude, Longitude=@Longitude where companyid = @CompanyID";
								cmd1.Parameters.AddWithValue("@Latitude", ret.Placemark.coordinates.lat.ToString());
								cmd1.Parameters.AddWithValue("@Longitude", ret.Placemark.coordinates.lng.ToString());
								cmd1.Parameters.AddWithValue("@CompanyID", dr["CompanyID"]);
								cmd1.ExecuteNonQuery();
								rvLat = ret.Placemark.coordinates.lat;
								rvLng = ret.Placemark.coordinates.lng;
							} catch (Exception ex) {
								Console.WriteLine(ex.Message);
								rvLat = 0;
								rvLng = 0;
							}
						} else {
							rvLat = 0;
							rvLng = 0;
						}
					} else {
						rvLat = Conversions.ToDouble(dr["Latitude"]);
						rvLng = Conversions.ToDouble(dr["Longitude"]);
					}

					// Rows whose latitude is not positive are skipped. That covers a failed
					// lookup, a geocode that returned null (rvLat is reset to 0 in that case),
					// and any point south of the equator.
					if (rvLat > 0) {
						string LatLong = rvLat.ToString() + "," + rvLng.ToString();
						StringBuilder sb = new StringBuilder();
						object o;
						System.IO.MemoryStream ms;
						byte[] myData;
						// Image.FromStream needs its stream to stay open for the image's lifetime,
						// so ms is left open; a null picture column passes a null image to the
						// map.
						if (dr["SmallMainPicture"] != (object)DBNull.Value) {
							myData = (byte[])dr["SmallMainPicture"];
							ms = new System.IO.MemoryStream(myData);
							o = Image.FromStream(ms);
						} else {
							myData = null;
							ms = null;
							o = null;
						}
						// Builds the multi-line text shown for the marker, one field per line,
						// joined with CRLF.
						sb.Append(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Project #: ", dr["ProjectID"]), " - "), Strings.RTrim(Conversions.ToString(dr["CompanyName"]))), "\r\n")));
						sb.Append(Strings.RTrim(Conversions.ToString(dr["ProjectName"])) + "\r\n");
						sb.Append("Company Type: " + Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["CompanyType"], ""))) + "\r\n");
						sb.Append("Market Type: " + Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["MarketType"], ""))) + "\r\n");
						sb.Append(Strings.RTrim(Conversions.ToString(dr["Address"])) + "\r\n");
						sb.Append(Strings.RTrim(Conversions.ToString(dr["City"])) + ", " + Strings.RTrim(Conversions.ToString(dr["State"])) + " " + Strings.RTrim(Conversions.ToString(dr["ZipCode"])) + "\r\n");
						// The phone line is added only when the trimmed phone is longer than 5
						// characters, so blank or very short values are left out.
						string phone = Strings.RTrim(Conversions.ToString(dr["Phone"]));
						if (phone.Length > 5) {
							sb.Append(Strings.RTrim(Conversions.ToString(dr["Phone"])) + "\r\n");
						}
						sb.Append("Sold For: " + Strings.FormatCurrency(dr["SoldFor"]) + "\r\n");
						sb.Append("Salesperson: " + Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["Salesperson"], ""))) + "\r\n");
						sb.Append(Conversions.ToString(Operators.ConcatenateObject("Corporate Division: ", dr["CorporateDivision"])));
						// The geocoded centre is passed along with this row's own LatLong text;
						// ProjectID must convert to an integer or this call throws.
						this.mpCTL.AddJobHistoryOverlayItem(sb.ToString(), geocodedLat, geocodedLng, (Image)o, LatLong, Conversions.ToInteger(dr["ProjectID"]));
						sb.Clear();
					}
				}

				dr.Close();
				cn.Close();
				cn1.Close();
			} else {
				cn.Close();
				cn1.Close();
				Interaction.MsgBox("Address Could Not Be Geocoded. Please try another address or type in a City, and State to center the map.", MsgBoxStyle.OkOnly);
			}
		}

		/// <summary>
		/// Reload runs only when the trimmed address is non-empty and the miles value is above 0; a
		/// blank address or a radius of 0 shows the warning instead.
		/// </summary>
		private void UltraButton1_Click(System.Object sender, System.EventArgs e)
		{
			if ((0 < Operators.CompareString(Strings.RTrim(txtAddress.Text), "", false)) && (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(txtNumRecords.Value, 0, false)))) {
				this.Reload();
			} else {
				Interaction.MsgBox("Within Miles and Address (or City, State) are required. Please try again", MsgBoxStyle.Exclamation, "Missing Miles or Adddress");
			}
		}

		/// <summary>
		/// Refills the three dependent drop-downs for the chosen division, or for the user's
		/// default division when nothing is selected (SelectedIndex -1); the division value must
		/// convert to an integer.
		/// </summary>
		private void cboDivision_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (cboDivision.SelectedIndex > -1) {
				UltraComboEditor localcboCompanyType = this.cboCompanyType;
				subs.LoadDropDownInfra(Conversions.ToInteger(this.cboDivision.Value), ref localcboCompanyType, "Company Types");
				this.cboCompanyType = localcboCompanyType;

				UltraComboEditor localcboMarketType = this.cboMarketType;
				subs.LoadDropDownInfra(Conversions.ToInteger(this.cboDivision.Value), ref localcboMarketType, "Market Types");
				this.cboMarketType = localcboMarketType;

				UltraComboEditor localcboSalesperson = this.cboSalesperson;
				subs.LoadDropDownInfra(Conversions.ToInteger(this.cboDivision.Value), ref localcboSalesperson, "Salespeople");
				this.cboSalesperson = localcboSalesperson;
			} else {
				UltraComboEditor localcboCompanyType1 = this.cboCompanyType;
				subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref localcboCompanyType1, "Company Types");
				this.cboCompanyType = localcboCompanyType1;

				UltraComboEditor localcboMarketType1 = this.cboMarketType;
				subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref localcboMarketType1, "Market Types");
				this.cboMarketType = localcboMarketType1;

				UltraComboEditor localcboSalesperson1 = this.cboSalesperson;
				subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref localcboSalesperson1, "Salespeople");
				this.cboSalesperson = localcboSalesperson1;
			}
		}
	}
}
