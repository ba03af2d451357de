/*
 * Each test drives a QuickBooks send screen the way a user would. It signs in, seeds the database,
 * queues the QuickBooks replies with Session.Answer, loads the screen, selects a grid row, answers
 * the prompt with Yes and clicks Send. Session keeps every request that was sent, so the test
 * reads the request's XML back and checks which stored value reached which element. It then opens
 * a fresh context to see what the send wrote back to the database. Rows seeded for division + 1
 * show that the screen's load leaves out other divisions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Xunit;
using static lorleVo.Tests.ScreenRunner;

namespace lorleVo.Tests
{
    /// <summary>Each send screen lists the division's records to send and sends the selected ones to QuickBooks.</summary>
    public class SendTests
    {
        [Fact]
        public void Sending_an_employee_adds_it_to_QuickBooks_from_its_record_and_keeps_its_list_id()
        {
            Session.SignIn();
            // The first name ends in a space, yet both the query and the add send first and last
            // name joined by a single space, so the name is trimmed before it is built. Employee 8
            // belongs to another division.
            Session.Add(new Employees { EmployeeId = 7, CorporateDivisionId = Session.Division, FirstName = "Ada ", LastName = "Lovelace", City = "London", EmployeeTypeText = "", EmployeeCoverage = "" },
                        new Employees { EmployeeId = 8, CorporateDivisionId = Session.Division + 1, FirstName = "Other", LastName = "Division", EmployeeTypeText = "", EmployeeCoverage = "" });
            // The add reply carries ListID 80-7, which the send must store on employee 7.
            Session.Answer("EmployeeAddRs", Session.Record("EmployeeRet", "ListID", "80-7"));
            var screen = new ctlSendEmployees(new BarEditItem());
            Invoke(screen, "ctlSendEmployees_Load", screen, EventArgs.Empty);
            var view = Field<GridView>(screen, "viewSendEmployees");
            // Only employee 7 is listed, because employee 8 belongs to division + 1.
            Assert.Equal(1, view.RowCount);
            view.SelectRow(0);
            // Set before the click so the screen's confirmation is answered Yes.
            Answer = "Yes";
            Invoke(screen, "btnSendToQB_ItemClick", screen, null);

            // Looked up by its name first, then added.
            Assert.Equal("Ada Lovelace", Session.Sent("EmployeeQueryRq").Single().Descendants("Name").Single().Value);
            var add = Session.Sent("EmployeeAddRq").Single();
            // AccountNumber carries the employee id 7 as text, and City comes from the employee's
            // address fields.
            Assert.Equal(("7", "Ada Lovelace", "London"), (add.Element("AccountNumber").Value, add.Element("Name").Value, add.Element("EmployeeAddress").Element("City").Value));
            using (var db = Session.Db()) Assert.Equal("80-7", db.Employees.Find(7).QblistId);
            // Once the employee has a list id it drops out of the grid, so the row count falls
            // from 1 to 0.
            Assert.Equal(0, view.RowCount);
        }

        [Fact]
        public void Sending_a_payment_applies_it_to_its_QuickBooks_invoice_and_marks_it_sent()
        {
            Session.SignIn();
            // Receipt 4 belongs to payment 9, whose invoice ST-9 was already sent and holds TxnId
            // T-9. The receipt itself is still unsent and is not a credit.
            Session.Add(new ServiceTickets { ServiceTicketId = 5, CorporateDivisionID = Session.Division },
                        new jalvoTec.ProjectPayments { ProjectPaymentId = 9, ServiceTicketId = 5, RecordType = "Service Ticket", SentToAccounting = 1, InvoiceNumber = "ST-9", TxnId = "T-9" },
                        new ProjectPaymentsReceived { ProjectPaymentReceivedId = 4, ProjectPaymentId = 9, ServiceTicketId = 5, PaymentAmount = 120.5m, ReferenceNumber = "CHK 77", SentToAccounting = 0, IsCredit = 0 });
            // The invoice query reply matches TxnID T-9 and RefNumber ST-9. It also supplies the
            // customer list id C-1 and the AR account that the payment is sent with.
            Session.Answer("InvoiceQueryRs", Session.List("InvoiceRetList", Session.Record("InvoiceRet", "TxnID", "T-9", "RefNumber", "ST-9", "BalanceRemaining", 500.0, "CustomerRef.ListID", "C-1", "ARAccountRef.ListID", "AR-1")));
            Session.Answer("ReceivePaymentAddRs", Session.Record("ReceivePaymentRet", "TxnID", "P-4"));
            var menu = new AccordionControlElement();
            // The menu element is passed by ref, as this screen's constructor requires.
            var screen = new ctlSendCustomerPayments(ref menu, new BarEditItem());
            Invoke(screen, "ctlSendCustomerPayments_Load", screen, EventArgs.Empty);
            Field<GridView>(screen, "viewCustomerPayments").SelectRow(0);
            Answer = "Yes";
            Invoke(screen, "btnSendToQB_ItemClick", screen, null);

            var add = Session.Sent("ReceivePaymentAddRq").Single();
            // The amount keeps its decimals (120.5 is sent as "120.5"), and the only TxnID in the
            // request is the applied invoice's T-9.
            Assert.Equal(("C-1", "120.5", "CHK 77", "T-9"), (add.Element("CustomerRef").Element("ListID").Value, add.Element("TotalAmount").Value, add.Element("RefNumber").Value, add.Descendants("TxnID").Single().Value));
            // The receipt stores the reply's TxnID P-4, and its SentToAccounting becomes 1.
            using (var db = Session.Db())
                Assert.Equal(("P-4", (short?)1), (db.ProjectPaymentsReceived.Find(4).TxnId, db.ProjectPaymentsReceived.Find(4).SentToAccounting));
        }

        [Fact]
        public void Sending_a_time_sheet_posts_its_hours_for_the_QuickBooks_employee_and_marks_it_sent()
        {
            Session.SignIn();
            // Wage type W-1 is chosen because its Name matches the entry's PaySchedule "Hourly".
            // The empty overtime, travel and double-time schedules produce no request of their
            // own, since exactly one TimeTrackingAddRq is sent.
            Session.Add(new Employees { EmployeeId = 7, CorporateDivisionId = Session.Division, FirstName = "Ada", LastName = "Lovelace", QblistId = "80-7", EmployeeTypeText = "", EmployeeCoverage = "" },
                        new QBWageTypes { QBWageTypeId = 1, CorporateDivisionId = Session.Division, Name = "Hourly", QBListId = "W-1" },
                        new EmployeeTime { TimeClockId = 11, EmployeeId = 7, AuditDate = new DateTime(2026, 3, 2), TotalHours = 7.5, PayRate = 30m, WorkPerformed = "Install", SentToQb = 0,
                                           PaySchedule = "Hourly", OvertimePaySchedule = "", TravelTimePaySchedule = "", DoubleTimePaySchedule = "" });
            // The employee query is answered with list id 80-7, the id already stored on employee
            // 7.
            Session.Answer("EmployeeQueryRs", Session.List("EmployeeRetList", Session.Record("EmployeeRet", "ListID", "80-7", "Name", "Ada Lovelace")));
            var menu = new AccordionControlElement();
            var screen = new ctlSendEmployeeTimeSheets(ref menu, new BarEditItem());
            Invoke(screen, "ctlSendEmployeeTimeSheets_Load", screen, EventArgs.Empty);
            Field<GridView>(screen, "viewSendTimesheets").SelectRow(0);
            Answer = "Yes";
            Invoke(screen, "btnSendToQB_ItemClick", screen, null);

            var time = Session.Sent("TimeTrackingAddRq").Single();
            // TotalHours 7.5 becomes a duration of 7 hours 30 minutes, AuditDate is sent in
            // year-month-day form, and WorkPerformed becomes Notes.
            Assert.Equal(("80-7", "W-1", "hour=7 minute=30 second=0 isNegative=false", "2026-03-02", "Install"),
                (time.Element("EntityRef").Element("ListID").Value, time.Element("PayrollItemWageRef").Element("ListID").Value, time.Element("Duration").Value, time.Element("TxnDate").Value, time.Element("Notes").Value));
            // The time entry's SentToQb becomes 1 once the send succeeds.
            using (var db = Session.Db()) Assert.Equal((short?)1, db.EmployeeTime.Find(11).SentToQb);
        }

        [Fact]
        public void Sending_a_commission_posts_its_amount_for_the_salespersons_QuickBooks_employee_and_marks_it_sent()
        {
            Session.SignIn();
            // The salesperson is found because the commission's UserId 1 matches the employee's
            // EmanageUserId. The project's QblistId P-2 becomes the request's customer.
            Session.Add(new Projects { ProjectId = 2, CorporateDivisionId = Session.Division, JobNumber = "J-2", ProjectName = "Lobby", QblistId = "P-2" },
                        new Employees { EmployeeId = 7, EmanageUserId = 1, QblistId = "80-7", FirstName = "Ada", LastName = "Lovelace", Title = "Sales", EmployeeTypeText = "", EmployeeCoverage = "" },
                        new ProjectCommissions { ProjectCommissionId = 21, ProjectId = 2, UserId = 1, PayAmount = 125.5m, SchedulePayDate = new DateTime(2026, 4, 1), Note = "Q1" });
            var menu = new AccordionControlElement();
            var screen = new ctlSendCommissions(ref menu, new BarEditItem());
            Invoke(screen, "ctlSendCommissions_Load", screen, EventArgs.Empty);
            Field<GridView>(screen, "viewSendCommissions").SelectRow(0);
            // The wage type is set directly on the bar item, as if picked from its lookup, and its
            // QBListId W-C is what the request sends.
            Field<BarEditItem>(screen, "barWageTypes").EditValue = new EMWageType { QBListId = "W-C" };
            Answer = "Yes";
            Invoke(screen, "btnSendToQB_ItemClick", screen, null);

            var time = Session.Sent("TimeTrackingAddRq").Single();
            // The pay amount 125.5 is sent as a duration of 125 hours 30 minutes. Notes joins the
            // job number, project name and commission note with " - ".
            Assert.Equal(("80-7", "P-2", "W-C", "hour=125 minute=30 second=0 isNegative=false", "J-2 - Lobby - Q1"),
                (time.Element("EntityRef").Element("ListID").Value, time.Element("CustomerRef").Element("ListID").Value, time.Element("PayrollItemWageRef").Element("ListID").Value, time.Element("Duration").Value, time.Element("Notes").Value));
            // The commission's SentToAccounting becomes 1.
            using (var db = Session.Db()) Assert.Equal((short?)1, db.ProjectCommissions.Find(21).SentToAccounting);
        }

        [Fact]
        public void Opening_the_commissions_offers_the_divisions_wage_types_to_send_them_with()
        {
            Session.SignIn();
            // Only wage type 1 belongs to the signed-in division; wage type 2 belongs to division
            // + 1.
            Session.Add(new QBWageTypes { QBWageTypeId = 1, CorporateDivisionId = Session.Division, Name = "Commission", QBListId = "W-C" },
                        new QBWageTypes { QBWageTypeId = 2, CorporateDivisionId = Session.Division + 1, Name = "Other", QBListId = "W-O" });
            var menu = new AccordionControlElement();
            var screen = new ctlSendCommissions(ref menu, new BarEditItem());
            Invoke(screen, "ctlSendCommissions_Load", screen, EventArgs.Empty);

            // If the lookup's DataSource is not a List<EMWageType>, the cast gives null and the
            // comparison below fails instead of throwing.
            var wageTypes = Field<RepositoryItemLookUpEdit>(screen, "cboWageTypes").DataSource as List<EMWageType>;
            Assert.Equal(new[] { "W-C" }, wageTypes?.Select(w => w.QBListId));
        }

        [Fact]
        public void Changing_the_division_offers_that_divisions_pay_schedules_for_the_time_sheets()
        {
            Session.SignIn();
            Session.Add(new QBWageTypes { QBWageTypeId = 1, CorporateDivisionId = Session.Division, Name = "Hourly", QBListId = "W-1" },
                        new QBWageTypes { QBWageTypeId = 2, CorporateDivisionId = Session.Division + 1, Name = "Salary", QBListId = "W-2" });
            var menu = new AccordionControlElement();
            var division = new BarEditItem();
            var screen = new ctlSendEmployeeTimeSheets(ref menu, division);
            Invoke(screen, "ctlSendEmployeeTimeSheets_Load", screen, EventArgs.Empty);
            // The division is changed only after load. The lookup then holds only the new
            // division's Salary type, so the pay schedules are reloaded on the change rather than
            // kept from load.
            Run(() => division.EditValue = new EMCorporateDivision { ID = Session.Division + 1 });

            var schedules = Field<RepositoryItemLookUpEdit>(screen, "cboGridPaySchedule").DataSource as List<EMWageType>;
            Assert.Equal(new[] { "Salary" }, schedules?.Select(w => w.Name));
        }

        [Fact]
        public void Sending_a_card_charge_posts_it_to_the_card_account_for_its_QuickBooks_vendor_and_marks_it_sent()
        {
            Session.SignIn();
            // Vendor 40's list id V-40 comes from its QbcorporateDivisionListId row for this
            // division, which is flagged as a vendor.
            Session.Add(new Users { UserId = 1, FullName = "Ada Lovelace" },
                        new ZipCodes { ZipCodeId = 1, ZipCode = "10001", City = "New York", State = "NY", Country = "USA" },
                        new Companies { CompanyId = 40, CompanyName = "Office Depot", ZipCodeId = 1 },
                        new QbcorporateDivisionListId { CompanyQblistId = 1, CompanyId = 40, CorporateDivisionId = Session.Division, IsVendor = 1, QblistId = "V-40" },
                        new Accounts { AccountId = 1, Name = "Visa", ExternalAccountNumber = "CC-1" },
                        new Accounts { AccountId = 2, Name = "Supplies", ExternalAccountNumber = "EX-2" },
                        new AccountingClasses { ClassId = 1, ClassFullName = "Ops", ClassListId = "CL-1" },
                        new CreditCardCharges { CreditCardChargeId = 30, CorporateDivisionId = Session.Division, VendorId = 40, AccountId = 1, UserId = 1, RefNo = "R-30", TxnDate = new DateTime(2026, 5, 4), Amount = 45m, PurchaseCharge = 1 },
                        new CreditCardChargeDetails { CreditCardChargeExpenseId = 31, CreditCardChargeId = 30, AccountId = 2, ClassId = 1, UserId = 1, Amount = 45m, Note = "Paper" });
            // The vendor query reply returns V-40 with an edit sequence, and the charge add reply
            // gives TxnID C-30.
            Session.Answer("VendorQueryRs", Session.List("VendorRetList", Session.Record("VendorRet", "ListID", "V-40", "EditSequence", "1")));
            Session.Answer("CreditCardChargeAddRs", Session.Record("CreditCardChargeRet", "TxnID", "C-30"));
            var menu = new AccordionControlElement();
            var screen = new SendToQB.ctlSendCreditCardTransactions(ref menu, new BarEditItem());
            Invoke(screen, "ctlSendCreditCardTransactions_Load", screen, EventArgs.Empty);
            Field<GridView>(screen, "viewCCTransactions").SelectRow(0);
            Answer = "Yes";
            Invoke(screen, "btnSendToQB_ItemClick", screen, null);

            var charge = Session.Sent("CreditCardChargeAddRq").Single();
            var line = charge.Descendants("ExpenseLineAdd").Single();
            // The charge's own account 1 gives the header AccountRef CC-1 through
            // ExternalAccountNumber. The detail's account 2 and class 1 give the expense line's
            // EX-2 and CL-1. The amount 45m is sent as "45", and the detail's Note becomes the
            // line Memo.
            Assert.Equal(("CC-1", "V-40", "R-30", "EX-2", "45", "CL-1", "Paper"),
                (charge.Element("AccountRef").Element("ListID").Value, charge.Element("PayeeEntityRef").Element("ListID").Value, charge.Element("RefNumber").Value,
                 line.Element("AccountRef").Element("ListID").Value, line.Element("Amount").Value, line.Element("ClassRef").Element("ListID").Value, line.Element("Memo").Value));
            // SentToQB is a non-nullable short on this table, so the expected value is (short)1.
            using (var db = Session.Db()) Assert.Equal((short)1, db.CreditCardCharges.Find(30).SentToQB);
        }

        [Fact]
        public void Sending_a_journal_cost_posts_a_balanced_entry_for_its_QuickBooks_vendor_and_marks_it_sent()
        {
            Session.SignIn();
            // The credit account 1 and debit account 2 are referenced by their ItemListId, A-1 and
            // A-2.
            Session.Add(new ZipCodes { ZipCodeId = 1, ZipCode = "10001", City = "New York", State = "NY", Country = "USA" },
                        new Companies { CompanyId = 40, CompanyName = "Office Depot", ZipCodeId = 1 },
                        new QbcorporateDivisionListId { CompanyQblistId = 1, CompanyId = 40, CorporateDivisionId = Session.Division, IsVendor = 1, QblistId = "V-40" },
                        new Accounts { AccountId = 1, Name = "Accrued", ItemListId = "A-1" },
                        new Accounts { AccountId = 2, Name = "Freight", ItemListId = "A-2" },
                        new JournalCosts { JournalCostId = 50, CorporateDivisionId = Session.Division, VendorId = 40, JournalCostType = "Freight", JournalCost = 80m, Note = "Truck",
                                           TransactionDate = new DateTime(2026, 6, 1), QbcreditAccountId = 1, QbdebitAccountId = 2, SentToQb = 0 });
            Session.Answer("VendorQueryRs", Session.List("VendorRetList", Session.Record("VendorRet", "ListID", "V-40", "EditSequence", "1")));
            var menu = new AccordionControlElement();
            var screen = new ctlSendJournalCosts(ref menu, new BarEditItem());
            Invoke(screen, "ctlSendJournalCosts_Load", screen, EventArgs.Empty);
            Field<GridView>(screen, "viewJournalCosts").SelectRow(0);
            Answer = "Yes";
            Invoke(screen, "btnSendToQB_ItemClick", screen, null);

            var entry = Session.Sent("JournalEntryAddRq").Single();
            XElement credit = entry.Descendants("JournalCreditLine").Single(), debit = entry.Descendants("JournalDebitLine").Single();
            // Both lines carry the full 80 and the same vendor, which keeps the entry balanced.
            // Each string cast returns the element's whole text, which equals its ListID only
            // while ListID is the reference's only text.
            Assert.Equal(("A-1", "A-2", "V-40", "V-40", "80", "80", "Truck"),
                ((string)credit.Element("AccountRef"), (string)debit.Element("AccountRef"), (string)credit.Element("EntityRef"), (string)debit.Element("EntityRef"),
                 (string)credit.Element("Amount"), (string)debit.Element("Amount"), (string)entry.Element("Memo")));
            // The journal cost's SentToQb becomes 1.
            using (var db = Session.Db()) Assert.Equal((short?)1, db.JournalCosts.Find(50).SentToQb);
        }

        [Fact]
        public void Sending_an_order_brings_its_customer_and_job_up_to_date_in_QuickBooks_and_marks_it_sent()
        {
            SignInWithAnOrderAndItsJob();
            var menu = new AccordionControlElement();
            // This screen is given the division already chosen on its bar item, while the other
            // screens get an empty one.
            var screen = new ctlSendProjectOrders(ref menu, new BarEditItem { EditValue = new EMCorporateDivision { ID = Session.Division } });
            Invoke(screen, "QBProjectOrdersView_Load", screen, EventArgs.Empty);
            Field<GridView>(screen, "viewProjectOrders").SelectRow(0);
            Invoke(screen, "btnSendToQB_ItemClick", screen, null);

            var mods = Session.Sent("CustomerModRq");
            // Both the customer and the job are modified. The customer's name is built from
            // company name, location and company id 40, and it has no parent. The job's name is
            // built from project id 2, project name and order id 5, and its parent is C-40.
            // Distinct lets the same record be modified more than once.
            Assert.Equal(new[] { ("C-40", "Acme - NYC-40", ""), ("J-5", "2 - Lobby - 5", "C-40") },
                mods.Select(m => ((string)m.Element("ListID"), (string)m.Element("Name"), (string)m.Element("ParentRef") ?? "")).Distinct().ToArray());
            // The job's list id J-5 is stored on both the order and its project, and the order is
            // marked as sent.
            using (var db = Session.Db())
                Assert.Equal(("J-5", "J-5", (short?)1), (db.ProjectOrderEntry.Find(5).QBListID, db.Projects.Find(2).QblistId, db.ProjectOrderEntry.Find(5).SentToQB));
        }

        [Fact]
        public void Sending_a_deposit_invoices_it_to_the_orders_job_and_pays_that_invoice_in_QuickBooks()
        {
            SignInWithAnOrderAndItsJob();
            // The deposit's account 3 supplies the invoice item I-3 through ItemListId. The
            // deposit is shown as a QuickBooks deposit and is not yet sent.
            Session.Add(new Accounts { AccountId = 3, Name = "Deposits", ItemListId = "I-3" },
                        new Deposits { DepositId = 60, DepositAmount = 500m, AccountId = 3, TxnDate = new DateTime(2026, 2, 3), ReferenceNumber = "CHK 9",
                                       ShowAsQbdeposit = true, SentToQb = false, ProjectId = 2, ProjectOrderId = 5 });
            // The invoice add reply gives T-60. The invoice query then finds T-60 under job J-5
            // with AR account AR-1, and the payment is applied to it.
            Session.Answer("InvoiceAddRs", Session.Record("InvoiceRet", "TxnID", "T-60"));
            Session.Answer("InvoiceQueryRs", Session.List("InvoiceRetList", Session.Record("InvoiceRet", "TxnID", "T-60", "CustomerRef.ListID", "J-5", "ARAccountRef.ListID", "AR-1")));
            Session.Answer("ReceivePaymentAddRs", Session.Record("ReceivePaymentRet", "TxnID", "P-60"));
            var menu = new AccordionControlElement();
            var screen = new ctlSendDepoits(ref menu, new BarEditItem());
            Invoke(screen, "ctlSendDepoits_Load", screen, EventArgs.Empty);
            Field<GridView>(screen, "viewSendDeposits").SelectRow(0);
            Answer = "Yes";
            Invoke(screen, "btnSendToQB_ItemClick", screen, null);

            XElement invoice = Session.Sent("InvoiceAddRq").Single(), payment = Session.Sent("ReceivePaymentAddRq").Single();
            // The invoice goes to the order's job J-5 rather than to its customer, and its
            // RefNumber is "Dep-" followed by deposit id 60.
            Assert.Equal(("J-5", "Dep-60", "I-3", "500"), ((string)invoice.Element("CustomerRef"), (string)invoice.Element("RefNumber"),
                (string)invoice.Descendants("ItemRef").Single(), (string)invoice.Descendants("Amount").Single()));
            // The payment uses the deposit's own reference number and the same amount of 500, and
            // it pays invoice T-60.
            Assert.Equal(("J-5", "CHK 9", "500", "T-60"), ((string)payment.Element("CustomerRef"), (string)payment.Element("RefNumber"),
                (string)payment.Element("TotalAmount"), (string)payment.Descendants("TxnID").Single()));
            // SentToQb is a bool on deposits, so the expected value is true.
            using (var db = Session.Db()) Assert.Equal(true, db.Deposits.Find(60).SentToQb);
        }

        [Fact]
        public void Sending_a_customer_credit_adds_a_credit_memo_for_the_orders_job_and_stores_its_id()
        {
            SignInWithAnOrderAndItsJob();
            // Credit 4 is a received payment with IsCredit 1. Its posting row 70 holds the amount
            // as -50 against account 7.
            Session.Add(new Accounts { AccountId = 7, Name = "Returns", AccountNumber = "4100", ItemListId = "I-7" },
                        new jalvoTec.ProjectPayments { ProjectPaymentId = 9, ProjectId = 2, ProjectOrderId = 5, BillToId = 40, RecordType = "Project", SentToAccounting = 1, InvoiceNumber = "1001", TxnId = "T-9" },
                        new ProjectPaymentsReceived { ProjectPaymentReceivedId = 4, ProjectId = 2, ProjectPaymentId = 9, IsCredit = 1, SentToAccounting = 0, ReferenceNumber = "CR 4", CreditReason = "Damaged", CreditAmount = 50m },
                        new ProjectInvoiceItemAccount { ProjectInvoiceItemAccountId = 70, InvoiceId = 9, AccountId = 7, CreditId = 4, CreditAmount = -50m });
            // The invoice query finds the credited invoice T-9, and the memo add reply gives M-4.
            Session.Answer("InvoiceQueryRs", Session.List("InvoiceRetList", Session.Record("InvoiceRet", "TxnID", "T-9")));
            Session.Answer("CreditMemoAddRs", Session.Record("CreditMemoRet", "TxnID", "M-4"));
            var menu = new AccordionControlElement();
            var screen = new ctlSendCustomerCredits(ref menu, new BarEditItem { EditValue = new EMCorporateDivision { ID = Session.Division } });
            Invoke(screen, "QBCustomerCreditsView_Load", screen, EventArgs.Empty);
            Field<GridView>(screen, "viewCustomerCredits").SelectRow(0);
            Answer = "Yes";
            Invoke(screen, "btnSendToQB_ItemClick", screen, null);

            var memo = Session.Sent("CreditMemoAddRq").Single();
            // The memo sends the posting's -50 as 50 and uses account 7's ItemListId I-7 as the
            // item. The credit reason becomes the line Desc, and the posting id 70 goes in Other1.
            Assert.Equal(("J-5", "CR 4", "I-7", "50", "Damaged", "70"), ((string)memo.Element("CustomerRef"), (string)memo.Element("RefNumber"),
                (string)memo.Descendants("ItemRef").Single(), (string)memo.Descendants("Amount").Single(), (string)memo.Descendants("Desc").Single(), (string)memo.Descendants("Other1").Single()));
            // The credit stores the memo's TxnID M-4, and its SentToAccounting becomes 1.
            using (var db = Session.Db())
                Assert.Equal(("M-4", (short?)1), (db.ProjectPaymentsReceived.Find(4).TxnId, db.ProjectPaymentsReceived.Find(4).SentToAccounting));
        }

        [Fact]
        public void Sending_a_vendor_bill_adds_it_for_its_QuickBooks_vendor_with_its_account_postings()
        {
            Session.SignIn();
            // Invoice 80 is flagged as a QuickBooks invoice and is not yet sent. It is remitted to
            // vendor 40 and has one account posting row, 81.
            Session.Add(new Users { UserId = 1, FullName = "Ada Lovelace" },
                        new ZipCodes { ZipCodeId = 1, ZipCode = "10001", City = "New York", State = "NY", Country = "USA" },
                        new Companies { CompanyId = 40, CompanyName = "Office Depot", ZipCodeId = 1 },
                        new QbcorporateDivisionListId { CompanyQblistId = 1, CompanyId = 40, CorporateDivisionId = Session.Division, IsVendor = 1, QblistId = "V-40" },
                        new Accounts { AccountId = 2, Name = "Supplies", ExternalAccountNumber = "EX-2" },
                        new AccountingClasses { ClassId = 1, ClassFullName = "Ops", ClassListId = "CL-1" },
                        new Poinvoices { PoinvoiceId = 80, CorpDivId = Session.Division, Qbinvoice = 1, SendToAccounting = 0, Other = 1, RemitTo = 40, UserId = 1,
                                         InvoiceNumber = "INV-80", InvDate = new DateTime(2026, 7, 1), Amount = 120m, Memo = "Toner" },
                        new ProjectVendorInvoiceItemAccount { ProjectVendorInvoiceItemAccountId = 81, VendorInvoiceId = 80, AccountId = 2, ClassId = 1, Amount = 120m });
            Session.Answer("VendorQueryRs", Session.List("VendorRetList", Session.Record("VendorRet", "ListID", "V-40", "EditSequence", "1")));
            Session.Answer("BillAddRs", Session.Record("BillRet", "TxnID", "B-80"));
            var menu = new AccordionControlElement();
            var screen = new ctlSendVendorBills(ref menu, new BarEditItem());
            Invoke(screen, "ctlSendVendorBills_Load", screen, EventArgs.Empty);
            Field<GridView>(screen, "viewSendBills").SelectRow(0);
            Answer = "Yes";
            Invoke(screen, "btnSendToQB_ItemClick", screen, null);

            var bill = Session.Sent("BillAddRq").Single();
            var line = bill.Descendants("ExpenseLineAdd").Single();
            // InvDate is sent in year-month-day form, and the posting's account and class give
            // EX-2 and CL-1.
            Assert.Equal(("V-40", "INV-80", "2026-07-01", "Toner", "EX-2", "120", "CL-1"), ((string)bill.Element("VendorRef"), (string)bill.Element("RefNumber"),
                (string)bill.Element("TxnDate"), (string)bill.Element("Memo"), (string)line.Element("AccountRef"), (string)line.Element("Amount"), (string)line.Element("ClassRef")));
        }

        /// <summary>A signed-in user, an order (5) of a project (2) for the customer Acme (40), and both in QuickBooks.</summary>
        private static void SignInWithAnOrderAndItsJob()
        {
            // The division row is seeded here because sending orders and customers reads it, while
            // the other tests only use its id.
            Session.SignIn();
            Session.Add(new jalvoTec.CorporateDivision { CorporateDivisionId = Session.Division },
                        new ZipCodes { ZipCodeId = 1, ZipCode = "10001", City = "New York", State = "NY", Country = "USA" },
                        new Companies { CompanyId = 40, CompanyName = "Acme", LocationName = "NYC", ZipCodeId = 1 },
                        new QbcorporateDivisionListId { CompanyQblistId = 1, CompanyId = 40, CorporateDivisionId = Session.Division, IsVendor = 0, QblistId = "C-40" },
                        new Projects { ProjectId = 2, CorporateDivisionId = Session.Division, CompanyId = 40, JobNumber = "J-2", ProjectName = "Lobby" },
                        new ProjectOrderEntry { ProjectOrderId = 5, ProjectId = 2, CompanyId = 40, Name = "Chairs", OrderBookDate = new DateTime(2026, 2, 1) });
            // The customer query reply lists customer C-40 and job J-5. The job's full name is the
            // customer's name, a colon, then the job's name.
            Session.Answer("CustomerQueryRs", Session.List("CustomerRetList",
                Session.Record("CustomerRet", "ListID", "C-40", "EditSequence", "1", "FullName", "Acme - NYC-40"),
                Session.Record("CustomerRet", "ListID", "J-5", "EditSequence", "1", "FullName", "Acme - NYC-40:2 - Lobby - 5")));
        }
    }
}
