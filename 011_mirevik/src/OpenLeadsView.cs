/*
 * Shows the current user's open or on-hold sales leads in a grid hosted by a GridTemplate. Check
 * boxes switch between managed and private lists, with or without projects, and between the open
 * and pending views. The constructor builds the data tables. LoadOpenLeads then runs a stored
 * procedure chosen from the user's ShowManagedLeads and ShowProjectOpenLeads settings and
 * _showPendingLeads, flags each row with icons, copies the rows into the kept table and binds it.
 * In the open view, edits to the next touch type and touch date are written back to SalesLeads,
 * and the public static ReloadLeads reloads every live view.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public class OpenLeadsView : System.Windows.Forms.UserControl
    {

	//UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Only on explicit disposal is the instance removed from the static reload event;
            // until then the static event keeps it reachable and ReloadLeads keeps calling its
            // LoadOpenLeads.
            if (disposing)
            {
                InternalLoadOpenLeads -= LoadOpenLeads;

                if (components is object)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid LeadsGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _LeadsGrid;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// The setter moves the edit-mode handlers from the old grid to the new one, so
				// assigning a grid through this property, as the constructor does with
				// LeadsCTL.grid, is what wires them; assigning the field directly would not.
				if (_LeadsGrid != null)
				{
					_LeadsGrid.AfterEnterEditMode -= LeadsGrid_AfterEnterEditMode;
					_LeadsGrid.AfterExitEditMode -= LeadsGrid_AfterExitEditMode;
				}
				_LeadsGrid = value;
				if (_LeadsGrid != null)
				{
					_LeadsGrid.AfterEnterEditMode += LeadsGrid_AfterEnterEditMode;
					_LeadsGrid.AfterExitEditMode += LeadsGrid_AfterExitEditMode;
				}
			}
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboTouchType
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _cboTouchType;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_cboTouchType = value;
			}
		}
        internal virtual Panel Panel1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _Panel1; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel1 = value;
            }
        }
        internal virtual Panel pnlLeadsGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _pnlLeadsGrid; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlLeadsGrid = value;
            }
        }

        internal virtual Panel Panel3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _Panel3; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel3 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraButton btnReload
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _btnReload;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnReload != null)
				{
					_btnReload.Click -= new EventHandler(btnReload_Click);
				}
				_btnReload = value;
				if (_btnReload != null)
				{
					_btnReload.Click += new EventHandler(btnReload_Click);
				}
			}
		}

        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkOnHold
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _chkOnHold;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_chkOnHold != null)
				{
					_chkOnHold.CheckedChanged -= new EventHandler(chkOnHold_CheckedChanged);
				}
				_chkOnHold = value;
				if (_chkOnHold != null)
				{
					_chkOnHold.CheckedChanged += new EventHandler(chkOnHold_CheckedChanged);
				}
			}
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkProjects
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _chkProjects;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_chkProjects = value;
			}
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkManaged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _chkManaged;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_chkManaged = value;
			}
		}

		/// <summary>
		/// Hosts the grid; its grid becomes LeadsGrid and its GridName is switched between the open
		/// and pending views.
		/// </summary>
		private GridTemplate LeadsCTL;
		/// <summary>
		/// This table and PendingLeadsDataTable are bound as the grid's DataSource; LoadOpenLeads
		/// refills their rows and the Build methods replace them.
		/// </summary>
		private DataTable LeadsDataTable;
		private Infragistics.Win.UltraWinGrid.UltraGrid _LeadsGrid;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboTouchType;
		private Panel _Panel1;
		private Panel _pnlLeadsGrid;
		private Panel _Panel3;
		private Infragistics.Win.Misc.UltraButton _btnReload;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkOnHold;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkProjects;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkManaged;
		private DataTable PendingLeadsDataTable;
		private System.ComponentModel.IContainer components;
		private bool _isProjectMenuMerged;
		private bool _mouseIsDown;
		/// <summary>
		/// Mirrors chkOnHold and picks which table and stored procedure LoadOpenLeads uses.
		/// </summary>
		private bool _showPendingLeads = false;

		public bool IsDirty = false;
		/// <summary>
		/// Every constructed view adds its LoadOpenLeads here and Dispose removes it, so one
		/// ReloadLeads call reaches all views still alive.
		/// </summary>
		private static event InternalLoadOpenLeadsHandler InternalLoadOpenLeads;
		private delegate void InternalLoadOpenLeadsHandler();

		/// <summary>
		/// Does nothing when no view is subscribed; otherwise each view refetches only if its grid
		/// is empty or a shared reload flag is set.
		/// </summary>
		public static void ReloadLeads()
		{
			if (InternalLoadOpenLeads != null)
				InternalLoadOpenLeads();
		}

		public OpenLeadsView()
		{
			InitializeComponent();

			InternalLoadOpenLeads += LoadOpenLeads;

			LeadsCTL = new GridTemplate(null, "", DragRecordType.Lead);
			LeadsCTL.Dock = System.Windows.Forms.DockStyle.Fill;
			pnlLeadsGrid.Controls.Add(LeadsCTL);
			// A property cannot be passed by ref, so the combo is copied to a local, filled with
			// the division's touch types and written back through the setter.
			var touchTypeCombo = cboTouchType;
			subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref touchTypeCombo, "Sales Lead Touch Types");
			cboTouchType = touchTypeCombo;
			LeadsGrid = LeadsCTL.grid;
			// The tables must exist before LoadOpenLeads, which clears and adds rows to them
			// without a null check.
			BuildOpenLeadsDataTable();
			BuildPendingLeadsDataTable();
			// The check boxes take the saved user settings before their CheckedChanged handlers
			// are attached, so the initial values do not trigger a rebuild and reload.
			chkManaged.Checked = em7User.CurrentUser.ShowManagedLeads;
			chkProjects.Checked = em7User.CurrentUser.ShowProjectOpenLeads;
			chkManaged.CheckedChanged += chkManaged_CheckedChanged;
			chkProjects.CheckedChanged += chkProjects_CheckedChanged;
		}

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			_cboTouchType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			_Panel1 = new Panel();
			_pnlLeadsGrid = new Panel();
			_Panel3 = new Panel();
			_chkOnHold = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			_chkOnHold.CheckedChanged += new EventHandler(chkOnHold_CheckedChanged);
			_chkProjects = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			_chkManaged = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			_btnReload = new Infragistics.Win.Misc.UltraButton();
			_btnReload.Click += new EventHandler(btnReload_Click);
			((ISupportInitialize)_cboTouchType).BeginInit();
			_Panel1.SuspendLayout();
			_Panel3.SuspendLayout();
			((ISupportInitialize)_chkOnHold).BeginInit();
			((ISupportInitialize)_chkProjects).BeginInit();
			((ISupportInitialize)_chkManaged).BeginInit();
			SuspendLayout();
			// 
			// _cboTouchType
			// 
			_cboTouchType.AutoSize = false;
			_cboTouchType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
			_cboTouchType.Location = new System.Drawing.Point(-2200, -400);
			_cboTouchType.Name = "_cboTouchType";
			_cboTouchType.Size = new System.Drawing.Size(144, 22);
			_cboTouchType.TabIndex = 0;
			// 
			// _Panel1
			// 
			_Panel1.Controls.Add(_pnlLeadsGrid);
			_Panel1.Controls.Add(_Panel3);
			_Panel1.Dock = DockStyle.Fill;
			_Panel1.Location = new System.Drawing.Point(0, 0);
			_Panel1.Name = "_Panel1";
			_Panel1.Size = new System.Drawing.Size(744, 262);
			_Panel1.TabIndex = 1;
			// 
			// _pnlLeadsGrid
			// 
			_pnlLeadsGrid.Dock = DockStyle.Fill;
			_pnlLeadsGrid.Location = new System.Drawing.Point(0, 0);
			_pnlLeadsGrid.Name = "_pnlLeadsGrid";
			_pnlLeadsGrid.Size = new System.Drawing.Size(744, 233);
			_pnlLeadsGrid.TabIndex = 2;
			// 
			// _Panel3
			// 
			_Panel3.Controls.Add(_chkOnHold);
			_Panel3.Controls.Add(_chkProjects);
			_Panel3.Controls.Add(_chkManaged);
			_Panel3.Controls.Add(_btnReload);
			_Panel3.Dock = DockStyle.Bottom;
			_Panel3.Location = new System.Drawing.Point(0, 233);
			_Panel3.Name = "_Panel3";
			_Panel3.Size = new System.Drawing.Size(744, 29);
			_Panel3.TabIndex = 0;
			// 
			// _chkOnHold
			// 
			appearance1.FontData.BoldAsString = "True";
			_chkOnHold.Appearance = appearance1;
			_chkOnHold.Location = new System.Drawing.Point(237, 5);
			_chkOnHold.Name = "_chkOnHold";
			_chkOnHold.Size = new System.Drawing.Size(121, 20);
			_chkOnHold.TabIndex = 3;
			_chkOnHold.Text = "Show On Hold";
			// 
			// _chkProjects
			// 
			appearance2.FontData.BoldAsString = "True";
			_chkProjects.Appearance = appearance2;
			_chkProjects.Location = new System.Drawing.Point(121, 5);
			_chkProjects.Name = "_chkProjects";
			_chkProjects.Size = new System.Drawing.Size(106, 20);
			_chkProjects.TabIndex = 2;
			_chkProjects.Text = "Show Projects";
			// 
			// _chkManaged
			// 
			appearance3.FontData.BoldAsString = "True";
			_chkManaged.Appearance = appearance3;
			_chkManaged.Location = new System.Drawing.Point(5, 5);
			_chkManaged.Name = "_chkManaged";
			_chkManaged.Size = new System.Drawing.Size(106, 20);
			_chkManaged.TabIndex = 1;
			_chkManaged.Text = "Show Managed";
			// 
			// _btnReload
			// 
			_btnReload.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			_btnReload.Location = new System.Drawing.Point(683, 3);
			_btnReload.Name = "_btnReload";
			_btnReload.Size = new System.Drawing.Size(58, 23);
			_btnReload.TabIndex = 0;
			_btnReload.Text = "Reload";
			// 
			// OpenLeadsView
			// 
			AutoScaleMode = AutoScaleMode.None;
			Controls.Add(_Panel1);
			Controls.Add(_cboTouchType);
			Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			Name = "OpenLeadsView";
			Size = new System.Drawing.Size(744, 262);
			((ISupportInitialize)_cboTouchType).EndInit();
			_Panel1.ResumeLayout(false);
			_Panel3.ResumeLayout(false);
			((ISupportInitialize)_chkOnHold).EndInit();
			((ISupportInitialize)_chkProjects).EndInit();
			((ISupportInitialize)_chkManaged).EndInit();
			ResumeLayout(false);
		}

		/// <summary>
		/// Replaces the open table with one shaped by the procedure LoadOpenLeads will call for the
		/// current settings, run with argument 0 instead of the user ID; LoadOpenLeads clears its
		/// rows on the next refetch. The name "OpenLeadsTable" is the band key LoadOpenLeads uses
		/// to make the touch columns editable. The two image columns are appended last, matching
		/// the query result there, so copying by ItemArray lines up.
		/// </summary>
		public void BuildOpenLeadsDataTable()
		{
			if (! (LeadsDataTable is null))
			{
				LeadsDataTable.Columns.Clear();
			}

			// Two flags pick one of four names: projects and managed both on give
			// LoadOpenLeadsView, both off give LoadOpenLeadsPrivateNoProjectView.
			var sqlQry = Conversions.ToString(Interaction.IIf(em7User.CurrentUser.ShowProjectOpenLeads, Interaction.IIf(em7User.CurrentUser.ShowManagedLeads, "LoadOpenLeadsView 0", "LoadOpenLeadsPrivateView 0"), Interaction.IIf(em7User.CurrentUser.ShowManagedLeads, "LoadOpenLeadsNoProjectView 0", "LoadOpenLeadsPrivateNoProjectView 0")));
			LeadsDataTable = subs.CreateDataTable(sqlQry);
			LeadsDataTable.TableName = "OpenLeadsTable";

			LeadsDataTable.Columns.Add("Ic", typeof(System.Drawing.Image));
			LeadsDataTable.Columns.Add("OverDue", typeof(System.Drawing.Image));
		}
		public void BuildPendingLeadsDataTable()
		{
			if (!(PendingLeadsDataTable is null))
			{
				PendingLeadsDataTable.Columns.Clear();
			}

			// The pending query depends only on ShowManagedLeads, which is why chkProjects
			// rebuilds only the open table.
			var sqlQry = Conversions.ToString(Interaction.IIf(em7User.CurrentUser.ShowManagedLeads, "LoadPendingLeadsView 0", "LoadPendingLeadsPrivateView 0"));
			PendingLeadsDataTable = subs.CreateDataTable(sqlQry);
			PendingLeadsDataTable.TableName = "PendingLeadsTable";

			PendingLeadsDataTable.Columns.Add("Ic", typeof(System.Drawing.Image));
			PendingLeadsDataTable.Columns.Add("OverDue", typeof(System.Drawing.Image));
		}
		/// <summary>
		/// Static, so it is shared by every view; the first view to reload clears it for the rest.
		/// </summary>
		public static bool ReloadRequired = false;
		private bool GridNameSet;
		public void LoadOpenLeads()
		{
			bool process;

			// The non-short-circuit | evaluates all three conditions; without a refetch the
			// existing table is simply rebound.
			if (LeadsGrid.Rows.Count == 0 | ReloadRequired | Functions.RefreshLeads)
			{
				// Both shared flags are cleared before the fetch, so a view reached later through
				// ReloadLeads refetches only if its own grid is empty.
				ReloadRequired = false;
				GridNameSet = false;
				Functions.RefreshLeads = false;

				string strSqlQry;
				// Same choice as the Build methods, but with the user's ID appended:
				// "LoadOpenLeadsView " and a UserID of 42 give "LoadOpenLeadsView 42".
				if (_showPendingLeads)
				{
					strSqlQry = Conversions.ToString(Operators.ConcatenateObject(Interaction.IIf(em7User.CurrentUser.ShowManagedLeads, "LoadPendingLeadsView ", "LoadPendingLeadsPrivateView "), em7User.CurrentUser.UserID));
				}
				else if (em7User.CurrentUser.ShowProjectOpenLeads)
				{
					strSqlQry = Conversions.ToString(Operators.ConcatenateObject(Interaction.IIf(em7User.CurrentUser.ShowManagedLeads, "LoadOpenLeadsView ", "LoadOpenLeadsPrivateView "), em7User.CurrentUser.UserID));
				}
				else
				{
					strSqlQry = Conversions.ToString(Operators.ConcatenateObject(Interaction.IIf(em7User.CurrentUser.ShowManagedLeads, "LoadOpenLeadsNoProjectView ", "LoadOpenLeadsPrivateNoProjectView "), em7User.CurrentUser.UserID));
				}

				if (_showPendingLeads)
				{
					PendingLeadsDataTable.Rows.Clear();
				}
				else
				{
					LeadsDataTable.Rows.Clear();
				}

				// Rows are decorated in this separate table and then copied into the kept table,
				// so the same table object is reused across reloads.
				DataTable dt1 = subs.CreateDataTable(strSqlQry);
				dt1.TableName = "Leads";

				dt1.Columns.Add("Ic", typeof(System.Drawing.Image));
				dt1.Columns.Add("OverDue", typeof(System.Drawing.Image));

				foreach (DataRow dr in dt1.Rows)
				{
					dr.BeginEdit();
					// Ic gets image 2 from the login form's list when the lead has a ProjectID,
					// otherwise image 1; each row stores its own clone.
					if (! (dr["ProjectID"] is DBNull))
						dr["Ic"] = Functions.frmLogin.ImageList1.Images[2].Clone();
					else
						dr["Ic"] = (System.Drawing.Image)Functions.frmLogin.ImageList1.Images[1].Clone();

					// Stays true only while later date checks may still change OverDue.
					process = true;
					if (! (dr["LastActivityDate"] is DBNull))
					{
						// A null RedLeads falls back to 14 days here. Example: last activity on
						// the 1st plus 14 days is the 15th, so the lead is flagged from the 16th.
						// The later checks use the same fallback.
						if (DateAndTime.DateAdd(DateInterval.Day, Conversions.ToDouble(Interaction.IIf(dr["RedLeads"] == DBNull.Value, 14, dr["RedLeads"])), Conversions.ToDate(dr["LastActivityDate"])) < DateTime.Today)
						{
							dr["OverDue"] = (System.Drawing.Image)Functions.frmLogin.ImageList1.Images[44].Clone();
						}
						else
						{
							// Activity within RedLeads days leaves OverDue as DBNull and skips the
							// scheduled-date checks.
							process = false;
						}
					}

					// With chkOnHold checked only the last-activity test applies. Each later check
					// that applies overwrites OverDue, so it can clear a flag set above: with
					// RedLeads 7, activity 20 days ago sets the flag, but a NextTouchDate 3 days
					// ago, later than that activity, ends 4 days ahead and clears it.
					if (process && !chkOnHold.Checked)
					{
						// A scheduled date only counts when there is no last activity or it is
						// later than the last activity.
						// Once an appointment is not yet overdue, process is cleared so the
						// follow-up and touch checks cannot set the flag again.
						if (! (dr["NextAppointmentStart"] is DBNull) && (dr["LastActivityDate"] is DBNull || Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(dr["NextAppointmentStart"], dr["LastActivityDate"], false))))
						{
							if (DateAndTime.DateAdd(DateInterval.Day, Conversions.ToDouble(Interaction.IIf(dr["RedLeads"] == DBNull.Value, 14, dr["RedLeads"])), Conversions.ToDate(dr["NextAppointmentStart"])) < DateTime.Today)
							{
								dr["OverDue"] = Functions.frmLogin.ImageList1.Images[44];
							}
							else
							{
								dr["OverDue"] = null;
								process = false;
							}
						}

						// The follow-up and touch checks run in order and each may overwrite
						// OverDue, so when both dates apply the touch date decides.
						if (! (dr["NextFollowUpDate"] is DBNull) && (dr["LastActivityDate"] is DBNull || Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(dr["NextFollowUpDate"], dr["LastActivityDate"], false))) && process)
						{
							if (DateAndTime.DateAdd(DateInterval.Day, Conversions.ToDouble(Interaction.IIf(dr["RedLeads"] == DBNull.Value, 14, dr["RedLeads"])), Conversions.ToDate(dr["NextFollowUpDate"])) < DateTime.Today)
							{
								dr["OverDue"] = Functions.frmLogin.ImageList1.Images[44];
							}
							else
							{
								dr["OverDue"] = null;
							}
						}

						if (! (dr["NextTouchDate"] is DBNull) && (dr["LastActivityDate"] is DBNull || Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(dr["NextTouchDate"], dr["LastActivityDate"], false))) && process)
						{
							if (DateAndTime.DateAdd(DateInterval.Day, Conversions.ToDouble(Interaction.IIf(dr["RedLeads"] == DBNull.Value, 14, dr["RedLeads"])), Conversions.ToDate(dr["NextTouchDate"])) < DateTime.Today)
							{
								dr["OverDue"] = Functions.frmLogin.ImageList1.Images[44];
							}
							else
							{
								dr["OverDue"] = null;
							}
						}
					}
					dr.EndEdit();

					// Rows.Add with ItemArray copies values by position, so dt1 and the target
					// table need the same columns in the same order.
					if (!_showPendingLeads)
					{
						LeadsDataTable.Rows.Add(dr.ItemArray);
					}
					else
					{
						PendingLeadsDataTable.Rows.Add(dr.ItemArray);
					}
				}
			}
			// Binding happens on every call, even when no refetch ran.
			if (_showPendingLeads)
			{
				LeadsGrid.DataSource = PendingLeadsDataTable;
				LeadsCTL.GridName = "Pending Leads V7";
			}
			else
			{
				LeadsGrid.DataSource = LeadsDataTable;
				LeadsCTL.GridName = "New Open Leads V7";
			}

			Cursor.Current = Cursors.Default;
			// The "OpenLeadsTable" band exists only when the open table is bound. Both touch
			// columns enter edit mode on click, and the touch type uses cboTouchType, which sits
			// outside the control's visible area, as its editor. Those edits reach
			// AfterCellUpdate.
			if (!_showPendingLeads)
			{
				{
					LeadsGrid.DisplayLayout.Bands["OpenLeadsTable"].Columns["NextTouchType"].CellActivation = Activation.AllowEdit;
					LeadsGrid.DisplayLayout.Bands["OpenLeadsTable"].Columns["NextTouchType"].CellClickAction = CellClickAction.Edit;
					LeadsGrid.DisplayLayout.Bands["OpenLeadsTable"].Columns["NextTouchType"].EditorComponent = cboTouchType;
					LeadsGrid.DisplayLayout.Bands["OpenLeadsTable"].Columns["NextTouchDate"].CellActivation = Activation.AllowEdit;
					LeadsGrid.DisplayLayout.Bands["OpenLeadsTable"].Columns["NextTouchDate"].CellClickAction = CellClickAction.Edit;
				}
			}
		}

		/// <summary>
		/// Writes the edited value to SalesLeads for the row's SalesLeadID through
		/// subs.PerformUpdateQry; a null column key matches no case and nothing is written.
		/// </summary>
		private void LeadsGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			System.Data.SqlClient.SqlCommand sqlCmd;

			// When a cell is updated, this procedure is called
			switch ((e.Cell.Column.Key ?? ""))
			{
				case "NextTouchType":
					{
						sqlCmd = new System.Data.SqlClient.SqlCommand();
						if (!ReferenceEquals(e.Cell.Value, DBNull.Value))
						{
							sqlCmd.CommandText = "Update SalesLeads set NextTouchType = @NextTouchType where SalesLeadID = @SalesLeadID";
							sqlCmd.Parameters.AddWithValue("@NextTouchType", Conversions.ToString(e.Cell.Value));
						}
						else
						{
							// A cleared touch type is stored as an empty string, while a cleared
							// touch date is stored as SQL Null.
							sqlCmd.CommandText = "Update SalesLeads set NextTouchType = '' where SalesLeadID = @SalesLeadID";
						}
						sqlCmd.Parameters.AddWithValue("@SalesLeadID", e.Cell.Row.Cells["SalesLeadID"].Value);

						subs.PerformUpdateQry(sqlCmd);
						break;
					}

				case "NextTouchDate":
					{
						sqlCmd = new System.Data.SqlClient.SqlCommand();
						if (ReferenceEquals(e.Cell.Value, DBNull.Value))
						{
							sqlCmd.CommandText = "Update SalesLeads set NextTouchDate = Null where SalesLeadID = @SalesLeadID";
						}
						else
						{
							sqlCmd.CommandText = "Update SalesLeads set NextTouchDate = @NextTouchDate where SalesLeadID = @SalesLeadID";
							sqlCmd.Parameters.AddWithValue("@NextTouchDate", e.Cell.Value);
						}
						sqlCmd.Parameters.AddWithValue("@SalesLeadID", e.Cell.Row.Cells["SalesLeadID"].Value);

						subs.PerformUpdateQry(sqlCmd);
						break;
					}
			}
		}

		/// <summary>
		/// AfterCellUpdate is attached only for the duration of an edit, so values changed outside
		/// edit mode are not written back.
		/// </summary>
		private void LeadsGrid_AfterEnterEditMode(object sender, EventArgs e)
		{
			LeadsGrid.AfterCellUpdate += LeadsGrid_AfterCellUpdate;
		}

		private void LeadsGrid_AfterExitEditMode(object sender, EventArgs e)
		{
			LeadsGrid.AfterCellUpdate -= LeadsGrid_AfterCellUpdate;
		}

		/// <summary>
		/// ShowManagedLeads affects both the open and pending procedures, so both tables are
		/// rebuilt before the forced reload.
		/// </summary>
		private void chkManaged_CheckedChanged(object sender, EventArgs e)
		{
			em7User.CurrentUser.ShowManagedLeads = chkManaged.Checked;
			BuildOpenLeadsDataTable();
			BuildPendingLeadsDataTable();
			Functions.ShowExplorer.ForceCheckForAlerts(true);
			ReloadRequired = true;
			LoadOpenLeads();
		}
		/// <summary>
		/// No rebuild is needed; only the view flag flips, and the forced reload refills and binds
		/// the table for the chosen view.
		/// </summary>
		private void chkOnHold_CheckedChanged(object sender, EventArgs e)
		{
			_showPendingLeads = chkOnHold.Checked;
			Functions.ShowExplorer.ForceCheckForAlerts(true);
			ReloadRequired = true;
			LoadOpenLeads();
		}

		/// <summary>
		/// ShowProjectOpenLeads changes only the open-leads procedure, so only that table is
		/// rebuilt.
		/// </summary>
		private void chkProjects_CheckedChanged(object sender, EventArgs e)
		{
			em7User.CurrentUser.ShowProjectOpenLeads = chkProjects.Checked;
			BuildOpenLeadsDataTable();
			Functions.ShowExplorer.ForceCheckForAlerts(true);
			ReloadRequired = true;
			LoadOpenLeads();
		}

		/// <summary>
		/// Setting ReloadRequired makes LoadOpenLeads refetch even though the grid already has
		/// rows.
		/// </summary>
		private void btnReload_Click(object sender, EventArgs e)
		{
			Functions.ShowExplorer.ForceCheckForAlerts(true);
			ReloadRequired = true;
			LoadOpenLeads();
		}
	}
}
