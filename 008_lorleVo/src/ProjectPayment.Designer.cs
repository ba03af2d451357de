using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace lorleVo
{
	public class ProjectPayment : global::System.Windows.Forms.UserControl
	{
		private GridTemplate PaymentCTL;

		private global::Infragistics.Win.UltraWinGrid.UltraGrid _PaymentGrid;

		private int _InvoiceID;

		private int _PaymentID;

		private global::Infragistics.Win.Misc.UltraLabel _UltraLabel17;

		private global::Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _txtCredits;

		private global::Infragistics.Win.Misc.UltraLabel _UltraLabel16;

		private global::Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _txtDiscounts;

		private global::Infragistics.Win.Misc.UltraLabel _UltraLabel7;

		private global::Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _AxAeEntryBox3;

		private global::Infragistics.Win.Misc.UltraLabel _UltraLabel3;

		private global::Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox6;

		private global::Infragistics.Win.Misc.UltraLabel _UltraLabel9;

		private global::Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox10;

		private global::Infragistics.Win.Misc.UltraLabel _UltraLabel1;

		private global::Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBoxEx2;

		private global::Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBoxEx1;

		private global::Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox8;

		private int _ProjectID;

		private int _ServiceTicketID;

		private int CorporateDivisionID;

		public GridTemplate ctlPoolSchedList;

		private global::Infragistics.Win.UltraWinEditors.UltraNumericEditor _TextBoxEx1;

		private global::Infragistics.Win.Misc.UltraLabel _UltraLabel2;

		private global::Infragistics.Win.Misc.UltraButton _Button5;

		private global::System.Windows.Forms.Panel _Panel1;

		internal global::Infragistics.Win.UltraWinGrid.UltraGrid grdPoolSchedList;

		private ServiceTicketPayments StPayments;

		private global::System.ComponentModel.IContainer components;

		internal virtual global::Infragistics.Win.UltraWinGrid.UltraGrid PaymentGrid
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return this._PaymentGrid;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (this._PaymentGrid != null)
				{
					this._PaymentGrid.AfterEnterEditMode -= new global::System.EventHandler(this.PaymentGrid_AfterEnterEditMode);
					this._PaymentGrid.AfterExitEditMode -= new global::System.EventHandler(this.PaymentGrid_AfterExitEditMode);
					this._PaymentGrid.AfterCellUpdate -= new global::Infragistics.Win.UltraWinGrid.CellEventHandler(this.PaymentGrid_AfterCellUpdate);
				}
				this._PaymentGrid = value;
				if (this._PaymentGrid != null)
				{
					this._PaymentGrid.AfterEnterEditMode += new global::System.EventHandler(this.PaymentGrid_AfterEnterEditMode);
					this._PaymentGrid.AfterExitEditMode += new global::System.EventHandler(this.PaymentGrid_AfterExitEditMode);
					this._PaymentGrid.AfterCellUpdate += new global::Infragistics.Win.UltraWinGrid.CellEventHandler(this.PaymentGrid_AfterCellUpdate);
				}
			}
		}

		internal virtual global::Infragistics.Win.Misc.UltraLabel UltraLabel17
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraLabel17;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._UltraLabel17 = value;
			}
		}

		internal virtual global::Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtCredits
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return this._txtCredits;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._txtCredits = value;
			}
		}

		internal virtual global::Infragistics.Win.Misc.UltraLabel UltraLabel16
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraLabel16;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._UltraLabel16 = value;
			}
		}

		internal virtual global::Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtDiscounts
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return this._txtDiscounts;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._txtDiscounts = value;
			}
		}

		internal virtual global::Infragistics.Win.Misc.UltraLabel UltraLabel7
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraLabel7;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._UltraLabel7 = value;
			}
		}

		internal virtual global::Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox3
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return this._AxAeEntryBox3;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._AxAeEntryBox3 = value;
			}
		}

		internal virtual global::Infragistics.Win.Misc.UltraLabel UltraLabel3
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraLabel3;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._UltraLabel3 = value;
			}
		}

		internal virtual global::Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox6
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return this._AxAeEntrybox6;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._AxAeEntrybox6 = value;
			}
		}

		internal virtual global::Infragistics.Win.Misc.UltraLabel UltraLabel9
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraLabel9;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._UltraLabel9 = value;
			}
		}

		internal virtual global::Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox10
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return this._AxAeEntryBox10;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._AxAeEntryBox10 = value;
			}
		}

		internal virtual global::Infragistics.Win.Misc.UltraLabel UltraLabel1
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraLabel1;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._UltraLabel1 = value;
			}
		}

		internal virtual global::Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBoxEx2
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return this._CheckBoxEx2;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (this._CheckBoxEx2 != null)
				{
					((global::Infragistics.Win.UltraWinEditors.UltraToggleEditorBase)this._CheckBoxEx2).CheckedChanged -= new global::System.EventHandler(this.CheckBoxEx2_CheckedChanged);
				}
				this._CheckBoxEx2 = value;
				if (this._CheckBoxEx2 != null)
				{
					((global::Infragistics.Win.UltraWinEditors.UltraToggleEditorBase)this._CheckBoxEx2).CheckedChanged += new global::System.EventHandler(this.CheckBoxEx2_CheckedChanged);
				}
			}
		}

		internal virtual global::Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBoxEx1
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return this._CheckBoxEx1;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (this._CheckBoxEx1 != null)
				{
					((global::Infragistics.Win.UltraWinEditors.UltraToggleEditorBase)this._CheckBoxEx1).CheckedChanged -= new global::System.EventHandler(this.CheckBoxEx1_CheckedChanged);
				}
				this._CheckBoxEx1 = value;
				if (this._CheckBoxEx1 != null)
				{
					((global::Infragistics.Win.UltraWinEditors.UltraToggleEditorBase)this._CheckBoxEx1).CheckedChanged += new global::System.EventHandler(this.CheckBoxEx1_CheckedChanged);
				}
			}
		}

		internal virtual global::Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox8
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return this._AxAeEntryBox8;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._AxAeEntryBox8 = value;
			}
		}

		internal virtual global::Infragistics.Win.UltraWinEditors.UltraNumericEditor TextBoxEx1
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return this._TextBoxEx1;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._TextBoxEx1 = value;
			}
		}

		internal virtual global::Infragistics.Win.Misc.UltraLabel UltraLabel2
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraLabel2;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._UltraLabel2 = value;
			}
		}

		internal virtual global::Infragistics.Win.Misc.UltraButton Button5
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return this._Button5;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (this._Button5 != null)
				{
					this._Button5.Click -= new global::System.EventHandler(this.Button5_Click);
				}
				this._Button5 = value;
				if (this._Button5 != null)
				{
					this._Button5.Click += new global::System.EventHandler(this.Button5_Click);
				}
			}
		}

		internal virtual global::System.Windows.Forms.Panel Panel1
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return this._Panel1;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._Panel1 = value;
			}
		}

		public ProjectPayment(int InvoiceID, int ProjectID, int CorpDivID)
		{
			this.InitializeComponent();
			this._ProjectID = ProjectID;
			this.CorporateDivisionID = CorpDivID;
			Subs.LoadDropDownInfra(this.CorporateDivisionID, this.AxAeEntryBox8, "Project Payment Paid By");
			this._InvoiceID = InvoiceID;
			global::System.Data.SqlClient.SqlConnection sqlConnection = new global::System.Data.SqlClient.SqlConnection(Functions.ADONet);
			global::System.Data.SqlClient.SqlDataReader sqlDataReader;
			global::System.Data.SqlClient.SqlCommand sqlCommand = new global::System.Data.SqlClient.SqlCommand("Select Balance From ProjectInvoicesView WHERE ProjectPaymentID = " + InvoiceID.ToString(), sqlConnection);
			sqlConnection.Open();
			sqlDataReader = sqlCommand.ExecuteReader(global::System.Data.CommandBehavior.SingleRow);
			if (sqlDataReader.Read())
			{
				this.AxAeEntryBox3.Value = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToDecimal(sqlDataReader["Balance"]);
			}
			sqlDataReader.Close();
			sqlCommand.CommandText = "";
			if (em7User.CurrentUser.CustomizationType == 2)
			{
				this.CheckBoxEx1.Visible = true;
			}
			else
			{
				this.CheckBoxEx1.Visible = false;
			}
			if (em7User.CurrentUser.CustomizationType == 2)
			{
				sqlCommand.CommandText = string.Concat(new string[]
				{
					"Select isnull(Taxable, 0) from dropdownlistitems where dropdownlistitemtext = (Select ContractType from Projects where projectid = ",
					this._ProjectID.ToString(),
					") and dropdownlistid = (select dropdownlistid from dropdownlists where dropdownlisttext = 'Contract Types')"
				});
				bool contractIsTaxable;
				if (sqlCommand.ExecuteScalar() != null)
				{
					if (Conversions.ToShort(sqlCommand.ExecuteScalar()) == 1)
					{
						contractIsTaxable = true;
					}
					else
					{
						contractIsTaxable = false;
					}
				}
				else
				{
					contractIsTaxable = false;
				}
				if (!contractIsTaxable)
				{
					this.CheckBoxEx1.Visible = true;
					sqlCommand.CommandText = "Select count(ProjectCommissionID) from projectcommissions where projectid = " + this._ProjectID.ToString();
					short commissionCount = Conversions.ToShort(sqlCommand.ExecuteScalar());
					sqlCommand.CommandText = "Select Count(ProjectsalespersonID) from projectsalespeople where projectid = " + this._ProjectID.ToString() + " and salescredit > 0";
					short creditedSalespersonCount = Conversions.ToShort(sqlCommand.ExecuteScalar());
					if (commissionCount < creditedSalespersonCount)
					{
						this.CheckBoxEx1.Enabled = true;
					}
					else
					{
						this.UltraLabel2.Visible = true;
						this.TextBoxEx1.Visible = true;
						this.CheckBoxEx1.Visible = false;
					}
				}
				this.Height = 427;
				this.Width = 596;
				global::System.Data.DataTable dataTable = new global::System.Data.DataTable("InstallPhases");
				global::System.Data.SqlClient.SqlDataAdapter sqlDataAdapter = new global::System.Data.SqlClient.SqlDataAdapter("getInstallReadyView " + this._ProjectID.ToString(), sqlConnection);
				sqlDataAdapter.Fill(dataTable);
				this.PaymentCTL = new GridTemplate(null, "", DragRecordType.None);
				this.PaymentCTL.Dock = global::System.Windows.Forms.DockStyle.Fill;
				this.Panel1.Controls.Add(this.PaymentCTL);
				this.PaymentGrid = this.PaymentCTL.grid;
				this.PaymentGrid.DataSource = dataTable;
				this.PaymentCTL.GridName = "Install Phase View Payment Window V7";
				this.PaymentGrid.DisplayLayout.Bands["InstallPhases"].Columns["CollectedAmount"].CellActivation = global::Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
				this.PaymentGrid.DisplayLayout.Bands["InstallPhases"].Columns["CollectedAmount"].CellClickAction = global::Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
				this.PaymentGrid.DisplayLayout.Bands["InstallPhases"].Columns["PaymentCollected"].CellActivation = global::Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
				this.PaymentGrid.DisplayLayout.Bands["InstallPhases"].Columns["PaymentCollected"].CellClickAction = global::Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
				this.PaymentGrid.DisplayLayout.Bands["InstallPhases"].Columns["Redo"].CellActivation = global::Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
				this.PaymentGrid.DisplayLayout.Bands["InstallPhases"].Columns["Redo"].CellClickAction = global::Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
			}
			else
			{
				this.Panel1.Visible = false;
				this.Height = 142;
				this.Width = 471;
			}
			sqlConnection.Close();
		}

		public ProjectPayment(int InvoiceID, int PaymentID, int ProjectID, int corpDivID)
		{
			this.InitializeComponent();
			this._ProjectID = ProjectID;
			this.CorporateDivisionID = corpDivID;
			Subs.LoadDropDownInfra(this.CorporateDivisionID, this.AxAeEntryBox8, "Project Payment Paid By");
			this._InvoiceID = InvoiceID;
			this._PaymentID = PaymentID;
			global::System.Data.SqlClient.SqlConnection sqlConnection = new global::System.Data.SqlClient.SqlConnection(Functions.ADONet);
			global::System.Data.SqlClient.SqlCommand sqlCommand = new global::System.Data.SqlClient.SqlCommand("Select * From ProjectPaymentsReceived WHERE ProjectPaymentReceivedID = " + PaymentID.ToString(), sqlConnection);
			sqlConnection.Open();
			global::System.Data.SqlClient.SqlDataReader sqlDataReader = sqlCommand.ExecuteReader(global::System.Data.CommandBehavior.SingleRow);
			checked
			{
				if (sqlDataReader.Read())
				{
					this.AxAeEntryBox3.Value = Conversions.ToDecimal(sqlDataReader["PaymentAmount"]);
					this.AxAeEntryBox8.Value = Strings.RTrim(sqlDataReader["PaidBy"].ToString());
					this.AxAeEntryBox10.Text = Strings.RTrim(sqlDataReader["ReferenceNumber"].ToString());
					this.AxAeEntrybox6.Value = Strings.RTrim(sqlDataReader["Received"].ToString());
					this.CheckBoxEx2.Visible = true;
					if (this.CheckBoxEx2.Enabled && !(sqlDataReader["SentToAccounting"] is global::System.DBNull))
					{
						((global::Infragistics.Win.UltraWinEditors.UltraToggleEditorBase)this.CheckBoxEx2).CheckedChanged -= new global::System.EventHandler(this.CheckBoxEx2_CheckedChanged);
						((global::Infragistics.Win.UltraWinEditors.UltraToggleEditorBase)this.CheckBoxEx2).CheckState = ((global::System.Windows.Forms.CheckState)Conversions.ToInteger(sqlDataReader["SentToAccounting"]));
						((global::Infragistics.Win.UltraWinEditors.UltraToggleEditorBase)this.CheckBoxEx2).CheckedChanged += new global::System.EventHandler(this.CheckBoxEx2_CheckedChanged);
					}
				}
				sqlDataReader.Close();
				if (em7User.CurrentUser.CustomizationType == 2)
				{
					sqlCommand.CommandText = string.Concat(new string[]
					{
						"Select isnull(Taxable, 0) from dropdownlistitems where dropdownlistitemtext = (Select ContractType from Projects where projectid = ",
						this._ProjectID.ToString(),
						") and dropdownlistid = (select dropdownlistid from dropdownlists where dropdownlisttext = 'Contract Types')"
					});
					bool contractIsTaxable;
					if (sqlCommand.ExecuteScalar() != null)
					{
						if (Conversions.ToShort(sqlCommand.ExecuteScalar()) == 1)
						{
							contractIsTaxable = true;
						}
						else
						{
							contractIsTaxable = false;
						}
					}
					else
					{
						contractIsTaxable = false;
					}
					if (!contractIsTaxable)
					{
						this.Height = 174;
						this.CheckBoxEx1.Visible = true;
						sqlCommand.CommandText = "Select count(ProjectCommissionID) from projectcommissions where projectid = " + this._ProjectID.ToString();
						short commissionCount = Conversions.ToShort(sqlCommand.ExecuteScalar());
						sqlCommand.CommandText = "Select Count(ProjectsalespersonID) from projectsalespeople where projectid = " + this._ProjectID.ToString() + " and salescredit > 0";
						short creditedSalespersonCount = Conversions.ToShort(sqlCommand.ExecuteScalar());
						if (commissionCount < creditedSalespersonCount)
						{
							this.CheckBoxEx1.Enabled = true;
						}
						else
						{
							this.CheckBoxEx1.Enabled = false;
						}
					}
				}
				else
				{
					this.Panel1.Visible = false;
					this.Height = 142;
					this.Width = 471;
				}
				sqlConnection.Close();
			}
		}

		public ProjectPayment(int InvoiceID, int ServiceTicketID, int CorpDivID, ServiceTicketPayments stPayments, int PID)
		{
			this.InitializeComponent();
			this._ProjectID = PID;
			this._ServiceTicketID = ServiceTicketID;
			checked
			{
				if (stPayments != null)
				{
					this.StPayments = stPayments;
				}
				this.CorporateDivisionID = CorpDivID;
				Subs.LoadDropDownInfra(this.CorporateDivisionID, this.AxAeEntryBox8, "Service Ticket Paid By");
				this._InvoiceID = InvoiceID;
				global::System.Data.SqlClient.SqlConnection sqlConnection = new global::System.Data.SqlClient.SqlConnection(Functions.ADONet);
				global::System.Data.SqlClient.SqlCommand sqlCommand = new global::System.Data.SqlClient.SqlCommand("Select isnull((isnull(InvoiceAmount,0) + isnull(Tax,0)),0), (Select isnull(sum((isnull(PaymentAmount,0))),0) From ProjectPaymentsReceived WHERE ProjectPaymentID = " + InvoiceID.ToString() + "), (Select isnull(sum((isnull(CreditAmount,0))),0) From ProjectPaymentsReceived WHERE ProjectPaymentID = " + InvoiceID.ToString() + ") From ProjectPayments WHERE ProjectPaymentID = " + InvoiceID.ToString(), sqlConnection);
				sqlConnection.Open();
				global::System.Data.SqlClient.SqlDataReader sqlDataReader = sqlCommand.ExecuteReader(global::System.Data.CommandBehavior.SingleRow);
				checked
				{
					if (sqlDataReader.Read())
					{
						this.AxAeEntryBox3.Value = Conversions.ToDecimal(sqlDataReader[0]) - Conversions.ToDecimal(sqlDataReader[1]) - Conversions.ToDecimal(sqlDataReader[2]);
					}
					sqlDataReader.Close();
					sqlCommand.CommandText = "";
					sqlConnection.Close();
				}
			}
		}

		public ProjectPayment(int InvoiceID, int PaymentID, int STID, int corpDivID, ServiceTicketPayments stForm, int PID)
		{
			this.InitializeComponent();
			this._ProjectID = PID;
			this._ServiceTicketID = STID;
			checked
			{
				if (stForm != null)
				{
					this.StPayments = stForm;
				}
				this.CorporateDivisionID = corpDivID;
				Subs.LoadDropDownInfra(this.CorporateDivisionID, this.AxAeEntryBox8, "Project Payment Paid By");
				this._InvoiceID = InvoiceID;
				this._PaymentID = PaymentID;
				global::System.Data.SqlClient.SqlConnection sqlConnection = new global::System.Data.SqlClient.SqlConnection(Functions.ADONet);
				global::System.Data.SqlClient.SqlCommand sqlCommand = new global::System.Data.SqlClient.SqlCommand("Select * From ProjectPaymentsReceived WHERE ProjectPaymentReceivedID = " + PaymentID.ToString(), sqlConnection);
				sqlConnection.Open();
				global::System.Data.SqlClient.SqlDataReader sqlDataReader = sqlCommand.ExecuteReader(global::System.Data.CommandBehavior.SingleRow);
				if (sqlDataReader.Read())
				{
					this.AxAeEntryBox3.Value = Conversions.ToDecimal(sqlDataReader["PaymentAmount"]);
					this.AxAeEntryBox8.Value = Strings.RTrim(sqlDataReader["PaidBy"].ToString());
					this.AxAeEntryBox10.Text = Strings.RTrim(sqlDataReader["ReferenceNumber"].ToString());
					this.AxAeEntrybox6.Value = Strings.RTrim(sqlDataReader["Received"].ToString());
					this.CheckBoxEx2.Visible = true;
					if (this.CheckBoxEx2.Enabled && !(sqlDataReader["SentToAccounting"] is global::System.DBNull))
					{
						((global::Infragistics.Win.UltraWinEditors.UltraToggleEditorBase)this.CheckBoxEx2).CheckedChanged -= new global::System.EventHandler(this.CheckBoxEx2_CheckedChanged);
						((global::Infragistics.Win.UltraWinEditors.UltraToggleEditorBase)this.CheckBoxEx2).CheckState = ((global::System.Windows.Forms.CheckState)Conversions.ToInteger(sqlDataReader["SentToAccounting"]));
						((global::Infragistics.Win.UltraWinEditors.UltraToggleEditorBase)this.CheckBoxEx2).CheckedChanged += new global::System.EventHandler(this.CheckBoxEx2_CheckedChanged);
					}
				}
				sqlDataReader.Close();
				sqlConnection.Close();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		[global::System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			global::Infragistics.Win.Appearance appearance = new global::Infragistics.Win.Appearance();
			global::Infragistics.Win.UltraWinEditors.EditorButton editorButton = new global::Infragistics.Win.UltraWinEditors.EditorButton();
			global::Infragistics.Win.Appearance appearance2 = new global::Infragistics.Win.Appearance();
			global::Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new global::Infragistics.Win.UltraWinEditors.EditorButton();
			global::Infragistics.Win.Appearance appearance3 = new global::Infragistics.Win.Appearance();
			global::Infragistics.Win.Appearance appearance4 = new global::Infragistics.Win.Appearance();
			global::Infragistics.Win.Appearance appearance5 = new global::Infragistics.Win.Appearance();
			this._UltraLabel17 = new global::Infragistics.Win.Misc.UltraLabel();
			this._txtCredits = new global::Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this._UltraLabel16 = new global::Infragistics.Win.Misc.UltraLabel();
			this._txtDiscounts = new global::Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this._UltraLabel7 = new global::Infragistics.Win.Misc.UltraLabel();
			this._AxAeEntryBox3 = new global::Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this._UltraLabel3 = new global::Infragistics.Win.Misc.UltraLabel();
			this._AxAeEntrybox6 = new global::Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this._UltraLabel9 = new global::Infragistics.Win.Misc.UltraLabel();
			this._AxAeEntryBox10 = new global::Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._UltraLabel1 = new global::Infragistics.Win.Misc.UltraLabel();
			this._CheckBoxEx2 = new global::Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			((global::Infragistics.Win.UltraWinEditors.UltraToggleEditorBase)this._CheckBoxEx2).CheckedChanged += new global::System.EventHandler(this.CheckBoxEx2_CheckedChanged);
			this._CheckBoxEx1 = new global::Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			((global::Infragistics.Win.UltraWinEditors.UltraToggleEditorBase)this._CheckBoxEx1).CheckedChanged += new global::System.EventHandler(this.CheckBoxEx1_CheckedChanged);
			this._AxAeEntryBox8 = new global::Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._TextBoxEx1 = new global::Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this._UltraLabel2 = new global::Infragistics.Win.Misc.UltraLabel();
			this._Button5 = new global::Infragistics.Win.Misc.UltraButton();
			this._Button5.Click += new global::System.EventHandler(this.Button5_Click);
			this._Panel1 = new global::System.Windows.Forms.Panel();
			this._txtCredits.BeginInit();
			this._txtDiscounts.BeginInit();
			this._AxAeEntryBox3.BeginInit();
			this._AxAeEntrybox6.BeginInit();
			this._AxAeEntryBox10.BeginInit();
			this._CheckBoxEx2.BeginInit();
			this._CheckBoxEx1.BeginInit();
			this._AxAeEntryBox8.BeginInit();
			this._TextBoxEx1.BeginInit();
			base.SuspendLayout();
			this._UltraLabel17.AutoSize = true;
			this._UltraLabel17.Location = new global::System.Drawing.Point(251, 37);
			this._UltraLabel17.Name = "_UltraLabel17";
			this._UltraLabel17.Size = new global::System.Drawing.Size(39, 15);
			this._UltraLabel17.TabIndex = 400;
			this._UltraLabel17.Text = "Credits";
			this._UltraLabel17.TextRenderingMode = global::Infragistics.Win.TextRenderingMode.GDI;
			this._txtCredits.AutoSize = false;
			appearance.FontData.SizeInPoints = 7.25f;
			editorButton.Appearance = appearance;
			editorButton.ButtonStyle = (global::Infragistics.Win.UIElementButtonStyle)19;
			editorButton.Enabled = false;
			editorButton.Text = "Config Cred";
			editorButton.Width = 60;
			this._txtCredits.ButtonsLeft.Add(editorButton);
			this._txtCredits.Location = new global::System.Drawing.Point(313, 33);
			this._txtCredits.Name = "_txtCredits";
			this._txtCredits.ReadOnly = true;
			this._txtCredits.Size = new global::System.Drawing.Size(151, 20);
			this._txtCredits.TabIndex = 399;
			this._txtCredits.TextRenderingMode = global::Infragistics.Win.TextRenderingMode.GDI;
			this._UltraLabel16.AutoSize = true;
			this._UltraLabel16.Location = new global::System.Drawing.Point(251, 14);
			this._UltraLabel16.Name = "_UltraLabel16";
			this._UltraLabel16.Size = new global::System.Drawing.Size(52, 15);
			this._UltraLabel16.TabIndex = 398;
			this._UltraLabel16.Text = "Discounts";
			this._UltraLabel16.TextRenderingMode = global::Infragistics.Win.TextRenderingMode.GDI;
			this._txtDiscounts.AutoSize = false;
			appearance2.FontData.SizeInPoints = 7.25f;
			editorButton2.Appearance = appearance2;
			editorButton2.ButtonStyle = (global::Infragistics.Win.UIElementButtonStyle)19;
			editorButton2.Enabled = false;
			editorButton2.Text = "Config Disc";
			editorButton2.Width = 60;
			this._txtDiscounts.ButtonsLeft.Add(editorButton2);
			this._txtDiscounts.Location = new global::System.Drawing.Point(313, 10);
			this._txtDiscounts.Name = "_txtDiscounts";
			this._txtDiscounts.ReadOnly = true;
			this._txtDiscounts.Size = new global::System.Drawing.Size(151, 20);
			this._txtDiscounts.TabIndex = 397;
			this._txtDiscounts.TextRenderingMode = global::Infragistics.Win.TextRenderingMode.GDI;
			this._UltraLabel7.AutoSize = true;
			this._UltraLabel7.Location = new global::System.Drawing.Point(13, 14);
			this._UltraLabel7.Name = "_UltraLabel7";
			this._UltraLabel7.Size = new global::System.Drawing.Size(53, 15);
			this._UltraLabel7.TabIndex = 402;
			this._UltraLabel7.Text = "Amount *";
			this._UltraLabel7.TextRenderingMode = global::Infragistics.Win.TextRenderingMode.GDI;
			this._AxAeEntryBox3.AutoSize = false;
			this._AxAeEntryBox3.Location = new global::System.Drawing.Point(94, 10);
			this._AxAeEntryBox3.MaskInput = "{currency:-9.2}";
			this._AxAeEntryBox3.Name = "_AxAeEntryBox3";
			this._AxAeEntryBox3.Size = new global::System.Drawing.Size(118, 20);
			this._AxAeEntryBox3.TabIndex = 0;
			this._AxAeEntryBox3.TextRenderingMode = global::Infragistics.Win.TextRenderingMode.GDI;
			this._UltraLabel3.AutoSize = true;
			this._UltraLabel3.Location = new global::System.Drawing.Point(13, 37);
			this._UltraLabel3.Name = "_UltraLabel3";
			this._UltraLabel3.Size = new global::System.Drawing.Size(51, 15);
			this._UltraLabel3.TabIndex = 404;
			this._UltraLabel3.Text = "Paid By *";
			this._UltraLabel3.TextRenderingMode = global::Infragistics.Win.TextRenderingMode.GDI;
			this._AxAeEntrybox6.AutoSize = false;
			this._AxAeEntrybox6.DateTime = new global::System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this._AxAeEntrybox6.Location = new global::System.Drawing.Point(94, 81);
			this._AxAeEntrybox6.Name = "_AxAeEntrybox6";
			this._AxAeEntrybox6.Size = new global::System.Drawing.Size(118, 20);
			this._AxAeEntrybox6.TabIndex = 3;
			this._AxAeEntrybox6.TextRenderingMode = global::Infragistics.Win.TextRenderingMode.GDI;
			this._AxAeEntrybox6.Value = null;
			this._UltraLabel9.AutoSize = true;
			this._UltraLabel9.Location = new global::System.Drawing.Point(13, 85);
			this._UltraLabel9.Name = "_UltraLabel9";
			this._UltraLabel9.Size = new global::System.Drawing.Size(59, 15);
			this._UltraLabel9.TabIndex = 406;
			this._UltraLabel9.Text = "Rec Date *";
			this._UltraLabel9.TextRenderingMode = global::Infragistics.Win.TextRenderingMode.GDI;
			this._AxAeEntryBox10.AutoSize = false;
			this._AxAeEntryBox10.Location = new global::System.Drawing.Point(94, 57);
			this._AxAeEntryBox10.Name = "_AxAeEntryBox10";
			this._AxAeEntryBox10.Size = new global::System.Drawing.Size(118, 21);
			this._AxAeEntryBox10.TabIndex = 2;
			this._AxAeEntryBox10.TextRenderingMode = global::Infragistics.Win.TextRenderingMode.GDI;
			this._UltraLabel1.AutoSize = true;
			this._UltraLabel1.Location = new global::System.Drawing.Point(13, 61);
			this._UltraLabel1.Name = "_UltraLabel1";
			this._UltraLabel1.Size = new global::System.Drawing.Size(76, 15);
			this._UltraLabel1.TabIndex = 408;
			this._UltraLabel1.Text = "Reference # *";
			this._UltraLabel1.TextRenderingMode = global::Infragistics.Win.TextRenderingMode.GDI;
			appearance3.FontData.Name = "Tahoma";
			appearance3.FontData.SizeInPoints = 7.25f;
			this._CheckBoxEx2.Appearance = appearance3;
			this._CheckBoxEx2.Location = new global::System.Drawing.Point(351, 60);
			this._CheckBoxEx2.Name = "_CheckBoxEx2";
			this._CheckBoxEx2.Size = new global::System.Drawing.Size(113, 19);
			this._CheckBoxEx2.TabIndex = 5;
			this._CheckBoxEx2.Text = "Sent To Accounting";
			this._CheckBoxEx2.TextRenderingMode = global::Infragistics.Win.TextRenderingMode.GDI;
			appearance4.FontData.Name = "Tahoma";
			appearance4.FontData.SizeInPoints = 7.25f;
			this._CheckBoxEx1.Appearance = appearance4;
			this._CheckBoxEx1.Enabled = false;
			this._CheckBoxEx1.Location = new global::System.Drawing.Point(351, 84);
			this._CheckBoxEx1.Name = "_CheckBoxEx1";
			this._CheckBoxEx1.Size = new global::System.Drawing.Size(113, 19);
			this._CheckBoxEx1.TabIndex = 6;
			this._CheckBoxEx1.Text = "Pay Commission";
			this._CheckBoxEx1.TextRenderingMode = global::Infragistics.Win.TextRenderingMode.GDI;
			this._AxAeEntryBox8.AutoSize = false;
			this._AxAeEntryBox8.Location = new global::System.Drawing.Point(94, 33);
			this._AxAeEntryBox8.Name = "_AxAeEntryBox8";
			this._AxAeEntryBox8.Size = new global::System.Drawing.Size(118, 21);
			this._AxAeEntryBox8.TabIndex = 1;
			this._AxAeEntryBox8.TextRenderingMode = global::Infragistics.Win.TextRenderingMode.GDI;
			this._TextBoxEx1.AutoSize = false;
			this._TextBoxEx1.Location = new global::System.Drawing.Point(94, 104);
			this._TextBoxEx1.Name = "_TextBoxEx1";
			this._TextBoxEx1.NumericType = global::Infragistics.Win.UltraWinEditors.NumericType.Double;
			this._TextBoxEx1.Size = new global::System.Drawing.Size(118, 22);
			this._TextBoxEx1.TabIndex = 4;
			this._TextBoxEx1.TextRenderingMode = global::Infragistics.Win.TextRenderingMode.GDI;
			this._TextBoxEx1.Visible = false;
			this._UltraLabel2.AutoSize = true;
			this._UltraLabel2.Location = new global::System.Drawing.Point(13, 108);
			this._UltraLabel2.Name = "_UltraLabel2";
			this._UltraLabel2.Size = new global::System.Drawing.Size(62, 15);
			this._UltraLabel2.TabIndex = 1194;
			this._UltraLabel2.Text = "Comm Rate";
			this._UltraLabel2.TextRenderingMode = global::Infragistics.Win.TextRenderingMode.GDI;
			this._UltraLabel2.Visible = false;
			appearance5.FontData.SizeInPoints = 7.75f;
			this._Button5.Appearance = appearance5;
			this._Button5.Font = new global::System.Drawing.Font("Tahoma", 8.25f);
			this._Button5.Location = new global::System.Drawing.Point(346, 112);
			this._Button5.Name = "_Button5";
			this._Button5.ShowFocusRect = false;
			this._Button5.Size = new global::System.Drawing.Size(115, 22);
			this._Button5.TabIndex = 7;
			this._Button5.TabStop = false;
			this._Button5.Text = "Save Payment / Close";
			this._Button5.TextRenderingMode = global::Infragistics.Win.TextRenderingMode.GDI;
			this._Panel1.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right | global::System.Windows.Forms.AnchorStyles.Bottom);
			this._Panel1.Location = new global::System.Drawing.Point(5, 149);
			this._Panel1.Name = "_Panel1";
			this._Panel1.Size = new global::System.Drawing.Size(585, 273);
			this._Panel1.TabIndex = 1196;
			this.AccessibleDescription = "Add/Edit Payment";
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = global::System.Drawing.Color.Transparent;
			base.Controls.Add(this._Panel1);
			base.Controls.Add(this._Button5);
			base.Controls.Add(this._UltraLabel2);
			base.Controls.Add(this._TextBoxEx1);
			base.Controls.Add(this._CheckBoxEx1);
			base.Controls.Add(this._CheckBoxEx2);
			base.Controls.Add(this._AxAeEntryBox10);
			base.Controls.Add(this._UltraLabel1);
			base.Controls.Add(this._AxAeEntrybox6);
			base.Controls.Add(this._UltraLabel9);
			base.Controls.Add(this._AxAeEntryBox8);
			base.Controls.Add(this._UltraLabel3);
			base.Controls.Add(this._UltraLabel7);
			base.Controls.Add(this._AxAeEntryBox3);
			base.Controls.Add(this._UltraLabel17);
			base.Controls.Add(this._txtCredits);
			base.Controls.Add(this._UltraLabel16);
			base.Controls.Add(this._txtDiscounts);
			this.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			base.Name = "ProjectPayment";
			base.Size = new global::System.Drawing.Size(596, 427);
			this._txtCredits.EndInit();
			this._txtDiscounts.EndInit();
			this._AxAeEntryBox3.EndInit();
			this._AxAeEntrybox6.EndInit();
			this._AxAeEntryBox10.EndInit();
			this._CheckBoxEx2.EndInit();
			this._CheckBoxEx1.EndInit();
			this._AxAeEntryBox8.EndInit();
			this._TextBoxEx1.EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private void Button5_Click(object sender, global::System.EventArgs e)
		{
			global::System.Data.SqlClient.SqlConnection sqlConnection = new global::System.Data.SqlClient.SqlConnection(Functions.ADONet);
			global::System.Data.SqlClient.SqlCommand sqlCommand = new global::System.Data.SqlClient.SqlCommand();
			sqlCommand.Connection = sqlConnection;
			sqlConnection.Open();
			checked
			{
				if (this.AxAeEntryBox3.Value > 0m & !string.IsNullOrEmpty(this.AxAeEntryBox10.Text) & this.AxAeEntrybox6.Value != null & this.AxAeEntryBox8.TextLength > 0)
				{
					string fullName = em7User.CurrentUser.FullName ?? "";
					sqlCommand.Parameters.AddWithValue("@PaymentAmount", this.AxAeEntryBox3.Value);
					sqlCommand.Parameters.AddWithValue("@PaidBy", this.AxAeEntryBox8.Text);
					sqlCommand.Parameters.AddWithValue("@ReferenceNumber", this.AxAeEntryBox10.Text);
					sqlCommand.Parameters.AddWithValue("@Received", this.AxAeEntrybox6.Value.ToString());
					sqlCommand.Parameters.AddWithValue("@ReceivedBy", fullName);
					if (this.StPayments == null)
					{
						if (this._PaymentID > 0)
						{
							sqlCommand.CommandText = "UPDATE ProjectPaymentsReceived SET PaymentAmount = @PaymentAmount, PaidBy = @PaidBy, ReferenceNumber = @ReferenceNumber, Received = @Received WHERE ProjectPaymentReceivedID = " + this._PaymentID.ToString();
						}
						else
						{
							sqlCommand.CommandText = string.Concat(new string[]
							{
								"INSERT INTO ProjectPaymentsReceived(ProjectPaymentID, ProjectID, PaymentAmount, PaidBy, ReferenceNumber, Received, ReceivedBy, UserID) VALUES (",
								this._InvoiceID.ToString(),
								",",
								this._ProjectID.ToString(),
								",@PaymentAmount,@PaidBy,@ReferenceNumber,@Received,@ReceivedBy,",
								Functions.UserID.ToString(),
								")"
							});
						}
						sqlCommand.ExecuteNonQuery();
						sqlCommand.CommandText = "CheckPayment3 " + this._ProjectID.ToString();
						if (Conversions.ToInteger(sqlCommand.ExecuteScalar()) == 0)
						{
							sqlCommand.CommandText = "UpdatePaymentZero " + this._ProjectID.ToString();
						}
						else
						{
							sqlCommand.CommandText = "UpdatePayment3 " + this._ProjectID.ToString();
						}
						sqlCommand.ExecuteNonQuery();
						sqlCommand.CommandText = "Updateinvoices2 " + this._ProjectID.ToString();
						sqlCommand.ExecuteNonQuery();
					}
					else
					{
						if (this._PaymentID > 0)
						{
							sqlCommand.CommandText = "UPDATE ProjectPaymentsReceived SET PaymentAmount = @PaymentAmount, PaidBy = @PaidBy, ReferenceNumber = @ReferenceNumber, Received = @Received WHERE ProjectPaymentReceivedID = " + this._PaymentID.ToString();
						}
						else
						{
							sqlCommand.CommandText = string.Concat(new string[]
							{
								"INSERT INTO ProjectPaymentsReceived(ProjectPaymentID, ServiceTicketID, PaymentAmount, PaidBy, ReferenceNumber, Received, ReceivedBy, UserID) VALUES (",
								this._InvoiceID.ToString(),
								",",
								this._ServiceTicketID.ToString(),
								",@PaymentAmount,@PaidBy,@ReferenceNumber,@Received,@ReceivedBy,",
								Functions.UserID.ToString(),
								")"
							});
						}
						sqlCommand.ExecuteNonQuery();
						this.StPayments.StartMe();
					}
					if (this.StPayments == null)
					{
						sqlCommand.CommandText = string.Concat(new string[]
						{
							"InsertProjectNote ",
							this._ProjectID.ToString(),
							",",
							Functions.UserID.ToString(),
							",'Collection',1,@Note,@NoteDate"
						});
						sqlCommand.Parameters.AddWithValue("@Note", "Payment Received in the amount of " + this.AxAeEntryBox3.Text + " by " + fullName);
						sqlCommand.Parameters.AddWithValue("@NoteDate", Conversions.ToString(DateTime.Now));
						sqlCommand.ExecuteNonQuery();
					}
					sqlConnection.Close();
					Subs.OnPaymentListChanged();
				}
				else
				{
					Interaction.MsgBox("There is a problem with one or more of the fields of information.  Please make sure all fields are filled out with the proper data type.  All fields are required", MsgBoxStyle.OkOnly, null);
					sqlConnection.Close();
					return;
				}
				this.ParentForm.Close();
			}
		}

		private void CheckBoxEx1_CheckedChanged(object sender, global::System.EventArgs e)
		{
			this.UltraLabel2.Visible = ((global::Infragistics.Win.UltraWinEditors.UltraToggleEditorBase)this.CheckBoxEx1).Checked;
			this.TextBoxEx1.Visible = ((global::Infragistics.Win.UltraWinEditors.UltraToggleEditorBase)this.CheckBoxEx1).Checked;
		}

		private void CheckBoxEx2_CheckedChanged(object sender, global::System.EventArgs e)
		{
			global::System.Data.SqlClient.SqlCommand sqlCommand = new global::System.Data.SqlClient.SqlCommand();
			sqlCommand.CommandText = "Update Projectpaymentsreceived set SentToAccounting = " + ((int)((global::Infragistics.Win.UltraWinEditors.UltraToggleEditorBase)this.CheckBoxEx2).CheckState).ToString() + " where ProjectpaymentReceivedID = " + this._PaymentID.ToString();
			Subs.PerformUpdateQry(sqlCommand);
		}

		private void PaymentGrid_AfterEnterEditMode(object sender, global::System.EventArgs e)
		{
			this.PaymentGrid.AfterCellUpdate += new global::Infragistics.Win.UltraWinGrid.CellEventHandler(this.PaymentGrid_AfterCellUpdate);
		}

		private void PaymentGrid_AfterExitEditMode(object sender, global::System.EventArgs e)
		{
			this.PaymentGrid.AfterCellUpdate -= new global::Infragistics.Win.UltraWinGrid.CellEventHandler(this.PaymentGrid_AfterCellUpdate);
		}

		private void PaymentGrid_AfterCellUpdate(object sender, global::Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			checked
			{
				global::System.Data.SqlClient.SqlConnection sqlConnection = new global::System.Data.SqlClient.SqlConnection(Functions.ADONet);
				global::System.Data.SqlClient.SqlCommand sqlCommand = new global::System.Data.SqlClient.SqlCommand();
				sqlCommand.Connection = sqlConnection;
				sqlConnection.Open();
				bool isDataRow = e.Cell.Row.IsDataRow;
				if (isDataRow)
				{
					string key = e.Cell.Column.Key;
					if (Operators.CompareString(key, "CollectPayment", false) != 0)
					{
						if (Operators.CompareString(key, "PaymentCollected", false) != 0)
						{
							if (Operators.CompareString(key, "Redo", false) != 0)
							{
								if (Operators.CompareString(key, "CollectedAmount", false) == 0)
								{
									if (!(e.Cell.Row.Cells["CollectedAmount"].Value is global::System.DBNull))
									{
										if (Conversions.ToInteger(e.Cell.Row.Cells["CollectedAmount"].Value) > 0)
										{
											sqlCommand.CommandText = "Update ProjectInstallationSchedule set PaymentCollected = 1, CollectedAmount = @CollectedAmount where ProjectInstallationID = @ProjectInstallationID";
										}
										else
										{
											sqlCommand.CommandText = "Update ProjectInstallationSchedule set PaymentCollected = 0, CollectedAmount = @CollectedAmount where ProjectInstallationID = @ProjectInstallationID";
										}
										sqlCommand.Parameters.AddWithValue("@CollectedAmount", e.Cell.Row.Cells["CollectedAmount"].Value);
										sqlCommand.Parameters.AddWithValue("@ProjectInstallationID", e.Cell.Row.Cells["ProjectInstallationID"].Value);
										sqlCommand.ExecuteNonQuery();
									}
								}
							}
							else
							{
								if (!(e.Cell.Row.Cells["Redo"].Value is global::System.DBNull))
								{
									sqlCommand.CommandText = "Update ProjectInstallationSchedule set Redo = @Redo where ProjectInstallationID = @ProjectInstallationID";
									sqlCommand.Parameters.AddWithValue("@Redo", e.Cell.Row.Cells["Redo"].Value);
									sqlCommand.Parameters.AddWithValue("@ProjectInstallationID", e.Cell.Row.Cells["ProjectInstallationID"].Value);
									sqlCommand.ExecuteNonQuery();
								}
							}
						}
						else
						{
							if (!(e.Cell.Row.Cells["PaymentCollected"].Value is global::System.DBNull))
							{
								sqlCommand.Parameters.AddWithValue("@CollectPayment", e.Cell.Row.Cells["PaymentCollected"].Value);
								sqlCommand.Parameters.AddWithValue("@ProjectInstallationID", e.Cell.Row.Cells["ProjectInstallationID"].Value);
								if (Conversions.ToInteger(e.Cell.Row.Cells["PaymentCollected"].Value) == 1)
								{
									sqlCommand.CommandText = "Update ProjectInstallationSchedule set PaymentCollected = @CollectPayment, CollectedAmount = @PaymentAmount where ProjectInstallationID = @ProjectInstallationID";
									sqlCommand.Parameters.AddWithValue("@PaymentAmount", e.Cell.Row.Cells["PaymentAmount"].Value);
									e.Cell.Row.Cells["CollectedAmount"].Value = e.Cell.Row.Cells["PaymentAmount"].Value;
								}
								else
								{
									sqlCommand.CommandText = "Update ProjectInstallationSchedule set PaymentCollected = @CollectPayment, CollectedAmount = 0 where ProjectInstallationID = @ProjectInstallationID";
									e.Cell.Row.Cells["CollectedAmount"].Value = 0;
								}
								sqlCommand.ExecuteNonQuery();
							}
						}
					}
					else
					{
						if (!(e.Cell.Row.Cells["ProjectInstallationID"].Value is global::System.DBNull))
						{
							if (!(e.Cell.Row.Cells["CollectPayment"].Value is global::System.DBNull))
							{
								sqlCommand.Parameters.AddWithValue("@CollectPayment", e.Cell.Row.Cells["CollectPayment"].Value);
								sqlCommand.Parameters.AddWithValue("@ProjectInstallationID", e.Cell.Row.Cells["ProjectInstallationID"].Value);
								if (Conversions.ToInteger(e.Cell.Row.Cells["CollectPayment"].Value) == 1)
								{
									sqlCommand.Parameters.AddWithValue("@ProjectPhaseID", e.Cell.Row.Cells["projectphaseID"].Value);
									sqlCommand.CommandText = "Update ProjectInstallationSchedule set CollectPayment = @CollectPayment, PaymentAmount = (Select isnull(PaymentAmount,0) from Projectphases where projectphaseid = @ProjectPhaseID) where ProjectInstallationID = @ProjectInstallationID";
									sqlCommand.ExecuteNonQuery();
									sqlCommand.CommandText = "Select isnull(PaymentAmount,0) from Projectphases where projectphaseid = @ProjectPhaseID";
									e.Cell.Row.Cells["PaymentAmount"].Value = sqlCommand.ExecuteScalar();
								}
								else
								{
									sqlCommand.CommandText = "Update ProjectInstallationSchedule set CollectPayment = @CollectPayment, PaymentAmount = 0 where ProjectInstallationID = @ProjectInstallationID";
									sqlCommand.ExecuteNonQuery();
									e.Cell.Row.Cells["PaymentAmount"].Value = 0;
								}
								sqlCommand.ExecuteNonQuery();
							}
						}
					}
				}
				sqlConnection.Close();
			}
		}
	}
}
