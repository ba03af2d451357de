/*
 * Builds the order entry control after the designer layout exists. The constructor docks two grid
 * wrappers into panels, fills the drop-downs, applies user rights and settings, and stores the
 * division ID. It then creates four company address labels tied to that division. Company changes
 * on the end user and ship-to labels feed a single shared TaxRate. Dispose copies the order
 * listing's row count back into the owning project before it releases the designer components.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using em7 = mirevik.subs;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace mirevik
{
	public partial class OrderEntry : UserControl
	{
		private bool showMSG = true;
        /// <summary>
        /// Every control property here marks both accessors Synchronized, so each get and set takes
        /// a lock on this instance; reads and writes of the backing field never overlap.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtExpectedComplete
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _dtExpectedComplete;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _dtExpectedComplete = value;
            }
        }
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboProductType
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboProductType;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboProductType = value;
            }
        }
        internal virtual Infragistics.Win.Misc.UltraLabel lblProductType
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblProductType;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblProductType = value;
            }
        }
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboVendor
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboVendor;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboVendor = value;
            }
        }
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel43
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel43;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel43 = value;
            }
        }
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboPhase
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboPhase;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboPhase = value;
            }
        }
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel42
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel42;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel42 = value;
            }
        }
        internal virtual Infragistics.Win.Misc.UltraButton btnAddDeposit
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btnAddDeposit;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Removing the handler from the old button first means a button that gets replaced
                // no longer fires btnAddDeposit_Click, and the new one subscribes exactly once.
                if (_btnAddDeposit != null)
                {
                    _btnAddDeposit.Click -= btnAddDeposit_Click;
                }

                _btnAddDeposit = value;
                // The null check lets the property be cleared without subscribing to anything.
                if (_btnAddDeposit != null)
                {
                    _btnAddDeposit.Click += btnAddDeposit_Click;
                }
            }
        }
        internal virtual Infragistics.Win.Misc.UltraButton UltraButton7
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraButton7;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // This follows the same swap pattern as btnAddDeposit, so reassigning UltraButton7
                // moves the single UltraButton7_Click subscription to the new button.
                if (_UltraButton7 != null)
                {
                    _UltraButton7.Click -= UltraButton7_Click;
                }

                _UltraButton7 = value;
                if (_UltraButton7 != null)
                {
                    _UltraButton7.Click += UltraButton7_Click;
                }
            }
        }
        internal virtual Infragistics.Win.Misc.UltraSplitter UltraSplitter2
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraSplitter2;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraSplitter2 = value;
            }
        }
        internal virtual Infragistics.Win.Misc.UltraSplitter UltraSplitter1
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraSplitter1;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraSplitter1 = value;
            }
        }
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel45
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel45;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel45 = value;
            }
        }
        internal virtual Infragistics.Win.Misc.UltraLabel lblRequiresInstallation
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblRequiresInstallation;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblRequiresInstallation = value;
            }
        }

        public OrderEntry(int CDivID, string jListID, ProjectMainForm pWind)
		{
			//Required by Designer
			InitializeComponent();

			// The line-item grid wrapper is created in code rather than by the designer, then
			// docked to fill Panel4; LineItemGrid keeps its inner grid for direct access
			// elsewhere.
			LineItemList = new GridTemplate(null, "", DragRecordType.None);
			LineItemList.Dock = DockStyle.Fill;
			Panel4.Controls.Add(LineItemList);
			MainProjWindow = pWind;

			LineItemGrid = LineItemList.grid;

			// A property cannot be passed by ref, so the combo is copied to a local, handed to the
			// loader, and written back afterwards.
			UltraComboEditor uomCombo = cboUOM;
			// The loader is given CDivID directly, because CDivID is copied into CorpDivID
			// further down.
			subs.LoadDropDownInfra(CDivID, ref uomCombo, "Units of Measure");
			// The value is assigned back so that any combo the loader substituted ends up in
			// cboUOM.
			cboUOM = uomCombo;

			jobListID = jListID;

			///////////////////////////
			/// Adding Orders Grid
			///////////////////////////

			subs.LoadTaxCodes(txtTaxCode, UltraLabel3);

			// OrderListingGrid is set here and read again in Dispose, so the order listing grid
			// must exist before the control is ever disposed.
			OrderListingCTL = new GridTemplate(null, "", DragRecordType.None);
			OrderListingCTL.Dock = DockStyle.Fill;
			pnlOrderListing.Controls.Add(OrderListingCTL);
			OrderListingGrid = OrderListingCTL.grid;

			// Give those users who have the rights the ability to edit the booking credit value.

			if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Adjust Booking Credit"))
			{
				// The right opens the field in both ways; with only one of ReadOnly or Enabled
				// changed, the booking credit box would still refuse edits.
				AxAeEntryBox8.ReadOnly = false;
				AxAeEntryBox8.Enabled = true;
			}

			if (em7User.CurrentUser.CustomizationType == 2)
			{
				this.btnPrintOrder.Text = "W.O.";
			}

			// This must run before the address labels below are built, because each one copies
			// CorpDivID into its CorporateDivisionID.
			CorpDivID = CDivID;

			// Tax codes default to OFF if the corporate division does not have them on.

			UseTCodes = this.MainProjWindow.ThisProject.CorporateDivision.UseTaxCodes.GetValueOrDefault();

			// Each of the four labels is built the same way: construct it with a caption, set the
			// group box text, assign the division, dock it to fill, and add it to a tab page. The
			// end user label is added only later, after its handlers and field visibility are set.
			this.btLabel = new DropCompanyLabel("Order Bill To", false);
			((Control)this.btLabel.UltraGroupBox1).Text = "Order Bill To";
			this.btLabel.CorporateDivisionID = CorpDivID;
			this.btLabel.Dock = DockStyle.Fill;
			this.UTPBilTo.Controls.Add(this.btLabel);

			this.DelToLabel = new DropCompanyLabel("Order Deliver To", false);
			((Control)this.DelToLabel.UltraGroupBox1).Text = "Order Deliver To";
			this.DelToLabel.CorporateDivisionID = CorpDivID;
			this.DelToLabel.Dock = DockStyle.Fill;
			this.UTDeliverTo.Controls.Add(this.DelToLabel);

			this.stLabel = new DropCompanyLabel("Order Ship To", false);
			((Control)this.stLabel.UltraGroupBox1).Text = "Order Ship To";
			this.stLabel.CorporateDivisionID = CorpDivID;
			this.stLabel.Dock = DockStyle.Fill;
			this.UTShipTo.Controls.Add(this.stLabel);

			this.euLabel = new DropCompanyLabel("Project End User", false);
			((Control)this.euLabel.UltraGroupBox1).Text = "Project End User";
			this.euLabel.CorporateDivisionID = CorpDivID;
			this.euLabel.Dock = DockStyle.Fill;

			ddlists.LoadVendorDropDown(cboVendor);

			// Only the end user label hides its attention field; the other three keep theirs
			// visible.
			this.euLabel.txtBillToAttention.Visible = false;

			// Both handlers write the same TaxRate field, so the label changed last decides it.
			// For example, an end user with rate 0.07 followed by a ship-to with rate 0.05 leaves
			// TaxRate at 0.05.
			euLabel.CompanyChanged += EndUserChanged;
			stLabel.CompanyChanged += STUserChanged;
			this.UTEndUser.Controls.Add(this.euLabel);

			// Linking End User to Bill To and Ship To street addresses

			this.euLabel.STLabel = stLabel;
			// The ship-to and bill-to labels already exist at this point, so the end user label
			// receives live instances rather than nulls.
			this.euLabel.BTLabel = btLabel;

			// If no division matches CDivID, useSif keeps its previous value; if several matched,
			// the last match would win.
			foreach (CorporateDivision f in em7User.CurrentUser.AllCorporateDivisions)
			{
				if (f.CorporateDivisionID == CDivID)
				{
					this.useSif = f.UseSif;
				}

			}

			// Makes the automation checkbox available only for TelleVex instances
			if (Globals.ConnectionString.Contains("Initial Catalog=eManage-TelleVex"))
            {
				// string.Contains compares ordinally, so the catalog name must match exactly,
				// including case, for the automation checkbox and its label to show.
				chkUseAutomations.Visible = true;
				lblAutomations.Visible = true;
            }

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The row count is only written when disposing is true, meaning an explicit
				// Dispose rather than finalization, which is when touching other managed objects
				// is valid. It relies on the constructor having set MainProjWindow and
				// OrderListingGrid.
				MainProjWindow.ThisProject.NumberOfOrders = this.OrderListingGrid.Rows.Count;

				if ((components != null))
					components.Dispose();
			}
			// The base class is disposed on both paths so its own resources are released.
			base.Dispose(disposing);
		}

		/// <summary>
		/// The company ID argument is ignored; the rate comes from the zCode currently held by the
		/// end user label.
		/// </summary>
		private void EndUserChanged(int CID)
		{
			TaxRate = this.euLabel.zCode.SalesTaxRate;
		}

		private void STUserChanged(int CID)
		{
			// This mirrors EndUserChanged but reads the ship-to label's zCode, again ignoring the
			// passed ID.
			TaxRate = this.stLabel.zCode.SalesTaxRate;
		}
    }
}
