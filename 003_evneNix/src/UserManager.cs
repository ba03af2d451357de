/*
 * Edits one user account in a WinForms control, reading and writing SQL Server directly through
 * ADO.NET. The constructor builds the controls, fills the rights-profile, carrier and
 * document-security lists, then assigns LocalUserID; that setter loads the user row into the
 * editors and creates two GridTemplate hosts whose grids carry application rights and
 * per-salesperson manager/action settings. The main Save button writes the form fields back
 * through a stored procedure and several UPDATE statements. Grid cell edits, the rights-profile
 * Apply button, the enable/disable button and the OFDA Save button each write to the database as
 * soon as they are used. LocalUserID, currentPassword and the ManageUpdating and running flags are
 * the shared state that ties these handlers together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.LiveUpdateBusinessObjects;
using jalvoTec.LiveUpdateRepositories;
using jalvoTec.Repositories;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace evneNix
{
	/// <summary>
	/// Hosts the whole user editor; it holds no data model of its own, so the editors themselves
	/// are the working copy of the user record until a save handler writes them back.
	/// </summary>
	public class UserManager : UserControl
	{
		/// <summary>
		/// Backing value for LocalUserID. Zero is treated as a user not yet saved: the
		/// duplicate-name check runs only at zero, and the rights load, enable/disable and OFDA
		/// save run only above zero.
		/// </summary>
		private int _UID;

		/// <summary>
		/// Password read from the user row on load. Button4_Click sends it back when the Re-Type
		/// Password box is empty, so saving with blank password boxes keeps the stored password
		/// rather than blanking it.
		/// </summary>
		private string currentPassword;

		/// <summary>
		/// Created with its five columns on the first LoadManagerOfSettings call and only cleared
		/// on later calls, so the grid keeps the same column set across reloads.
		/// </summary>
		private DataTable SalesDataTable = null;

		private UltraButton _UltraButton1;

		/// <summary>
		/// Each wrapper property with a setter unhooks the event handler from the old control and
		/// hooks it to the new one, so the handler always follows whichever instance is assigned.
		/// InitializeComponent assigns the underscore fields directly and attaches the handlers
		/// itself, so these setters only take part if a control is replaced later.
		/// </summary>
		private UltraButton UltraButton1
		{
			// Synchronized makes each accessor lock on the control instance, so concurrent get and
			// set calls on one UserManager run one at a time.
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraButton1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_UltraButton1 != null)
				{
					_UltraButton1.Click -= UltraButton1_Click;
				}

				_UltraButton1 = value;
				if (_UltraButton1 != null)
				{
					_UltraButton1.Click += UltraButton1_Click;
				}
			}
		}

		private UltraLabel _UltraLabel13;

		private UltraLabel UltraLabel13
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel13;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel13 = value;
			}
		}

		private UltraLabel _UltraLabel12;

		private UltraLabel UltraLabel12
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel12;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel12 = value;
			}
		}

		private UltraNumericEditor _UltraNumericEditor1;

		private UltraNumericEditor UltraNumericEditor1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraNumericEditor1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraNumericEditor1 = value;
			}
		}

		private UltraDateTimeEditor _txtOut;

		private UltraDateTimeEditor txtOut
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtOut;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtOut = value;
			}
		}

		private UltraTextEditor _txtDefaultGreeting;

		private UltraTextEditor txtDefaultGreeting
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtDefaultGreeting;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtDefaultGreeting = value;
			}
		}

		private UltraLabel _UltraLabel14;

		private UltraLabel UltraLabel14
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel14;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel14 = value;
			}
		}

		private UltraTabPageControl _UltraTabPageControl3;

		private UltraTabPageControl UltraTabPageControl3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraTabPageControl3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraTabPageControl3 = value;
			}
		}

		private UltraButton _btnSaveOFDA;

		private UltraButton btnSaveOFDA
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _btnSaveOFDA;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnSaveOFDA != null)
				{
					_btnSaveOFDA.Click -= btnSaveOFDA_Click;
				}

				_btnSaveOFDA = value;
				if (_btnSaveOFDA != null)
				{
					_btnSaveOFDA.Click += btnSaveOFDA_Click;
				}
			}
		}

		private UltraGroupBox _UltraGroupBox2;

		private UltraGroupBox UltraGroupBox2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraGroupBox2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraGroupBox2 = value;
			}
		}

		private UltraTextEditor _txtIxrelinPass;

		/// <summary>
		/// Routes the Reveal button on the Ixrelin password box to
		/// txtIxrelinPass_EditorButtonClick, which toggles the masking character.
		/// </summary>
		private UltraTextEditor txtIxrelinPass
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtIxrelinPass;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_txtIxrelinPass != null)
				{
					_txtIxrelinPass.EditorButtonClick -= txtIxrelinPass_EditorButtonClick;
				}

				_txtIxrelinPass = value;
				if (_txtIxrelinPass != null)
				{
					_txtIxrelinPass.EditorButtonClick += txtIxrelinPass_EditorButtonClick;
				}
			}
		}

		private UltraLabel _UltraLabel19;

		private UltraLabel UltraLabel19
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel19;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel19 = value;
			}
		}

		private UltraTextEditor _txtIxrelinUser;

		private UltraTextEditor txtIxrelinUser
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtIxrelinUser;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtIxrelinUser = value;
			}
		}

		private UltraLabel _UltraLabel20;

		private UltraLabel UltraLabel20
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel20;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel20 = value;
			}
		}

		private UltraGroupBox _UltraGroupBox1;

		private UltraGroupBox UltraGroupBox1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraGroupBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraGroupBox1 = value;
			}
		}

		private UltraTextEditor _txtCALBENEXPass;

		private UltraTextEditor txtCALBENEXPass
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtCALBENEXPass;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_txtCALBENEXPass != null)
				{
					_txtCALBENEXPass.EditorButtonClick -= txtCALBENEXPass_EditorButtonClick;
				}

				_txtCALBENEXPass = value;
				if (_txtCALBENEXPass != null)
				{
					_txtCALBENEXPass.EditorButtonClick += txtCALBENEXPass_EditorButtonClick;
				}
			}
		}

		private UltraLabel _UltraLabel17;

		private UltraLabel UltraLabel17
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel17;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel17 = value;
			}
		}

		private UltraTextEditor _txtCALBENEXUser;

		private UltraTextEditor txtCALBENEXUser
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtCALBENEXUser;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtCALBENEXUser = value;
			}
		}

		private UltraLabel _UltraLabel18;

		private UltraLabel UltraLabel18
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel18;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel18 = value;
			}
		}

		private UltraGroupBox _UltraGroupBox3;

		private UltraGroupBox UltraGroupBox3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraGroupBox3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraGroupBox3 = value;
			}
		}

		private UltraTextEditor _txtZALVEBEXPass;

		private UltraTextEditor txtZALVEBEXPass
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtZALVEBEXPass;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_txtZALVEBEXPass != null)
				{
					_txtZALVEBEXPass.EditorButtonClick -= txtZALVEBEXPass_EditorButtonClick;
				}

				_txtZALVEBEXPass = value;
				if (_txtZALVEBEXPass != null)
				{
					_txtZALVEBEXPass.EditorButtonClick += txtZALVEBEXPass_EditorButtonClick;
				}
			}
		}

		private UltraLabel _UltraLabel15;

		private UltraLabel UltraLabel15
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel15;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel15 = value;
			}
		}

		private UltraTextEditor _txtZALVEBEXUsername;

		private UltraTextEditor txtZALVEBEXUsername
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtZALVEBEXUsername;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtZALVEBEXUsername = value;
			}
		}

		private UltraLabel _UltraLabel16;

		private UltraLabel UltraLabel16
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel16;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel16 = value;
			}
		}

		private UltraGroupBox _UltraGroupBox4;

		private UltraGroupBox UltraGroupBox4
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraGroupBox4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraGroupBox4 = value;
			}
		}

		private UltraTextEditor _txtQTPass;

		private UltraTextEditor txtQTPass
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtQTPass;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_txtQTPass != null)
				{
					_txtQTPass.EditorButtonClick -= txtQTPass_EditorButtonClick;
				}

				_txtQTPass = value;
				if (_txtQTPass != null)
				{
					_txtQTPass.EditorButtonClick += txtQTPass_EditorButtonClick;
				}
			}
		}

		private UltraLabel _UltraLabel21;

		private UltraLabel UltraLabel21
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel21;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel21 = value;
			}
		}

		private UltraTextEditor _txtQTUsername;

		private UltraTextEditor txtQTUsername
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtQTUsername;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtQTUsername = value;
			}
		}

		private UltraLabel _UltraLabel22;

		private UltraLabel UltraLabel22
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel22;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel22 = value;
			}
		}

		private UltraTextEditor _txtUserType;

		private UltraTextEditor txtUserType
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtUserType;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtUserType = value;
			}
		}

		private UltraLabel ultraLabel1;

		// Password Change Policy Functionality
		private string[] PasswordChangeDaysPresets = { "Never", "30", "60", "90", "120", "365" };

		/// <summary>
		/// Drives the password-expiry policy: its Checked value is saved as ChangePassword, and
		/// while it is unchecked the day-count lookup is disabled and forced to "Never".
		/// </summary>
		private CheckEdit chkPasswordChangeDays;

		/// <summary>
		/// Set while SalesGrid_AfterCellUpdate writes a Manages or PerformActions cell itself. The
		/// handler fires again for that cell, and the flag makes the nested call skip its database
		/// write so the add procedure runs only once.
		/// </summary>
		private bool ManageUpdating = false;

		/// <summary>
		/// Lookup of password-change day counts fed from PasswordChangeDaysPresets. The text it
		/// holds, a number such as "90" or the word "Never", is what gets saved as
		/// PasswordChangeDays.
		/// </summary>
		private LookUpEdit cboPasswordChangeDays;

		/// <summary>
		/// Set from the EMUser repository in the constructor rather than from the LoadOneUser row;
		/// saved as UseMFA by Button4_Click.
		/// </summary>
		private CheckEdit chkMFA;

		/// <summary>
		/// Assigning the ID does the full load: it fills every editor from the LoadOneUser result,
		/// creates the two grid hosts and binds rights and salesperson settings. Reading it just
		/// returns the stored value.
		/// </summary>
		private int LocalUserID
		{
			get
			{
				return _UID;
			}
			set
			{
				// The ID is stored before any query runs, because LoadRights and
				// LoadManagerOfSettings, called later in this setter, read it back through the
				// getter.
				_UID = value;
				// Shows the ID in the read-only User ID box; a new user shows 0.
				AxAeEntryBox8.Text = value.ToString();
				SqlConnection MyConn = new SqlConnection(AdminFunctions.AdoNet);
				var MyCommand = new SqlCommand("", MyConn);
				MyConn.Open();
				// LoadOneUser takes the ID as its only argument; the value is an int, so the
				// command text is a number such as "LoadOneUser 42".
				MyCommand.CommandText = "LoadOneUser " + value.ToString();
				// SingleRow tells the provider that only the first row is wanted, which is all
				// this setter reads.
				var DBReader = MyCommand.ExecuteReader(CommandBehavior.SingleRow);
				// Everything below, including building the grids, runs only when a row comes back.
				// For an ID with no row the editors keep their designer defaults and RightGrid and
				// SalesGrid stay unassigned.
				if (DBReader.Read())
				{
					// RTrim strips the trailing spaces that fixed-width character columns are
					// padded with; the same is done to most text fields below.
					AxAeEntryBox1.Text = Strings.RTrim(DBReader["FullName"].ToString());
					// Button2's caption doubles as its state: Button2_Click switches on exactly
					// "Disable User" or "Enable User", so these strings must stay in step with
					// that switch.
					if (Conversions.ToInteger(DBReader["Disabled"]) == 0)
						Button2.Text = "Disable User";
					else
						Button2.Text = "Enable User";


					// Set the current password for password policy enforcement
					currentPassword = Strings.RTrim(DBReader["Password"].ToString());
					// Accounts whose full name is exactly "Administrator" or "Admin" get their
					// name, user name, both password boxes and the enable/disable button locked.
					// Every other user gets them unlocked again, which matters if the same control
					// loads a different ID.
					if (AxAeEntryBox1.Text == "Administrator" | AxAeEntryBox1.Text == "Admin")
					{
						AxAeEntryBox1.Enabled = false;
						AxAeEntryBox2.Enabled = false;
						Button2.Enabled = false;
						// The backing fields and the wrapper properties refer to the same editors,
						// so either form enables the same controls.
						_AxAeEntryBox3.Enabled = false;
						_AxAeEntryBox6.Enabled = false;
					}
					else
					{
						AxAeEntryBox1.Enabled = true;
						AxAeEntryBox2.Enabled = true;
						Button2.Enabled = true;
						_AxAeEntryBox3.Enabled = true;
						_AxAeEntryBox6.Enabled = true;
					}
					// The password boxes start empty, so the stored password is never shown. A
					// save with them still empty falls back to currentPassword.
					AxAeEntryBox3.Text = "";
					AxAeEntryBox6.Text = "";
					// This is the login name that AxAeEntryBox2_Leave checks for duplicates when
					// the ID is 0.
					AxAeEntryBox2.Text = Strings.RTrim(DBReader["UserName"].ToString());
					TextBoxEx1.Text = Strings.RTrim(DBReader["emailAddress"].ToString());
					// The third-party credentials fill the OFDA EDI Settings tab. Both
					// Button4_Click and btnSaveOFDA_Click write them back.
					txtCALBENEXPass.Text = Strings.RTrim(DBReader["CALBENEXPass"].ToString());
					txtCALBENEXUser.Text = Strings.RTrim(DBReader["CALBENEXLogin"].ToString());
					txtQTPass.Text = Strings.RTrim(DBReader["GalteZaToolPass"].ToString());
					txtQTUsername.Text = Strings.RTrim(DBReader["GalteZaToolUserName"].ToString());
					txtIxrelinPass.Text = Strings.RTrim(DBReader["IxrelinPass"].ToString());
					txtIxrelinUser.Text = Strings.RTrim(DBReader["IxrelinLogin"].ToString());

					// Set through Text rather than Value, so the stored security level must match
					// an entry's display text in the list assigned in the constructor.
					TextComboBox2.Text = Strings.RTrim(DBReader["DocumentSecurityLevel"].ToString());
					// The stored integer is cast straight to CheckState: 0 is Unchecked, 1 Checked
					// and 2 Indeterminate.
					CheckBox1.CheckState = (CheckState)Conversions.ToInteger(DBReader["scheduleispublic"]);
					AxAeEntryBox10.Text = Strings.RTrim(DBReader["CellularPhone"].ToString());
					// Carrier is assigned as the combo's value, so it selects the entry whose data
					// value matches the stored string from the list loaded by
					// subs.LoadSMSCarriers.
					AxAeEntryBox9.Value = Strings.RTrim(DBReader["Carrier"].ToString());
					txtZALVEBEXPass.Text = DBReader["ZALVEBEXPass"].ToString();
					txtZALVEBEXUsername.Text = DBReader["ZALVEBEXUsername"].ToString();
					txtUserType.Text = DBReader["UserType"].ToString();
					// A null greeting leaves the editor's current text unchanged instead of
					// writing an empty string.
					if (DBReader["DefaultGreeting"] != DBNull.Value)
						txtDefaultGreeting.Text = DBReader["DefaultGreeting"].ToString();

					// Clears the re-entry guard before EditValue is assigned below, so
					// cboPasswordChangeDays_EditValueChanged validates the loaded value.
					running = false;

					// The preset array becomes the lookup's list. AcceptEditorTextAsNewValue and
					// Standard text editing let the user type a day count that is not in the list,
					// such as "45".
					cboPasswordChangeDays.Properties.DataSource = PasswordChangeDaysPresets;
					// Without this flag, typed text that matches no list entry would not become
					// the EditValue, and the numeric check in
					// cboPasswordChangeDays_EditValueChanged would never see it.
					cboPasswordChangeDays.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
					((RepositoryItemLookUpEditBase) (cboPasswordChangeDays.Properties)).TextEditStyle = TextEditStyles.Standard;

					// Password Change Policy Managementg
					CheckBox2.CheckState = (CheckState)Conversions.ToInteger(DBReader["ChangePassword"]);
					// Setting Checked raises chkPasswordChangeDays_CheckedChanged. When the flag
					// is off, that handler sets the lookup to "Never" and disables it before the
					// stored day count is applied on the next line.
					chkPasswordChangeDays.Checked = Convert.ToBoolean(DBReader["ChangePassword"]);
					// Convert.ToString turns a null column into an empty string, which the
					// EditValueChanged handler replaces with "Never". A stored "90" passes the
					// integer check and is kept.
					cboPasswordChangeDays.EditValue = Convert.ToString(DBReader["PasswordChangeDays"]);
					// Repeated here because the CheckedChanged handler does not fire when the
					// stored flag equals the current Checked state.
					cboPasswordChangeDays.Enabled = chkPasswordChangeDays.Checked;

					// Search Delay Time
					if (DBReader["StartSearchAfter"] != DBNull.Value)
						UltraNumericEditor1.Value = Conversions.ToDouble(DBReader["StartSearchAfter"]) / 1000d;
					else
						UltraNumericEditor1.Value = 1;

					// Rights Profile ID
					if (DBReader["RightsProfileID"] != DBNull.Value)
					{
						// Assigning Value selects the rights-profile entry whose data value equals
						// the stored ID. A null ID leaves nothing selected, which makes the Apply
						// button show its prompt instead of applying.
						TextComboBox4.Value = DBReader["RightsProfileID"];
					}
					else
					{
						TextComboBox4.SelectedIndex = -1;
					}

					// Only the access-time block is guarded. A conversion error shows its message
					// and the load continues with the grids.
					try
					{
						// Only the start column is tested for null; the end column is converted
						// whenever a start exists.
						if (DBReader["AccessGrantedStart"] != DBNull.Value)
						{
							// FormatDateTime with LongTime keeps only the time of day in the
							// current culture's long time pattern, so a stored date plus 8:00
							// shows as a time string with seconds.
							txtIn.Text = Strings.FormatDateTime(Conversions.ToDate(DBReader["AccessGrantedStart"]), DateFormat.LongTime);
							txtOut.Text = Strings.FormatDateTime(Conversions.ToDate(DBReader["AccessGrantedEnd"]), DateFormat.LongTime);
						}
						else
						{
							// Empty start and end mean no login window. Button4_Click accepts both
							// empty, but rejects a save where only one of the two is filled.
							txtIn.Text = "";
							txtOut.Text = "";
						}
					}
					catch (Exception ex)
					{
						Interaction.MsgBox((object) ex.Message);
					}

					// The reader and connection are closed before the grid loads, which open their
					// own connections.
					DBReader.Close();
					MyConn.Close();
					// The grid hosts must exist before LoadRights and LoadManagerOfSettings run,
					// because both bind data to RightGrid and SalesGrid and set GridName on these
					// hosts.
					RightCTL = new GridTemplate(null, "");
					RightCTL.Dock = DockStyle.Fill;
					pnlRights.Controls.Add(RightCTL);
					// Assigning through the property hooks RightGrid_AfterCellUpdate, so from here
					// on a Granted edit is written to the database at once.
					RightGrid = RightCTL.grid;
					SalesCTL = new GridTemplate(null, "");
					SalesCTL.Dock = DockStyle.Fill;
					pnlSalesperson.Controls.Add(SalesCTL);
					// Assigning through the property hooks SalesGrid_AfterCellUpdate, which turns
					// each checkbox edit into a stored-procedure call.
					SalesGrid = SalesCTL.grid;
					LoadRights();
					LoadManagerOfSettings();
					// Puts the user's full name into the control's accessible description,
					// replacing the designer's generic text.
					this.AccessibleDescription = "e-manage User Manager for " + AxAeEntryBox1.Text;
					// Installer accounts get the whole tab area and the calendar checkbox
					// disabled, so their rights, salesperson and OFDA settings cannot be edited
					// here.
					if (txtUserType.Text.ToString() == "Installer")
					{
						UltraTabControl1.Enabled = false;
						CheckBox1.Enabled = false;
					}
				}
			}
		}


		// Constructor
		public UserManager(int UID)
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
			// The value lists must be in place before LocalUserID is assigned, because the setter
			// selects entries in TextComboBox4 and TextComboBox2 by value and by text.
			TextComboBox4.ValueList = AdminFunctions.RProfiles.Clone();
			// The carrier list has to be filled before the setter assigns the stored carrier as
			// the combo's value.
			subs.LoadSMSCarriers(AxAeEntryBox9);
			TextComboBox2.ValueList = AdminFunctions.DocSecurity.Clone();
			// Triggers the whole load described at LocalUserID; the MFA flag below is read
			// afterwards from a separate repository.
			LocalUserID = UID;

			EMDataContext context = new EMDataContext(AdminFunctions.AdoNet, AdminFunctions.UserID);
			EMUserRepository UserRepository = new EMUserRepository(context);
			// A second read of the same user through the repository layer, used here only for the
			// MFA setting.
			EMUser MyUser = UserRepository.Get(UID);
			// With no user found, for example an ID of 0, the MFA box keeps its unchecked default.
			if(MyUser != null)
			{
				chkMFA.Checked = MyUser.MFA.UseMFA;
			}
		}

		/// <summary>
		/// Both grid properties are virtual and internal. Their setters move the AfterCellUpdate
		/// handler to each newly assigned grid, as the Ultra wrappers do for their events.
		/// </summary>
		internal virtual UltraGrid RightGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _RightGrid;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_RightGrid != null)
				{
					_RightGrid.AfterCellUpdate -= new CellEventHandler(RightGrid_AfterCellUpdate);
				}

				_RightGrid = value;
				if (_RightGrid != null)
				{
					_RightGrid.AfterCellUpdate += new CellEventHandler(RightGrid_AfterCellUpdate);
				}
			}
		}

		internal virtual UltraGrid SalesGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _SalesGrid;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_SalesGrid != null)
				{
					_SalesGrid.AfterCellUpdate -= new CellEventHandler(SalesGrid_AfterCellUpdate);
				}

				_SalesGrid = value;
				if (_SalesGrid != null)
				{
					_SalesGrid.AfterCellUpdate += new CellEventHandler(SalesGrid_AfterCellUpdate);
				}
			}
		}

		// UserControl overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// Only a managed Dispose call releases the component container; the finalizer path
			// goes straight to the base class.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// GridTemplate host for the rights grid, created in the LocalUserID setter and docked into
		/// pnlRights. Its GridName is set in LoadRights.
		/// </summary>
		GridTemplate RightCTL;
		private UltraGrid _RightGrid;

		/// <summary>
		/// GridTemplate host for the salesperson grid, docked into pnlSalesperson. Its GridName is
		/// set in LoadManagerOfSettings.
		/// </summary>
		private GridTemplate SalesCTL;
		private UltraGrid _SalesGrid;

		// Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		internal virtual System.Windows.Forms.Panel Panel1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Panel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel1 = value;
			}
		}

		private System.Windows.Forms.Panel _Panel1;
		internal virtual System.Windows.Forms.Panel Panel3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Panel3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel3 = value;
			}
		}

		private System.Windows.Forms.Panel _Panel3;
		/// <summary>
		/// Panel2 holds the top half of the form with all the user fields. Its setter rewires
		/// Panel2_Paint, which draws nothing.
		/// </summary>
		internal virtual System.Windows.Forms.Panel Panel2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Panel2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Panel2 != null)
				{
					_Panel2.Paint -= new PaintEventHandler(Panel2_Paint);
				}

				_Panel2 = value;
				if (_Panel2 != null)
				{
					_Panel2.Paint += new PaintEventHandler(Panel2_Paint);
				}
			}
		}

		private System.Windows.Forms.Panel _Panel2;
		private UltraTabControl _UltraTabControl1;

		/// <summary>
		/// The tab control's pages hold the rights grid, the salesperson grid, two hidden pages and
		/// the OFDA settings. The LocalUserID setter disables the whole control for Installer
		/// users.
		/// </summary>
		private UltraTabControl UltraTabControl1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraTabControl1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraTabControl1 = value;
			}
		}

		private UltraTabSharedControlsPage _UltraTabSharedControlsPage1;

		private UltraTabSharedControlsPage UltraTabSharedControlsPage1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraTabSharedControlsPage1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraTabSharedControlsPage1 = value;
			}
		}

		private UltraTextEditor _AxAeEntryBox3;

		/// <summary>
		/// New Password box. Button4_Click compares it with the re-type box only when it is not
		/// empty.
		/// </summary>
		private UltraTextEditor AxAeEntryBox3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _AxAeEntryBox3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_AxAeEntryBox3 = value;
			}
		}

		private UltraLabel _UltraLabel3;

		private UltraLabel UltraLabel3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel3 = value;
			}
		}

		private UltraTextEditor _AxAeEntryBox2;

		/// <summary>
		/// Login name box. Its setter attaches the Leave handler that checks new users for
		/// duplicate names.
		/// </summary>
		private UltraTextEditor AxAeEntryBox2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _AxAeEntryBox2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_AxAeEntryBox2 != null)
				{
					_AxAeEntryBox2.Leave -= new System.EventHandler(this.AxAeEntryBox2_Leave);
				}

				_AxAeEntryBox2 = value;
				if (_AxAeEntryBox2 != null)
				{
					_AxAeEntryBox2.Leave += new System.EventHandler(this.AxAeEntryBox2_Leave);
				}
			}
		}

		private UltraLabel _UltraLabel2;

		private UltraLabel UltraLabel2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel2 = value;
			}
		}

		private UltraTextEditor _AxAeEntryBox1;

		private UltraTextEditor AxAeEntryBox1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _AxAeEntryBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_AxAeEntryBox1 = value;
			}
		}

		private UltraLabel _UltraLabel1;

		private UltraLabel UltraLabel1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel1 = value;
			}
		}

		private UltraTextEditor _AxAeEntryBox6;

		/// <summary>
		/// Re-Type Password box. Its text is what Button4_Click actually saves as the password,
		/// falling back to currentPassword when it is empty.
		/// </summary>
		private UltraTextEditor AxAeEntryBox6
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _AxAeEntryBox6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_AxAeEntryBox6 = value;
			}
		}

		private UltraLabel _UltraLabel4;

		private UltraLabel UltraLabel4
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel4 = value;
			}
		}

		private UltraCheckEditor _CheckBox2;

		/// <summary>
		/// Hidden legacy password flag. The load still sets it from ChangePassword, and
		/// Button4_Click passes its state to UpdateUserAccessTimes3.
		/// </summary>
		private UltraCheckEditor CheckBox2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _CheckBox2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_CheckBox2 = value;
			}
		}

		private UltraTextEditor _TextBoxEx1;

		private UltraTextEditor TextBoxEx1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _TextBoxEx1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBoxEx1 = value;
			}
		}

		private UltraLabel _UltraLabel5;

		private UltraLabel UltraLabel5
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel5 = value;
			}
		}

		private UltraLabel _UltraLabel8;

		private UltraLabel UltraLabel8
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel8;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel8 = value;
			}
		}

		private UltraComboEditor _AxAeEntryBox9;

		private UltraComboEditor AxAeEntryBox9
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _AxAeEntryBox9;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_AxAeEntryBox9 = value;
			}
		}

		private UltraTextEditor _AxAeEntryBox10;

		/// <summary>
		/// Public and virtual, unlike the other editors. Its Leave handler reformats the typed
		/// mobile number through PublicSubs.FormatPhone.
		/// </summary>
		public virtual UltraTextEditor AxAeEntryBox10
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _AxAeEntryBox10;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_AxAeEntryBox10 != null)
				{
					_AxAeEntryBox10.Leave -= new System.EventHandler(this.AxAeEntryBox10_Leave);
				}

				_AxAeEntryBox10 = value;
				if (_AxAeEntryBox10 != null)
				{
					_AxAeEntryBox10.Leave += new System.EventHandler(this.AxAeEntryBox10_Leave);
				}
			}
		}

		private UltraLabel _UltraLabel7;

		private UltraLabel UltraLabel7
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel7 = value;
			}
		}

		private UltraTextEditor _AxAeEntryBox8;

		/// <summary>
		/// Read-only display of the loaded user ID.
		/// </summary>
		private UltraTextEditor AxAeEntryBox8
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _AxAeEntryBox8;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_AxAeEntryBox8 = value;
			}
		}

		private UltraLabel _UltraLabel6;

		private UltraLabel UltraLabel6
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel6 = value;
			}
		}

		private UltraCheckEditor _CheckBox1;

		/// <summary>
		/// Calendar visibility flag, loaded from scheduleispublic and saved as an integer through
		/// the stored procedure.
		/// </summary>
		private UltraCheckEditor CheckBox1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _CheckBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_CheckBox1 = value;
			}
		}

		private UltraLabel _UltraLabel9;

		private UltraLabel UltraLabel9
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel9;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel9 = value;
			}
		}

		private UltraLabel _UltraLabel10;

		private UltraLabel UltraLabel10
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel10;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel10 = value;
			}
		}

		private UltraComboEditor _TextComboBox2;

		private UltraComboEditor TextComboBox2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _TextComboBox2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextComboBox2 = value;
			}
		}

		private UltraDateTimeEditor _txtIn;

		private UltraDateTimeEditor txtIn
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtIn;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtIn = value;
			}
		}

		private UltraButton _Button2;

		/// <summary>
		/// The enable/disable button; its caption, set during load, selects the action
		/// Button2_Click performs.
		/// </summary>
		private UltraButton Button2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Button2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Button2 != null)
				{
					_Button2.Click -= Button2_Click;
				}

				_Button2 = value;
				if (_Button2 != null)
				{
					_Button2.Click += Button2_Click;
				}
			}
		}

		private UltraButton _Button4;

		/// <summary>
		/// Main Save button for the top panel and the OFDA credentials.
		/// </summary>
		private UltraButton Button4
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Button4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Button4 != null)
				{
					_Button4.Click -= Button4_Click;
				}

				_Button4 = value;
				if (_Button4 != null)
				{
					_Button4.Click += Button4_Click;
				}
			}
		}

		private UltraTabPageControl _UltraTabPageControl1;

		private UltraTabPageControl UltraTabPageControl1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraTabPageControl1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraTabPageControl1 = value;
			}
		}

		private UltraTabPageControl _UltraTabPageControl2;

		private UltraTabPageControl UltraTabPageControl2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraTabPageControl2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraTabPageControl2 = value;
			}
		}

		private UltraTabPageControl _UltraTabPageControl4;

		private UltraTabPageControl UltraTabPageControl4
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraTabPageControl4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraTabPageControl4 = value;
			}
		}

		private UltraTabPageControl _UltraTabPageControl5;

		private UltraTabPageControl UltraTabPageControl5
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraTabPageControl5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraTabPageControl5 = value;
			}
		}

		private UltraLabel _UltraLabel11;

		private UltraLabel UltraLabel11
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel11;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel11 = value;
			}
		}

		/// <summary>
		/// Placeholder panels: the rights and salesperson panels receive the GridTemplate hosts at
		/// load time, while the today and dashboard panels sit on hidden tabs.
		/// </summary>
		internal virtual System.Windows.Forms.Panel pnlRights
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _pnlRights;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pnlRights = value;
			}
		}

		internal virtual System.Windows.Forms.Panel pnlSalesperson
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _pnlSalesperson;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pnlSalesperson = value;
			}
		}

		private System.Windows.Forms.Panel _pnlRights;

		private System.Windows.Forms.Panel _pnlSalesperson;

		internal virtual System.Windows.Forms.Panel pnlToday
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _pnlToday;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pnlToday = value;
			}
		}

		private System.Windows.Forms.Panel _pnlToday;

		internal virtual System.Windows.Forms.Panel pnlDashboard
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _pnlDashboard;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pnlDashboard = value;
			}
		}

		private System.Windows.Forms.Panel _pnlDashboard;




		private UltraComboEditor _TextComboBox4;

		/// <summary>
		/// Rights-profile combo. Its Apply button runs TextComboBox4_EditorButtonClick.
		/// </summary>
		private UltraComboEditor TextComboBox4
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _TextComboBox4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_TextComboBox4 != null)
				{
					_TextComboBox4.EditorButtonClick -= TextComboBox4_EditorButtonClick;
				}

				_TextComboBox4 = value;
				if (_TextComboBox4 != null)
				{
					_TextComboBox4.EditorButtonClick += TextComboBox4_EditorButtonClick;
				}
			}
		}

		/// <summary>
		/// Re-entry guard for cboPasswordChangeDays_EditValueChanged, which assigns EditValue
		/// itself and would otherwise call itself again.
		/// </summary>
		private bool running;

		// Required method for Designer support - do not modify
		// the contents of this method with the code editor.
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			var StateEditorButton1 = new StateEditorButton();
			var StateEditorButton2 = new StateEditorButton();
			var StateEditorButton3 = new StateEditorButton();
			var StateEditorButton4 = new StateEditorButton();
			var UltraTab1 = new UltraTab();
			var UltraTab2 = new UltraTab();
			var UltraTab3 = new UltraTab();
			var UltraTab4 = new UltraTab();
			var UltraTab5 = new UltraTab();
			var EditorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
			_UltraTabPageControl1 = new UltraTabPageControl();
			_pnlRights = new System.Windows.Forms.Panel();
			_UltraTabPageControl2 = new UltraTabPageControl();
			_pnlSalesperson = new System.Windows.Forms.Panel();
			_UltraTabPageControl4 = new UltraTabPageControl();
			_pnlToday = new System.Windows.Forms.Panel();
			_UltraTabPageControl5 = new UltraTabPageControl();
			_pnlDashboard = new System.Windows.Forms.Panel();
			_UltraTabPageControl3 = new UltraTabPageControl();
			_UltraGroupBox4 = new UltraGroupBox();
			_txtQTPass = new UltraTextEditor();
			_UltraLabel21 = new UltraLabel();
			_txtQTUsername = new UltraTextEditor();
			_UltraLabel22 = new UltraLabel();
			_UltraGroupBox3 = new UltraGroupBox();
			_txtZALVEBEXPass = new UltraTextEditor();
			_UltraLabel15 = new UltraLabel();
			_txtZALVEBEXUsername = new UltraTextEditor();
			_UltraLabel16 = new UltraLabel();
			_btnSaveOFDA = new UltraButton();
			_UltraGroupBox2 = new UltraGroupBox();
			_txtIxrelinPass = new UltraTextEditor();
			_UltraLabel19 = new UltraLabel();
			_txtIxrelinUser = new UltraTextEditor();
			_UltraLabel20 = new UltraLabel();
			_UltraGroupBox1 = new UltraGroupBox();
			_txtCALBENEXPass = new UltraTextEditor();
			_UltraLabel17 = new UltraLabel();
			_txtCALBENEXUser = new UltraTextEditor();
			_UltraLabel18 = new UltraLabel();
			_Panel1 = new System.Windows.Forms.Panel();
			_Panel3 = new System.Windows.Forms.Panel();
			_UltraTabControl1 = new UltraTabControl();
			_UltraTabSharedControlsPage1 = new UltraTabSharedControlsPage();
			_Panel2 = new System.Windows.Forms.Panel();
			this.cboPasswordChangeDays = new DevExpress.XtraEditors.LookUpEdit();
			this.chkPasswordChangeDays = new DevExpress.XtraEditors.CheckEdit();
			_txtUserType = new UltraTextEditor();
			ultraLabel1 = new UltraLabel();
			_txtDefaultGreeting = new UltraTextEditor();
			_UltraLabel14 = new UltraLabel();
			_txtOut = new UltraDateTimeEditor();
			_UltraLabel13 = new UltraLabel();
			_UltraLabel12 = new UltraLabel();
			_UltraNumericEditor1 = new UltraNumericEditor();
			_UltraButton1 = new UltraButton();
			_UltraLabel11 = new UltraLabel();
			_TextComboBox4 = new UltraComboEditor();
			_Button2 = new UltraButton();
			_Button4 = new UltraButton();
			_txtIn = new UltraDateTimeEditor();
			_UltraLabel10 = new UltraLabel();
			_TextComboBox2 = new UltraComboEditor();
			_UltraLabel9 = new UltraLabel();
			_UltraLabel8 = new UltraLabel();
			_AxAeEntryBox9 = new UltraComboEditor();
			_AxAeEntryBox10 = new UltraTextEditor();
			_UltraLabel7 = new UltraLabel();
			_AxAeEntryBox8 = new UltraTextEditor();
			_UltraLabel6 = new UltraLabel();
			_CheckBox1 = new UltraCheckEditor();
			_CheckBox2 = new UltraCheckEditor();
			_TextBoxEx1 = new UltraTextEditor();
			_UltraLabel5 = new UltraLabel();
			_AxAeEntryBox6 = new UltraTextEditor();
			_UltraLabel4 = new UltraLabel();
			_AxAeEntryBox3 = new UltraTextEditor();
			_UltraLabel3 = new UltraLabel();
			_AxAeEntryBox2 = new UltraTextEditor();
			_UltraLabel2 = new UltraLabel();
			_AxAeEntryBox1 = new UltraTextEditor();
			_UltraLabel1 = new UltraLabel();
			this.chkMFA = new DevExpress.XtraEditors.CheckEdit();
			_UltraTabPageControl1.SuspendLayout();
			_UltraTabPageControl2.SuspendLayout();
			_UltraTabPageControl4.SuspendLayout();
			_UltraTabPageControl5.SuspendLayout();
			_UltraTabPageControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)_UltraGroupBox4).BeginInit();
			_UltraGroupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)_txtQTPass).BeginInit();
			((System.ComponentModel.ISupportInitialize)_txtQTUsername).BeginInit();
			((System.ComponentModel.ISupportInitialize)_UltraGroupBox3).BeginInit();
			_UltraGroupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)_txtZALVEBEXPass).BeginInit();
			((System.ComponentModel.ISupportInitialize)_txtZALVEBEXUsername).BeginInit();
			((System.ComponentModel.ISupportInitialize)_UltraGroupBox2).BeginInit();
			_UltraGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)_txtIxrelinPass).BeginInit();
			((System.ComponentModel.ISupportInitialize)_txtIxrelinUser).BeginInit();
			((System.ComponentModel.ISupportInitialize)_UltraGroupBox1).BeginInit();
			_UltraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)_txtCALBENEXPass).BeginInit();
			((System.ComponentModel.ISupportInitialize)_txtCALBENEXUser).BeginInit();
			_Panel1.SuspendLayout();
			_Panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)_UltraTabControl1).BeginInit();
			_UltraTabControl1.SuspendLayout();
			_Panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cboPasswordChangeDays.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPasswordChangeDays.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)_txtUserType).BeginInit();
			((System.ComponentModel.ISupportInitialize)_txtDefaultGreeting).BeginInit();
			((System.ComponentModel.ISupportInitialize)_txtOut).BeginInit();
			((System.ComponentModel.ISupportInitialize)_UltraNumericEditor1).BeginInit();
			((System.ComponentModel.ISupportInitialize)_TextComboBox4).BeginInit();
			((System.ComponentModel.ISupportInitialize)_txtIn).BeginInit();
			((System.ComponentModel.ISupportInitialize)_TextComboBox2).BeginInit();
			((System.ComponentModel.ISupportInitialize)_AxAeEntryBox9).BeginInit();
			((System.ComponentModel.ISupportInitialize)_AxAeEntryBox10).BeginInit();
			((System.ComponentModel.ISupportInitialize)_AxAeEntryBox8).BeginInit();
			((System.ComponentModel.ISupportInitialize)_CheckBox1).BeginInit();
			((System.ComponentModel.ISupportInitialize)_CheckBox2).BeginInit();
			((System.ComponentModel.ISupportInitialize)_TextBoxEx1).BeginInit();
			((System.ComponentModel.ISupportInitialize)_AxAeEntryBox6).BeginInit();
			((System.ComponentModel.ISupportInitialize)_AxAeEntryBox3).BeginInit();
			((System.ComponentModel.ISupportInitialize)_AxAeEntryBox2).BeginInit();
			((System.ComponentModel.ISupportInitialize)_AxAeEntryBox1).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkMFA.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// _UltraTabPageControl1
			// 
			_UltraTabPageControl1.Controls.Add(_pnlRights);
			_UltraTabPageControl1.Location = new System.Drawing.Point(1, 21);
			_UltraTabPageControl1.Name = "_UltraTabPageControl1";
			_UltraTabPageControl1.Size = new System.Drawing.Size(945, 349);
			// 
			// _pnlRights
			// 
			_pnlRights.BackColor = System.Drawing.Color.Transparent;
			_pnlRights.Dock = DockStyle.Fill;
			_pnlRights.Location = new Point(0, 0);
			_pnlRights.Name = "_pnlRights";
			_pnlRights.Size = new System.Drawing.Size(945, 349);
			_pnlRights.TabIndex = 0;
			// 
			// _UltraTabPageControl2
			// 
			_UltraTabPageControl2.Controls.Add(_pnlSalesperson);
			_UltraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			_UltraTabPageControl2.Name = "_UltraTabPageControl2";
			_UltraTabPageControl2.Size = new System.Drawing.Size(945, 377);
			// 
			// _pnlSalesperson
			// 
			_pnlSalesperson.BackColor = System.Drawing.Color.Transparent;
			_pnlSalesperson.Dock = DockStyle.Fill;
			_pnlSalesperson.Location = new Point(0, 0);
			_pnlSalesperson.Name = "_pnlSalesperson";
			_pnlSalesperson.Size = new System.Drawing.Size(945, 377);
			_pnlSalesperson.TabIndex = 1;
			// 
			// _UltraTabPageControl4
			// 
			_UltraTabPageControl4.Controls.Add(_pnlToday);
			_UltraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
			_UltraTabPageControl4.Name = "_UltraTabPageControl4";
			_UltraTabPageControl4.Size = new System.Drawing.Size(945, 377);
			// 
			// _pnlToday
			// 
			_pnlToday.BackColor = System.Drawing.Color.Transparent;
			_pnlToday.Dock = DockStyle.Fill;
			_pnlToday.Location = new Point(0, 0);
			_pnlToday.Name = "_pnlToday";
			_pnlToday.Size = new System.Drawing.Size(945, 377);
			_pnlToday.TabIndex = 2;
			// 
			// _UltraTabPageControl5
			// 
			_UltraTabPageControl5.Controls.Add(_pnlDashboard);
			_UltraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
			_UltraTabPageControl5.Name = "_UltraTabPageControl5";
			_UltraTabPageControl5.Size = new System.Drawing.Size(945, 377);
			// 
			// _pnlDashboard
			// 
			_pnlDashboard.BackColor = System.Drawing.Color.Transparent;
			_pnlDashboard.Dock = DockStyle.Fill;
			_pnlDashboard.Location = new Point(0, 0);
			_pnlDashboard.Name = "_pnlDashboard";
			_pnlDashboard.Size = new System.Drawing.Size(945, 377);
			_pnlDashboard.TabIndex = 2;
			// 
			// _UltraTabPageControl3
			// 
			_UltraTabPageControl3.Controls.Add(_UltraGroupBox4);
			_UltraTabPageControl3.Controls.Add(_UltraGroupBox3);
			_UltraTabPageControl3.Controls.Add(_btnSaveOFDA);
			_UltraTabPageControl3.Controls.Add(_UltraGroupBox2);
			_UltraTabPageControl3.Controls.Add(_UltraGroupBox1);
			_UltraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
			_UltraTabPageControl3.Name = "_UltraTabPageControl3";
			_UltraTabPageControl3.Size = new System.Drawing.Size(945, 377);
			// 
			// _UltraGroupBox4
			// 
			_UltraGroupBox4.Controls.Add(_txtQTPass);
			_UltraGroupBox4.Controls.Add(_UltraLabel21);
			_UltraGroupBox4.Controls.Add(_txtQTUsername);
			_UltraGroupBox4.Controls.Add(_UltraLabel22);
			_UltraGroupBox4.Location = new System.Drawing.Point(346, 108);
			_UltraGroupBox4.Name = "_UltraGroupBox4";
			_UltraGroupBox4.Size = new System.Drawing.Size(336, 98);
			_UltraGroupBox4.TabIndex = 4;
			_UltraGroupBox4.Text = "Herman Miller Quote Tool Username / Password";
			// 
			// _txtQTPass
			// 
			_txtQTPass.AutoSize = false;
			StateEditorButton1.DisplayStyle = Infragistics.Win.UltraWinEditors.StateButtonDisplayStyle.ForegroundImage;
			StateEditorButton1.Text = "Reveal";
			_txtQTPass.ButtonsRight.Add(StateEditorButton1);
			_txtQTPass.Location = new System.Drawing.Point(125, 58);
			_txtQTPass.Name = "_txtQTPass";
			_txtQTPass.PasswordChar = '*';
			_txtQTPass.Size = new System.Drawing.Size(195, 20);
			_txtQTPass.TabIndex = 6;
			_txtQTPass.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			_txtQTPass.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(txtQTPass_EditorButtonClick);
			// 
			// _UltraLabel21
			// 
			_UltraLabel21.AutoSize = true;
			_UltraLabel21.Location = new System.Drawing.Point(20, 61);
			_UltraLabel21.Name = "_UltraLabel21";
			_UltraLabel21.Size = new System.Drawing.Size(51, 17);
			_UltraLabel21.TabIndex = 8;
			_UltraLabel21.Text = "Password";
			_UltraLabel21.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			// 
			// _txtQTUsername
			// 
			_txtQTUsername.AutoSize = false;
			_txtQTUsername.Location = new System.Drawing.Point(125, 30);
			_txtQTUsername.Name = "_txtQTUsername";
			_txtQTUsername.Size = new System.Drawing.Size(195, 20);
			_txtQTUsername.TabIndex = 5;
			// 
			// _UltraLabel22
			// 
			_UltraLabel22.AutoSize = true;
			_UltraLabel22.Location = new System.Drawing.Point(20, 33);
			_UltraLabel22.Name = "_UltraLabel22";
			_UltraLabel22.Size = new System.Drawing.Size(60, 17);
			_UltraLabel22.TabIndex = 7;
			_UltraLabel22.Text = "User Name";
			_UltraLabel22.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			// 
			// _UltraGroupBox3
			// 
			_UltraGroupBox3.Controls.Add(_txtZALVEBEXPass);
			_UltraGroupBox3.Controls.Add(_UltraLabel15);
			_UltraGroupBox3.Controls.Add(_txtZALVEBEXUsername);
			_UltraGroupBox3.Controls.Add(_UltraLabel16);
			_UltraGroupBox3.Location = new System.Drawing.Point(346, 4);
			_UltraGroupBox3.Name = "_UltraGroupBox3";
			_UltraGroupBox3.Size = new System.Drawing.Size(336, 98);
			_UltraGroupBox3.TabIndex = 3;
			_UltraGroupBox3.Text = "Herman Miller Username / Password";
			// 
			// _txtZALVEBEXPass
			// 
			_txtZALVEBEXPass.AutoSize = false;
			StateEditorButton2.DisplayStyle = Infragistics.Win.UltraWinEditors.StateButtonDisplayStyle.ForegroundImage;
			StateEditorButton2.Text = "Reveal";
			_txtZALVEBEXPass.ButtonsRight.Add(StateEditorButton2);
			_txtZALVEBEXPass.Location = new System.Drawing.Point(125, 58);
			_txtZALVEBEXPass.Name = "_txtZALVEBEXPass";
			_txtZALVEBEXPass.PasswordChar = '*';
			_txtZALVEBEXPass.Size = new System.Drawing.Size(195, 20);
			_txtZALVEBEXPass.TabIndex = 6;
			_txtZALVEBEXPass.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			_txtZALVEBEXPass.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(txtZALVEBEXPass_EditorButtonClick);
			// 
			// _UltraLabel15
			// 
			_UltraLabel15.AutoSize = true;
			_UltraLabel15.Location = new System.Drawing.Point(20, 61);
			_UltraLabel15.Name = "_UltraLabel15";
			_UltraLabel15.Size = new System.Drawing.Size(51, 17);
			_UltraLabel15.TabIndex = 8;
			_UltraLabel15.Text = "Password";
			_UltraLabel15.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			// 
			// _txtZALVEBEXUsername
			// 
			_txtZALVEBEXUsername.AutoSize = false;
			_txtZALVEBEXUsername.Location = new System.Drawing.Point(125, 30);
			_txtZALVEBEXUsername.Name = "_txtZALVEBEXUsername";
			_txtZALVEBEXUsername.Size = new System.Drawing.Size(195, 20);
			_txtZALVEBEXUsername.TabIndex = 5;
			// 
			// _UltraLabel16
			// 
			_UltraLabel16.AutoSize = true;
			_UltraLabel16.Location = new System.Drawing.Point(20, 33);
			_UltraLabel16.Name = "_UltraLabel16";
			_UltraLabel16.Size = new System.Drawing.Size(60, 17);
			_UltraLabel16.TabIndex = 7;
			_UltraLabel16.Text = "User Name";
			_UltraLabel16.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			// 
			// _btnSaveOFDA
			// 
			_btnSaveOFDA.Location = new System.Drawing.Point(612, 212);
			_btnSaveOFDA.Name = "_btnSaveOFDA";
			_btnSaveOFDA.Size = new System.Drawing.Size(54, 23);
			_btnSaveOFDA.TabIndex = 2;
			_btnSaveOFDA.Text = "Save";
			_btnSaveOFDA.Click += new EventHandler(btnSaveOFDA_Click);
			// 
			// _UltraGroupBox2
			// 
			_UltraGroupBox2.Controls.Add(_txtIxrelinPass);
			_UltraGroupBox2.Controls.Add(_UltraLabel19);
			_UltraGroupBox2.Controls.Add(_txtIxrelinUser);
			_UltraGroupBox2.Controls.Add(_UltraLabel20);
			_UltraGroupBox2.Location = new System.Drawing.Point(4, 108);
			_UltraGroupBox2.Name = "_UltraGroupBox2";
			_UltraGroupBox2.Size = new System.Drawing.Size(336, 98);
			_UltraGroupBox2.TabIndex = 1;
			_UltraGroupBox2.Text = "Ixrelin Username / Password";
			// 
			// _txtIxrelinPass
			// 
			_txtIxrelinPass.AutoSize = false;
			StateEditorButton3.DisplayStyle = Infragistics.Win.UltraWinEditors.StateButtonDisplayStyle.ForegroundImage;
			StateEditorButton3.Text = "Reveal";
			_txtIxrelinPass.ButtonsRight.Add(StateEditorButton3);
			_txtIxrelinPass.Location = new System.Drawing.Point(125, 59);
			_txtIxrelinPass.Name = "_txtIxrelinPass";
			_txtIxrelinPass.PasswordChar = '*';
			_txtIxrelinPass.Size = new System.Drawing.Size(195, 20);
			_txtIxrelinPass.TabIndex = 13;
			_txtIxrelinPass.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			_txtIxrelinPass.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(txtIxrelinPass_EditorButtonClick);
			// 
			// _UltraLabel19
			// 
			_UltraLabel19.AutoSize = true;
			_UltraLabel19.Location = new System.Drawing.Point(20, 61);
			_UltraLabel19.Name = "_UltraLabel19";
			_UltraLabel19.Size = new System.Drawing.Size(51, 17);
			_UltraLabel19.TabIndex = 12;
			_UltraLabel19.Text = "Password";
			_UltraLabel19.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			// 
			// _txtIxrelinUser
			// 
			_txtIxrelinUser.AutoSize = false;
			_txtIxrelinUser.Location = new System.Drawing.Point(125, 30);
			_txtIxrelinUser.Name = "_txtIxrelinUser";
			_txtIxrelinUser.Size = new System.Drawing.Size(195, 20);
			_txtIxrelinUser.TabIndex = 9;
			_txtIxrelinUser.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			// 
			// _UltraLabel20
			// 
			_UltraLabel20.AutoSize = true;
			_UltraLabel20.Location = new System.Drawing.Point(20, 33);
			_UltraLabel20.Name = "_UltraLabel20";
			_UltraLabel20.Size = new System.Drawing.Size(60, 17);
			_UltraLabel20.TabIndex = 11;
			_UltraLabel20.Text = "User Name";
			_UltraLabel20.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			// 
			// _UltraGroupBox1
			// 
			_UltraGroupBox1.Controls.Add(_txtCALBENEXPass);
			_UltraGroupBox1.Controls.Add(_UltraLabel17);
			_UltraGroupBox1.Controls.Add(_txtCALBENEXUser);
			_UltraGroupBox1.Controls.Add(_UltraLabel18);
			_UltraGroupBox1.Location = new System.Drawing.Point(4, 4);
			_UltraGroupBox1.Name = "_UltraGroupBox1";
			_UltraGroupBox1.Size = new System.Drawing.Size(336, 98);
			_UltraGroupBox1.TabIndex = 0;
			_UltraGroupBox1.Text = "CALBENEX Username / Password";
			// 
			// _txtCALBENEXPass
			// 
			_txtCALBENEXPass.AutoSize = false;
			StateEditorButton4.DisplayStyle = StateButtonDisplayStyle.ForegroundImage;
			StateEditorButton4.Text = "Reveal";
			_txtCALBENEXPass.ButtonsRight.Add(StateEditorButton4);
			_txtCALBENEXPass.Location = new System.Drawing.Point(125, 58);
			_txtCALBENEXPass.Name = "_txtCALBENEXPass";
			_txtCALBENEXPass.PasswordChar = '*';
			_txtCALBENEXPass.Size = new System.Drawing.Size(195, 20);
			_txtCALBENEXPass.TabIndex = 6;
			_txtCALBENEXPass.TextRenderingMode = TextRenderingMode.GDIPlus;
			_txtCALBENEXPass.EditorButtonClick += new EditorButtonEventHandler(txtCALBENEXPass_EditorButtonClick);
			// 
			// _UltraLabel17
			// 
			_UltraLabel17.AutoSize = true;
			_UltraLabel17.Location = new System.Drawing.Point(20, 61);
			_UltraLabel17.Name = "_UltraLabel17";
			_UltraLabel17.Size = new System.Drawing.Size(51, 17);
			_UltraLabel17.TabIndex = 8;
			_UltraLabel17.Text = "Password";
			_UltraLabel17.TextRenderingMode = TextRenderingMode.GDIPlus;
			// 
			// _txtCALBENEXUser
			// 
			_txtCALBENEXUser.AutoSize = false;
			_txtCALBENEXUser.Location = new System.Drawing.Point(125, 30);
			_txtCALBENEXUser.Name = "_txtCALBENEXUser";
			_txtCALBENEXUser.Size = new System.Drawing.Size(195, 20);
			_txtCALBENEXUser.TabIndex = 5;
			_txtCALBENEXUser.TextRenderingMode = TextRenderingMode.GDIPlus;
			// 
			// _UltraLabel18
			// 
			_UltraLabel18.AutoSize = true;
			_UltraLabel18.Location = new System.Drawing.Point(20, 33);
			_UltraLabel18.Name = "_UltraLabel18";
			_UltraLabel18.Size = new System.Drawing.Size(60, 17);
			_UltraLabel18.TabIndex = 7;
			_UltraLabel18.Text = "User Name";
			_UltraLabel18.TextRenderingMode = TextRenderingMode.GDIPlus;
			// 
			// _Panel1
			// 
			_Panel1.Controls.Add(_Panel3);
			_Panel1.Controls.Add(_Panel2);
			_Panel1.Dock = DockStyle.Fill;
			_Panel1.Location = new System.Drawing.Point(0, 0);
			_Panel1.Name = "_Panel1";
			_Panel1.Size = new System.Drawing.Size(947, 664);
			_Panel1.TabIndex = 73;
			// 
			// _Panel3
			// 
			_Panel3.Controls.Add(_UltraTabControl1);
			_Panel3.Dock = DockStyle.Fill;
			_Panel3.Location = new Point(0, 291);
			_Panel3.Name = "_Panel3";
			_Panel3.Padding = new Padding(0, 2, 0, 0);
			_Panel3.Size = new System.Drawing.Size(947, 373);
			_Panel3.TabIndex = 2;
			// 
			// _UltraTabControl1
			// 
			_UltraTabControl1.Controls.Add(_UltraTabSharedControlsPage1);
			_UltraTabControl1.Controls.Add(_UltraTabPageControl1);
			_UltraTabControl1.Controls.Add(_UltraTabPageControl2);
			_UltraTabControl1.Controls.Add(_UltraTabPageControl4);
			_UltraTabControl1.Controls.Add(_UltraTabPageControl5);
			_UltraTabControl1.Controls.Add(_UltraTabPageControl3);
			_UltraTabControl1.Dock = DockStyle.Fill;
			_UltraTabControl1.InterTabSpacing = new Infragistics.Win.DefaultableInteger(6);
			_UltraTabControl1.Location = new System.Drawing.Point(0, 2);
			_UltraTabControl1.Name = "_UltraTabControl1";
			_UltraTabControl1.SharedControlsPage = _UltraTabSharedControlsPage1;
			_UltraTabControl1.ShowTabListButton = Infragistics.Win.DefaultableBoolean.False;
			_UltraTabControl1.Size = new System.Drawing.Size(947, 371);
			_UltraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Excel;
			_UltraTabControl1.TabButtonStyle = UIElementButtonStyle.Flat;
			_UltraTabControl1.TabIndex = 0;
			UltraTab1.TabPage = _UltraTabPageControl1;
			UltraTab1.Text = "Application Rights";
			UltraTab2.TabPage = _UltraTabPageControl2;
			UltraTab2.Text = "Salesperson / Mgr / Action Item Config";
			UltraTab4.TabPage = _UltraTabPageControl4;
			UltraTab4.Text = "Today Config";
			UltraTab4.Visible = false;
			UltraTab5.TabPage = _UltraTabPageControl5;
			UltraTab5.Text = "Dashboard";
			UltraTab5.Visible = false;
			UltraTab3.TabPage = _UltraTabPageControl3;
			UltraTab3.Text = "OFDA EDI Settings";
			_UltraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { UltraTab1, UltraTab2, UltraTab4, UltraTab5, UltraTab3 });
			_UltraTabControl1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			_UltraTabControl1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			_UltraTabControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
			// 
			// _UltraTabSharedControlsPage1
			// 
			_UltraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			_UltraTabSharedControlsPage1.Name = "_UltraTabSharedControlsPage1";
			_UltraTabSharedControlsPage1.Size = new System.Drawing.Size(945, 349);
			// 
			// _Panel2
			// 
			_Panel2.Controls.Add(this.chkMFA);
			_Panel2.Controls.Add(this.cboPasswordChangeDays);
			_Panel2.Controls.Add(this.chkPasswordChangeDays);
			_Panel2.Controls.Add(_txtUserType);
			_Panel2.Controls.Add(ultraLabel1);
			_Panel2.Controls.Add(_txtDefaultGreeting);
			_Panel2.Controls.Add(_UltraLabel14);
			_Panel2.Controls.Add(_txtOut);
			_Panel2.Controls.Add(_UltraLabel13);
			_Panel2.Controls.Add(_UltraLabel12);
			_Panel2.Controls.Add(_UltraNumericEditor1);
			_Panel2.Controls.Add(_UltraButton1);
			_Panel2.Controls.Add(_UltraLabel11);
			_Panel2.Controls.Add(_TextComboBox4);
			_Panel2.Controls.Add(_Button2);
			_Panel2.Controls.Add(_Button4);
			_Panel2.Controls.Add(_txtIn);
			_Panel2.Controls.Add(_UltraLabel10);
			_Panel2.Controls.Add(_TextComboBox2);
			_Panel2.Controls.Add(_UltraLabel9);
			_Panel2.Controls.Add(_UltraLabel8);
			_Panel2.Controls.Add(_AxAeEntryBox9);
			_Panel2.Controls.Add(_AxAeEntryBox10);
			_Panel2.Controls.Add(_UltraLabel7);
			_Panel2.Controls.Add(_AxAeEntryBox8);
			_Panel2.Controls.Add(_UltraLabel6);
			_Panel2.Controls.Add(_CheckBox1);
			_Panel2.Controls.Add(_CheckBox2);
			_Panel2.Controls.Add(_TextBoxEx1);
			_Panel2.Controls.Add(_UltraLabel5);
			_Panel2.Controls.Add(_AxAeEntryBox6);
			_Panel2.Controls.Add(_UltraLabel4);
			_Panel2.Controls.Add(_AxAeEntryBox3);
			_Panel2.Controls.Add(_UltraLabel3);
			_Panel2.Controls.Add(_AxAeEntryBox2);
			_Panel2.Controls.Add(_UltraLabel2);
			_Panel2.Controls.Add(_AxAeEntryBox1);
			_Panel2.Controls.Add(_UltraLabel1);
			_Panel2.Dock = DockStyle.Top;
			_Panel2.Location = new System.Drawing.Point(0, 0);
			_Panel2.Name = "_Panel2";
			_Panel2.Size = new System.Drawing.Size(947, 291);
			_Panel2.TabIndex = 0;
			_Panel2.Paint += new PaintEventHandler(Panel2_Paint);
			// 
			// cboPasswordChangeDays
			// 
			this.cboPasswordChangeDays.Location = new System.Drawing.Point(735, 181);
			this.cboPasswordChangeDays.Name = "cboPasswordChangeDays";
			this.cboPasswordChangeDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboPasswordChangeDays.Properties.NullText = "Never";
			this.cboPasswordChangeDays.Size = new System.Drawing.Size(114, 20);
			this.cboPasswordChangeDays.TabIndex = 1217;
			this.cboPasswordChangeDays.EditValueChanged += new System.EventHandler(this.cboPasswordChangeDays_EditValueChanged);
			// 
			// chkPasswordChangeDays
			// 
			this.chkPasswordChangeDays.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.chkPasswordChangeDays.Location = new System.Drawing.Point(550, 182);
			this.chkPasswordChangeDays.Name = "chkPasswordChangeDays";
			this.chkPasswordChangeDays.Properties.Caption = "Change Password Every X Days";
			this.chkPasswordChangeDays.Size = new System.Drawing.Size(179, 18);
			this.chkPasswordChangeDays.TabIndex = 1216;
			this.chkPasswordChangeDays.CheckedChanged += new System.EventHandler(this.chkPasswordChangeDays_CheckedChanged);
			// 
			// _txtUserType
			// 
			_txtUserType.AutoSize = false;
			_txtUserType.Enabled = false;
			_txtUserType.HideSelection = false;
			_txtUserType.Location = new System.Drawing.Point(115, 7);
			_txtUserType.Name = "_txtUserType";
			_txtUserType.ReadOnly = true;
			_txtUserType.Size = new System.Drawing.Size(195, 20);
			_txtUserType.TabIndex = 1214;
			_txtUserType.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			// 
			// ultraLabel1
			// 
			ultraLabel1.AutoSize = true;
			ultraLabel1.Location = new System.Drawing.Point(10, 10);
			ultraLabel1.Name = "ultraLabel1";
			ultraLabel1.Size = new System.Drawing.Size(54, 17);
			ultraLabel1.TabIndex = 1213;
			ultraLabel1.Text = "User Type";
			ultraLabel1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			// 
			// _txtDefaultGreeting
			// 
			_txtDefaultGreeting.Location = new System.Drawing.Point(115, 154);
			_txtDefaultGreeting.Multiline = true;
			_txtDefaultGreeting.Name = "_txtDefaultGreeting";
			_txtDefaultGreeting.Size = new System.Drawing.Size(195, 75);
			_txtDefaultGreeting.TabIndex = 5;
			// 
			// _UltraLabel14
			// 
			_UltraLabel14.Location = new System.Drawing.Point(10, 155);
			_UltraLabel14.Name = "_UltraLabel14";
			_UltraLabel14.Size = new System.Drawing.Size(99, 15);
			_UltraLabel14.TabIndex = 1212;
			_UltraLabel14.Text = "Default Greeting";
			// 
			// _txtOut
			// 
			_txtOut.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			_txtOut.AutoSize = false;
			_txtOut.Location = new System.Drawing.Point(758, 108);
			_txtOut.MaskInput = "{longtime}";
			_txtOut.Name = "_txtOut";
			_txtOut.Size = new System.Drawing.Size(92, 20);
			_txtOut.TabIndex = 10;
			_txtOut.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			// 
			// _UltraLabel13
			// 
			_UltraLabel13.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			_UltraLabel13.AutoSize = true;
			_UltraLabel13.Location = new System.Drawing.Point(729, 156);
			_UltraLabel13.Name = "_UltraLabel13";
			_UltraLabel13.Size = new System.Drawing.Size(46, 17);
			_UltraLabel13.TabIndex = 30;
			_UltraLabel13.Text = "Seconds";
			_UltraLabel13.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			// 
			// _UltraLabel12
			// 
			_UltraLabel12.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			_UltraLabel12.AutoSize = true;
			_UltraLabel12.Location = new System.Drawing.Point(536, 158);
			_UltraLabel12.Name = "_UltraLabel12";
			_UltraLabel12.Size = new System.Drawing.Size(96, 17);
			_UltraLabel12.TabIndex = 29;
			_UltraLabel12.Text = "Time Search Delay";
			_UltraLabel12.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			// 
			// _UltraNumericEditor1
			// 
			_UltraNumericEditor1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			_UltraNumericEditor1.AutoSize = false;
			_UltraNumericEditor1.Location = new System.Drawing.Point(661, 154);
			_UltraNumericEditor1.Name = "_UltraNumericEditor1";
			_UltraNumericEditor1.Size = new System.Drawing.Size(72, 20);
			_UltraNumericEditor1.TabIndex = 12;
			// 
			// _UltraButton1
			// 
			_UltraButton1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			_UltraButton1.Font = new System.Drawing.Font("Tahoma", 7.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			_UltraButton1.Location = new System.Drawing.Point(704, 255);
			_UltraButton1.Name = "_UltraButton1";
			_UltraButton1.Size = new System.Drawing.Size(104, 20);
			_UltraButton1.TabIndex = 27;
			_UltraButton1.Text = "Clear Tlbr Layout";
			_UltraButton1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			_UltraButton1.Click += new EventHandler(UltraButton1_Click);
			// 
			// _UltraLabel11
			// 
			_UltraLabel11.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			_UltraLabel11.AutoSize = true;
			_UltraLabel11.Location = new System.Drawing.Point(546, 135);
			_UltraLabel11.Name = "_UltraLabel11";
			_UltraLabel11.Size = new System.Drawing.Size(70, 17);
			_UltraLabel11.TabIndex = 26;
			_UltraLabel11.Text = "Rights Profile";
			_UltraLabel11.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			// 
			// _TextComboBox4
			// 
			_TextComboBox4.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			_TextComboBox4.AutoSize = false;
			EditorButton1.Text = "Apply";
			_TextComboBox4.ButtonsRight.Add(EditorButton1);
			_TextComboBox4.Location = new System.Drawing.Point(661, 131);
			_TextComboBox4.Name = "_TextComboBox4";
			_TextComboBox4.Size = new System.Drawing.Size(188, 20);
			_TextComboBox4.TabIndex = 11;
			_TextComboBox4.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			_TextComboBox4.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(TextComboBox4_EditorButtonClick);
			// 
			// _Button2
			// 
			_Button2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			_Button2.Font = new System.Drawing.Font("Tahoma", 7.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			_Button2.Location = new System.Drawing.Point(599, 255);
			_Button2.Name = "_Button2";
			_Button2.Size = new System.Drawing.Size(103, 20);
			_Button2.TabIndex = 24;
			_Button2.Text = "Disable";
			_Button2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			_Button2.Click += new EventHandler(Button2_Click);
			// 
			// _Button4
			// 
			_Button4.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			_Button4.Font = new System.Drawing.Font("Tahoma", 7.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			_Button4.Location = new System.Drawing.Point(810, 255);
			_Button4.Name = "_Button4";
			_Button4.Size = new System.Drawing.Size(44, 20);
			_Button4.TabIndex = 15;
			_Button4.Text = "Save";
			_Button4.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			_Button4.Click += new EventHandler(Button4_Click);
			// 
			// _txtIn
			// 
			_txtIn.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			_txtIn.AutoSize = false;
			_txtIn.Location = new System.Drawing.Point(661, 108);
			_txtIn.MaskInput = "{time}";
			_txtIn.Name = "_txtIn";
			_txtIn.Size = new System.Drawing.Size(93, 20);
			_txtIn.TabIndex = 9;
			_txtIn.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			// 
			// _UltraLabel10
			// 
			_UltraLabel10.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			_UltraLabel10.AutoSize = true;
			_UltraLabel10.Location = new System.Drawing.Point(541, 89);
			_UltraLabel10.Name = "_UltraLabel10";
			_UltraLabel10.Size = new System.Drawing.Size(95, 17);
			_UltraLabel10.TabIndex = 20;
			_UltraLabel10.Text = "Doc Security Level";
			_UltraLabel10.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			// 
			// _TextComboBox2
			// 
			_TextComboBox2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			_TextComboBox2.AutoSize = false;
			_TextComboBox2.Location = new System.Drawing.Point(661, 85);
			_TextComboBox2.Name = "_TextComboBox2";
			_TextComboBox2.Size = new System.Drawing.Size(189, 20);
			_TextComboBox2.TabIndex = 8;
			_TextComboBox2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			// 
			// _UltraLabel9
			// 
			_UltraLabel9.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			_UltraLabel9.AutoSize = true;
			_UltraLabel9.Location = new System.Drawing.Point(551, 112);
			_UltraLabel9.Name = "_UltraLabel9";
			_UltraLabel9.Size = new System.Drawing.Size(78, 17);
			_UltraLabel9.TabIndex = 18;
			_UltraLabel9.Text = "Login Between";
			_UltraLabel9.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			// 
			// _UltraLabel8
			// 
			_UltraLabel8.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			_UltraLabel8.AutoSize = true;
			_UltraLabel8.Location = new System.Drawing.Point(556, 57);
			_UltraLabel8.Name = "_UltraLabel8";
			_UltraLabel8.Size = new System.Drawing.Size(75, 17);
			_UltraLabel8.TabIndex = 17;
			_UltraLabel8.Text = "Mobile Carrier";
			_UltraLabel8.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			// 
			// _AxAeEntryBox9
			// 
			_AxAeEntryBox9.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			_AxAeEntryBox9.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			_AxAeEntryBox9.AutoSize = false;
			_AxAeEntryBox9.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
			_AxAeEntryBox9.Location = new System.Drawing.Point(661, 53);
			_AxAeEntryBox9.Name = "_AxAeEntryBox9";
			_AxAeEntryBox9.Size = new System.Drawing.Size(189, 20);
			_AxAeEntryBox9.TabIndex = 7;
			_AxAeEntryBox9.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			// 
			// _AxAeEntryBox10
			// 
			_AxAeEntryBox10.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			_AxAeEntryBox10.AutoSize = false;
			_AxAeEntryBox10.Location = new System.Drawing.Point(661, 30);
			_AxAeEntryBox10.Name = "_AxAeEntryBox10";
			_AxAeEntryBox10.Size = new System.Drawing.Size(189, 20);
			_AxAeEntryBox10.TabIndex = 6;
			_AxAeEntryBox10.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			_AxAeEntryBox10.Leave += new EventHandler(AxAeEntryBox10_Leave);
			// 
			// _UltraLabel7
			// 
			_UltraLabel7.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			_UltraLabel7.AutoSize = true;
			_UltraLabel7.Location = new System.Drawing.Point(556, 34);
			_UltraLabel7.Name = "_UltraLabel7";
			_UltraLabel7.Size = new System.Drawing.Size(49, 17);
			_UltraLabel7.TabIndex = 14;
			_UltraLabel7.Text = "Mobile #";
			_UltraLabel7.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			// 
			// _AxAeEntryBox8
			// 
			_AxAeEntryBox8.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			_AxAeEntryBox8.AutoSize = false;
			_AxAeEntryBox8.Enabled = false;
			_AxAeEntryBox8.Location = new System.Drawing.Point(661, 7);
			_AxAeEntryBox8.Name = "_AxAeEntryBox8";
			_AxAeEntryBox8.ReadOnly = true;
			_AxAeEntryBox8.Size = new System.Drawing.Size(189, 20);
			_AxAeEntryBox8.TabIndex = 13;
			_AxAeEntryBox8.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			// 
			// _UltraLabel6
			// 
			_UltraLabel6.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			_UltraLabel6.AutoSize = true;
			_UltraLabel6.Location = new System.Drawing.Point(551, 10);
			_UltraLabel6.Name = "_UltraLabel6";
			_UltraLabel6.Size = new System.Drawing.Size(41, 17);
			_UltraLabel6.TabIndex = 12;
			_UltraLabel6.Text = "User ID";
			_UltraLabel6.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			// 
			// _CheckBox1
			// 
			_CheckBox1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			_CheckBox1.Location = new System.Drawing.Point(661, 206);
			_CheckBox1.Name = "_CheckBox1";
			_CheckBox1.Size = new System.Drawing.Size(193, 18);
			_CheckBox1.TabIndex = 14;
			_CheckBox1.Text = "Show User On Events Calendar";
			_CheckBox1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			// 
			// _CheckBox2
			// 
			_CheckBox2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			_CheckBox2.Location = new System.Drawing.Point(357, 237);
			_CheckBox2.Name = "_CheckBox2";
			_CheckBox2.Size = new System.Drawing.Size(193, 20);
			_CheckBox2.TabIndex = 13;
			_CheckBox2.Text = "Change Password Every 3 Months";
			_CheckBox2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			_CheckBox2.Visible = false;
			// 
			// _TextBoxEx1
			// 
			_TextBoxEx1.AutoSize = false;
			_TextBoxEx1.Location = new System.Drawing.Point(115, 131);
			_TextBoxEx1.Name = "_TextBoxEx1";
			_TextBoxEx1.Size = new System.Drawing.Size(195, 20);
			_TextBoxEx1.TabIndex = 4;
			_TextBoxEx1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			// 
			// _UltraLabel5
			// 
			_UltraLabel5.AutoSize = true;
			_UltraLabel5.Location = new System.Drawing.Point(10, 134);
			_UltraLabel5.Name = "_UltraLabel5";
			_UltraLabel5.Size = new System.Drawing.Size(79, 17);
			_UltraLabel5.TabIndex = 8;
			_UltraLabel5.Text = "e-mail Address";
			_UltraLabel5.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			// 
			// _AxAeEntryBox6
			// 
			_AxAeEntryBox6.AutoSize = false;
			_AxAeEntryBox6.Location = new System.Drawing.Point(115, 108);
			_AxAeEntryBox6.Name = "_AxAeEntryBox6";
			_AxAeEntryBox6.PasswordChar = '*';
			_AxAeEntryBox6.Size = new System.Drawing.Size(195, 20);
			_AxAeEntryBox6.TabIndex = 3;
			_AxAeEntryBox6.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			// 
			// _UltraLabel4
			// 
			_UltraLabel4.AutoSize = true;
			_UltraLabel4.Location = new System.Drawing.Point(10, 111);
			_UltraLabel4.Name = "_UltraLabel4";
			_UltraLabel4.Size = new System.Drawing.Size(96, 17);
			_UltraLabel4.TabIndex = 6;
			_UltraLabel4.Text = "Re-Type Password";
			_UltraLabel4.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			// 
			// _AxAeEntryBox3
			// 
			_AxAeEntryBox3.AutoSize = false;
			_AxAeEntryBox3.Location = new System.Drawing.Point(115, 76);
			_AxAeEntryBox3.Name = "_AxAeEntryBox3";
			_AxAeEntryBox3.PasswordChar = '*';
			_AxAeEntryBox3.Size = new System.Drawing.Size(195, 20);
			_AxAeEntryBox3.TabIndex = 2;
			_AxAeEntryBox3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			// 
			// _UltraLabel3
			// 
			_UltraLabel3.AutoSize = true;
			_UltraLabel3.Location = new System.Drawing.Point(10, 79);
			_UltraLabel3.Name = "_UltraLabel3";
			_UltraLabel3.Size = new System.Drawing.Size(77, 17);
			_UltraLabel3.TabIndex = 4;
			_UltraLabel3.Text = "New Password";
			_UltraLabel3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			// 
			// _AxAeEntryBox2
			// 
			_AxAeEntryBox2.AutoSize = false;
			_AxAeEntryBox2.Location = new System.Drawing.Point(115, 53);
			_AxAeEntryBox2.Name = "_AxAeEntryBox2";
			_AxAeEntryBox2.Size = new System.Drawing.Size(195, 20);
			_AxAeEntryBox2.TabIndex = 1;
			_AxAeEntryBox2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			_AxAeEntryBox2.Leave += new EventHandler(AxAeEntryBox2_Leave);
			// 
			// _UltraLabel2
			// 
			_UltraLabel2.AutoSize = true;
			_UltraLabel2.Location = new System.Drawing.Point(10, 56);
			_UltraLabel2.Name = "_UltraLabel2";
			_UltraLabel2.Size = new System.Drawing.Size(60, 17);
			_UltraLabel2.TabIndex = 2;
			_UltraLabel2.Text = "User Name";
			_UltraLabel2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			// 
			// _AxAeEntryBox1
			// 
			_AxAeEntryBox1.AutoSize = false;
			_AxAeEntryBox1.Location = new System.Drawing.Point(115, 30);
			_AxAeEntryBox1.Name = "_AxAeEntryBox1";
			_AxAeEntryBox1.Size = new System.Drawing.Size(195, 20);
			_AxAeEntryBox1.TabIndex = 0;
			_AxAeEntryBox1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			// 
			// _UltraLabel1
			// 
			_UltraLabel1.AutoSize = true;
			_UltraLabel1.Location = new System.Drawing.Point(10, 33);
			_UltraLabel1.Name = "_UltraLabel1";
			_UltraLabel1.Size = new System.Drawing.Size(55, 17);
			_UltraLabel1.TabIndex = 0;
			_UltraLabel1.Text = "Full Name";
			_UltraLabel1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			// 
			// chkMFA
			// 
			this.chkMFA.Location = new System.Drawing.Point(661, 231);
			this.chkMFA.Name = "chkMFA";
			this.chkMFA.Properties.Caption = "Enable MFA";
			this.chkMFA.Size = new System.Drawing.Size(75, 18);
			this.chkMFA.TabIndex = 1218;
			this.chkMFA.ToolTip = "Enable Multi-Factor Authentication";
			// 
			// UserManager
			// 
			this.AccessibleDescription = "e-manage 7.0 User Manager Window";
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(_Panel1);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.Name = "UserManager";
			this.Size = new System.Drawing.Size(947, 664);
			_UltraTabPageControl1.ResumeLayout(false);
			_UltraTabPageControl2.ResumeLayout(false);
			_UltraTabPageControl4.ResumeLayout(false);
			_UltraTabPageControl5.ResumeLayout(false);
			_UltraTabPageControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)_UltraGroupBox4).EndInit();
			_UltraGroupBox4.ResumeLayout(false);
			_UltraGroupBox4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)_txtQTPass).EndInit();
			((System.ComponentModel.ISupportInitialize)_txtQTUsername).EndInit();
			((System.ComponentModel.ISupportInitialize)_UltraGroupBox3).EndInit();
			_UltraGroupBox3.ResumeLayout(false);
			_UltraGroupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)_txtZALVEBEXPass).EndInit();
			((System.ComponentModel.ISupportInitialize)_txtZALVEBEXUsername).EndInit();
			((System.ComponentModel.ISupportInitialize)_UltraGroupBox2).EndInit();
			_UltraGroupBox2.ResumeLayout(false);
			_UltraGroupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)_txtIxrelinPass).EndInit();
			((System.ComponentModel.ISupportInitialize)_txtIxrelinUser).EndInit();
			((System.ComponentModel.ISupportInitialize)_UltraGroupBox1).EndInit();
			_UltraGroupBox1.ResumeLayout(false);
			_UltraGroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)_txtCALBENEXPass).EndInit();
			((System.ComponentModel.ISupportInitialize)_txtCALBENEXUser).EndInit();
			_Panel1.ResumeLayout(false);
			_Panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)_UltraTabControl1).EndInit();
			_UltraTabControl1.ResumeLayout(false);
			_Panel2.ResumeLayout(false);
			_Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cboPasswordChangeDays.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPasswordChangeDays.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)_txtUserType).EndInit();
			((System.ComponentModel.ISupportInitialize)_txtDefaultGreeting).EndInit();
			((System.ComponentModel.ISupportInitialize)_txtOut).EndInit();
			((System.ComponentModel.ISupportInitialize)_UltraNumericEditor1).EndInit();
			((System.ComponentModel.ISupportInitialize)_TextComboBox4).EndInit();
			((System.ComponentModel.ISupportInitialize)_txtIn).EndInit();
			((System.ComponentModel.ISupportInitialize)_TextComboBox2).EndInit();
			((System.ComponentModel.ISupportInitialize)_AxAeEntryBox9).EndInit();
			((System.ComponentModel.ISupportInitialize)_AxAeEntryBox10).EndInit();
			((System.ComponentModel.ISupportInitialize)_AxAeEntryBox8).EndInit();
			((System.ComponentModel.ISupportInitialize)_CheckBox1).EndInit();
			((System.ComponentModel.ISupportInitialize)_CheckBox2).EndInit();
			((System.ComponentModel.ISupportInitialize)_TextBoxEx1).EndInit();
			((System.ComponentModel.ISupportInitialize)_AxAeEntryBox6).EndInit();
			((System.ComponentModel.ISupportInitialize)_AxAeEntryBox3).EndInit();
			((System.ComponentModel.ISupportInitialize)_AxAeEntryBox2).EndInit();
			((System.ComponentModel.ISupportInitialize)_AxAeEntryBox1).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkMFA.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Builds one row per active salesperson in the list with ID 2 for the corporate divisions
		/// this user belongs to. Manages and RecSalesAlerts come from UserManagerOf, and
		/// PerformActions and OpenActions from UserActionItems. Each flag is 1 or 0, with 0 when no
		/// matching row exists.
		/// </summary>
		public void LoadManagerOfSettings()
		{
			if (SalesDataTable == null)
			{
				SalesDataTable = new DataTable("MGR");
				SalesDataTable.Columns.Add("Salesperson", Type.GetType("System.String"));
				SalesDataTable.Columns.Add("Manages", Type.GetType("System.Int16"));
				SalesDataTable.Columns.Add("RecSalesAlerts", Type.GetType("System.Int16"));
				SalesDataTable.Columns.Add("PerformActions", Type.GetType("System.Int16"));
				SalesDataTable.Columns.Add("OpenActions", Type.GetType("System.Int16"));
				// The flag columns are made writable so the grid can edit them. Each edit is
				// written to the database by SalesGrid_AfterCellUpdate rather than through this
				// table.
				SalesDataTable.Columns[1].ReadOnly = false;
				SalesDataTable.Columns[2].ReadOnly = false;
				SalesDataTable.Columns[3].ReadOnly = false;
				SalesDataTable.Columns[4].ReadOnly = false;
			}
			else
			{
				// A reload only empties the rows; the column set built on the first call is
				// reused.
				SalesDataTable.Rows.Clear();
			}


			// The grid is unbound while the table is refilled, so it does not redraw for every row
			// added.
			SalesGrid.DataSource = null;
			SalesGrid.Refresh();
			SqlConnection DBConn = new SqlConnection(AdminFunctions.AdoNet);
			var DBComm = new SqlCommand("", DBConn);
			DBConn.Open();
			// A second connection is needed because DBReader keeps the first connection busy for
			// the whole loop, and a SqlConnection without multiple active result sets allows only
			// one open reader at a time.
			SqlConnection DBConn2 = new SqlConnection(AdminFunctions.AdoNet);
			var DBComm2 = new SqlCommand("", DBConn2);
			DBConn2.Open();
			// DISTINCT keeps a salesperson listed once even when the user belongs to several
			// divisions that list the same name.
			DBComm.CommandText = "Select Distinct DropDownListItemText from CorporateDivisionDropDownListItemView2 where dropdownlistid = 2 and Active = 1 and corporatedivisionid in (select corporatedivisionid from corporatedivisionuser where userid = " + LocalUserID.ToString() + ") order by dropdownlistitemtext";
			SqlDataReader DBReader = DBComm.ExecuteReader(CommandBehavior.Default);
			while (DBReader.Read())
			{
				DataRow DR = SalesDataTable.NewRow();
				// Column 0 holds the trimmed name, which SalesGrid_AfterCellUpdate later sends as
				// @Salesperson.
				DR[0] = Strings.RTrim(DBReader[0].ToString());
				// Parameters are cleared before each lookup, since the same command object is
				// reused for both queries on every row.
				DBComm2.Parameters.Clear();
				DBComm2.CommandText = "Select * from Usermanagerof where UserID = " + LocalUserID.ToString() + " and salesperson = @Salesperson";
				DBComm2.Parameters.AddWithValue("@Salesperson", DBReader[0].ToString());
				SqlDataReader DBReader2 = DBComm2.ExecuteReader(CommandBehavior.SingleRow);
				// Any matching UserManagerOf row means the user manages this salesperson. Its
				// PrimarySalesperson value becomes RecSalesAlerts, so a manager row with
				// PrimarySalesperson 0 shows Manages 1 and alerts 0.
				if (DBReader2.Read())
				{
					DR[1] = 1;
					DR[2] = DBReader2["PrimarySalesperson"];
				}
				else
				{
					DR[1] = 0;
					DR[2] = 0;
				}

				// The first inner reader must be closed before DBComm2 can run the action-items
				// query on the same connection.
				DBReader2.Close();
				DBComm2.Parameters.Clear();
				DBComm2.CommandText = "Select * from UserActionItems where UserID = " + LocalUserID.ToString() + " and salesperson = @Salesperson";
				DBComm2.Parameters.AddWithValue("@Salesperson", Strings.RTrim(DBReader[0].ToString()));
				DBReader2 = DBComm2.ExecuteReader(CommandBehavior.SingleRow);
				// The same pattern for action items: a row means PerformActions is 1, and its
				// ShowOpenActions value fills OpenActions.
				if (DBReader2.Read())
				{
					DR[3] = 1;
					DR[4] = DBReader2["ShowOpenActions"];
				}
				else
				{
					DR[3] = 0;
					DR[4] = 0;
				}

				DBReader2.Close();
				SalesDataTable.Rows.Add(DR);
			}

			DBReader.Close();
			DBConn2.Close();
			DBConn.Close();
			// Rebinding generates the grid's columns from the table, so the column settings below
			// can only be applied after this line.
			SalesGrid.DataSource = SalesDataTable;
			// The band is looked up by its generated key instead of assuming a fixed name, and
			// that key is then used for every column setting.
			string BandKey = SalesGrid.DisplayLayout.Bands[0].Key;
			// Sets the host's GridName to a fixed label for this grid.
			SalesCTL.GridName = "UserMGR V7";
			// Each flag column allows editing, and a single click puts the cell straight into edit
			// mode so the checkbox toggles on the first click.
			SalesGrid.DisplayLayout.Bands[BandKey].Columns["Manages"].CellActivation = Activation.AllowEdit;
			SalesGrid.DisplayLayout.Bands[BandKey].Columns["Manages"].CellClickAction = CellClickAction.Edit;
			SalesGrid.DisplayLayout.Bands[BandKey].Columns["RecSalesAlerts"].CellActivation = Activation.AllowEdit;
			SalesGrid.DisplayLayout.Bands[BandKey].Columns["RecSalesAlerts"].CellClickAction = CellClickAction.Edit;
			SalesGrid.DisplayLayout.Bands[BandKey].Columns["PerformActions"].CellActivation = Activation.AllowEdit;
			SalesGrid.DisplayLayout.Bands[BandKey].Columns["PerformActions"].CellClickAction = CellClickAction.Edit;
			SalesGrid.DisplayLayout.Bands[BandKey].Columns["OpenActions"].CellActivation = Activation.AllowEdit;
			SalesGrid.DisplayLayout.Bands[BandKey].Columns["OpenActions"].CellClickAction = CellClickAction.Edit;
		}

		/// <summary>
		/// Binds the user's application rights from LoadRights3. It does nothing for an unsaved
		/// user with ID 0, so the rights grid stays empty until the user exists.
		/// </summary>
		public void LoadRights()
		{
			if (LocalUserID > 0)
			{
				DataTable DT = new DataTable("dt2");
				SqlConnection DBConn = new SqlConnection(AdminFunctions.AdoNet);
				SqlDataAdapter DBAdapter = new SqlDataAdapter("LoadRights3 " + LocalUserID.ToString(), DBConn);
				// Fill opens the closed connection itself and closes it again afterwards.
				DBAdapter.Fill(DT);
				// Only Granted is made writable. An edit there fires RightGrid_AfterCellUpdate,
				// which saves that single right.
				DT.Columns["Granted"].ReadOnly = false;
				RightGrid.DataSource = DT;
				string BandKey = RightGrid.DisplayLayout.Bands[0].Key;
				RightCTL.GridName = "e-manage 7 User Rights";
				RightGrid.DisplayLayout.Bands[BandKey].Columns["Granted"].CellActivation = Activation.AllowEdit;
				RightGrid.DisplayLayout.Bands[BandKey].Columns["Granted"].CellClickAction = CellClickAction.Edit;
			}
		}





		/// <summary>
		/// Disables or enables the loaded user depending on Button2's caption. The repository calls
		/// and the three license counts run first, before the ID is checked; async void lets the
		/// awaits resume on the UI thread so the button text can be changed afterwards.
		/// </summary>
		private async void Button2_Click(object sender, EventArgs e)
		{
			EMLiveUpdateContext liveUpdateContext = new EMLiveUpdateContext(AdminFunctions.ADOLiveUpdate, AdminFunctions.UserID);
			EMDataContext context = new EMDataContext(AdminFunctions.AdoNet, AdminFunctions.UserID);
			EMLUCustomerRepository luCustomerRepo = new EMLUCustomerRepository(liveUpdateContext);
			EMGlobalSettingsRepository globalSettingsRepo = new EMGlobalSettingsRepository(context);
			EMUserRepository userRepo = new EMUserRepository(context);
			var globalSettings = globalSettingsRepo.GetGlobalSettings();
			// Customer licensing limits are looked up by the MelbeRelId from the global settings
			// and are used only on the enable path.
			var LiveUpdateInfo = luCustomerRepo.GetMyCustomerInfo(globalSettings.MelbeRelId);
			var userCount = await userRepo.GetCurrentUserCount();
			var installerCount = await userRepo.GetCurrentInstallerCount();
			var partnerCount = await userRepo.GetCurrentPartnerCount();
			// Unsaved users with ID 0 are ignored; the counts above have still been fetched.
			if (LocalUserID > 0)
			{
				SqlConnection dCon = new SqlConnection(AdminFunctions.AdoNet);
				SqlCommand DCom = new SqlCommand("", dCon);
				dCon.Open();

				// A caption that is neither "Disable User" nor "Enable User", such as the
				// designer's "Disable" when no user row loaded, matches no case and changes
				// nothing.
				switch (Button2.Text ?? "")
				{
					case "Disable User":
						{
							// The user's session is closed before the account is disabled. The
							// caption then flips so the next click enables again.
							DCom.CommandText = "CloseSession " + LocalUserID.ToString();
							DCom.ExecuteNonQuery();
							DCom.CommandText = "DisableUser " + LocalUserID.ToString();
							DCom.ExecuteNonQuery();
							Button2.Text = "Enable User";
							break;
						}
					case "Enable User":
						{
							// License limits apply only to cloud customers, and each limit only to
							// its own user type. For example, with 10 of 10 users used, enabling a
							// "User" is refused while an "Installer" is checked against the
							// installer limit instead. Types other than the three named skip the
							// checks.
							if (LiveUpdateInfo.CloudCustomer && userCount >= LiveUpdateInfo.MaxUserCount && txtUserType.Value.ToString() == "User")
							{
								Interaction.MsgBox($"You have {userCount} out of a maximum {LiveUpdateInfo.MaxUserCount} users.  Please contact e-Manage Support to purchase additional user licenses.");
							}
							else if (LiveUpdateInfo.CloudCustomer && installerCount >= LiveUpdateInfo.MaxInstallerCount && txtUserType.Value.ToString() == "Installer")
							{
								Interaction.MsgBox($"You have {installerCount} out of a maximum {LiveUpdateInfo.MaxInstallerCount} Installers.  Please contact e-Manage Support to purchase additional Installer licenses.");
							}
							else if (LiveUpdateInfo.CloudCustomer && partnerCount >= LiveUpdateInfo.MaxPartnerCount && txtUserType.Value.ToString() == "Partner")
							{
								Interaction.MsgBox($"You have {partnerCount} out of a maximum {LiveUpdateInfo.MaxPartnerCount} Partners.  Please contact e-Manage Support to purchase additional Partner licenses.");
							}
							else
							{
								// Enabling runs only when no limit blocked it. The caption changes
								// only after EnableUser succeeds.
								DCom.CommandText = "EnableUser " + LocalUserID.ToString();
								DCom.ExecuteNonQuery();
								Button2.Text = "Disable User";
							}
							break;
						}
				}

				dCon.Close();
				// Refreshes the user list on the admin form so the new disabled or enabled state
				// shows there.
				AdminFunctions.frmAdmin.LoadUsers();
			}
		}

		/// <summary>
		/// Saves the top panel, search delay, greeting, OFDA credentials and password policy in
		/// four commands on one connection. Input is validated first: a password mismatch or a
		/// half-filled login window stops the save before any write.
		/// </summary>
		private void Button4_Click(object sender, EventArgs e)
		{
			string currentPwd = AxAeEntryBox6.Text;

			// The mismatch check only applies when New Password has text. With "abc" typed there
			// and "abd" in the re-type box the save stops; with New Password empty no comparison
			// is made.
			if ((AxAeEntryBox3.Text ?? "") != (AxAeEntryBox6.Text ?? "") && AxAeEntryBox3.TextLength > 0)
			{
				Interaction.MsgBox("Password and Confirmation Password do not match.");
			}
			else
			{
				// Both boxes empty means keep the stored password: currentPwd becomes the value
				// read at load, so the password parameter still gets a value.
				if (AxAeEntryBox6.TextLength == 0)
				{
					currentPwd = currentPassword;
				}
				// Reset current password
				currentPassword = currentPwd;
				SqlConnection MyConn = new SqlConnection(AdminFunctions.AdoNet);
				var MyCommand = new SqlCommand("", MyConn);
				MyConn.Open();
				// The != of the two emptiness tests is an exclusive-or. For example, a start of
				// 8:00 with an empty end gives true != false, so the save is refused and the
				// connection closed.
				if (string.IsNullOrEmpty(txtIn.Text) != string.IsNullOrEmpty(txtOut.Text))
				{
					Interaction.MsgBox("You must supply both a login access start and end time... Leave Blank for no limit", MsgBoxStyle.OkOnly);
					MyConn.Close();
					return;
				}

				// Positional arguments for UpdateUserAccessTimes3. GetHashCode on a CheckState
				// enum yields its integer value (0, 1 or 2), and the empty '' literal holds its
				// place among the other arguments.
				MyCommand.CommandText = "UpdateUserAccessTimes3 " + LocalUserID.ToString() + ", @FullName, @UserName, @Password, " + CheckBox1.CheckState.GetHashCode().ToString() + ", @AccessStart, @AccessEnd, " + CheckBox2.CheckState.GetHashCode().ToString() + ", @CellularPhone, @Carrier, @EmailAddress, '', @DocumentSecurityLevel";
				MyCommand.Parameters.AddWithValue("@FullName", AxAeEntryBox1.Text ?? "");
				MyCommand.Parameters.AddWithValue("@UserName", AxAeEntryBox2.Text ?? "");
				MyCommand.Parameters.AddWithValue("@Password", currentPwd ?? "");
				MyCommand.Parameters.AddWithValue("@AccessStart", txtIn.Text ?? "");
				MyCommand.Parameters.AddWithValue("@AccessEnd", txtOut.Text ?? "");
				// Dashes are stripped before saving, so a number typed as 555-123-4567 is stored
				// as 5551234567.
				MyCommand.Parameters.AddWithValue("@CellularPhone", Strings.Replace(AxAeEntryBox10.Text, "-", "") ?? "");
				MyCommand.Parameters.AddWithValue("@Carrier", AxAeEntryBox9.Text ?? "");
				MyCommand.Parameters.AddWithValue("@EmailAddress", TextBoxEx1.Text ?? "");
				MyCommand.Parameters.AddWithValue("@DocumentSecurityLevel", TextComboBox2.Text ?? "");
				MyCommand.ExecuteNonQuery();
				MyCommand.Parameters.Clear();
				// The search delay is edited in seconds and stored in milliseconds: 1.5 seconds in
				// the editor is saved as 1500, the reverse of the division in the load.
				MyCommand.CommandText = "Update Users Set StartSearchAfter = " + (Conversions.ToDouble(UltraNumericEditor1.Value) * 1000d).ToString() + ", DefaultGreeting = @DefaultGreeting, CALBENEXLogin = @CALBENEXLogin, CALBENEXPass = @CALBENEXPass, IxrelinLogin = @IxrelinLogin, IxrelinPass = @IxrelinPass where userid = " + LocalUserID.ToString();
				MyCommand.Parameters.AddWithValue("@DefaultGreeting", txtDefaultGreeting.Text ?? "");
				MyCommand.Parameters.AddWithValue("@CALBENEXLogin", txtCALBENEXUser.Text ?? "");
				MyCommand.Parameters.AddWithValue("@CALBENEXPass", txtCALBENEXPass.Text ?? "");
				MyCommand.Parameters.AddWithValue("@IxrelinLogin", txtIxrelinUser.Text ?? "");
				MyCommand.Parameters.AddWithValue("@IxrelinPass", txtIxrelinPass.Text ?? "");
				MyCommand.ExecuteNonQuery();
				MyCommand.Parameters.Clear();
				// The same credential UPDATE that btnSaveOFDA_Click runs, so the main Save also
				// stores the OFDA tab.
				MyCommand.CommandText = "Update Users Set ZALVEBEXUserName = @ZALVEBEXUserName, ZALVEBEXPass = @ZALVEBEXPass, CALBENEXLogin = @CALBENEXLogin, CALBENEXPass = @CALBENEXPass, IxrelinLogin = @IxrelinLogin, IxrelinPass = @IxrelinPass, GalteZaToolUserName = @GalteZaToolUserName, GalteZaToolPass = @GalteZaToolPass where userid = " + LocalUserID.ToString();
				MyCommand.Parameters.AddWithValue("@ZALVEBEXUserName", txtZALVEBEXUsername.Text ?? "");
				MyCommand.Parameters.AddWithValue("@ZALVEBEXPass", txtZALVEBEXPass.Text ?? "");
				MyCommand.Parameters.AddWithValue("@CALBENEXLogin", txtCALBENEXUser.Text ?? "");
				MyCommand.Parameters.AddWithValue("@CALBENEXPass", txtCALBENEXPass.Text ?? "");
				MyCommand.Parameters.AddWithValue("@IxrelinLogin", txtIxrelinUser.Text ?? "");
				MyCommand.Parameters.AddWithValue("@IxrelinPass", txtIxrelinPass.Text ?? "");
				MyCommand.Parameters.AddWithValue("@GalteZaToolUserName", txtQTUsername.Text ?? "");
				MyCommand.Parameters.AddWithValue("@GalteZaToolPass", txtQTPass.Text ?? "");
				MyCommand.ExecuteNonQuery();
				MyCommand.Parameters.Clear();
				// The two flags go in as 0 or 1, and PasswordChangeDays is stored as the lookup's
				// text, either a number of days or "Never".
				MyCommand.CommandText = string.Format("UPDATE Users SET PasswordChangeDays = @PasswordChangeDays, ChangePassword = '{0}', UseMFA = '{1}' WHERE UserID = {2}", Convert.ToInt16(chkPasswordChangeDays.Checked), Convert.ToInt16(chkMFA.Checked), LocalUserID);
				MyCommand.Parameters.AddWithValue("@PasswordChangeDays", cboPasswordChangeDays.EditValue.ToString());
				MyCommand.ExecuteNonQuery();
				MyConn.Close();
			}
		}

		/// <summary>
		/// Runs only for a new user (ID 0) with a non-empty name. checkdupuser returning any
		/// non-null value counts as a duplicate: the name is cleared and focus moves to Full Name
		/// so the user must type another name.
		/// </summary>
		private void AxAeEntryBox2_Leave(object sender, EventArgs e)
		{
			if (LocalUserID == 0)
			{
				if (!string.IsNullOrEmpty(AxAeEntryBox2.Text))
				{
					SqlConnection MyConn = new SqlConnection(AdminFunctions.AdoNet);
					var MyCommand = new SqlCommand("", MyConn);
					MyConn.Open();
					MyCommand.CommandText = "checkdupuser @UserName";
					MyCommand.Parameters.AddWithValue("@UserName", AxAeEntryBox2.Text);
					if (MyCommand.ExecuteScalar() != null)
					{
						Interaction.MsgBox("User appears to already exist in the database.");
						AxAeEntryBox2.Text = "";
						AxAeEntryBox1.Focus();
					}

					MyConn.Close();
				}
			}
		}



		private void AxAeEntryBox10_Leave(object sender, EventArgs e)
		{
			// Formatting on Leave gives the number its display form. Button4_Click removes the
			// dashes again when it saves.
			PublicSubs.FormatPhone(AxAeEntryBox10);
		}

		/// <summary>
		/// Applies the selected rights profile: stores its ID on the user, copies each profile
		/// item's Granted value onto the matching UserRights row, then reloads the rights grid so
		/// it shows the result.
		/// </summary>
		private void TextComboBox4_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			if (TextComboBox4.SelectedIndex > -1)
			{
				SqlConnection MyConn = new SqlConnection(AdminFunctions.AdoNet);
				var MyCommand = new SqlCommand("", MyConn);
				// A second connection carries the per-item UPDATEs while DBReader still holds the
				// first one open.
				SqlConnection MyConn2 = new SqlConnection(AdminFunctions.AdoNet);
				var MyCommand2 = new SqlCommand("", MyConn2);
				MyConn.Open();
				MyConn2.Open();
				MyCommand.CommandText = "Update Users Set RightsProfileID = " + TextComboBox4.Value.ToString() + " where UserID = " + LocalUserID.ToString();
				MyCommand.ExecuteNonQuery();
				MyCommand.CommandText = "Select * from RightsProfileItems where RightsProfileID = " + TextComboBox4.Value.ToString();
				SqlDataReader DBReader = MyCommand.ExecuteReader(CommandBehavior.Default);
				while (DBReader.Read())
				{
					// Each UPDATE only changes rights rows that already exist for the user;
					// profile items with no matching UserRights row change nothing.
					MyCommand2.CommandText = "Update UserRights set Granted = " + DBReader["Granted"].ToString() + " Where UserID = " + LocalUserID.ToString() + " and ApplicationRightID = " + DBReader["ApplicationRightID"].ToString();
					MyCommand2.ExecuteNonQuery();
				}

				DBReader.Close();
				MyConn.Close();
				MyConn2.Close();
				// Reloading rebinds the grid to a fresh table, so the grid reflects what the
				// database now holds.
				LoadRights();
			}
			else
			{
				Interaction.MsgBox("You must choose a rights profile to apply before clicking the apply button.  Please try again.");
			}
		}

		/// <summary>
		/// Writes a single right as soon as its Granted cell changes; edits to other columns are
		/// ignored.
		/// </summary>
		private void RightGrid_AfterCellUpdate(object sender, CellEventArgs e)
		{
			if (e.Cell.Column.Key == "Granted")
			{
				SqlConnection MyConn = new SqlConnection(AdminFunctions.AdoNet);
				var MyCommand = new SqlCommand("", MyConn);
				MyConn.Open();
				// The right is matched by the row's ApplicationRightID cell, which LoadRights3
				// must therefore return alongside Granted.
				MyCommand.CommandText = "Update UserRights set granted = " + e.Cell.Value.ToString() + " where userid = " + LocalUserID.ToString() + " and applicationrightid = " + e.Cell.Row.Cells["ApplicationRightID"].Value.ToString();
				MyCommand.ExecuteNonQuery();
				MyConn.Close();
			}
		}

		/// <summary>
		/// Saves one salesperson flag per cell edit. The salesperson parameter is added before the
		/// switch because every branch uses it, and the command runs at most twice per edit.
		/// </summary>
		private void SalesGrid_AfterCellUpdate(object sender, CellEventArgs e)
		{
			SqlConnection MyConn = new SqlConnection(AdminFunctions.AdoNet);
			var MyCommand = new SqlCommand("", MyConn);
			MyConn.Open();
			MyCommand.Parameters.AddWithValue("@Salesperson", Convert.ToString(e.Cell.Row.Cells["Salesperson"].Value));
			switch (e.Cell.Column.Key ?? "")
			{
				case "Manages":
					{
						// Skipped while ManageUpdating is set, when the RecSalesAlerts branch
						// below has already added the manager link and only sets this cell to
						// match.
						if (!ManageUpdating)
						{
							if (Conversions.ToInteger(e.Cell.Value) == 1)
							{
								MyCommand.CommandText = "AddManagerOfSalespeople " + LocalUserID.ToString() + ", @Salesperson";
							}
							else
							{
								MyCommand.CommandText = "RemovmireVikrOfSalespeople " + LocalUserID.ToString() + ", @Salesperson";
							}

							MyCommand.ExecuteNonQuery();
						}

						break;
					}
				case "RecSalesAlerts":
					{
						// Receiving alerts implies managing: turning RecSalesAlerts on for a row
						// with Manages 0 also adds the manager link and ticks Manages. For
						// example, alerts 0→1 on a Manages 0 row runs UpdatePrimarySalesperson2,
						// then AddManagerOfSalespeople, then sets Manages to 1.
						if (Conversions.ToInteger(e.Cell.Value) == 1)
						{
							MyCommand.CommandText = "UpdatePrimarySalesperson2 " + LocalUserID.ToString() + ", @Salesperson";
						}
						else
						{
							MyCommand.CommandText = "RemovePrimarySalesperson " + LocalUserID.ToString() + ", @Salesperson";
						}

						MyCommand.ExecuteNonQuery();
						if (Conversions.ToInteger(e.Cell.Row.Cells["Manages"].Value) == 0 && Conversions.ToInteger(e.Cell.Value) == 1)
						{
							// The flag must be set before the Manages cell is changed, because
							// that change fires this handler again for the Manages column, and is
							// cleared once Row.Update has committed the cell.
							ManageUpdating = true;
							MyCommand.CommandText = "AddManagerOfSalespeople " + LocalUserID.ToString() + ", @Salesperson";
							MyCommand.ExecuteNonQuery();
							e.Cell.Row.Cells["Manages"].Value = 1;
							e.Cell.Row.Update();
							ManageUpdating = false;
						}

						break;
					}
				case "PerformActions":
					{
						// Guarded like Manages: when the OpenActions branch sets this cell itself,
						// the nested call does not run AddActionSales a second time.
						if (!ManageUpdating)
						{
							if (Conversions.ToInteger(e.Cell.Value) == 1)
							{
								MyCommand.CommandText = "AddActionSales " + LocalUserID.ToString() + ", @Salesperson";
							}
							else
							{
								MyCommand.CommandText = "RemoveActionSales " + LocalUserID.ToString() + ", @Salesperson";
							}

							MyCommand.ExecuteNonQuery();
						}

						break;
					}
				case "OpenActions":
					{
						// OpenActions implies PerformActions in the same way: switching it on for
						// a row whose PerformActions is 0 also runs AddActionSales and ticks
						// PerformActions. Switching it off leaves PerformActions unchanged.
						if (Conversions.ToInteger(e.Cell.Value) == 1)
						{
							MyCommand.CommandText = "UpdateActionSalesperson2 " + LocalUserID.ToString() + ", @Salesperson";
						}
						else
						{
							MyCommand.CommandText = "RemoveActionSalesperson " + LocalUserID.ToString() + ", @Salesperson";
						}

						MyCommand.ExecuteNonQuery();
						if (Conversions.ToInteger(e.Cell.Row.Cells["PerformActions"].Value) == 0 && Conversions.ToInteger(e.Cell.Value) == 1)
						{
							ManageUpdating = true;
							MyCommand.CommandText = "AddActionSales " + LocalUserID.ToString() + ", @Salesperson";
							MyCommand.ExecuteNonQuery();
							e.Cell.Row.Cells["PerformActions"].Value = 1;
							e.Cell.Row.Update();
							ManageUpdating = false;
						}

						break;
					}
			}

			MyConn.Close();
		}

		/// <summary>
		/// Deletes the user's stored toolbar layout after a Yes/No confirmation, so the user gets a
		/// fresh layout on their next start.
		/// </summary>
		private void UltraButton1_Click(object sender, EventArgs e)
		{
			if (Interaction.MsgBox("Are you sure you want to clear the selected users main toolbar layout?", MsgBoxStyle.YesNo, "Confirm Toolbar Clear") == MsgBoxResult.No)
			{
				return;
			}

			// The command is built without a connection and handed to subs.PerformUpdateQry to
			// run.
			var PassCommand = new SqlCommand();
			PassCommand.CommandText = "delete from UserActionBarDefinition where userid = " + LocalUserID.ToString() + " and ActionBarName = 'NewExplorer63'";
			subs.PerformUpdateQry(PassCommand);
			Interaction.MsgBox("Profile Cleared Successfully.  Users will need to restart e-manage to refresh.");
		}

		/// <summary>
		/// Saves only the OFDA credential fields. For a user not yet saved (ID 0) it shows a
		/// message instead, since the UPDATE needs an existing row.
		/// </summary>
		private void btnSaveOFDA_Click(object sender, EventArgs e)
		{
			if (LocalUserID > 0)
			{
				SqlConnection MyConn = new SqlConnection(AdminFunctions.AdoNet);
				var MyCommand = new SqlCommand("", MyConn);
				MyConn.Open();
				MyCommand.CommandText = "Update Users Set ZALVEBEXUserName = @ZALVEBEXUserName, ZALVEBEXPass = @ZALVEBEXPass, CALBENEXLogin = @CALBENEXLogin, CALBENEXPass = @CALBENEXPass, IxrelinLogin = @IxrelinLogin, IxrelinPass = @IxrelinPass, GalteZaToolUserName = @GalteZaToolUserName, GalteZaToolPass = @GalteZaToolPass where userid = " + LocalUserID.ToString();
				MyCommand.Parameters.AddWithValue("@ZALVEBEXUserName", txtZALVEBEXUsername.Text ?? "");
				MyCommand.Parameters.AddWithValue("@ZALVEBEXPass", txtZALVEBEXPass.Text ?? "");
				MyCommand.Parameters.AddWithValue("@CALBENEXLogin", txtCALBENEXUser.Text ?? "");
				MyCommand.Parameters.AddWithValue("@CALBENEXPass", txtCALBENEXPass.Text ?? "");
				MyCommand.Parameters.AddWithValue("@IxrelinLogin", txtIxrelinUser.Text ?? "");
				MyCommand.Parameters.AddWithValue("@IxrelinPass", txtIxrelinPass.Text ?? "");
				MyCommand.Parameters.AddWithValue("@GalteZaToolUserName", txtQTUsername.Text ?? "");
				MyCommand.Parameters.AddWithValue("@GalteZaToolPass", txtQTPass.Text ?? "");
				MyCommand.ExecuteNonQuery();
				MyConn.Close();
			}
			else
			{
				Interaction.MsgBox("This user has not been saved yet. Please use the save button in the top portion of this window. Using this button saves updates to an already existing user.");
			}
		}

		/// <summary>
		/// Reveal toggle. Converting an empty string to a char gives the null character, and a null
		/// PasswordChar turns masking off so the text shows; a second click restores the asterisk.
		/// The three handlers below work the same way.
		/// </summary>
		private void txtCALBENEXPass_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			if (Conversions.ToString(txtCALBENEXPass.PasswordChar) == "*")
			{
				txtCALBENEXPass.PasswordChar = Conversions.ToChar("");
			}
			else
			{
				txtCALBENEXPass.PasswordChar = '*';
			}
		}

		private void txtIxrelinPass_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			if (Conversions.ToString(txtIxrelinPass.PasswordChar) == "*")
			{
				txtIxrelinPass.PasswordChar = Conversions.ToChar("");
			}
			else
			{
				txtIxrelinPass.PasswordChar = '*';
			}
		}

		private void txtZALVEBEXPass_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			if (Conversions.ToString(txtZALVEBEXPass.PasswordChar) == "*")
			{
				txtZALVEBEXPass.PasswordChar = Conversions.ToChar("");
			}
			else
			{
				txtZALVEBEXPass.PasswordChar = '*';
			}
		}

		private void txtQTPass_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			if (Conversions.ToString(txtQTPass.PasswordChar) == "*")
			{
				txtQTPass.PasswordChar = Conversions.ToChar("");
			}
			else
			{
				txtQTPass.PasswordChar = '*';
			}
		}

		/// <summary>
		/// Wired to Panel2 in InitializeComponent and in the property setter, but draws nothing.
		/// </summary>
		private void Panel2_Paint(object sender, PaintEventArgs e)
		{
		}


		/// <summary>
		/// Also fires during load when the LocalUserID setter assigns Checked, so unchecking always
		/// leaves the lookup at "Never" and disabled.
		/// </summary>
		private void chkPasswordChangeDays_CheckedChanged(object sender, EventArgs e)
		{
			// If there's no password limit defined then set the textbox to "Never"
			if (!chkPasswordChangeDays.Checked)
			{
				cboPasswordChangeDays.EditValue = "Never";
			}

			// Update the enabled property to match the checkbox
			cboPasswordChangeDays.Enabled = chkPasswordChangeDays.Checked;
		}

		/// <summary>
		/// Accepts only an integer day count or "Never" and resets anything else to "Never". For
		/// example "45" stays, while "abc" or an empty string from a null column becomes "Never".
		/// </summary>
		private void cboPasswordChangeDays_EditValueChanged(object sender, EventArgs e)
		{
			// Assigning EditValue below raises this event again; the guard makes that nested call
			// return at once.
			if (running) return;
			running = true;

			// If the value is NOT numeric AND we aren't explicitly saying "Never"
			// then put the thing back to Never.
			string txt = Convert.ToString(cboPasswordChangeDays.EditValue);
			int i;
			// int.TryParse also accepts values such as "0" or "-5", so those are kept as typed.
			if (!int.TryParse(txt, out i) && txt != "Never")
			{
				// Edit value is not numeric.
				cboPasswordChangeDays.EditValue = "Never";
			}

			// The guard is cleared only on this path, so an exception while setting EditValue
			// would leave it set and block later validation.
			running = false;
		}
	}
}
