/*
 * Edits one vendor payment record in a DevExpress panel. The record holds a payment type from
 * three mutually exclusive check boxes, a vendor, a PO filtered to that vendor from the order's
 * POs, and optionally one of that PO's acknowledgements. The host calls InitializeAsync for card
 * types, SetOrderAsync to fill the pickers for an order, then LoadAsync to show a saved record,
 * and reads back GetDetail, ValidateDetails and the due-by properties. Each picker change clears
 * everything below it and queries the next level; the updating flag stops these code-driven
 * changes from re-entering the handlers. The counters orderSequence and loadSequence let a newer
 * prime, load or user edit drop an in-flight query's results, while kept IDs carry saved values
 * that no picker can show into GetDetail.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik.Project.Action_Items
{
	/// <summary>
	/// Payment details panel on the action item detail form. Records a vendor payment as
	/// one of three payment types: a deposit, a final payment, or a credit card.
	/// </summary>
	/// <remarks>
	/// The panel is primed with the action item's order (vendor and PO pickers) via
	/// <see cref="SetOrderAsync"/>, then loads an existing record with <see cref="LoadAsync"/>
	/// (or leaves the form blank for a new one). Vendor and PO dropdowns cascade; ACK lists the
	/// PO's acknowledgements with their current balance to invoice. The amount paid and remaining
	/// balance figures pre-fill for convenience.
	/// </remarks>
	public class ctlActionItemPaymentDetails : XtraUserControl
	{
		/// <summary>
		/// Raised whenever a control that can alter the calculated due-by date changes value:
		/// payment type, vendor (and with it the terms of sale), the chosen PO, or the chosen ACK.
		/// Not raised while the panel is setting values in code.
		/// </summary>
		public event EventHandler DueByChanged;

		// Per-payment-type field visibility can change the panel's natural height; this event
		// tells the host to re-measure and re-size it.
		public event EventHandler PreferredHeightChanged;

		/// <summary>
		/// Day count for the vendor's terms of sale, used in the due-by calculation; null until the
		/// async lookup returns, or when the vendor has no terms.
		/// </summary>
		private int? termDays;
		/// <summary>
		/// ID of the record given to LoadAsync, copied into GetDetail's result; 0 for a new record.
		/// </summary>
		private int loadedDetailId;
		/// <summary>
		/// Vendor, PO and ACK IDs from the loaded record that the pickers couldn't show. GetDetail
		/// falls back to them when the matching picker is empty, and a user change to that picker
		/// or one above it clears them.
		/// </summary>
		private int? keptVendorId;
		private int? keptPOId;
		private int? keptAckId;
		/// <summary>
		/// PO whose acknowledgements are in poAcks, or null when the ACK list was cleared rather
		/// than loaded. PoHasAcks uses poAcks.Count when this matches the shown PO or no PO is
		/// shown (the kept-PO case), and otherwise the selected PO's AckCount.
		/// </summary>
		private int? ackListPOId;
		/// <summary>
		/// Set while the panel writes to its own editors, so the CheckedChanged and
		/// EditValueChanged handlers return at once instead of cascading.
		/// </summary>
		private bool updating;
		/// <summary>
		/// orderSequence is bumped by each prime or load and checked after the PO query.
		/// loadSequence is bumped by each prime, each load and each user change of vendor, PO or
		/// ACK, and LoadAsync checks it after each await. Either way, a later action makes an
		/// earlier one stop before it writes to the form.
		/// </summary>
		private int orderSequence;
		private int loadSequence;
		/// <summary>
		/// Count of queries in flight behind IsLoading; every increment here is paired with a
		/// decrement in a finally block.
		/// </summary>
		private int pendingLoads;
		/// <summary>
		/// All POs of the current order; the PO picker shows only those whose vendor matches the
		/// chosen vendor.
		/// </summary>
		private List<EMVendorPurchaseOrder> orderPOs = new List<EMVendorPurchaseOrder>();
		private List<EMVendorAcknowledgement> poAcks = new List<EMVendorAcknowledgement>();
		private List<string> creditCardTypes = new List<string>();

		#region Initialization
		public ctlActionItemPaymentDetails()
		{
			InitializeComponent();
			// With nothing checked yet, this hides every type-specific field.
			UpdateFieldVisibility();
		}

		/// <summary>
		/// Async half of initialization, called once after construction: loads the credit card
		/// type list from the corporate division's dropdown values.
		/// </summary>
		public async Task InitializeAsync(int corpDivId)
		{
			pendingLoads++;

			try
			{
				using (EMDataContext context = new EMDataContext())
				{
					// Replaces the list outright; LoadAsync may later append a saved type that is
					// no longer active.
					creditCardTypes = await new EMDropDownValues(context).GetActiveDropDownValues("Credit Card Types", corpDivId);
				}

				cboCreditCardType.Properties.DataSource = creditCardTypes;
			}
			finally
			{
				pendingLoads--;
			}
		}
		#endregion Initialization

		#region Properties
		/// <summary>Due-by date computed from these details, using the current date as the reference.</summary>
		public DateTime? CalculatedDueBy => NewDetailForDueBy()?.CalculateDueBy(DateTime.Today, termDays, SelectedAck?.AcknowledgedShipDate);

		/// <summary>True when the due-by date is locked for the current payment type and data.</summary>
		public bool DueByLocked => NewDetailForDueBy()?.IsDueByLocked(DateTime.Today, termDays, SelectedAck?.AcknowledgedShipDate) ?? false;

		/// <summary>True when one of the three payment types is selected.</summary>
		public bool HasPaymentType => SelectedPaymentType.HasValue;

		/// <summary>The natural height of the panel's layout.</summary>
		public int PreferredHeight => Root.MinSize.Height;

		/// <summary>Fixes the host layout item's height to this panel's preferred height.</summary>
		public void SizeLayoutItem(LayoutControlItem item)
		{
			// Example: a preferred height of 200 with padding 2 top and 2 bottom fixes the item at
			// 204, both minimum and maximum.
			int height = PreferredHeight + item.Padding.Top + item.Padding.Bottom;
			// Widen the maximum first so the new minimum is never above it.
			item.MaxSize = new Size(0, Math.Max(height, item.MinSize.Height));
			item.MinSize = new Size(item.MinSize.Width, height);
			item.MaxSize = new Size(0, height);
		}

		/// <summary>
		/// Write-only. The check boxes are disabled while the other editors are made read-only;
		/// terms, remaining balance and ship date are read-only from the designer regardless.
		/// </summary>
		public bool ReadOnly
		{
			set
			{
				chkDeposit.Enabled = !value;
				chkFinalPayment.Enabled = !value;
				chkCreditCard.Enabled = !value;
				chkReceiptUploaded.Enabled = !value;
				cboVendor.Properties.ReadOnly = value;
				cboPO.Properties.ReadOnly = value;
				cboAck.Properties.ReadOnly = value;
				txtAmountPaid.Properties.ReadOnly = value;
				cboCreditCardType.Properties.ReadOnly = value;
				txtCreditCardDigits.Properties.ReadOnly = value;
				dtDatePaid.Properties.ReadOnly = value;
			}
		}
		#endregion Properties

		#region Async loading
		/// <summary>True while dropdown data is still loading.</summary>
		public bool IsLoading => pendingLoads > 0;

		/// <summary>The order the pickers are currently loaded for (null until a successful load).</summary>
		public int? OrderId { get; private set; }

		/// <summary>
		/// Called when the action item's order is known. Loads the order's POs and their vendors
		/// into the pickers and clears the entered values. Latest request wins if re-primed for a
		/// different order.
		/// </summary>
		public async Task SetOrderAsync(int? orderId)
		{
			// A new prime clears the form, so any LoadAsync still awaiting must stop at its next
			// check rather than fill it.
			loadSequence++;
			pendingLoads++;

			try
			{
				int order = ++orderSequence;
				if (!await SetOrderAsync(orderId, order))
					return;
			}
			finally
			{
				pendingLoads--;
			}

			// Raised only when this prime's results were applied; a superseded prime returns early
			// and leaves the event to the newer one.
			DueByChanged?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// <paramref name="order"/> is the order sequence this prime claims; the POs query is
		/// discarded if a newer prime (or a load) has started since.
		/// </summary>
		private async Task<bool> SetOrderAsync(int? orderId, int order)
		{
			// A null order skips the query and leaves the pickers empty.
			List<EMVendorPurchaseOrder> pos = orderId == null
				? new List<EMVendorPurchaseOrder>()
				: await GetOrderPOsAsync(orderId.Value);
			// A newer prime or load claimed orderSequence while the query ran, so these POs are
			// dropped, and false tells the caller to stop.
			if (order != orderSequence)
				return false;

			OrderId = orderId;
			orderPOs = pos;

			// Vendors come from the POs themselves, one per vendor ID and sorted by name, so only
			// vendors that hold a PO on the order are offered; POs without a vendor are skipped.
			List<EMCompany> vendors = orderPOs
				.Where(p => p.Vendor != null)
				.GroupBy(p => p.Vendor.ID)
				.Select(g => g.First().Vendor)
				.OrderBy(v => v.Name)
				.ToList();
			// Without this, the clearing below would fire the vendor, PO and ACK handlers and
			// start queries.
			updating = true;
			subs.LoadDevExpressDropDown(cboVendor, vendors, new[] { new LookUpColumnInfo("Name", "Vendor"), new LookUpColumnInfo("Location"), new LookUpColumnInfo("Address") }, "ID", "Name", 0);
			// Re-priming starts the form fresh (LoadAsync follows a prime when editing an
			// existing detail), so unplaceable IDs can't be carried forward.
			keptVendorId = null;
			keptPOId = null;
			keptAckId = null;
			termDays = null;
			cboVendor.EditValue = null;
			txtTerms.EditValue = null;
			// An empty PO list and empty ACK list, followed by UpdateAmounts(false), blank the
			// remaining balance and ship date without prefilling the amount paid.
			LoadPOList(null);
			LoadAckList(new List<EMVendorAcknowledgement>(), null);
			UpdateAmounts(false);
			txtAmountPaid.EditValue = null;
			cboCreditCardType.EditValue = null;
			txtCreditCardDigits.EditValue = null;
			chkReceiptUploaded.Checked = false;
			dtDatePaid.EditValue = null;
			updating = false;
			return true;
		}

		/// <summary>
		/// Loads an action item's payment detail for the given order (null starts the form fresh
		/// for a new one). Vendor and PO dropdowns cascade; the ACK dropdown lists the selected
		/// PO's acknowledgements. IDs that can't be placed in the pickers are kept so saving
		/// doesn't lose them.
		/// </summary>
		public async Task LoadAsync(int? orderId, EMActionItemPaymentDetail detail)
		{
			int load = ++loadSequence;
			pendingLoads++;

			try
			{
				// Besides its own prime being superseded, a prime, load or user edit since this
				// load began also ends it here.
				if (!await SetOrderAsync(orderId, ++orderSequence) || load != loadSequence)
					return;

				loadedDetailId = detail?.ID ?? 0;

				// Keep a credit card type no longer active in the drop-down values so editing the
				// record doesn't silently detach it.
				if (!string.IsNullOrWhiteSpace(detail?.CreditCardType) && !creditCardTypes.Contains(detail.CreditCardType))
				{
					creditCardTypes = creditCardTypes.Concat(new[] { detail.CreditCardType }).ToList();
					cboCreditCardType.Properties.DataSource = creditCardTypes;
				}

				updating = true;
				// Set under updating, so the mutual-exclusion handler doesn't run; a null detail
				// unchecks all three.
				chkDeposit.Checked = detail?.PaymentType == EMActionItemPaymentType.Deposit;
				chkFinalPayment.Checked = detail?.PaymentType == EMActionItemPaymentType.FinalPayment;
				chkCreditCard.Checked = detail?.PaymentType == EMActionItemPaymentType.CreditCard;
				txtAmountPaid.EditValue = detail?.AmountPaid;
				cboCreditCardType.EditValue = detail?.CreditCardType;
				txtCreditCardDigits.EditValue = detail?.CreditCardDigits;
				chkReceiptUploaded.Checked = detail?.ReceiptUploaded ?? false;
				dtDatePaid.EditValue = detail?.DatePaid;
				updating = false;
				// Runs whether or not detail is null, after updating is cleared, so the fields
				// shown match the loaded type and the host hears PreferredHeightChanged.
				UpdateFieldVisibility();

				if (detail != null)
				{
					// This is the vendor list SetOrderAsync just built from the order's POs.
					var vendors = cboVendor.Properties.DataSource as List<EMCompany>;
					EMCompany vendor = vendors.FirstOrDefault(v => v.ID == detail.VendorID);
					// Local-var capture: if the record reloads while this query's in flight, the
					// continuation below bails on the loadSequence check and never touches the
					// termDays field.
					string terms = vendor?.DefaultTermsOfSale;
					int? days = await GetTermDaysAsync(terms);
					if (load != loadSequence)
						return;

					updating = true;
					cboVendor.EditValue = vendor;
					// Example: VendorID 17 with no vendor 17 in the picker leaves the picker blank
					// and keptVendorId at 17, while VendorID 0 keeps nothing.
					keptVendorId = vendor != null || detail.VendorID <= 0 ? null : (int?)detail.VendorID;
					// Terms of Sale is read-only and follows the chosen vendor.
					txtTerms.EditValue = terms;
					termDays = days;

					// A null vendor yields an empty PO list, so a record whose vendor couldn't be
					// placed also keeps its POID rather than showing it.
					LoadPOList(vendor);
					EMVendorPurchaseOrder po = (cboPO.Properties.DataSource as List<EMVendorPurchaseOrder>).FirstOrDefault(p => p.ID == detail.POID);
					cboPO.EditValue = po;
					keptPOId = po != null || detail.POID <= 0 ? null : (int?)detail.POID;
					updating = false;

					// The ACK list is keyed off the PO actually shown, which may be a kept PO ID
					// not in the order's PO list.
					int? poId = po?.ID ?? keptPOId;
					List<EMVendorAcknowledgement> acks = poId != null
						? await GetAcksAsync(poId.Value)
						: new List<EMVendorAcknowledgement>();
					if (load != loadSequence)
						return;

					updating = true;
					// Stored with poId so PoHasAcks, which the ACK caption and UpdateAmounts read,
					// treats this list as the shown PO's even when that PO is only a kept ID.
					LoadAckList(acks, poId);
					EMVendorAcknowledgement ack = acks.FirstOrDefault(a => a.ID == detail.AckID);
					cboAck.EditValue = ack;
					// Unlike vendor and PO, the ACK ID is kept whatever its value, including null
					// when the record has none.
					keptAckId = ack != null ? null : detail.AckID;
					// false refreshes remaining balance and ship date but leaves the loaded amount
					// paid as saved.
					UpdateAmounts(false);
					updating = false;
				}
			}
			finally
			{
				pendingLoads--;
			}
		}
		#endregion Async loading

		#region Saving/validation
		/// <summary>The details to save; the payment type defaults to a deposit when none is selected.</summary>
		public EMActionItemPaymentDetail GetDetail()
		{
			// Only a credit card carries amount, card type, digits, receipt flag and date paid.
			// For the other types these are saved as null or false even if the hidden editors
			// still hold values.
			EMActionItemPaymentType type = SelectedPaymentType ?? EMActionItemPaymentType.Deposit;
			bool creditCard = type == EMActionItemPaymentType.CreditCard;

			// Vendor and PO fall back from the picker to the kept ID and then to 0, while ACK
			// stays null. An amount that doesn't parse as a decimal becomes null.
			return new EMActionItemPaymentDetail
			{
				ID = loadedDetailId,
				PaymentType = type,
				VendorID = (cboVendor.EditValue as EMCompany)?.ID ?? keptVendorId ?? 0,
				POID = SelectedPO?.ID ?? keptPOId ?? 0,
				AckID = SelectedAck?.ID ?? keptAckId,
				AmountPaid = creditCard && decimal.TryParse(Convert.ToString(txtAmountPaid.EditValue), out decimal amt) ? (decimal?)amt : null,
				CreditCardType = creditCard ? cboCreditCardType.EditValue as string : null,
				CreditCardDigits = creditCard && txtCreditCardDigits.Text.Length > 0 ? txtCreditCardDigits.Text : null,
				ReceiptUploaded = creditCard && chkReceiptUploaded.Checked,
				DatePaid = creditCard ? dtDatePaid.EditValue as DateTime? : null
			};
		}

		/// <summary>Error message for the entered details; null when valid. Delegates the
		/// rules to the business object.</summary>
		public string ValidateDetails()
		{
			EMActionItemPaymentType? type = SelectedPaymentType;
			if (!type.HasValue)
				return "Please select a payment type.";

			// A type is known to be checked here, so GetDetail's deposit default doesn't apply;
			// PoHasAcks tells Validate whether an ACK is required.
			return GetDetail().Validate(PoHasAcks);
		}

		private EMVendorPurchaseOrder SelectedPO => cboPO.EditValue as EMVendorPurchaseOrder;

		private EMVendorAcknowledgement SelectedAck => cboAck.EditValue as EMVendorAcknowledgement;

		// ACK is required once the PO has any ACKs.
		private bool PoHasAcks => ackListPOId.HasValue && (SelectedPO == null || SelectedPO.ID == ackListPOId.Value)
			? poAcks.Count > 0
			: SelectedPO?.AckCount > 0;

		/// <summary>
		/// Null when no box is checked, as after the user unchecks the selected one.
		/// </summary>
		private EMActionItemPaymentType? SelectedPaymentType
		{
			get
			{
				if (chkDeposit.Checked)
					return EMActionItemPaymentType.Deposit;
				if (chkFinalPayment.Checked)
					return EMActionItemPaymentType.FinalPayment;
				if (chkCreditCard.Checked)
					return EMActionItemPaymentType.CreditCard;
				return null;
			}
		}
		#endregion Saving/validation

		#region Event handlers
		/// <summary>
		/// Shared by all three payment type check boxes.
		/// </summary>
		private void chkPaymentType_CheckedChanged(object sender, EventArgs e)
		{
			if (updating)
				return;

			// The three are mutually exclusive.
			CheckEdit changed = (CheckEdit)sender;
			updating = true;
			// Only checking clears the other two; unchecking the selected box leaves none, and
			// HasPaymentType turns false.
			if (changed.Checked)
			{
				foreach (CheckEdit other in new[] { chkDeposit, chkFinalPayment, chkCreditCard }.Where(c => c != changed))
					other.Checked = false;
			}

			// Switching to credit card prefills only an empty, unparsable or zero amount, so a
			// typed amount survives. Example: a blank amount with an ACK whose balance is 250.00
			// becomes 250.00.
			if (changed == chkCreditCard && changed.Checked
				&& (!decimal.TryParse(Convert.ToString(txtAmountPaid.EditValue), out decimal current) || current == 0))
				txtAmountPaid.EditValue = DefaultAmountPaid();
			updating = false;
			UpdateFieldVisibility();
			DueByChanged?.Invoke(this, EventArgs.Empty);
		}

		private async void cboVendor_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				if (updating)
					return;

				EMCompany vendor = cboVendor.EditValue as EMCompany;
				// Stops a LoadAsync still in flight from overwriting the user's choice.
				loadSequence++;
				updating = true;
				try
				{
					keptVendorId = null;
					keptPOId = null;
					keptAckId = null;
					termDays = null;
					txtTerms.EditValue = vendor?.DefaultTermsOfSale;
					LoadPOList(vendor);
					LoadAckList(new List<EMVendorAcknowledgement>(), null);
					// true prefills amount paid; with the PO just cleared, this gives null.
					UpdateAmounts(true);
				}
				finally
				{
					updating = false;
				}

				pendingLoads++;
				int? days;
				try
				{
					days = await GetTermDaysAsync(vendor?.DefaultTermsOfSale);
				}
				finally
				{
					pendingLoads--;
				}

				// The vendor may have changed again (or the record loaded) while the query ran.
				if (!ReferenceEquals(cboVendor.EditValue, vendor))
					return;

				// Reached only while the picker still holds the same vendor object that was
				// queried for; a later pick, load or prime replaces it, and this result is
				// dropped.
				termDays = days;
				DueByChanged?.Invoke(this, EventArgs.Empty);
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show("An error occurred while loading the vendor's payment details:\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				throw;
			}
		}

		private async void cboPO_EditValueChanged(object sender, EventArgs e)
		{
			if (updating)
				return;

			try
			{
				EMVendorPurchaseOrder po = SelectedPO;
				loadSequence++;
				updating = true;
				try
				{
					keptPOId = null;
					keptAckId = null;
					// Clearing the list with a null PO ID makes PoHasAcks fall back to the PO's
					// AckCount. The ACK caption and amounts therefore reflect a required ACK
					// before the ACK query returns.
					LoadAckList(new List<EMVendorAcknowledgement>(), null);
					UpdateAmounts(true);
				}
				finally
				{
					updating = false;
				}

				// Clearing the PO skips the query and leaves the ACK list empty and disabled.
				if (po != null)
				{
					pendingLoads++;
					List<EMVendorAcknowledgement> acks;
					try
					{
						acks = await GetAcksAsync(po.ID);
					}
					finally
					{
						pendingLoads--;
					}

					// A newer selection happened while this query ran — drop the stale list
					// rather than overwriting the current form.
					if (!ReferenceEquals(SelectedPO, po))
						return;

					updating = true;
					try
					{
						// Passing po.ID ties the list to this PO for PoHasAcks.
						LoadAckList(acks, po.ID);
						UpdateAmounts(true);
					}
					finally
					{
						updating = false;
					}
				}

				DueByChanged?.Invoke(this, EventArgs.Empty);
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show("An error occurred while loading the PO's acknowledgements:\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				throw;
			}
		}

		/// <summary>
		/// Needs no query. Picking an ACK prefills amount paid from its balance; clearing it falls
		/// back to the PO amount, but only if the PO has no ACKs.
		/// </summary>
		private void cboAck_EditValueChanged(object sender, EventArgs e)
		{
			if (updating)
				return;

			loadSequence++;
			keptAckId = null;
			updating = true;
			UpdateAmounts(true);
			updating = false;
			DueByChanged?.Invoke(this, EventArgs.Empty);
		}
		#endregion Event handlers

		#region Support methods
		private void LoadPOList(EMCompany vendor)
		{
			// A null vendor gives an empty list; matching is by vendor ID, not object.
			List<EMVendorPurchaseOrder> pos = vendor == null
				? new List<EMVendorPurchaseOrder>()
				: orderPOs.Where(p => p.Vendor?.ID == vendor.ID).ToList();
			subs.LoadDevExpressDropDown
						(cboPO, pos,
							new[] { new LookUpColumnInfo("Number", "PO #") },
							"ID", "Number", 0);
			// Always ends with no PO chosen. Callers set updating first, so this doesn't reach the
			// PO handler.
			cboPO.EditValue = null;
		}

		private void LoadAckList(List<EMVendorAcknowledgement> acks, int? poId)
		{
			poAcks = acks;
			ackListPOId = poId;

			subs.LoadDevExpressDropDown
						(cboAck, acks,
							new[]
							{
								new LookUpColumnInfo("Number", "Ack #"),
								new LookUpColumnInfo("AcknowledgedShipDate", "Ship Date", 0, FormatType.DateTime, "d", true, HorzAlignment.Default),
								new LookUpColumnInfo("BalanceToInvoice", "Balance", 0, FormatType.Numeric, "c2", true, HorzAlignment.Far)
							},
							"ID", "Number", 0);
			cboAck.EditValue = null;

			// Disabled rather than hidden when there is nothing to choose.
			cboAck.Enabled = acks.Count > 0;
			// Must follow the field writes above, because PoHasAcks reads poAcks and ackListPOId.
			layoutItemAck.Text = PoHasAcks ? "Order Ack # <color=red>*</color>" : "Order Ack #";
		}

		/// <summary>The PO's estimated cost plus est. tax, rounded to cents; null if no PO is chosen.</summary>
		private decimal? POAmount() => SelectedPO is EMVendorPurchaseOrder po
			? decimal.Round(po.EstimatedCost + po.EstimatedTax, 2, MidpointRounding.AwayFromZero)
			: (decimal?)null;

		/// <summary>Amount paid default for the selected ACK/PO combination: the ACK's balance to
		/// invoice when an ACK is chosen, otherwise the PO amount — but only when the PO has no ACKs
		/// (when it does, an ack must be selected, so there's nothing to default to).</summary>
		private decimal? DefaultAmountPaid() => SelectedAck?.BalanceToInvoice
			?? (!PoHasAcks ? POAmount() : (decimal?)null);

		/// <summary>
		/// Refreshes the derived fields: the selected ACK's ship date and balance (or the PO
		/// amount); optionally pre-fills the amount paid.
		/// </summary>
		private void UpdateAmounts(bool prefillAmountPaid)
		{
			// Remaining balance follows the same choice as DefaultAmountPaid: the ACK's balance,
			// else the PO amount when the PO has no ACKs, else blank. The PO amount is cost plus
			// tax rounded away from zero, so 1000.125 + 82.50 shows as 1082.63.
			EMVendorAcknowledgement ack = SelectedAck;
			if (ack != null)
				txtRemainingBalance.EditValue = ack.BalanceToInvoice;
			else if (!PoHasAcks)
				txtRemainingBalance.EditValue = POAmount();
			else
				txtRemainingBalance.EditValue = null;
			txtAckShipDate.EditValue = ack?.AcknowledgedShipDate;

			// Callers pass false when showing saved data so a stored amount isn't replaced.
			if (prefillAmountPaid)
				txtAmountPaid.EditValue = DefaultAmountPaid();
		}

		/// <summary>
		/// Shows only the fields relevant to the selected payment type: the remaining balance for
		/// deposit/final payment; additionally the ACK's ship date for final payment; the credit
		/// card block for a credit card.
		/// </summary>
		private void UpdateFieldVisibility()
		{
			EMActionItemPaymentType? type = SelectedPaymentType;
			bool creditCard = type == EMActionItemPaymentType.CreditCard;

			// Deposit and final payment show remaining balance and credit card shows its own five
			// fields; with no type, all of them are hidden.
			layoutItemRemainingBalance.Visibility = type == EMActionItemPaymentType.Deposit || type == EMActionItemPaymentType.FinalPayment ? LayoutVisibility.Always : LayoutVisibility.Never;
			layoutItemAckShipDate.Visibility = type == EMActionItemPaymentType.FinalPayment ? LayoutVisibility.Always : LayoutVisibility.Never;
			layoutItemAmountPaid.Visibility = creditCard ? LayoutVisibility.Always : LayoutVisibility.Never;
			layoutItemCreditCardType.Visibility = creditCard ? LayoutVisibility.Always : LayoutVisibility.Never;
			layoutItemCreditCardDigits.Visibility = creditCard ? LayoutVisibility.Always : LayoutVisibility.Never;
			layoutItemReceiptUploaded.Visibility = creditCard ? LayoutVisibility.Always : LayoutVisibility.Never;
			layoutItemDatePaid.Visibility = creditCard ? LayoutVisibility.Always : LayoutVisibility.Never;

			// Raised on every call, even when nothing changed; the host can re-measure with
			// PreferredHeight and SizeLayoutItem.
			PreferredHeightChanged?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>An unsaved detail describing the current payment type, for calculating its
		/// due-by date without touching the record being edited. Null when no payment type is
		/// selected.</summary>
		private EMActionItemPaymentDetail NewDetailForDueBy()
		{
			// Only the type is set; CalculatedDueBy and DueByLocked pass term days and the ACK
			// ship date separately.
			EMActionItemPaymentType? paymentType = SelectedPaymentType;
			if (!paymentType.HasValue)
				return null;

			return new EMActionItemPaymentDetail
			{
				PaymentType = paymentType.Value
			};
		}
		#endregion Support methods

		#region Data loading helpers
		/// <summary>The number of days for the given terms of sale; null when there are no terms.</summary>
		private static async Task<int?> GetTermDaysAsync(string terms)
		{
			// Blank terms skip the database round trip.
			if (string.IsNullOrWhiteSpace(terms))
				return null;

			// Each helper opens its own context and disposes it after the awaited query, so
			// overlapping queries never share one.
			using (EMDataContext context = new EMDataContext())
			{
				return await new EMDropDownValues(context).GetTermOfSaleDaysAsync(terms);
			}
		}

		private static async Task<List<EMVendorPurchaseOrder>> GetOrderPOsAsync(int orderId)
		{
			using (EMDataContext context = new EMDataContext())
			{
				return await new EMVendorPurchaseOrderRepository(context).GetForOrderAsync(orderId);
			}
		}

		private static async Task<List<EMVendorAcknowledgement>> GetAcksAsync(int poId)
		{
			using (EMDataContext context = new EMDataContext())
			{
				return await new EMVendorInvoiceRepository(context).GetAcknowledgementBalancesAsync(poId);
			}
		}
		#endregion Data loading helpers

		#region Component Designer generated code
		private IContainer components = null;

		private LayoutControl layoutControlPaymentDetails;
		private LayoutControlGroup Root;
		private CheckEdit chkDeposit;
		private CheckEdit chkFinalPayment;
		private CheckEdit chkCreditCard;
		private LookUpEdit cboVendor;
		private TextEdit txtTerms;
		private LookUpEdit cboPO;
		private LookUpEdit cboAck;
		private TextEdit txtRemainingBalance;
		private TextEdit txtAckShipDate;
		private TextEdit txtAmountPaid;
		private LookUpEdit cboCreditCardType;
		private TextEdit txtCreditCardDigits;
		private CheckEdit chkReceiptUploaded;
		private DateEdit dtDatePaid;
		private LayoutControlItem layoutItemDeposit;
		private LayoutControlItem layoutItemFinalPayment;
		private LayoutControlItem layoutItemCreditCard;
		private EmptySpaceItem emptySpaceItemPaymentTypes;
		private LayoutControlItem layoutItemVendor;
		private LayoutControlItem layoutItemTerms;
		private LayoutControlItem layoutItemPO;
		private LayoutControlItem layoutItemAck;
		private LayoutControlItem layoutItemRemainingBalance;
		private LayoutControlItem layoutItemAckShipDate;
		private LayoutControlItem layoutItemAmountPaid;
		private LayoutControlItem layoutItemCreditCardType;
		private LayoutControlItem layoutItemCreditCardDigits;
		private LayoutControlItem layoutItemReceiptUploaded;
		private LayoutControlItem layoutItemDatePaid;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the editors and their layout items. The three payment check boxes share one
		/// CheckedChanged handler, and the digits editor's mask accepts at most four digits.
		/// </summary>
		private void InitializeComponent()
		{
			this.layoutControlPaymentDetails = new LayoutControl();
			this.chkDeposit = new CheckEdit();
			this.chkFinalPayment = new CheckEdit();
			this.chkCreditCard = new CheckEdit();
			this.cboVendor = new LookUpEdit();
			this.txtTerms = new TextEdit();
			this.cboPO = new LookUpEdit();
			this.cboAck = new LookUpEdit();
			this.txtRemainingBalance = new TextEdit();
			this.txtAckShipDate = new TextEdit();
			this.txtAmountPaid = new TextEdit();
			this.cboCreditCardType = new LookUpEdit();
			this.txtCreditCardDigits = new TextEdit();
			this.chkReceiptUploaded = new CheckEdit();
			this.dtDatePaid = new DateEdit();
			this.Root = new LayoutControlGroup();
			this.layoutItemDeposit = new LayoutControlItem();
			this.layoutItemFinalPayment = new LayoutControlItem();
			this.layoutItemCreditCard = new LayoutControlItem();
			this.emptySpaceItemPaymentTypes = new EmptySpaceItem();
			this.layoutItemVendor = new LayoutControlItem();
			this.layoutItemTerms = new LayoutControlItem();
			this.layoutItemPO = new LayoutControlItem();
			this.layoutItemAck = new LayoutControlItem();
			this.layoutItemRemainingBalance = new LayoutControlItem();
			this.layoutItemAckShipDate = new LayoutControlItem();
			this.layoutItemAmountPaid = new LayoutControlItem();
			this.layoutItemCreditCardType = new LayoutControlItem();
			this.layoutItemCreditCardDigits = new LayoutControlItem();
			this.layoutItemReceiptUploaded = new LayoutControlItem();
			this.layoutItemDatePaid = new LayoutControlItem();
			((ISupportInitialize)(this.layoutControlPaymentDetails)).BeginInit();
			this.layoutControlPaymentDetails.SuspendLayout();
			((ISupportInitialize)(this.chkDeposit.Properties)).BeginInit();
			((ISupportInitialize)(this.chkFinalPayment.Properties)).BeginInit();
			((ISupportInitialize)(this.chkCreditCard.Properties)).BeginInit();
			((ISupportInitialize)(this.cboVendor.Properties)).BeginInit();
			((ISupportInitialize)(this.txtTerms.Properties)).BeginInit();
			((ISupportInitialize)(this.cboPO.Properties)).BeginInit();
			((ISupportInitialize)(this.cboAck.Properties)).BeginInit();
			((ISupportInitialize)(this.txtRemainingBalance.Properties)).BeginInit();
			((ISupportInitialize)(this.txtAckShipDate.Properties)).BeginInit();
			((ISupportInitialize)(this.txtAmountPaid.Properties)).BeginInit();
			((ISupportInitialize)(this.cboCreditCardType.Properties)).BeginInit();
			((ISupportInitialize)(this.txtCreditCardDigits.Properties)).BeginInit();
			((ISupportInitialize)(this.chkReceiptUploaded.Properties)).BeginInit();
			((ISupportInitialize)(this.dtDatePaid.Properties)).BeginInit();
			((ISupportInitialize)(this.dtDatePaid.Properties.CalendarTimeProperties)).BeginInit();
			((ISupportInitialize)(this.Root)).BeginInit();
			((ISupportInitialize)(this.layoutItemDeposit)).BeginInit();
			((ISupportInitialize)(this.layoutItemFinalPayment)).BeginInit();
			((ISupportInitialize)(this.layoutItemCreditCard)).BeginInit();
			((ISupportInitialize)(this.emptySpaceItemPaymentTypes)).BeginInit();
			((ISupportInitialize)(this.layoutItemVendor)).BeginInit();
			((ISupportInitialize)(this.layoutItemTerms)).BeginInit();
			((ISupportInitialize)(this.layoutItemPO)).BeginInit();
			((ISupportInitialize)(this.layoutItemAck)).BeginInit();
			((ISupportInitialize)(this.layoutItemRemainingBalance)).BeginInit();
			((ISupportInitialize)(this.layoutItemAckShipDate)).BeginInit();
			((ISupportInitialize)(this.layoutItemAmountPaid)).BeginInit();
			((ISupportInitialize)(this.layoutItemCreditCardType)).BeginInit();
			((ISupportInitialize)(this.layoutItemCreditCardDigits)).BeginInit();
			((ISupportInitialize)(this.layoutItemReceiptUploaded)).BeginInit();
			((ISupportInitialize)(this.layoutItemDatePaid)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControlPaymentDetails
			// 
			this.layoutControlPaymentDetails.Controls.Add(this.chkDeposit);
			this.layoutControlPaymentDetails.Controls.Add(this.chkFinalPayment);
			this.layoutControlPaymentDetails.Controls.Add(this.chkCreditCard);
			this.layoutControlPaymentDetails.Controls.Add(this.cboVendor);
			this.layoutControlPaymentDetails.Controls.Add(this.txtTerms);
			this.layoutControlPaymentDetails.Controls.Add(this.cboPO);
			this.layoutControlPaymentDetails.Controls.Add(this.cboAck);
			this.layoutControlPaymentDetails.Controls.Add(this.txtRemainingBalance);
			this.layoutControlPaymentDetails.Controls.Add(this.txtAckShipDate);
			this.layoutControlPaymentDetails.Controls.Add(this.txtAmountPaid);
			this.layoutControlPaymentDetails.Controls.Add(this.cboCreditCardType);
			this.layoutControlPaymentDetails.Controls.Add(this.txtCreditCardDigits);
			this.layoutControlPaymentDetails.Controls.Add(this.chkReceiptUploaded);
			this.layoutControlPaymentDetails.Controls.Add(this.dtDatePaid);
			this.layoutControlPaymentDetails.AutoScroll = false;
			this.layoutControlPaymentDetails.Dock = DockStyle.Fill;
			this.layoutControlPaymentDetails.Location = new Point(0, 0);
			this.layoutControlPaymentDetails.Name = "layoutControlPaymentDetails";
			this.layoutControlPaymentDetails.Root = this.Root;
			this.layoutControlPaymentDetails.Size = new Size(560, 458);
			this.layoutControlPaymentDetails.TabIndex = 0;
			this.layoutControlPaymentDetails.Text = "layoutControl1";
			// 
			// chkDeposit
			// 
			this.chkDeposit.Location = new Point(4, 4);
			this.chkDeposit.Name = "chkDeposit";
			this.chkDeposit.Properties.Caption = "Deposit";
			this.chkDeposit.Size = new Size(114, 32);
			this.chkDeposit.StyleController = this.layoutControlPaymentDetails;
			this.chkDeposit.TabIndex = 1;
			this.chkDeposit.CheckedChanged += new EventHandler(this.chkPaymentType_CheckedChanged);
			// 
			// chkFinalPayment
			// 
			this.chkFinalPayment.Location = new Point(124, 4);
			this.chkFinalPayment.Name = "chkFinalPayment";
			this.chkFinalPayment.Properties.Caption = "Final Payment";
			this.chkFinalPayment.Size = new Size(144, 32);
			this.chkFinalPayment.StyleController = this.layoutControlPaymentDetails;
			this.chkFinalPayment.TabIndex = 2;
			this.chkFinalPayment.CheckedChanged += new EventHandler(this.chkPaymentType_CheckedChanged);
			// 
			// chkCreditCard
			// 
			this.chkCreditCard.Location = new Point(274, 4);
			this.chkCreditCard.Name = "chkCreditCard";
			this.chkCreditCard.Properties.Caption = "Credit Card";
			this.chkCreditCard.Size = new Size(134, 32);
			this.chkCreditCard.StyleController = this.layoutControlPaymentDetails;
			this.chkCreditCard.TabIndex = 3;
			this.chkCreditCard.CheckedChanged += new EventHandler(this.chkPaymentType_CheckedChanged);
			// 
			// cboVendor
			// 
			this.cboVendor.Location = new Point(140, 42);
			this.cboVendor.Name = "cboVendor";
			this.cboVendor.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			this.cboVendor.Properties.NullText = "";
			this.cboVendor.Properties.PopupFormMinSize = new Size(600, 0);
			this.cboVendor.Size = new Size(416, 32);
			this.cboVendor.StyleController = this.layoutControlPaymentDetails;
			this.cboVendor.TabIndex = 4;
			this.cboVendor.EditValueChanged += new EventHandler(this.cboVendor_EditValueChanged);
			// 
			// txtTerms
			// 
			this.txtTerms.Location = new Point(140, 80);
			this.txtTerms.Name = "txtTerms";
			this.txtTerms.Properties.ReadOnly = true;
			this.txtTerms.Size = new Size(416, 32);
			this.txtTerms.StyleController = this.layoutControlPaymentDetails;
			this.txtTerms.TabIndex = 5;
			// 
			// cboPO
			// 
			this.cboPO.Location = new Point(140, 118);
			this.cboPO.Name = "cboPO";
			this.cboPO.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			this.cboPO.Properties.NullText = "";
			this.cboPO.Properties.PopupFormMinSize = new Size(600, 0);
			this.cboPO.Size = new Size(416, 32);
			this.cboPO.StyleController = this.layoutControlPaymentDetails;
			this.cboPO.TabIndex = 6;
			this.cboPO.EditValueChanged += new EventHandler(this.cboPO_EditValueChanged);
			// 
			// cboAck
			// 
			this.cboAck.Location = new Point(140, 156);
			this.cboAck.Name = "cboAck";
			this.cboAck.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			this.cboAck.Properties.NullText = "";
			this.cboAck.Properties.PopupFormMinSize = new Size(600, 0);
			this.cboAck.Size = new Size(416, 32);
			this.cboAck.StyleController = this.layoutControlPaymentDetails;
			this.cboAck.TabIndex = 7;
			this.cboAck.EditValueChanged += new EventHandler(this.cboAck_EditValueChanged);
			// 
			// txtRemainingBalance
			// 
			this.txtRemainingBalance.Location = new Point(140, 194);
			this.txtRemainingBalance.Name = "txtRemainingBalance";
			this.txtRemainingBalance.Properties.DisplayFormat.FormatString = "c2";
			this.txtRemainingBalance.Properties.DisplayFormat.FormatType = FormatType.Numeric;
			this.txtRemainingBalance.Properties.EditFormat.FormatString = "c2";
			this.txtRemainingBalance.Properties.EditFormat.FormatType = FormatType.Numeric;
			this.txtRemainingBalance.Properties.ReadOnly = true;
			this.txtRemainingBalance.Size = new Size(416, 32);
			this.txtRemainingBalance.StyleController = this.layoutControlPaymentDetails;
			this.txtRemainingBalance.TabIndex = 8;
			// 
			// txtAckShipDate
			// 
			this.txtAckShipDate.Location = new Point(140, 232);
			this.txtAckShipDate.Name = "txtAckShipDate";
			this.txtAckShipDate.Properties.DisplayFormat.FormatString = "d";
			this.txtAckShipDate.Properties.DisplayFormat.FormatType = FormatType.DateTime;
			this.txtAckShipDate.Properties.EditFormat.FormatString = "d";
			this.txtAckShipDate.Properties.EditFormat.FormatType = FormatType.DateTime;
			this.txtAckShipDate.Properties.ReadOnly = true;
			this.txtAckShipDate.Size = new Size(416, 32);
			this.txtAckShipDate.StyleController = this.layoutControlPaymentDetails;
			this.txtAckShipDate.TabIndex = 9;
			// 
			// txtAmountPaid
			// 
			this.txtAmountPaid.Location = new Point(140, 270);
			this.txtAmountPaid.Name = "txtAmountPaid";
			this.txtAmountPaid.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
			this.txtAmountPaid.Properties.MaskSettings.Set("mask", "c2");
			this.txtAmountPaid.Properties.UseMaskAsDisplayFormat = true;
			this.txtAmountPaid.Size = new Size(416, 32);
			this.txtAmountPaid.StyleController = this.layoutControlPaymentDetails;
			this.txtAmountPaid.TabIndex = 10;
			// 
			// cboCreditCardType
			// 
			this.cboCreditCardType.Location = new Point(140, 308);
			this.cboCreditCardType.Name = "cboCreditCardType";
			this.cboCreditCardType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			this.cboCreditCardType.Properties.NullText = "";
			this.cboCreditCardType.Properties.ShowHeader = false;
			this.cboCreditCardType.Size = new Size(416, 32);
			this.cboCreditCardType.StyleController = this.layoutControlPaymentDetails;
			this.cboCreditCardType.TabIndex = 11;
			// 
			// txtCreditCardDigits
			// 
			this.txtCreditCardDigits.Location = new Point(140, 346);
			this.txtCreditCardDigits.Name = "txtCreditCardDigits";
			this.txtCreditCardDigits.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
			this.txtCreditCardDigits.Properties.MaskSettings.Set("MaskManagerSignature", "isOptimistic=False");
			this.txtCreditCardDigits.Properties.MaskSettings.Set("mask", "\\d{0,4}");
			this.txtCreditCardDigits.Properties.MaskSettings.Set("showPlaceholders", false);
			this.txtCreditCardDigits.Properties.MaxLength = 4;
			this.txtCreditCardDigits.Size = new Size(416, 32);
			this.txtCreditCardDigits.StyleController = this.layoutControlPaymentDetails;
			this.txtCreditCardDigits.TabIndex = 12;
			// 
			// chkReceiptUploaded
			// 
			this.chkReceiptUploaded.Location = new Point(140, 384);
			this.chkReceiptUploaded.Name = "chkReceiptUploaded";
			this.chkReceiptUploaded.Properties.Caption = "";
			this.chkReceiptUploaded.Size = new Size(416, 32);
			this.chkReceiptUploaded.StyleController = this.layoutControlPaymentDetails;
			this.chkReceiptUploaded.TabIndex = 13;
			// 
			// dtDatePaid
			// 
			this.dtDatePaid.EditValue = null;
			this.dtDatePaid.Location = new Point(140, 422);
			this.dtDatePaid.Name = "dtDatePaid";
			this.dtDatePaid.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			this.dtDatePaid.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			this.dtDatePaid.Size = new Size(416, 32);
			this.dtDatePaid.StyleController = this.layoutControlPaymentDetails;
			this.dtDatePaid.TabIndex = 14;
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new BaseLayoutItem[] {
				this.layoutItemDeposit,
				this.layoutItemFinalPayment,
				this.layoutItemCreditCard,
				this.emptySpaceItemPaymentTypes,
				this.layoutItemVendor,
				this.layoutItemTerms,
				this.layoutItemPO,
				this.layoutItemAck,
				this.layoutItemRemainingBalance,
				this.layoutItemAckShipDate,
				this.layoutItemAmountPaid,
				this.layoutItemCreditCardType,
				this.layoutItemCreditCardDigits,
				this.layoutItemReceiptUploaded,
				this.layoutItemDatePaid});
			this.Root.Name = "Root";
			this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			this.Root.Size = new Size(560, 458);
			this.Root.TextVisible = false;
			// 
			// layoutItemDeposit
			// 
			this.layoutItemDeposit.Control = this.chkDeposit;
			this.layoutItemDeposit.Location = new Point(0, 0);
			this.layoutItemDeposit.Name = "layoutItemDeposit";
			this.layoutItemDeposit.Size = new Size(120, 38);
			this.layoutItemDeposit.TextVisible = false;
			// 
			// layoutItemFinalPayment
			// 
			this.layoutItemFinalPayment.Control = this.chkFinalPayment;
			this.layoutItemFinalPayment.Location = new Point(120, 0);
			this.layoutItemFinalPayment.Name = "layoutItemFinalPayment";
			this.layoutItemFinalPayment.Size = new Size(150, 38);
			this.layoutItemFinalPayment.TextVisible = false;
			// 
			// layoutItemCreditCard
			// 
			this.layoutItemCreditCard.Control = this.chkCreditCard;
			this.layoutItemCreditCard.Location = new Point(270, 0);
			this.layoutItemCreditCard.Name = "layoutItemCreditCard";
			this.layoutItemCreditCard.Size = new Size(140, 38);
			this.layoutItemCreditCard.TextVisible = false;
			// 
			// emptySpaceItemPaymentTypes
			// 
			this.emptySpaceItemPaymentTypes.Location = new Point(410, 0);
			this.emptySpaceItemPaymentTypes.Name = "emptySpaceItemPaymentTypes";
			this.emptySpaceItemPaymentTypes.Size = new Size(148, 38);
			// 
			// layoutItemVendor
			// 
			this.layoutItemVendor.AllowHtmlStringInCaption = true;
			this.layoutItemVendor.Control = this.cboVendor;
			this.layoutItemVendor.Location = new Point(0, 38);
			this.layoutItemVendor.Name = "layoutItemVendor";
			this.layoutItemVendor.Size = new Size(558, 38);
			this.layoutItemVendor.Text = "Vendor <color=red>*</color>";
			this.layoutItemVendor.TextSize = new Size(131, 19);
			// 
			// layoutItemTerms
			// 
			this.layoutItemTerms.Control = this.txtTerms;
			this.layoutItemTerms.Location = new Point(0, 76);
			this.layoutItemTerms.Name = "layoutItemTerms";
			this.layoutItemTerms.Size = new Size(558, 38);
			this.layoutItemTerms.Text = "Terms";
			this.layoutItemTerms.TextSize = new Size(131, 19);
			// 
			// layoutItemPO
			// 
			this.layoutItemPO.AllowHtmlStringInCaption = true;
			this.layoutItemPO.Control = this.cboPO;
			this.layoutItemPO.Location = new Point(0, 114);
			this.layoutItemPO.Name = "layoutItemPO";
			this.layoutItemPO.Size = new Size(558, 38);
			this.layoutItemPO.Text = "PO # <color=red>*</color>";
			this.layoutItemPO.TextSize = new Size(131, 19);
			// 
			// layoutItemAck
			// 
			this.layoutItemAck.AllowHtmlStringInCaption = true;
			this.layoutItemAck.Control = this.cboAck;
			this.layoutItemAck.Location = new Point(0, 152);
			this.layoutItemAck.Name = "layoutItemAck";
			this.layoutItemAck.Size = new Size(558, 38);
			this.layoutItemAck.Text = "Order Ack #";
			this.layoutItemAck.TextSize = new Size(131, 19);
			// 
			// layoutItemRemainingBalance
			// 
			this.layoutItemRemainingBalance.Control = this.txtRemainingBalance;
			this.layoutItemRemainingBalance.Location = new Point(0, 190);
			this.layoutItemRemainingBalance.Name = "layoutItemRemainingBalance";
			this.layoutItemRemainingBalance.Size = new Size(558, 38);
			this.layoutItemRemainingBalance.Text = "Remaining Balance";
			this.layoutItemRemainingBalance.TextSize = new Size(131, 19);
			// 
			// layoutItemAckShipDate
			// 
			this.layoutItemAckShipDate.Control = this.txtAckShipDate;
			this.layoutItemAckShipDate.Location = new Point(0, 228);
			this.layoutItemAckShipDate.Name = "layoutItemAckShipDate";
			this.layoutItemAckShipDate.Size = new Size(558, 38);
			this.layoutItemAckShipDate.Text = "Ack Ship Date";
			this.layoutItemAckShipDate.TextSize = new Size(131, 19);
			// 
			// layoutItemAmountPaid
			// 
			this.layoutItemAmountPaid.AllowHtmlStringInCaption = true;
			this.layoutItemAmountPaid.Control = this.txtAmountPaid;
			this.layoutItemAmountPaid.Location = new Point(0, 266);
			this.layoutItemAmountPaid.Name = "layoutItemAmountPaid";
			this.layoutItemAmountPaid.Size = new Size(558, 38);
			this.layoutItemAmountPaid.Text = "Amount Paid <color=red>*</color>";
			this.layoutItemAmountPaid.TextSize = new Size(131, 19);
			// 
			// layoutItemCreditCardType
			// 
			this.layoutItemCreditCardType.AllowHtmlStringInCaption = true;
			this.layoutItemCreditCardType.Control = this.cboCreditCardType;
			this.layoutItemCreditCardType.Location = new Point(0, 304);
			this.layoutItemCreditCardType.Name = "layoutItemCreditCardType";
			this.layoutItemCreditCardType.Size = new Size(558, 38);
			this.layoutItemCreditCardType.Text = "Card Type <color=red>*</color>";
			this.layoutItemCreditCardType.TextSize = new Size(131, 19);
			// 
			// layoutItemCreditCardDigits
			// 
			this.layoutItemCreditCardDigits.AllowHtmlStringInCaption = true;
			this.layoutItemCreditCardDigits.Control = this.txtCreditCardDigits;
			this.layoutItemCreditCardDigits.Location = new Point(0, 342);
			this.layoutItemCreditCardDigits.Name = "layoutItemCreditCardDigits";
			this.layoutItemCreditCardDigits.Size = new Size(558, 38);
			this.layoutItemCreditCardDigits.Text = "Last 4 Digits <color=red>*</color>";
			this.layoutItemCreditCardDigits.TextSize = new Size(131, 19);
			// 
			// layoutItemReceiptUploaded
			// 
			this.layoutItemReceiptUploaded.Control = this.chkReceiptUploaded;
			this.layoutItemReceiptUploaded.Location = new Point(0, 380);
			this.layoutItemReceiptUploaded.Name = "layoutItemReceiptUploaded";
			this.layoutItemReceiptUploaded.Size = new Size(558, 38);
			this.layoutItemReceiptUploaded.Text = "Receipt Uploaded";
			this.layoutItemReceiptUploaded.TextSize = new Size(131, 19);
			// 
			// layoutItemDatePaid
			// 
			this.layoutItemDatePaid.AllowHtmlStringInCaption = true;
			this.layoutItemDatePaid.Control = this.dtDatePaid;
			this.layoutItemDatePaid.Location = new Point(0, 418);
			this.layoutItemDatePaid.Name = "layoutItemDatePaid";
			this.layoutItemDatePaid.Size = new Size(558, 38);
			this.layoutItemDatePaid.Text = "Date Paid <color=red>*</color>";
			this.layoutItemDatePaid.TextSize = new Size(131, 19);
			// 
			// ctlActionItemPaymentDetails
			// 
			this.AutoScaleDimensions = new SizeF(9F, 19F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.layoutControlPaymentDetails);
			this.Name = "ctlActionItemPaymentDetails";
			this.Size = new Size(560, 458);
			((ISupportInitialize)(this.layoutControlPaymentDetails)).EndInit();
			this.layoutControlPaymentDetails.ResumeLayout(false);
			((ISupportInitialize)(this.chkDeposit.Properties)).EndInit();
			((ISupportInitialize)(this.chkFinalPayment.Properties)).EndInit();
			((ISupportInitialize)(this.chkCreditCard.Properties)).EndInit();
			((ISupportInitialize)(this.cboVendor.Properties)).EndInit();
			((ISupportInitialize)(this.txtTerms.Properties)).EndInit();
			((ISupportInitialize)(this.cboPO.Properties)).EndInit();
			((ISupportInitialize)(this.cboAck.Properties)).EndInit();
			((ISupportInitialize)(this.txtRemainingBalance.Properties)).EndInit();
			((ISupportInitialize)(this.txtAckShipDate.Properties)).EndInit();
			((ISupportInitialize)(this.txtAmountPaid.Properties)).EndInit();
			((ISupportInitialize)(this.cboCreditCardType.Properties)).EndInit();
			((ISupportInitialize)(this.txtCreditCardDigits.Properties)).EndInit();
			((ISupportInitialize)(this.chkReceiptUploaded.Properties)).EndInit();
			((ISupportInitialize)(this.dtDatePaid.Properties.CalendarTimeProperties)).EndInit();
			((ISupportInitialize)(this.dtDatePaid.Properties)).EndInit();
			((ISupportInitialize)(this.Root)).EndInit();
			((ISupportInitialize)(this.layoutItemDeposit)).EndInit();
			((ISupportInitialize)(this.layoutItemFinalPayment)).EndInit();
			((ISupportInitialize)(this.layoutItemCreditCard)).EndInit();
			((ISupportInitialize)(this.emptySpaceItemPaymentTypes)).EndInit();
			((ISupportInitialize)(this.layoutItemVendor)).EndInit();
			((ISupportInitialize)(this.layoutItemTerms)).EndInit();
			((ISupportInitialize)(this.layoutItemPO)).EndInit();
			((ISupportInitialize)(this.layoutItemAck)).EndInit();
			((ISupportInitialize)(this.layoutItemRemainingBalance)).EndInit();
			((ISupportInitialize)(this.layoutItemAckShipDate)).EndInit();
			((ISupportInitialize)(this.layoutItemAmountPaid)).EndInit();
			((ISupportInitialize)(this.layoutItemCreditCardType)).EndInit();
			((ISupportInitialize)(this.layoutItemCreditCardDigits)).EndInit();
			((ISupportInitialize)(this.layoutItemReceiptUploaded)).EndInit();
			((ISupportInitialize)(this.layoutItemDatePaid)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion Component Designer generated code
	}
}
