/*
 * Loads a service agreement's header, money totals and related grids from SQL Server into this
 * control, and writes the header back when it is saved. ServiceAgreementID is the shared state:
 * most loaders do nothing while it is 0, and saving an unsaved agreement inserts a row and stores
 * the new identity there. LoadExisting fills the header from one row and then calls LoadEquipment
 * and LoadValues. SaveAgreement checks the required fields, inserts or updates, refreshes the
 * global company, attaches a pending ServiceableItemID and seeds equipment increase dates. The
 * date handlers keep the end date in step with start and length, renewal starts the next term and
 * saves, and auto-scheduling adds PM rows from per-type defaults.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Operators = Microsoft.VisualBasic.CompilerServices.Operators;

namespace mirevik
{
    public partial class ServiceAgreements : UserControl
    {
        // Events
        public event NewSASavedEventHandler NewSASaved;

        /// <summary>
        /// Fills the amount and tax boxes from the first two columns of the single row returned for
        /// the current agreement.
        /// </summary>
        public void LoadValues()
        {
            // An ID of 0 marks an agreement not yet saved, which has no totals to read, so the
            // boxes are left as they are.
            if (ServiceAgreementID > 0)
            {
                SqlConnection cn = new SqlConnection(Functions.ADONet);
                SqlCommand cm = new SqlCommand();
                cm.Connection = cn;
                cn.Open();
                // The procedure name and the numeric ID are sent as one command text, so the ID is
                // passed as a positional argument.
                cm.CommandText = "loadServiceAgreementValues3 " + ServiceAgreementID.ToString();
                SqlDataReader dr = cm.ExecuteReader(CommandBehavior.SingleRow);
                if (dr.Read())
                {
                    // A NULL amount or tax is shown as 0, not left blank.
                    if (!(dr[0] is DBNull))
                    {
                        txtAgreementAmount.Value = Conversions.ToDecimal(dr[0]);
                    }
                    else
                    {
                        txtAgreementAmount.Value = 0;
                    }
                    if (!(dr[1] is DBNull))
                    {
                        txtAgreementTax.Value = Conversions.ToDecimal(dr[1]);
                    }
                    else
                    {
                        txtAgreementTax.Value = 0;
                    }
                }
                dr.Close();
                cn.Close();
            }
        }
        /// <summary>
        /// Shows a stored agreement: its header row is copied into the controls, then the covered
        /// items and the totals are loaded.
        /// </summary>
        public void LoadExisting(int ServiceAgreementID)
        {
            // The field must be set before LoadEquipment and LoadValues run at the end, because
            // both skip their work while it is 0.
            this.ServiceAgreementID = ServiceAgreementID;
            SqlConnection cn = new SqlConnection(Functions.ADONet);
            SqlCommand cm = new SqlCommand("", cn);
            cn.Open();
            cm.CommandText = "LoadOneServiceAgreement " + ServiceAgreementID.ToString();
            SqlDataReader dr = cm.ExecuteReader(CommandBehavior.SingleRow);
            if (dr.Read())
            {
                // Every header control is filled only when the procedure returns a row; if none
                // comes back, the controls keep their previous contents.
                txtAgreementID.Text = ServiceAgreementID.ToString();
                euLabel.RecordID = Conversions.ToInteger(dr["CompanyID"]);
                cboDivision.Text = Conversions.ToString(subs.ReturnCorpDivision(Conversions.ToInteger(dr["CorporateDivisionID"])));
                btLabel.RecordID = Conversions.ToInteger(dr["BillToCompany"]);
                // Concatenating with an empty string turns a NULL column into "" before the
                // trailing spaces are trimmed.
                btLabel.txtBillToAttention.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["Attention"], "")));
                cboAgreementType.Text = Strings.RTrim(Conversions.ToString(dr["AgreementType"]));
                cboSalesperson.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["Salesperson"], "")));
                cboAgreementStatus.Text = Strings.RTrim(Conversions.ToString(dr["ServiceAgreementStatus"]));
                txtCustPO.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["CustomerPO"], "")));
                // The stored integer is cast straight to CheckState, matching the short written by
                // SaveAgreement: 0 unchecked, 1 checked, 2 indeterminate.
                if (!(dr["NotRenewable"] is DBNull))
                {
                    chkNotRenewable.CheckState = (CheckState)Conversions.ToInteger(dr["NotRenewable"]);
                }
                else
                {
                    chkNotRenewable.CheckState = CheckState.Unchecked;
                }
                txtAccountingID.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["AccountingID"], "")));
                txtTaxCode.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["TaxCode"], "")));
                // A NULL date leaves the picker's current value in place instead of clearing it.
                if (!(dr["FirstProposalDate"] == DBNull.Value))
                {
                    dtFirstProposal.Value = dr["FirstProposalDate"];
                }
                if (!(dr["PurchaseDate"] == DBNull.Value))
                {
                    dtPurchaseDate.Value = dr["PurchaseDate"];
                }
                if (!(dr["LastProposedDate"] == DBNull.Value))
                {
                    dtLastProposal.Value = dr["LastProposedDate"];
                }
                if (!(dr["AgreementStart"] == DBNull.Value))
                {
                    dtAgreementStart.Value = dr["AgreementStart"];
                }
                if (!(dr["AgreementLength"] == DBNull.Value))
                {
                    cboAgreementLength.Value = dr["AgreementLength"];
                }
                cboBillingCycle.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["BillingIncrement"], "")));
                if (!(dr["PaymentDate"] == DBNull.Value))
                {
                    dtLastPayment.Value = dr["Paymentdate"];
                }
                // Both labels get the agreement as parent, so work they do later is tied to this
                // record.
                euLabel.ParentID = ServiceAgreementID;
                btLabel.ParentID = ServiceAgreementID;
            }
            dr.Close();
            cn.Close();
            // Tickets, proposals, PM and contacts are not reloaded here; those loaders are called
            // separately.
            LoadEquipment();
            LoadValues();
        }
        /// <summary>
        /// Replacing the grid moves the DoubleClickRow subscription, so only the current grid calls
        /// ProposalsGrid_DoubleClickRow and the old one stops doing so.
        /// </summary>
        internal virtual UltraGrid ProposalsGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _ProposalsGrid; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The handler is detached from the old grid first, so that grid no longer calls
                // this control after it is replaced.
                if (_ProposalsGrid is object)
                {
                    _ProposalsGrid.DoubleClickRow -= new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ProposalsGrid_DoubleClickRow);
                }

                _ProposalsGrid = value;
                if (_ProposalsGrid is object)
                {
                    _ProposalsGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ProposalsGrid_DoubleClickRow);
                }
            }
        }

        /// <summary>
        /// Binds the covered-items grid to the view rows for this agreement, then sets the grid
        /// name on the matching CTL control.
        /// </summary>
        public void LoadEquipment()
        {
            if (ServiceAgreementID > 0)
            {
                ItemsCoveredGrid.DataSource = subs.CreateDataTable("Select * from ServiceableItemNodeBuilderView where serviceagreementID = " + ServiceAgreementID.ToString());
                ItemsCoveredCTL.GridName = "Items Covered V7";
            }
        }
        /// <summary>
        /// Unlike the other grid loaders, this one returns only when the ID is exactly 0, not
        /// whenever it is 0 or less.
        /// </summary>
        public void LoadServiceTickets()
        {
            if (ServiceAgreementID == 0)
                return;
            TicketsGrid.DataSource = subs.CreateDataTable("Select * from ServiceticketNodeBuilderView where ServiceAgreementID = " + ServiceAgreementID.ToString());
            TicketsCTL.GridName = "Main Search Service Tickets";
        }
        /// <summary>
        /// Shows the proposals for this agreement; through the ProposalsGrid property the
        /// double-click handler stays attached to the grid being filled.
        /// </summary>
        public void LoadProposals()
        {
            if (ServiceAgreementID > 0)
            {
                ProposalsGrid.DataSource = subs.CreateDataTable("Select * from ServiceAgreementProposalsView where ServiceAgreementID = " + ServiceAgreementID.ToString());
                ProposalsCTL.GridName = "Service Proposals";
            }
        }
        /// <summary>
        /// Loads the PM schedule by running the LoadPM procedure instead of querying a view, and
        /// marks the grid's records as preventative maintenance.
        /// </summary>
        public void LoadPM()
        {
            if (ServiceAgreementID > 0)
            {
                PMGrid.DataSource = subs.CreateDataTable("LoadPM " + ServiceAgreementID.ToString());
                PMCTL.GridName = "SAG PM V7";
                PMCTL.RecordType = DragRecordType.PreventativeMaintenance;
            }
        }
        public void ClearForm()
        {
        }
        /// <summary>
        /// Chooses the bill-to company for a given company: its default bill-to record if one is
        /// set, otherwise the company itself.
        /// </summary>
        public void LoadDefaultBillTo(int CompID)
        {
            SqlConnection cn = new SqlConnection(Functions.ADONet);
            SqlCommand cm = new SqlCommand("", cn);
            cn.Open();
            cm.CommandText = "Select DefaultBillToRemitTo, DefaultBillToAttention, CompanyID from companies where companyid = " + CompID.ToString();
            SqlDataReader dr = cm.ExecuteReader(CommandBehavior.Default);
            if (dr.Read())
            {
                // The attention text is copied only along with a default bill-to record; the
                // fallback below leaves the attention box unchanged.
                if (!(dr["DefaultBillToRemitTo"] is DBNull))
                {
                    btLabel.RecordID = Conversions.ToInteger(dr["DefaultBillToRemitTo"]);
                    btLabel.txtBillToAttention.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["DefaultbillToAttention"], "")));
                }
                else
                {
                    // With no default bill-to set, the company itself becomes the bill-to record.
                    btLabel.RecordID = Conversions.ToInteger(dr["CompanyID"]);
                }
            }
            dr.Close();
            cn.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveAgreement();
        }

        /// <summary>
        /// Saves the header as an insert when ServiceAgreementID is 0, otherwise as an update, then
        /// runs the follow-up work that needs a saved ID.
        /// </summary>
        private void SaveAgreement()
        {
            // The non-short-circuit | checks every condition; any empty required combo, a missing
            // first proposal date or a bill-to RecordID of 0 stops the save with a message.
            if (cboDivision.TextLength == 0 | cboAgreementType.TextLength == 0 | cboAgreementStatus.TextLength == 0 | dtFirstProposal.Value is null | btLabel.RecordID == 0)
            {
                Interaction.MsgBox("The items with asterisks indicate required fields, including billing contact.  Please fill out all required fields and try saving again.", MsgBoxStyle.OkOnly, null);
            }
            else
            {
                // cn is used for the reads and updates after the save, and cn1 only for the insert
                // or update itself.
                SqlConnection cn = new SqlConnection(Functions.ADONet);
                SqlCommand cm = new SqlCommand();
                cm.Connection = cn;
                cn.Open();
                SqlDataReader dr;
                SqlConnection cn1 = new SqlConnection(Functions.ADONet);
                SqlCommand cm1 = new SqlCommand("", cn1);
                cn1.Open();
                // The creation time is sent as a string in the current culture's format.
                string Now = Conversions.ToString(DateTime.Now);
                SqlParameter p;
                switch (ServiceAgreementID)
                {
                    // Only an insert sets UserID, CreateDate and ContactID; the update text does
                    // not refer to them, so it does not need those parameters.
                    case 0:
                        {
                            // Select @@IDENTITY after the insert makes ExecuteScalar return the
                            // new agreement's ID.
                            cm1.CommandText = "Insert Serviceagreements(CompanyID, CorporateDivisionID, ServiceAgreementStatus, AgreementType, FirstProposalDate, PurchaseDate, LastProposedDate, AgreementStart, AgreementLength, BillingIncrement, BillingIncrementMonths, ContactID, UserID, CreateDate, CustomerPO, BillToCompany, Attention, AccountingID, NotRenewable, TaxCode, Salesperson) VALUES(@CompanyID, @CorporateDivisionID, @ServiceAgreementStatus, @AgreementType, @FirstProposalDate, @PurchaseDate, @LastProposedDate, @AgreementStart, @AgreementLength, @BillingIncrement, @BillingIncrementMonths, @ContactID, @UserID, @CreateDate, @CustomerPO, @BillToCompany, @Attention, @AccountingID, @NotRenewable, @TaxCode, @Salesperson); Select @@IDENTITY";
                            p = new SqlParameter("@UserID", Functions.UserID);
                            cm1.Parameters.Add(p);
                            p = new SqlParameter("@CreateDate", Now);
                            cm1.Parameters.Add(p);
                            p = new SqlParameter("@ContactID", (object)0);
                            cm1.Parameters.Add(p);
                            ItemsCoveredGrid.AllowDrop = true;
                            break;
                        }
                    default:
                        {
                            // The shared parameters added after this switch supply every named
                            // value that both statements use.
                            cm1.CommandText = "Update ServiceAgreements set CompanyID = @CompanyID, CorporateDivisionID = @CorporateDivisionID, ServiceAgreementStatus = @ServiceAgreementStatus, AgreementType = @AgreementType, FirstProposalDate = @FirstProposalDate, PurchaseDate = @PurchaseDate, LastProposedDate = @LastProposedDate, AgreementStart = @AgreementStart, AgreementLength = @AgreementLength, BillingIncrement = @BillingIncrement, BillingIncrementMonths = @BillingIncrementMonths, CustomerPO = @CustomerPO, BillToCompany = @BillToCompany, Attention = @Attention, AccountingID = @AccountingID, NotRenewable = @NotRenewable, TaxCode = @TaxCode, Salesperson = @Salesperson where serviceagreementid = " + ServiceAgreementID.ToString();
                            break;
                        }
                }
                p = new SqlParameter("@AgreementType", cboAgreementType.Text);
                cm1.Parameters.Add(p);
                p = new SqlParameter("@ServiceAgreementStatus", cboAgreementStatus.Text);
                cm1.Parameters.Add(p);
                p = new SqlParameter("@CustomerPO", txtCustPO.Text);
                cm1.Parameters.Add(p);
                // The CheckState is stored as a short, so 0, 1 and 2 round-trip through
                // LoadExisting.
                p = new SqlParameter("@NotRenewable", (short)chkNotRenewable.CheckState);
                cm1.Parameters.Add(p);
                p = new SqlParameter("@AccountingID", txtAccountingID.Text);
                cm1.Parameters.Add(p);
                p = new SqlParameter("@CorporateDivisionID", cboDivision.Value);
                cm1.Parameters.Add(p);
                p = new SqlParameter("@BillToCompany", btLabel.RecordID.ToString());
                cm1.Parameters.Add(p);
                p = new SqlParameter("@CompanyID", euLabel.RecordID.ToString());
                cm1.Parameters.Add(p);
                p = new SqlParameter("@Attention", btLabel.txtBillToAttention.Text);
                cm1.Parameters.Add(p);
                p = new SqlParameter("@TaxCode", txtTaxCode.Text);
                cm1.Parameters.Add(p);
                p = new SqlParameter("@Salesperson", cboSalesperson.Text);
                cm1.Parameters.Add(p);

                // A SqlParameter whose value is null counts as not supplied, so each missing
                // optional value is sent as DBNull.Value, which writes NULL.
                if (dtFirstProposal.Value is object)
                {
                    p = new SqlParameter("@FirstProposalDate", dtFirstProposal.Value);
                    cm1.Parameters.Add(p);
                }
                else
                {
                    p = new SqlParameter("@FirstProposalDate", DBNull.Value);
                    cm1.Parameters.Add(p);
                }
                // SelectedIndex > -1 means a list item is chosen; its text goes to
                // BillingIncrement and its Value to BillingIncrementMonths, or both are written as
                // NULL.
                if (cboBillingCycle.SelectedIndex > -1)
                {
                    p = new SqlParameter("@BillingIncrement", cboBillingCycle.Text);
                    cm1.Parameters.Add(p);
                    p = new SqlParameter("@BillingIncrementMonths", cboBillingCycle.Value);
                    cm1.Parameters.Add(p);
                }
                else
                {
                    p = new SqlParameter("@BillingIncrement", DBNull.Value);
                    cm1.Parameters.Add(p);
                    p = new SqlParameter("@BillingIncrementMonths", DBNull.Value);
                    cm1.Parameters.Add(p);
                }
                if (dtPurchaseDate.Value is null)
                {
                    p = new SqlParameter("@PurchaseDate", DBNull.Value);
                    cm1.Parameters.Add(p);
                }
                else
                {
                    p = new SqlParameter("@PurchaseDate", dtPurchaseDate.Value);
                    cm1.Parameters.Add(p);
                }
                if (dtLastProposal.Value is object)
                {
                    p = new SqlParameter("@LastProposedDate", dtLastProposal.Value);
                    cm1.Parameters.Add(p);
                }
                else
                {
                    p = new SqlParameter("@LastProposedDate", DBNull.Value);
                    cm1.Parameters.Add(p);
                }
                if (dtAgreementStart.Value is object)
                {
                    p = new SqlParameter("@AgreementStart", dtAgreementStart.Value);
                    cm1.Parameters.Add(p);
                }
                else
                {
                    p = new SqlParameter("@AgreementStart", DBNull.Value);
                    cm1.Parameters.Add(p);
                }
                if (cboAgreementLength.SelectedIndex > -1)
                {
                    p = new SqlParameter("@AgreementLength", cboAgreementLength.Value);
                    cm1.Parameters.Add(p);
                }
                else
                {
                    p = new SqlParameter("@AgreementLength", DBNull.Value);
                    cm1.Parameters.Add(p);
                }
                // A new agreement runs the insert and records the identity it returns; an existing
                // one runs the update.
                switch (ServiceAgreementID)
                {
                    case 0:
                        {
                            // From here on ServiceAgreementID is non-zero, so a second save of the
                            // same form runs an update.
                            txtAgreementID.Text = Conversions.ToString(cm1.ExecuteScalar());
                            ServiceAgreementID = Conversions.ToInteger(txtAgreementID.Text);
                            // This relabels the currently active MDI tab, so the save assumes this
                            // agreement's form is the one in the active tab.
                            Functions.ShowExplorer.UltraTabbedMdiManager1.ActiveTab.Form.Tag = ServiceAgreementID.ToString() + "SAG";
                            Functions.ShowExplorer.UltraTabbedMdiManager1.ActiveTab.Form.Text = subs.GetServiceAgreementTitle(ServiceAgreementID);
                            ((FormSAG)Functions.ShowExplorer.UltraTabbedMdiManager1.ActiveTab.Form).EntityID = ServiceAgreementID;
                            psales.ServAgreementID = Conversions.ToInteger(txtAgreementID.Text);
                            break;
                        }
                    default:
                        {
                            cm1.ExecuteNonQuery();
                            break;
                        }
                }
                cn1.Close();
                // The saved agreement's company ID and name are copied into the Functions globals
                // from the first two columns.
                cm.CommandText = "GetCompanyFromServiceAgreement " + ServiceAgreementID.ToString();
                dr = cm.ExecuteReader(CommandBehavior.SingleRow);
                if (dr.Read())
                {
                    Functions.CompanyID = Conversions.ToInteger(dr[0]);
                    Functions.CompName = Conversions.ToString(dr[1]);
                }
                dr.Close();
                // The end date is recalculated after each save, using the same rule as the change
                // handlers.
                if (dtAgreementStart.Value is object && cboAgreementLength.SelectedIndex > -1)
                {
                    // End date is start plus N months minus one day, so a 12-month agreement
                    // starting 2024-01-01 ends 2024-12-31; this needs a start date, so it is
                    // skipped when none is set.
                    dtAgrementEnd.Value = DateAndTime.DateAdd(DateInterval.Day, -1, DateAndTime.DateAdd(DateInterval.Month, Conversions.ToDouble(cboAgreementLength.Value), Conversions.ToDate(dtAgreementStart.Value)));
                }
                // A pending ServiceableItemID greater than 0 is attached to this agreement once
                // the agreement has an ID.
                switch (ServiceableItemID)
                {
                    case var @case when @case > 0:
                        {
                            cm.CommandText = "CheckExistingServiceAgreement " + ServiceableItemID.ToString();
                            // A result other than DBNull makes the code ask whether to move the
                            // item here.
                            if (!(cm.ExecuteScalar() is DBNull))
                            {
                                MsgBoxResult r1 = Interaction.MsgBox("This Serviceable Item appears to be attached to another service agreement.  Would you like to move it to this service agreement, removing it from the other?", MsgBoxStyle.YesNo, null);
                                // Answering No closes the connection and returns, which also skips
                                // the next-increase-date update further down.
                                if (r1 == MsgBoxResult.No)
                                {
                                    cn.Close();
                                    return;
                                }
                            }

                            // Both IDs are passed as comma-separated arguments to the procedure,
                            // which moves the item onto this agreement.
                            cm.CommandText = "UpdateEquipmentServiceAgreement " + ServiceableItemID.ToString() + "," + ServiceAgreementID.ToString();
                            cm.ExecuteNonQuery();
                            // Clearing the pending item keeps a later save from attaching it
                            // again.
                            ServiceableItemID = 0;
                            // All dependent grids and the totals are reloaded so they show the
                            // newly attached item.
                            LoadEquipment();
                            LoadValues();
                            LoadServiceTickets();
                            LoadPM();
                            LoadSAGContacts();
                            LoadHelpDeskIncidents();
                            break;
                        }
                }
                // This step only runs when a start date is set, since the new date is counted from
                // it.
                if (dtAgreementStart.Value is object)
                {
                    // Only equipment with no next increase date is changed; for example, an
                    // increaseincrementyear of 2 gives a date two years after the agreement start,
                    // and dates already set are kept.
                    cm.CommandText = "Update Equipment set nextincreasedate = dateadd(yy, convert(int, increaseincrementyear), @AgreementStart) where nextincreasedate is null and serviceagreementid = " + ServiceAgreementID.ToString();
                    cm.Parameters.AddWithValue("@AgreementStart", dtAgreementStart.Value);
                    cm.ExecuteNonQuery();
                }
                cn.Close();
            }
        }
        /// <summary>
        /// Starts the next term the day after the current end date and saves, and the save
        /// recalculates the end from the new start and the same length.
        /// </summary>
        private void btnRenew_Click(object sender, EventArgs e)
        {
            if (dtAgrementEnd.Value is object)
            {
                // For example, if the current term ends on the last day of a month, the next term
                // starts on the 1st of the following month.
                dtAgreementStart.Value = DateAndTime.DateAdd(DateInterval.Day, 1, Conversions.ToDate(dtAgrementEnd.Value));
                SaveAgreement();
            }
            else
            {
                Interaction.MsgBox("There is no ending date on this agreement, please enter a starting date and length of the last agreement accepted by the customer and the billing cycle for the agreement.", MsgBoxStyle.OkOnly, null);
            }
        }

        /// <summary>
        /// Recomputes the end date when the length changes, but only when both a start date and a
        /// listed length exist.
        /// </summary>
        private void cboAgreementLength_Change(object sender, EventArgs e)
        {
            if (dtAgreementStart.Value is object && cboAgreementLength.SelectedIndex > -1)
            {
                dtAgrementEnd.Value = DateAndTime.DateAdd(DateInterval.Day, -1, DateAndTime.DateAdd(DateInterval.Month, Conversions.ToDouble(cboAgreementLength.Value), Conversions.ToDate(dtAgreementStart.Value)));
            }
        }

        /// <summary>
        /// Same end-date rule as the length handler; any exception, such as a start value that
        /// cannot be turned into a date, is caught and ignored.
        /// </summary>
        private void dtAgreementStart_Change(object sender, EventArgs e)
        {
            try
            {
                if (dtAgreementStart.Value is object)
                {
                    if (cboAgreementLength.SelectedIndex > -1)
                    {
                        dtAgrementEnd.Value = DateAndTime.DateAdd(DateInterval.Day, -1, DateAndTime.DateAdd(DateInterval.Month, Conversions.ToDouble(cboAgreementLength.Value), Conversions.ToDate(dtAgreementStart.Value)));
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds PM visits for each default row matching the agreement type, but only for visit
        /// dates that fall on or before the agreement end; the PM grid is reloaded in any case.
        /// </summary>
        private void btnAutoSchedulePM_Click(object sender, EventArgs e)
        {
            if (cboAgreementType.TextLength > 0 && dtAgreementStart.Value is object)
            {
                SqlConnection cn = new SqlConnection(Functions.ADONet);
                SqlCommand cm = new SqlCommand();
                cm.Connection = cn;
                SqlDataReader dr;
                // A second connection is needed because the reader keeps cn busy while each insert
                // runs.
                SqlConnection cn1 = new SqlConnection(Functions.ADONet);
                SqlCommand cm1 = new SqlCommand();
                cn.Open();
                DateTime StartDate = default(DateTime);
                cm1.Connection = cn1;
                cn1.Open();
                // Each default row gives a unit code (d, m or y) and a count in MaintenanceNum.
                cm.CommandText = "Select * from PreventativeMaintenanceDefaults where agreementtype = @AgreementType";
                cm.Parameters.AddWithValue("@AgreementType", cboAgreementType.Text);
                dr = cm.ExecuteReader(CommandBehavior.Default);
                while (dr.Read())
                {
                    // Trailing spaces are trimmed so a padded code still matches a case.
                    switch (Strings.RTrim(Conversions.ToString(dr["MaintenanceCode"])) ?? "")
                    {
                        case "d": // Days
                            {
                                // Days count from the start, so MaintenanceNum 1 gives the start
                                // date itself and 30 gives the 30th day of the term.
                                StartDate = DateAndTime.DateAdd(DateInterval.Day, Conversions.ToDouble(Operators.SubtractObject(dr["MaintenanceNum"], 1)), Conversions.ToDate(dtAgreementStart.Value));
                                break;
                            }

                        case "m": // Months
                            {
                                // Months use the end-date rule: starting on day 1 with
                                // MaintenanceNum 3 gives the last day of the third month.
                                StartDate = DateAndTime.DateAdd(DateInterval.Day, -1, DateAndTime.DateAdd(DateInterval.Month, Conversions.ToDouble(dr["MaintenanceNum"]), Conversions.ToDate(dtAgreementStart.Value)));
                                break;
                            }

                        case "y":
                            {
                                // Years give the day before the anniversary; MaintenanceNum 1
                                // gives the last day of a one-year term.
                                StartDate = DateAndTime.DateAdd(DateInterval.Day, -1, DateAndTime.DateAdd(DateInterval.Year, Conversions.ToDouble(dr["MaintenanceNum"]), Conversions.ToDate(dtAgreementStart.Value)));
                                break;
                            }
                    }
                    // Visits dated after the agreement end are skipped.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectLessEqual(StartDate, dtAgrementEnd.Value, false)))
                    {
                        // The insert receives the agreement ID, the month name and the year in the
                        // current culture, so a visit is stored by month and year rather than by
                        // exact day.
                        cm1.CommandText = "InsertAutoPM " + ServiceAgreementID.ToString() + ",'" + DateAndTime.MonthName(Thread.CurrentThread.CurrentCulture.Calendar.GetMonth(StartDate)) + "'," + Thread.CurrentThread.CurrentCulture.Calendar.GetYear(StartDate).ToString();
                        cm1.ExecuteNonQuery();
                    }
                }
                dr.Close();
                cn.Close();
                cn1.Close();
            }
            // Runs even when the type or start date is missing, so the grid is always refreshed.
            LoadPM();
        }

        public delegate void NewSASavedEventHandler(string ACT);

        /// <summary>
        /// Unlike the other loaders this has no ID check, so it also queries when
        /// ServiceAgreementID is 0.
        /// </summary>
        public void LoadSAGContacts()
        {
            ContactGrid.DataSource = subs.CreateDataTable("Select * from ServiceAgreementContactsViewV7 where ServiceAgreementID =  " + ServiceAgreementID.ToString());
            pContList.GridName = "Service Agreement Contacts V7";
        }
        /// <summary>
        /// Links a contact to this agreement unless the link already exists; the contacts grid is
        /// reloaded only after an insert.
        /// </summary>
        public void InsertSAGContact(int CID)
        {
            SqlConnection cn = new SqlConnection(Functions.ADONet);
            SqlCommand cm = new SqlCommand();
            cm.Connection = cn;
            cn.Open();
            cm.CommandText = "Select Count(ContactID) from ServiceAgreementContacts where contactid = " + CID.ToString() + " and serviceagreementid = " + ServiceAgreementID.ToString();
            // A count of 0 means the pair is new, so a contact is never linked twice.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(cm.ExecuteScalar(), 0, false)))
            {
                // Both IDs are inserted as literal values in the statement text.
                cm.CommandText = "Insert ServiceAgreementContacts(ServiceAgreementID, ContactID) VALUES(" + ServiceAgreementID.ToString() + "," + CID.ToString() + ")";
                cm.ExecuteNonQuery();
                cn.Close();
                LoadSAGContacts();
            }
            cn.Close();
        }
    }
}
