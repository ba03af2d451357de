/*
 * A Windows Forms control that adds or edits one technician's assignment on a service schedule.
 * The constructor fills the four drop-downs for the division and stores the ids it is given. When
 * a technician row id is given, it loads that row into the editors through ExistingInstaller. The
 * button handler checks the fields, runs an insert or update procedure with parameters from
 * AddTechnicianParameters, refreshes ProcessSheets and closes the parent form. Choosing a pay
 * schedule also fills any empty overtime or travel pay schedule at the same list index.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Microsoft.VisualBasic.CompilerServices;
using System.Data.SqlClient;

namespace mirevik{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class ServiceTechnicianDetails: System.Windows.Forms.UserControl{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Ids of zero or less, and null dates or sheets, leave their fields at the type defaults.
		/// A TechnicianID of 0 therefore means a new assignment rather than an edit.
		/// </summary>
		public ServiceTechnicianDetails(object StartDate, object EndDate, ServiceScheduleItem pSheets, int ServiceScheduleID, int TechnicianID, int CorpDivID): base(){
			InitializeComponent();
			subs.LoadDropDownInfra(CorpDivID, ref this.cboOTPaySchedule, "Employee Pay Schedules");
			subs.LoadDropDownInfra(CorpDivID, ref this.cboTravelPaySchedule, "Employee Pay Schedules");
			// The pay schedule is loaded after the other two, as its selection is copied to them by index.
			subs.LoadDropDownInfra(CorpDivID, ref this.cboPaySchedule, "Employee Pay Schedules");
			subs.LoadDropDownInfra(CorpDivID, ref this.cboInstaller, "Service Technicians");
			if(ServiceScheduleID > 0){
				this.ServiceScheduleID = ServiceScheduleID;
			}
			if(TechnicianID > 0){
				this.ServiceScheduleTechnicianID = TechnicianID;
			}
			if(StartDate != null){
				this._StartTime = Convert.ToDateTime(StartDate);
			}
			if(EndDate != null){
				this._EndTime = Convert.ToDateTime(EndDate);
			}
			if(pSheets != null){
				this.ProcessSheets = pSheets;
			}
			// This runs last so the drop-downs already hold their items and
			// ServiceScheduleTechnicianID is set before the row is read and matched against them.
			if(this.ServiceScheduleTechnicianID > 0){
				this.ExistingInstaller();
			}
		}
		
		/// <summary>
		/// Reads the ServiceScheduleTechnicians row for ServiceScheduleTechnicianID and copies it
		/// into the editors. If no row is found, the editors keep their initial empty values.
		/// Either way, every editor is enabled afterwards.
		/// </summary>
		public void ExistingInstaller(){
			
			SqlConnection innerConnection = new SqlConnection(Functions.ADONet);
			SqlCommand cmdRecords = new SqlCommand("LoadAvailableServiceTechnicians2 " + this.ServiceScheduleID, innerConnection);
			innerConnection.Open();
			cmdRecords.CommandText = "Select * from ServiceScheduleTechnicians where ServiceScheduleTechnicianID = " + this.ServiceScheduleTechnicianID;
			//CommandBehavior.SingleRow forces sql not to waste time with bookkeeping  
			SqlDataReader readerIDS = cmdRecords.ExecuteReader(CommandBehavior.SingleRow);
			if(readerIDS.Read()){
				//text used because of duplicate display members
				this.cboInstaller.Text = Microsoft.VisualBasic.Strings.RTrim(Convert.ToString(readerIDS["ServiceTechnician"]));
				// Each nullable column is checked on its own, so a DBNull start, end or travel
				// time leaves only that editor empty.
				if(! (readerIDS["StartTime"] == DBNull.Value)){
					this.txtStartDate.Value = readerIDS["StartTime"];
					// The time lists hold entries such as "7:30 AM", so the stored time is shown
					// as short-time text in the matching form.
					this.txtStartTime.Text = Convert.ToDateTime(readerIDS["StartTime"]).ToShortTimeString();
				}
				if(! (readerIDS["endTime"] == DBNull.Value)){
					this.txEndDate.Value = readerIDS["EndTime"];
					this.txtEndTime.Text = Convert.ToDateTime(readerIDS["EndTime"]).ToShortTimeString();
				}
				if(! (readerIDS["travelTime"] == DBNull.Value)){
					this.txtTravel.Value = readerIDS["TravelTime"];
				}
				// The main schedule is set before travel and overtime. This way their own stored
				// values replace any index that cboPaySchedule_SelectionChanged may have copied
				// into them.
				this.cboPaySchedule.Value = readerIDS["PaySchedule"].ToString() + "";
				this.cboTravelPaySchedule.Value = readerIDS["TravelTimePaySchedule"].ToString() + "";
				this.cboOTPaySchedule.Value = readerIDS["OvertimePaySchedule"].ToString() + "";
			}
			readerIDS.Close();
			innerConnection.Close();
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
		
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing){
			try{
				if(disposing && this.components != null){
					this.components.Dispose();
				}
			}
			finally{
				base.Dispose(disposing);
			}
		}
		
		/// <summary>
		/// Both time lists hold 77 entries, from 4:00 AM to 11:00 PM in 15-minute steps. The two
		/// date editors start with a null Value, so saving is refused until both dates are entered.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent(){
			Infragistics.Win.Appearance Appearance58 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance65 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance73 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance66 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem ValueListItem1 = new Infragistics.Win.ValueListItem();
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
			Infragistics.Win.ValueListItem ValueListItem72 = new Infragistics.Win.ValueListItem();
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
			Infragistics.Win.ValueListItem ValueListItem73 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem63 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem64 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem65 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem66 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem67 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem68 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem69 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem70 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem71 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem74 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance Appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem ValueListItem75 = new Infragistics.Win.ValueListItem();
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
			Infragistics.Win.ValueListItem ValueListItem150 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem151 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem152 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem153 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem154 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance Appearance49 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance24 = new Infragistics.Win.Appearance();
			this.cboInstaller = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.cboTravelPaySchedule = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.cboOTPaySchedule = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.txtTravel = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.Button4 = new Infragistics.Win.Misc.UltraButton();
			this.txtStartDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.txEndDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.lblStartDate = new Infragistics.Win.Misc.UltraLabel();
			this.lblEndDate = new Infragistics.Win.Misc.UltraLabel();
			this.txtStartTime = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.txtEndTime = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cboPaySchedule = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)this.cboInstaller).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cboTravelPaySchedule).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cboOTPaySchedule).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtTravel).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtStartDate).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txEndDate).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtStartTime).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtEndTime).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cboPaySchedule).BeginInit();
			this.SuspendLayout();
			//
			//cboInstaller
			//
			Appearance58.FontData.Name = "Tahoma";
			Appearance58.FontData.SizeInPoints = 7.25F;
			this.cboInstaller.Appearance = Appearance58;
			this.cboInstaller.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.cboInstaller.AutoSize = false;
			this.cboInstaller.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
			Appearance8.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			this.cboInstaller.ButtonAppearance = Appearance8;
			this.cboInstaller.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.cboInstaller.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cboInstaller.Location = new System.Drawing.Point(109, 8);
			this.cboInstaller.Name = "cboInstaller";
			this.cboInstaller.Size = new System.Drawing.Size(193, 20);
			this.cboInstaller.TabIndex = 1162;
			this.cboInstaller.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			this.cboInstaller.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			//
			//UltraLabel5
			//
			Appearance65.BackColor = System.Drawing.Color.Transparent;
			Appearance65.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.UltraLabel5.Appearance = Appearance65;
			this.UltraLabel5.AutoSize = true;
			this.UltraLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UltraLabel5.Location = new System.Drawing.Point(9, 12);
			this.UltraLabel5.Name = "UltraLabel5";
			this.UltraLabel5.Size = new System.Drawing.Size(67, 15);
			this.UltraLabel5.TabIndex = 1178;
			this.UltraLabel5.Text = "Technician *";
			this.UltraLabel5.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			//
			//cboTravelPaySchedule
			//
			Appearance9.FontData.Name = "Tahoma";
			Appearance9.FontData.SizeInPoints = 7.25F;
			this.cboTravelPaySchedule.Appearance = Appearance9;
			this.cboTravelPaySchedule.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.cboTravelPaySchedule.AutoSize = false;
			this.cboTravelPaySchedule.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
			Appearance73.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			this.cboTravelPaySchedule.ButtonAppearance = Appearance73;
			this.cboTravelPaySchedule.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.cboTravelPaySchedule.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cboTravelPaySchedule.Location = new System.Drawing.Point(109, 153);
			this.cboTravelPaySchedule.Name = "cboTravelPaySchedule";
			this.cboTravelPaySchedule.Size = new System.Drawing.Size(193, 20);
			this.cboTravelPaySchedule.TabIndex = 1170;
			this.cboTravelPaySchedule.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			this.cboTravelPaySchedule.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			//
			//UltraLabel3
			//
			Appearance10.BackColor = System.Drawing.Color.Transparent;
			Appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.UltraLabel3.Appearance = Appearance10;
			this.UltraLabel3.AutoSize = true;
			this.UltraLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UltraLabel3.Location = new System.Drawing.Point(9, 157);
			this.UltraLabel3.Name = "UltraLabel3";
			this.UltraLabel3.Size = new System.Drawing.Size(93, 15);
			this.UltraLabel3.TabIndex = 1177;
			this.UltraLabel3.Text = "Trvl Pay Schedule";
			this.UltraLabel3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			//
			//cboOTPaySchedule
			//
			Appearance66.FontData.Name = "Tahoma";
			Appearance66.FontData.SizeInPoints = 7.25F;
			this.cboOTPaySchedule.Appearance = Appearance66;
			this.cboOTPaySchedule.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.cboOTPaySchedule.AutoSize = false;
			this.cboOTPaySchedule.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
			Appearance16.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			this.cboOTPaySchedule.ButtonAppearance = Appearance16;
			this.cboOTPaySchedule.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.cboOTPaySchedule.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cboOTPaySchedule.Location = new System.Drawing.Point(109, 56);
			this.cboOTPaySchedule.Name = "cboOTPaySchedule";
			this.cboOTPaySchedule.Size = new System.Drawing.Size(193, 20);
			this.cboOTPaySchedule.TabIndex = 1164;
			this.cboOTPaySchedule.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			this.cboOTPaySchedule.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			//
			//UltraLabel2
			//
			Appearance12.BackColor = System.Drawing.Color.Transparent;
			Appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.UltraLabel2.Appearance = Appearance12;
			this.UltraLabel2.AutoSize = true;
			this.UltraLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UltraLabel2.Location = new System.Drawing.Point(9, 60);
			this.UltraLabel2.Name = "UltraLabel2";
			this.UltraLabel2.Size = new System.Drawing.Size(98, 15);
			this.UltraLabel2.TabIndex = 1176;
			this.UltraLabel2.Text = "OT Pay Schedule *";
			this.UltraLabel2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			//
			//txtTravel
			//
			this.txtTravel.AutoSize = false;
			this.txtTravel.Location = new System.Drawing.Point(109, 127);
			this.txtTravel.MaskInput = "{double:-3.2}";
			this.txtTravel.Name = "txtTravel";
			this.txtTravel.Nullable = true;
			this.txtTravel.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
			this.txtTravel.Size = new System.Drawing.Size(59, 22);
			this.txtTravel.TabIndex = 1169;
			//
			//UltraLabel1
			//
			this.UltraLabel1.AutoSize = true;
			this.UltraLabel1.Location = new System.Drawing.Point(9, 131);
			this.UltraLabel1.Name = "UltraLabel1";
			this.UltraLabel1.Size = new System.Drawing.Size(73, 15);
			this.UltraLabel1.TabIndex = 1175;
			this.UltraLabel1.Text = "Travel Time *";
			this.UltraLabel1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			//
			//Button4
			//
			this.Button4.Font = new System.Drawing.Font("Tahoma", 7.25F);
			this.Button4.Location = new System.Drawing.Point(216, 181);
			this.Button4.Name = "Button4";
			this.Button4.ShowFocusRect = false;
			this.Button4.Size = new System.Drawing.Size(84, 21);
			this.Button4.TabIndex = 1171;
			this.Button4.Text = "Add Technician";
			this.Button4.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			this.Button4.Click += new System.EventHandler(Button4_Click);
			//
			//txtStartDate
			//
			Appearance19.FontData.Name = "Tahoma";
			Appearance19.FontData.SizeInPoints = 7.25F;
			this.txtStartDate.Appearance = Appearance19;
			this.txtStartDate.AutoSize = false;
			this.txtStartDate.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
			this.txtStartDate.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.txtStartDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.txtStartDate.Location = new System.Drawing.Point(109, 79);
			this.txtStartDate.MaskInput = "{date}";
			this.txtStartDate.Name = "txtStartDate";
			this.txtStartDate.Size = new System.Drawing.Size(95, 20);
			this.txtStartDate.TabIndex = 1165;
			this.txtStartDate.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			this.txtStartDate.Value = null;
			//
			//txEndDate
			//
			Appearance20.FontData.Name = "Tahoma";
			Appearance20.FontData.SizeInPoints = 7.25F;
			this.txEndDate.Appearance = Appearance20;
			this.txEndDate.AutoSize = false;
			this.txEndDate.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
			this.txEndDate.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.txEndDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.txEndDate.Location = new System.Drawing.Point(109, 103);
			this.txEndDate.MaskInput = "{date}";
			this.txEndDate.Name = "txEndDate";
			this.txEndDate.Size = new System.Drawing.Size(95, 20);
			this.txEndDate.TabIndex = 1167;
			this.txEndDate.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			this.txEndDate.Value = null;
			//
			//lblStartDate
			//
			this.lblStartDate.AutoSize = true;
			this.lblStartDate.Location = new System.Drawing.Point(9, 82);
			this.lblStartDate.Name = "lblStartDate";
			this.lblStartDate.Size = new System.Drawing.Size(38, 15);
			this.lblStartDate.TabIndex = 1173;
			this.lblStartDate.Text = "Start *";
			this.lblStartDate.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			//
			//lblEndDate
			//
			this.lblEndDate.AutoSize = true;
			this.lblEndDate.Location = new System.Drawing.Point(9, 107);
			this.lblEndDate.Name = "lblEndDate";
			this.lblEndDate.Size = new System.Drawing.Size(33, 15);
			this.lblEndDate.TabIndex = 1174;
			this.lblEndDate.Text = "End *";
			this.lblEndDate.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			//
			//txtStartTime
			//
			Appearance21.FontData.Name = "Tahoma";
			Appearance21.FontData.SizeInPoints = 7.25F;
			this.txtStartTime.Appearance = Appearance21;
			this.txtStartTime.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.txtStartTime.AutoSize = false;
			this.txtStartTime.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
			Appearance11.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			this.txtStartTime.ButtonAppearance = Appearance11;
			this.txtStartTime.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.txtStartTime.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			ValueListItem1.DataValue = "ValueListItem0";
			ValueListItem1.DisplayText = "4:00 AM";
			ValueListItem2.DataValue = "ValueListItem1";
			ValueListItem2.DisplayText = "4:15 AM";
			ValueListItem3.DataValue = "ValueListItem2";
			ValueListItem3.DisplayText = "4:30 AM";
			ValueListItem4.DataValue = "ValueListItem3";
			ValueListItem4.DisplayText = "4:45 AM";
			ValueListItem5.DataValue = "ValueListItem4";
			ValueListItem5.DisplayText = "5:00 AM";
			ValueListItem6.DataValue = "ValueListItem5";
			ValueListItem6.DisplayText = "5:15 AM";
			ValueListItem7.DataValue = "ValueListItem6";
			ValueListItem7.DisplayText = "5:30 AM";
			ValueListItem8.DataValue = "ValueListItem7";
			ValueListItem8.DisplayText = "5:45 AM";
			ValueListItem9.DataValue = "ValueListItem8";
			ValueListItem9.DisplayText = "6:00 AM";
			ValueListItem10.DataValue = "ValueListItem9";
			ValueListItem10.DisplayText = "6:15 AM";
			ValueListItem11.DataValue = "ValueListItem10";
			ValueListItem11.DisplayText = "6:30 AM";
			ValueListItem12.DataValue = "ValueListItem11";
			ValueListItem12.DisplayText = "6:45 AM";
			ValueListItem13.DataValue = "ValueListItem12";
			ValueListItem13.DisplayText = "7:00 AM";
			ValueListItem14.DataValue = "ValueListItem13";
			ValueListItem14.DisplayText = "7:15 AM";
			ValueListItem15.DataValue = "ValueListItem14";
			ValueListItem15.DisplayText = "7:30 AM";
			ValueListItem16.DataValue = "ValueListItem15";
			ValueListItem16.DisplayText = "7:45 AM";
			ValueListItem17.DataValue = "ValueListItem16";
			ValueListItem17.DisplayText = "8:00 AM";
			ValueListItem18.DataValue = "ValueListItem17";
			ValueListItem18.DisplayText = "8:15 AM";
			ValueListItem19.DataValue = "ValueListItem18";
			ValueListItem19.DisplayText = "8:30 AM";
			ValueListItem20.DataValue = "ValueListItem19";
			ValueListItem20.DisplayText = "8:45 AM";
			ValueListItem21.DataValue = "ValueListItem20";
			ValueListItem21.DisplayText = "9:00 AM";
			ValueListItem22.DataValue = "ValueListItem21";
			ValueListItem22.DisplayText = "9:15 AM";
			ValueListItem23.DataValue = "ValueListItem22";
			ValueListItem23.DisplayText = "9:30 AM";
			ValueListItem24.DataValue = "ValueListItem23";
			ValueListItem24.DisplayText = "9:45 AM";
			ValueListItem25.DataValue = "ValueListItem24";
			ValueListItem25.DisplayText = "10:00 AM";
			ValueListItem26.DataValue = "ValueListItem25";
			ValueListItem26.DisplayText = "10:15 AM";
			ValueListItem27.DataValue = "ValueListItem26";
			ValueListItem27.DisplayText = "10:30 AM";
			ValueListItem28.DataValue = "ValueListItem27";
			ValueListItem28.DisplayText = "10:45 AM";
			ValueListItem29.DataValue = "ValueListItem28";
			ValueListItem29.DisplayText = "11:00 AM";
			ValueListItem30.DataValue = "ValueListItem29";
			ValueListItem30.DisplayText = "11:15 AM";
			ValueListItem31.DataValue = "ValueListItem30";
			ValueListItem31.DisplayText = "11:30 AM";
			ValueListItem32.DataValue = "ValueListItem31";
			ValueListItem32.DisplayText = "11:45 AM";
			ValueListItem33.DataValue = "ValueListItem32";
			ValueListItem33.DisplayText = "12:00 PM";
			ValueListItem34.DataValue = "ValueListItem33";
			ValueListItem34.DisplayText = "12:15 PM";
			ValueListItem35.DataValue = "ValueListItem34";
			ValueListItem35.DisplayText = "12:30 PM";
			ValueListItem36.DataValue = "ValueListItem35";
			ValueListItem36.DisplayText = "12:45 PM";
			ValueListItem37.DataValue = "ValueListItem36";
			ValueListItem37.DisplayText = "1:00 PM";
			ValueListItem38.DataValue = "ValueListItem37";
			ValueListItem38.DisplayText = "1:15 PM";
			ValueListItem39.DataValue = "ValueListItem38";
			ValueListItem39.DisplayText = "1:30 PM";
			ValueListItem40.DataValue = "ValueListItem39";
			ValueListItem40.DisplayText = "1:45 PM";
			ValueListItem72.DataValue = "ValueListItem40";
			ValueListItem72.DisplayText = "2:00 PM";
			ValueListItem41.DataValue = "ValueListItem72";
			ValueListItem41.DisplayText = "2:15 PM";
			ValueListItem42.DataValue = "ValueListItem41";
			ValueListItem42.DisplayText = "2:30 PM";
			ValueListItem43.DataValue = "ValueListItem42";
			ValueListItem43.DisplayText = "2:45 PM";
			ValueListItem44.DataValue = "ValueListItem43";
			ValueListItem44.DisplayText = "3:00 PM";
			ValueListItem45.DataValue = "ValueListItem44";
			ValueListItem45.DisplayText = "3:15 PM";
			ValueListItem46.DataValue = "ValueListItem45";
			ValueListItem46.DisplayText = "3:30 PM";
			ValueListItem47.DataValue = "ValueListItem46";
			ValueListItem47.DisplayText = "3:45 PM";
			ValueListItem48.DataValue = "ValueListItem47";
			ValueListItem48.DisplayText = "4:00 PM";
			ValueListItem49.DataValue = "ValueListItem48";
			ValueListItem49.DisplayText = "4:15 PM";
			ValueListItem149.DataValue = "ValueListItem149";
			ValueListItem149.DisplayText = "4:30 PM";
			ValueListItem50.DataValue = "ValueListItem49";
			ValueListItem50.DisplayText = "4:45 PM";
			ValueListItem51.DataValue = "ValueListItem50";
			ValueListItem51.DisplayText = "5:00 PM";
			ValueListItem52.DataValue = "ValueListItem51";
			ValueListItem52.DisplayText = "5:15 PM";
			ValueListItem150.DataValue = "ValueListItem150";
			ValueListItem150.DisplayText = "5:30 PM";
			ValueListItem151.DataValue = "ValueListItem151";
			ValueListItem151.DisplayText = "5:45 PM";
			ValueListItem53.DataValue = "ValueListItem52";
			ValueListItem53.DisplayText = "6:00 PM";
			ValueListItem54.DataValue = "ValueListItem53";
			ValueListItem54.DisplayText = "6:15 PM";
			ValueListItem55.DataValue = "ValueListItem54";
			ValueListItem55.DisplayText = "6:30 PM";
			ValueListItem56.DataValue = "ValueListItem55";
			ValueListItem56.DisplayText = "6:45 PM";
			ValueListItem57.DataValue = "ValueListItem56";
			ValueListItem57.DisplayText = "7:00 PM";
			ValueListItem58.DataValue = "ValueListItem57";
			ValueListItem58.DisplayText = "7:15 PM";
			ValueListItem59.DataValue = "ValueListItem58";
			ValueListItem59.DisplayText = "7:30 PM";
			ValueListItem60.DataValue = "ValueListItem59";
			ValueListItem60.DisplayText = "7:45 PM";
			ValueListItem61.DataValue = "ValueListItem60";
			ValueListItem61.DisplayText = "8:00 PM";
			ValueListItem62.DataValue = "ValueListItem61";
			ValueListItem62.DisplayText = "8:15 PM";
			ValueListItem73.DataValue = "ValueListItem62";
			ValueListItem73.DisplayText = "8:30 PM";
			ValueListItem63.DataValue = "ValueListItem73";
			ValueListItem63.DisplayText = "8:45 PM";
			ValueListItem64.DataValue = "ValueListItem63";
			ValueListItem64.DisplayText = "9:00 PM";
			ValueListItem65.DataValue = "ValueListItem64";
			ValueListItem65.DisplayText = "9:15 PM";
			ValueListItem66.DataValue = "ValueListItem65";
			ValueListItem66.DisplayText = "9:30 PM";
			ValueListItem67.DataValue = "ValueListItem66";
			ValueListItem67.DisplayText = "9:45 PM";
			ValueListItem68.DataValue = "ValueListItem67";
			ValueListItem68.DisplayText = "10:00 PM";
			ValueListItem69.DataValue = "ValueListItem68";
			ValueListItem69.DisplayText = "10:15 PM";
			ValueListItem70.DataValue = "ValueListItem69";
			ValueListItem70.DisplayText = "10:30 PM";
			ValueListItem71.DataValue = "ValueListItem70";
			ValueListItem71.DisplayText = "10:45 PM";
			ValueListItem74.DataValue = "ValueListItem71";
			ValueListItem74.DisplayText = "11:00 PM";
			this.txtStartTime.Items.AddRange(new Infragistics.Win.ValueListItem[] {ValueListItem1, ValueListItem2, ValueListItem3, ValueListItem4, ValueListItem5, ValueListItem6, ValueListItem7, ValueListItem8, ValueListItem9, ValueListItem10, ValueListItem11, ValueListItem12, ValueListItem13, ValueListItem14, ValueListItem15, ValueListItem16, ValueListItem17, ValueListItem18, ValueListItem19, ValueListItem20, ValueListItem21, ValueListItem22, ValueListItem23, ValueListItem24, ValueListItem25, ValueListItem26, ValueListItem27, ValueListItem28, ValueListItem29, ValueListItem30, ValueListItem31, ValueListItem32, ValueListItem33, ValueListItem34, ValueListItem35, ValueListItem36, ValueListItem37, ValueListItem38, ValueListItem39, ValueListItem40, ValueListItem72, ValueListItem41, ValueListItem42, ValueListItem43, ValueListItem44, ValueListItem45, ValueListItem46, ValueListItem47, ValueListItem48, ValueListItem49, ValueListItem149, ValueListItem50, ValueListItem51, ValueListItem52, ValueListItem150, ValueListItem151, ValueListItem53, ValueListItem54, ValueListItem55, ValueListItem56, ValueListItem57, ValueListItem58, ValueListItem59, ValueListItem60, ValueListItem61, ValueListItem62, ValueListItem73, ValueListItem63, ValueListItem64, ValueListItem65, ValueListItem66, ValueListItem67, ValueListItem68, ValueListItem69, ValueListItem70, ValueListItem71, ValueListItem74});
			this.txtStartTime.Location = new System.Drawing.Point(206, 79);
			this.txtStartTime.Name = "txtStartTime";
			this.txtStartTime.Size = new System.Drawing.Size(96, 20);
			this.txtStartTime.TabIndex = 1166;
			this.txtStartTime.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			this.txtStartTime.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			//
			//txtEndTime
			//
			Appearance22.FontData.Name = "Tahoma";
			Appearance22.FontData.SizeInPoints = 7.25F;
			this.txtEndTime.Appearance = Appearance22;
			this.txtEndTime.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.txtEndTime.AutoSize = false;
			this.txtEndTime.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
			Appearance13.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			this.txtEndTime.ButtonAppearance = Appearance13;
			this.txtEndTime.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.txtEndTime.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			ValueListItem75.DataValue = "ValueListItem0";
			ValueListItem75.DisplayText = "4:00 AM";
			ValueListItem76.DataValue = "ValueListItem1";
			ValueListItem76.DisplayText = "4:15 AM";
			ValueListItem77.DataValue = "ValueListItem2";
			ValueListItem77.DisplayText = "4:30 AM";
			ValueListItem78.DataValue = "ValueListItem3";
			ValueListItem78.DisplayText = "4:45 AM";
			ValueListItem79.DataValue = "ValueListItem4";
			ValueListItem79.DisplayText = "5:00 AM";
			ValueListItem80.DataValue = "ValueListItem5";
			ValueListItem80.DisplayText = "5:15 AM";
			ValueListItem81.DataValue = "ValueListItem6";
			ValueListItem81.DisplayText = "5:30 AM";
			ValueListItem82.DataValue = "ValueListItem7";
			ValueListItem82.DisplayText = "5:45 AM";
			ValueListItem83.DataValue = "ValueListItem8";
			ValueListItem83.DisplayText = "6:00 AM";
			ValueListItem84.DataValue = "ValueListItem9";
			ValueListItem84.DisplayText = "6:15 AM";
			ValueListItem85.DataValue = "ValueListItem10";
			ValueListItem85.DisplayText = "6:30 AM";
			ValueListItem86.DataValue = "ValueListItem11";
			ValueListItem86.DisplayText = "6:45 AM";
			ValueListItem87.DataValue = "ValueListItem12";
			ValueListItem87.DisplayText = "7:00 AM";
			ValueListItem88.DataValue = "ValueListItem13";
			ValueListItem88.DisplayText = "7:15 AM";
			ValueListItem89.DataValue = "ValueListItem14";
			ValueListItem89.DisplayText = "7:30 AM";
			ValueListItem90.DataValue = "ValueListItem15";
			ValueListItem90.DisplayText = "7:45 AM";
			ValueListItem91.DataValue = "ValueListItem16";
			ValueListItem91.DisplayText = "8:00 AM";
			ValueListItem92.DataValue = "ValueListItem17";
			ValueListItem92.DisplayText = "8:15 AM";
			ValueListItem93.DataValue = "ValueListItem18";
			ValueListItem93.DisplayText = "8:30 AM";
			ValueListItem94.DataValue = "ValueListItem19";
			ValueListItem94.DisplayText = "8:45 AM";
			ValueListItem95.DataValue = "ValueListItem20";
			ValueListItem95.DisplayText = "9:00 AM";
			ValueListItem96.DataValue = "ValueListItem21";
			ValueListItem96.DisplayText = "9:15 AM";
			ValueListItem97.DataValue = "ValueListItem22";
			ValueListItem97.DisplayText = "9:30 AM";
			ValueListItem98.DataValue = "ValueListItem23";
			ValueListItem98.DisplayText = "9:45 AM";
			ValueListItem99.DataValue = "ValueListItem24";
			ValueListItem99.DisplayText = "10:00 AM";
			ValueListItem100.DataValue = "ValueListItem25";
			ValueListItem100.DisplayText = "10:15 AM";
			ValueListItem101.DataValue = "ValueListItem26";
			ValueListItem101.DisplayText = "10:30 AM";
			ValueListItem102.DataValue = "ValueListItem27";
			ValueListItem102.DisplayText = "10:45 AM";
			ValueListItem103.DataValue = "ValueListItem28";
			ValueListItem103.DisplayText = "11:00 AM";
			ValueListItem104.DataValue = "ValueListItem29";
			ValueListItem104.DisplayText = "11:15 AM";
			ValueListItem105.DataValue = "ValueListItem30";
			ValueListItem105.DisplayText = "11:30 AM";
			ValueListItem106.DataValue = "ValueListItem31";
			ValueListItem106.DisplayText = "11:45 AM";
			ValueListItem107.DataValue = "ValueListItem32";
			ValueListItem107.DisplayText = "12:00 PM";
			ValueListItem108.DataValue = "ValueListItem33";
			ValueListItem108.DisplayText = "12:15 PM";
			ValueListItem109.DataValue = "ValueListItem34";
			ValueListItem109.DisplayText = "12:30 PM";
			ValueListItem110.DataValue = "ValueListItem35";
			ValueListItem110.DisplayText = "12:45 PM";
			ValueListItem111.DataValue = "ValueListItem36";
			ValueListItem111.DisplayText = "1:00 PM";
			ValueListItem112.DataValue = "ValueListItem37";
			ValueListItem112.DisplayText = "1:15 PM";
			ValueListItem113.DataValue = "ValueListItem38";
			ValueListItem113.DisplayText = "1:30 PM";
			ValueListItem114.DataValue = "ValueListItem39";
			ValueListItem114.DisplayText = "1:45 PM";
			ValueListItem115.DataValue = "ValueListItem40";
			ValueListItem115.DisplayText = "2:00 PM";
			ValueListItem116.DataValue = "ValueListItem72";
			ValueListItem116.DisplayText = "2:15 PM";
			ValueListItem117.DataValue = "ValueListItem41";
			ValueListItem117.DisplayText = "2:30 PM";
			ValueListItem118.DataValue = "ValueListItem42";
			ValueListItem118.DisplayText = "2:45 PM";
			ValueListItem119.DataValue = "ValueListItem43";
			ValueListItem119.DisplayText = "3:00 PM";
			ValueListItem120.DataValue = "ValueListItem44";
			ValueListItem120.DisplayText = "3:15 PM";
			ValueListItem121.DataValue = "ValueListItem45";
			ValueListItem121.DisplayText = "3:30 PM";
			ValueListItem122.DataValue = "ValueListItem46";
			ValueListItem122.DisplayText = "3:45 PM";
			ValueListItem123.DataValue = "ValueListItem47";
			ValueListItem123.DisplayText = "4:00 PM";
			ValueListItem124.DataValue = "ValueListItem48";
			ValueListItem124.DisplayText = "4:15 PM";
			ValueListItem152.DataValue = "ValueListItem149";
			ValueListItem152.DisplayText = "4:30 PM";
			ValueListItem125.DataValue = "ValueListItem49";
			ValueListItem125.DisplayText = "4:45 PM";
			ValueListItem126.DataValue = "ValueListItem50";
			ValueListItem126.DisplayText = "5:00 PM";
			ValueListItem127.DataValue = "ValueListItem51";
			ValueListItem127.DisplayText = "5:15 PM";
			ValueListItem153.DataValue = "ValueListItem150";
			ValueListItem153.DisplayText = "5:30 PM";
			ValueListItem154.DataValue = "ValueListItem151";
			ValueListItem154.DisplayText = "5:45 PM";
			ValueListItem128.DataValue = "ValueListItem52";
			ValueListItem128.DisplayText = "6:00 PM";
			ValueListItem129.DataValue = "ValueListItem53";
			ValueListItem129.DisplayText = "6:15 PM";
			ValueListItem130.DataValue = "ValueListItem54";
			ValueListItem130.DisplayText = "6:30 PM";
			ValueListItem131.DataValue = "ValueListItem55";
			ValueListItem131.DisplayText = "6:45 PM";
			ValueListItem132.DataValue = "ValueListItem56";
			ValueListItem132.DisplayText = "7:00 PM";
			ValueListItem133.DataValue = "ValueListItem57";
			ValueListItem133.DisplayText = "7:15 PM";
			ValueListItem134.DataValue = "ValueListItem58";
			ValueListItem134.DisplayText = "7:30 PM";
			ValueListItem135.DataValue = "ValueListItem59";
			ValueListItem135.DisplayText = "7:45 PM";
			ValueListItem136.DataValue = "ValueListItem60";
			ValueListItem136.DisplayText = "8:00 PM";
			ValueListItem137.DataValue = "ValueListItem61";
			ValueListItem137.DisplayText = "8:15 PM";
			ValueListItem138.DataValue = "ValueListItem62";
			ValueListItem138.DisplayText = "8:30 PM";
			ValueListItem139.DataValue = "ValueListItem73";
			ValueListItem139.DisplayText = "8:45 PM";
			ValueListItem140.DataValue = "ValueListItem63";
			ValueListItem140.DisplayText = "9:00 PM";
			ValueListItem141.DataValue = "ValueListItem64";
			ValueListItem141.DisplayText = "9:15 PM";
			ValueListItem142.DataValue = "ValueListItem65";
			ValueListItem142.DisplayText = "9:30 PM";
			ValueListItem143.DataValue = "ValueListItem66";
			ValueListItem143.DisplayText = "9:45 PM";
			ValueListItem144.DataValue = "ValueListItem67";
			ValueListItem144.DisplayText = "10:00 PM";
			ValueListItem145.DataValue = "ValueListItem68";
			ValueListItem145.DisplayText = "10:15 PM";
			ValueListItem146.DataValue = "ValueListItem69";
			ValueListItem146.DisplayText = "10:30 PM";
			ValueListItem147.DataValue = "ValueListItem70";
			ValueListItem147.DisplayText = "10:45 PM";
			ValueListItem148.DataValue = "ValueListItem71";
			ValueListItem148.DisplayText = "11:00 PM";
			this.txtEndTime.Items.AddRange(new Infragistics.Win.ValueListItem[] {ValueListItem75, ValueListItem76, ValueListItem77, ValueListItem78, ValueListItem79, ValueListItem80, ValueListItem81, ValueListItem82, ValueListItem83, ValueListItem84, ValueListItem85, ValueListItem86, ValueListItem87, ValueListItem88, ValueListItem89, ValueListItem90, ValueListItem91, ValueListItem92, ValueListItem93, ValueListItem94, ValueListItem95, ValueListItem96, ValueListItem97, ValueListItem98, ValueListItem99, ValueListItem100, ValueListItem101, ValueListItem102, ValueListItem103, ValueListItem104, ValueListItem105, ValueListItem106, ValueListItem107, ValueListItem108, ValueListItem109, ValueListItem110, ValueListItem111, ValueListItem112, ValueListItem113, ValueListItem114, ValueListItem115, ValueListItem116, ValueListItem117, ValueListItem118, ValueListItem119, ValueListItem120, ValueListItem121, ValueListItem122, ValueListItem123, ValueListItem124, ValueListItem152, ValueListItem125, ValueListItem126, ValueListItem127, ValueListItem153, ValueListItem154, ValueListItem128, ValueListItem129, ValueListItem130, ValueListItem131, ValueListItem132, ValueListItem133, ValueListItem134, ValueListItem135, ValueListItem136, ValueListItem137, ValueListItem138, ValueListItem139, ValueListItem140, ValueListItem141, ValueListItem142, ValueListItem143, ValueListItem144, ValueListItem145, ValueListItem146, ValueListItem147, ValueListItem148});
			this.txtEndTime.Location = new System.Drawing.Point(206, 103);
			this.txtEndTime.Name = "txtEndTime";
			this.txtEndTime.Size = new System.Drawing.Size(96, 20);
			this.txtEndTime.TabIndex = 1168;
			this.txtEndTime.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			this.txtEndTime.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			//
			//cboPaySchedule
			//
			Appearance49.FontData.Name = "Tahoma";
			Appearance49.FontData.SizeInPoints = 7.25F;
			this.cboPaySchedule.Appearance = Appearance49;
			this.cboPaySchedule.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.cboPaySchedule.AutoSize = false;
			this.cboPaySchedule.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
			Appearance23.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			this.cboPaySchedule.ButtonAppearance = Appearance23;
			this.cboPaySchedule.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.cboPaySchedule.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cboPaySchedule.Location = new System.Drawing.Point(109, 32);
			this.cboPaySchedule.Name = "cboPaySchedule";
			this.cboPaySchedule.Size = new System.Drawing.Size(193, 20);
			this.cboPaySchedule.TabIndex = 1163;
			this.cboPaySchedule.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			this.cboPaySchedule.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			this.cboPaySchedule.SelectionChanged += new System.EventHandler(cboPaySchedule_SelectionChanged);
			//
			//UltraLabel13
			//
			Appearance24.BackColor = System.Drawing.Color.Transparent;
			Appearance24.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.UltraLabel13.Appearance = Appearance24;
			this.UltraLabel13.AutoSize = true;
			this.UltraLabel13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UltraLabel13.Location = new System.Drawing.Point(9, 36);
			this.UltraLabel13.Name = "UltraLabel13";
			this.UltraLabel13.Size = new System.Drawing.Size(80, 15);
			this.UltraLabel13.TabIndex = 1172;
			this.UltraLabel13.Text = "Pay Schedule *";
			this.UltraLabel13.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			//
			//ServiceTechnicianDetails
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.cboInstaller);
			this.Controls.Add(this.UltraLabel5);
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
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.Name = "ServiceTechnicianDetails";
			this.Size = new System.Drawing.Size(310, 211);
			((System.ComponentModel.ISupportInitialize)this.cboInstaller).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cboTravelPaySchedule).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cboOTPaySchedule).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtTravel).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtStartDate).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txEndDate).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtStartTime).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtEndTime).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cboPaySchedule).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboInstaller;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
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
		private DateTime _StartTime;
		private DateTime _EndTime;
		private int ServiceScheduleID;
		private ServiceScheduleItem ProcessSheets;
		/// <summary>
		/// Zero selects the insert procedure. Any other value is the row that was loaded and will
		/// be updated.
		/// </summary>
		private int ServiceScheduleTechnicianID;

		
		private void Button4_Click(System.Object sender, System.EventArgs e){
			if(this.cboInstaller.SelectedIndex != - 1 && this.cboPaySchedule.SelectedIndex != - 1 && this.cboOTPaySchedule.SelectedIndex != - 1 && this.cboTravelPaySchedule.SelectedIndex != - 1 && this.txtEndTime.SelectedIndex != - 1 && this.txtStartTime.SelectedIndex != - 1 && this.txtStartDate.Value != null && this.txEndDate.Value != null){
				System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand();
				if(ServiceScheduleTechnicianID == 0){
					myCommand.CommandText = "InsertTechnician3V7 @ID, @Technician, @PaySchedule, @StartTime, @EndTime, @TravelPaySchedule, @OTPaySchedule, @TravelTime";
					myCommand.Parameters.AddWithValue("@ID", this.ServiceScheduleID);
					this.AddTechnicianParameters(myCommand);
					subs.PerformUpdateQry(myCommand);
				} else{
					myCommand.CommandText = "UpdateTechnician3V7 @ID, @Technician, @PaySchedule, @StartTime, @EndTime, @TravelPaySchedule, @OTPaySchedule, @TravelTime";
					myCommand.Parameters.AddWithValue("@ID", ServiceScheduleTechnicianID);
					this.AddTechnicianParameters(myCommand);
					subs.PerformUpdateQry(myCommand);
				}
				this.ProcessSheets.ExistingItem(this.ServiceScheduleID);
				ParentForm.Close();
			} else{
				Microsoft.VisualBasic.Interaction.MsgBox("All Fields Are Required.  Please try again", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
			}
			
		}

		/// <summary>
		/// Sends the displayed texts, not list values. Start and end each join the date editor's
		/// text and the time combo's text with a space, for example the date text followed by "
		/// 7:30 AM".
		/// </summary>
		private void AddTechnicianParameters(System.Data.SqlClient.SqlCommand myCommand){
			myCommand.Parameters.AddWithValue("@Technician", this.cboInstaller.Text);
			myCommand.Parameters.AddWithValue("@PaySchedule", this.cboPaySchedule.Text);
			myCommand.Parameters.AddWithValue("@StartTime", this.txtStartDate.Text + " " + this.txtStartTime.Text);
			myCommand.Parameters.AddWithValue("@EndTime", this.txEndDate.Text + " " + this.txtEndTime.Text);
			myCommand.Parameters.AddWithValue("@TravelPaySchedule", this.cboTravelPaySchedule.Text);
			myCommand.Parameters.AddWithValue("@OTPaySchedule", this.cboOTPaySchedule.Text);
			myCommand.Parameters.AddWithValue("@TravelTime", this.txtTravel.Value ?? DBNull.Value);
		}

		/// <summary>
		/// Fills only the combos that are still empty, so an overtime or travel choice the user
		/// already made is kept. For example, picking index 2 here sets both empty combos to index
		/// 2. Clearing the selection changes nothing.
		/// </summary>
		private void cboPaySchedule_SelectionChanged(System.Object sender, System.EventArgs e){
			if(this.cboPaySchedule.SelectedIndex > - 1){
				if(this.cboOTPaySchedule.SelectedIndex == - 1){
					this.cboOTPaySchedule.SelectedIndex = this.cboPaySchedule.SelectedIndex;
				}
				if(this.cboTravelPaySchedule.SelectedIndex == - 1){
					this.cboTravelPaySchedule.SelectedIndex = this.cboPaySchedule.SelectedIndex;
				}
			}
		}
	}
}
