/*
 * Sets up a control for maintaining divisions: designer-built controls are exposed through
 * synchronized wrapper properties, and some of the setters move event handlers from the old
 * control to the new one. The constructor builds five GridTemplate hosts and docks each into its
 * panel. It hands four of their grids to those wrapper properties, which is how their handlers get
 * attached. It then loads divisions and users, fills the logo and vendor combo boxes and the
 * travel-time check boxes from the database over one shared connection, and activates the first
 * division row if there is one. Dispose releases the designer's component container before the
 * base control.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace evneNix
{
	public partial class CorporateDivisions : UserControl
	{
		/// <summary>
		/// Like the other plain wrappers here, both accessors carry MethodImplOptions.Synchronized,
		/// so each get and set takes a lock on this control instance; the setter only stores the
		/// reference and attaches no events.
		/// </summary>
		internal virtual Panel Panel6
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Panel6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel6 = value;
			}
		}

		internal virtual Panel Panel11
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Panel11;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel11 = value;
			}
		}

		internal virtual Panel pnlDivisions
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _pnlDivisions;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pnlDivisions = value;
			}
		}

		internal virtual Panel pnlOrderTypes
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _pnlOrderTypes;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pnlOrderTypes = value;
			}
		}

		internal virtual UltraComboEditor UltraComboEditor2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraComboEditor2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraComboEditor2 = value;
			}
		}

		internal virtual UltraTextEditor txtHermanMillerAccountNum
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtHermanMillerAccountNum;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtHermanMillerAccountNum = value;
			}
		}

		internal virtual UltraLabel UltraLabel29
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel29;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel29 = value;
			}
		}

		internal virtual UltraCheckEditor ChkUseReverseWIP
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _ChkUseReverseWIP;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ChkUseReverseWIP = value;
			}
		}

		internal virtual UltraCheckEditor chkAddToMailingList
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _chkAddToMailingList;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_chkAddToMailingList = value;
			}
		}

		internal virtual UltraLabel UltraLabel31
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel31;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel31 = value;
			}
		}

		internal virtual UltraNumericEditor numRequiredDepositPercent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _numRequiredDepositPercent;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// The handler is detached from the editor being replaced before the new one is
				// stored, so a swapped-out editor no longer calls
				// numRequiredDepositPercent_EditorButtonClick; a null old or new value just skips
				// that side.
				UltraNumericEditor tmpEvent = _numRequiredDepositPercent;
				if (tmpEvent != null)
				{
					tmpEvent.EditorButtonClick -= numRequiredDepositPercent_EditorButtonClick;
				}

				_numRequiredDepositPercent = value;
				// The field is read again so the handler is attached to exactly the editor now
				// stored; assigning the same editor twice removes and re-adds the handler, leaving
				// one subscription rather than two.
				tmpEvent = _numRequiredDepositPercent;
				if (tmpEvent != null)
				{
					tmpEvent.EditorButtonClick += numRequiredDepositPercent_EditorButtonClick;
				}
			}
		}

		internal virtual UltraLabel UltraLabel30
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel30;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel30 = value;
			}
		}

		internal virtual Panel pnlPaymentSchedule
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _pnlPaymentSchedule;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pnlPaymentSchedule = value;
			}
		}

		internal virtual UltraButton UltraButton4
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraButton4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Same swap pattern as above, for the button's Click event and
				// UltraButton4_Click_1.
				UltraButton tmpEvent = _UltraButton4;
				if (tmpEvent != null)
				{
					tmpEvent.Click -= UltraButton4_Click_1;
				}

				_UltraButton4 = value;
				tmpEvent = _UltraButton4;
				if (tmpEvent != null)
				{
					tmpEvent.Click += UltraButton4_Click_1;
				}
			}
		}

		internal virtual UltraLabel UltraLabel32
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel32;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel32 = value;
			}
		}

		internal virtual UltraNumericEditor numPercentOrderDue
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _numPercentOrderDue;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_numPercentOrderDue = value;
			}
		}

		internal virtual UltraTextEditor txtPaymenTermsText
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtPaymenTermsText;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtPaymenTermsText = value;
			}
		}

		internal virtual UltraLabel UltraLabel33
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel33;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel33 = value;
			}
		}

		internal virtual UltraCheckEditor chkPaymentTaxable
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _chkPaymentTaxable;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_chkPaymentTaxable = value;
			}
		}

		internal virtual Panel pnlProbability
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _pnlProbability;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pnlProbability = value;
			}
		}

		internal virtual UltraCheckEditor chkAllowDeposit
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _chkAllowDeposit;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_chkAllowDeposit = value;
			}
		}

		internal virtual UltraComboEditor UltraComboEditor3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraComboEditor3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraComboEditor3 = value;
			}
		}

		internal virtual UltraTextEditor txtZalvovexDealerName
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtZalvovexDealerName;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtZalvovexDealerName = value;
			}
		}

		internal virtual UltraLabel UltraLabel34
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel34;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel34 = value;
			}
		}

		internal virtual UltraTextEditor txtZalvovexDealerNumber
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtZalvovexDealerNumber;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtZalvovexDealerNumber = value;
			}
		}

		internal virtual UltraLabel UltraLabel35
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel35;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel35 = value;
			}
		}

		internal virtual UltraCheckEditor chkNoDoubleTime
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _chkNoDoubleTime;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_chkNoDoubleTime = value;
			}
		}

		internal virtual UltraTextEditor txtPass
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtPass;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtPass = value;
			}
		}

		internal virtual UltraTextEditor txtZALVEBEXPartnerNum
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtZALVEBEXPartnerNum;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtZALVEBEXPartnerNum = value;
			}
		}

		internal virtual UltraLabel UltraLabel36
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel36;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel36 = value;
			}
		}

		internal virtual Panel pnlTaxableStates
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _pnlTaxableStates;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pnlTaxableStates = value;
			}
		}

		internal virtual UltraLabel UltraLabel37
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel37;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel37 = value;
			}
		}

		internal virtual UltraCheckEditor chkIsReceivable
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _chkIsReceivable;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_chkIsReceivable = value;
			}
		}

		internal virtual UltraCheckEditor chkTravelTime2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _chkTravelTime2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_chkTravelTime2 = value;
			}
		}

		internal virtual UltraCheckEditor chkTravelTime1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _chkTravelTime1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_chkTravelTime1 = value;
			}
		}

		internal virtual UltraComboEditor cboAccruedLiabilitiesAcct
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _cboAccruedLiabilitiesAcct;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_cboAccruedLiabilitiesAcct = value;
			}
		}

		internal virtual UltraLabel UltraLabel38
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel38;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel38 = value;
			}
		}

		internal virtual UltraComboEditor cboInventoryAccount
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _cboInventoryAccount;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_cboInventoryAccount = value;
			}
		}

		internal virtual UltraGrid DivisionGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _DivisionGrid;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// The constructor assigns DivisionCTL.grid here, and that assignment is what
				// attaches the selection-change and double-click handlers. Detaching from the
				// previous grid first means only the current grid drives those handlers.
				UltraGrid tmpEvent = _DivisionGrid;
				if (tmpEvent != null)
				{
					tmpEvent.AfterSelectChange -= DivisionGrid_AfterSelectChange;
					tmpEvent.DoubleClickRow -= DivisionGrid_DoubleClickRow;
				}

				_DivisionGrid = value;
				tmpEvent = _DivisionGrid;
				if (tmpEvent != null)
				{
					tmpEvent.AfterSelectChange += DivisionGrid_AfterSelectChange;
					tmpEvent.DoubleClickRow += DivisionGrid_DoubleClickRow;
				}
			}
		}

		/// <summary>The division shown; 0 while a new division is being entered.</summary>
		private int DivisionID;

		internal virtual UltraGrid UserGrantedGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UserGrantedGrid;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Cell-update and before-activate handlers follow the grid through this setter;
				// the constructor sets it from UserGrantedCTL.grid.
				UltraGrid tmpEvent = _UserGrantedGrid;
				if (tmpEvent != null)
				{
					tmpEvent.AfterCellUpdate -= UserGrantedGrid_AfterCellUpdate;
					tmpEvent.BeforeCellActivate -= UserGrantedGrid_BeforeCellActivate;
				}

				_UserGrantedGrid = value;
				tmpEvent = _UserGrantedGrid;
				if (tmpEvent != null)
				{
					tmpEvent.AfterCellUpdate += UserGrantedGrid_AfterCellUpdate;
					tmpEvent.BeforeCellActivate += UserGrantedGrid_BeforeCellActivate;
				}
			}
		}

		internal virtual UltraGrid DropDownListGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _DropDownListGrid;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Five handlers are moved together so that edit-mode entry and exit, cell updates,
				// selection changes and row double-clicks all come from the same grid. Any handler
				// added here must also be removed in the block above, or a replaced grid keeps
				// firing it.
				UltraGrid tmpEvent = _DropDownListGrid;
				if (tmpEvent != null)
				{
					tmpEvent.AfterCellUpdate -= DropDownListGrid_AfterCellUpdate;
					tmpEvent.AfterEnterEditMode -= DropDownListGrid_AfterEnterEditMode;
					tmpEvent.AfterExitEditMode -= DropDownListGrid_AfterExitEditMode;
					tmpEvent.AfterSelectChange -= DropDownListGrid_AfterSelectChange;
					tmpEvent.DoubleClickRow -= DropDownListGrid_DoubleClickRow;
				}

				_DropDownListGrid = value;
				tmpEvent = _DropDownListGrid;
				if (tmpEvent != null)
				{
					tmpEvent.AfterCellUpdate += DropDownListGrid_AfterCellUpdate;
					tmpEvent.AfterEnterEditMode += DropDownListGrid_AfterEnterEditMode;
					tmpEvent.AfterExitEditMode += DropDownListGrid_AfterExitEditMode;
					tmpEvent.AfterSelectChange += DropDownListGrid_AfterSelectChange;
					tmpEvent.DoubleClickRow += DropDownListGrid_DoubleClickRow;
				}
			}
		}

		internal virtual UltraGrid DropDownListItemGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _DropDownListItemGrid;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Same five-handler swap as the drop-down list grid, except MouseUp takes the
				// place of DoubleClickRow.
				UltraGrid tmpEvent = _DropDownListItemGrid;
				if (tmpEvent != null)
				{
					tmpEvent.AfterCellUpdate -= DropDownListItemGrid_AfterCellUpdate;
					tmpEvent.AfterEnterEditMode -= DropDownListItemGrid_AfterEnterEditMode;
					tmpEvent.AfterExitEditMode -= DropDownListItemGrid_AfterExitEditMode;
					tmpEvent.AfterSelectChange -= DropDownListItemGrid_AfterSelectChange;
					tmpEvent.MouseUp -= DropDownListItemGrid_MouseUp;
				}

				_DropDownListItemGrid = value;
				tmpEvent = _DropDownListItemGrid;
				if (tmpEvent != null)
				{
					tmpEvent.AfterCellUpdate += DropDownListItemGrid_AfterCellUpdate;
					tmpEvent.AfterEnterEditMode += DropDownListItemGrid_AfterEnterEditMode;
					tmpEvent.AfterExitEditMode += DropDownListItemGrid_AfterExitEditMode;
					tmpEvent.AfterSelectChange += DropDownListItemGrid_AfterSelectChange;
					tmpEvent.MouseUp += DropDownListItemGrid_MouseUp;
				}
			}
		}

		/// <summary>
		/// Created by the field initializer with no DataSet, so it already exists when the
		/// constructor body runs; the constructor docks it into pnlTaxableStates.
		/// </summary>
		private GridTemplate pCatTaxSettings = new GridTemplate((DataSet)null, "");

		public CorporateDivisions()
		{
			// Subscribing in the constructor means CorporateDivisions_Load runs when the control
			// first loads, after everything below has finished.
			Load += CorporateDivisions_Load;
			// Must come first: every line below reads controls that InitializeComponent is
			// expected to create, such as chkGST, the panels and the combo boxes.
			InitializeComponent();
			((Control)chkGST).Visible = AdminFunctions.UseGST;
			((Control)chkPST).Visible = AdminFunctions.UseGST;
			// Hides chkTaxable when the GST and PST boxes are shown, so only one tax scheme is
			// offered. With UseGST true, chkGST and chkPST are visible and chkTaxable is hidden.
			// With it false, GST and PST are hidden and chkTaxable keeps the visibility set in the
			// designer.
			if (((Control)chkGST).Visible)
			{
				((Control)chkTaxable).Visible = false;
			}
			((Control)pnlTaxableStates).Controls.Add((Control)(object)pCatTaxSettings);
            // Docking to Fill makes the template take the whole of pnlTaxableStates.
            pCatTaxSettings.Dock = DockStyle.Fill;
			// Assigned directly, so nothing in this file attaches events to this grid.
			pCatTaxSettingsGrid = pCatTaxSettings.grid;
			// The division grid is built and assigned before LoadCorporateDivisions is called, and
			// the row selection at the end of the constructor reads DivisionGrid.Rows.
			DivisionCTL = new GridTemplate((DataSet)null, "");
			DivisionCTL.Dock = DockStyle.Fill;
			((Control)pnlDivisions).Controls.Add((Control)(object)DivisionCTL);
			// Going through the DivisionGrid property attaches DivisionGrid_AfterSelectChange and
			// DivisionGrid_DoubleClickRow to the template's grid.
			DivisionGrid = DivisionCTL.grid;
			LoadCorporateDivisions();
			// Built after the divisions are loaded; its cell handlers attach when the grid is
			// assigned to UserGrantedGrid below.
			UserGrantedCTL = new GridTemplate((DataSet)null, "");
			UserGrantedCTL.Dock = DockStyle.Fill;
			((Control)pnlUserAssignment).Controls.Add((Control)(object)UserGrantedCTL);
			UserGrantedGrid = UserGrantedCTL.grid;
			// The drop-down list grid gets its five handlers through the DropDownListGrid setter.
			DropDownListCTL = new GridTemplate((DataSet)null, "");
			DropDownListCTL.Dock = DockStyle.Fill;
			((Control)pnlDDLists).Controls.Add((Control)(object)DropDownListCTL);
			DropDownListGrid = DropDownListCTL.grid;
			// The item grid is set up the same way, with its handlers attached by the
			// DropDownListItemGrid setter.
			DropDownListItemCTL = new GridTemplate((DataSet)null, "");
			DropDownListItemCTL.Dock = DockStyle.Fill;
			((Control)pnlDDListItems).Controls.Add((Control)(object)DropDownListItemCTL);
			DropDownListItemGrid = DropDownListItemCTL.grid;
			// Receives the four required-field check boxes for user fields one to four.
			PublicSubs.GetUserFields(chkUser1Required, chkUser2Required, chkUser3Required, chkUser4Required);
			// Runs only after UserGrantedGrid has been assigned and its handlers attached.
			LoadUsers();
			// One connection serves three readers in turn. Each reader is closed before the next
			// ExecuteReader, since a SqlConnection without multiple active result sets allows only
			// one open reader.
			SqlConnection sqlConnection = new SqlConnection(AdminFunctions.AdoNet);
			SqlCommand sqlCommand = new SqlCommand("", sqlConnection);
			sqlConnection.Open();
			sqlCommand.CommandText = "Select MyCompanyID, MyCompanyText, Description from MyCompanyLogos";
			SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
			// Each logo row adds column 0 as the item value and column 1, with trailing spaces
			// trimmed, as the display text.
			while (sqlDataReader.Read())
				cboLogo.Items.Add(sqlDataReader[0], Strings.RTrim(sqlDataReader[1].ToString()));
			sqlDataReader.Close();
			sqlCommand.CommandText = "Select * from ActiveVendors";
			sqlDataReader = sqlCommand.ExecuteReader();
			while (sqlDataReader.Read())
			{
				// Columns are read by position, so the first column of ActiveVendors is the value
				// and the second the text for all three combos. The text is trimmed for remit-to
				// and company but not for ship-to.
				cboShipTo.Items.Add(sqlDataReader[0], sqlDataReader[1].ToString());
				cboRemitTo.Items.Add(sqlDataReader[0], Strings.RTrim(sqlDataReader[1].ToString()));
				cboMyCompany.Items.Add(sqlDataReader[0], sqlDataReader[1].ToString().TrimEnd());
			}
			sqlDataReader.Close();
			// A single logo is selected automatically; zero or several logos leave cboLogo with no
			// selection.
			if (cboLogo.Items.Count == 1)
			{
				cboLogo.SelectedIndex = 0;
			}
			// isnull turns a NULL setting into 0. Each value is converted to an integer and cast
			// to CheckState, where 0 is Unchecked, 1 Checked and 2 Indeterminate; for example,
			// NULL becomes 0 and shows Unchecked. If globalsettings has no row, both boxes keep
			// their designer state.
			sqlCommand.CommandText = "Select isnull(IPayForDriveTime, 0), isnull(IPayForDriveTime2,0) from globalsettings";
			sqlDataReader = sqlCommand.ExecuteReader();
			if (sqlDataReader.Read())
			{
				((UltraToggleEditorBase)chkTravelTime1).CheckState = (CheckState)Conversions.ToInteger(sqlDataReader[0]);
				((UltraToggleEditorBase)chkTravelTime2).CheckState = (CheckState)Conversions.ToInteger(sqlDataReader[1]);
			}
			// The connection is closed here, after its last reader, so it stays open for the whole
			// of the loading above.
			sqlDataReader.Close();
			sqlConnection.Close();
			// The first division row is activated and selected only when rows exist; an empty grid
			// is left with no active row.
			if (((Infragistics.Win.UltraWinGrid.UltraGridBase)DivisionGrid).Rows.Count > 0)
			{
				((Infragistics.Win.UltraWinGrid.UltraGridBase)DivisionGrid).Rows[0].Activate();
				((Infragistics.Win.UltraWinGrid.UltraGridBase)DivisionGrid).Rows[0].Selected = true;
			}
		}

		/// <summary>
		/// When disposing, the designer's components container is released if it was created, then
		/// the base control disposes itself. Finalizer calls, where disposing is false, go straight
		/// to the base.
		/// </summary>
		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
