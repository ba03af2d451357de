/*
 * Links records in the local SQL database to their QuickBooks Online counterparts from a WinForms
 * user control. Clicking Process runs the stages in a fixed order. First comes a check-name
 * refresh for QBO customers and vendors. Then, for each ticked box, it matches invoices, projects,
 * service agreements and service tickets, querying QBO through QBOProxy and writing the QBO Id it
 * finds back into a local column. Each stage first checks QBOProxy.qboActive and returns zero
 * without doing any work when it is false. The stages report only through the progressBar title
 * and the txtProgress log, and Process gathers their counts into a summary before offering
 * follow-up join windows.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using mirevik;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Intuit.Ipp.Data;
using Microsoft.EntityFrameworkCore;
using QBPIntegration;
using Customer = Intuit.Ipp.Data.Customer;
using Vendor = Intuit.Ipp.Data.Vendor;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace lorleVo
{
		/// <summary>
		/// The fields hold the designer-created editors, and the migration methods read the check
		/// boxes and write to progressBar and txtProgress directly between awaits.
		/// </summary>
		public class MigrateQB : DevExpress.XtraEditors.XtraUserControl
		{
				/// <summary>
				/// Each check box gates one stage in Process. chkCompanies does not gate the
				/// check-name refresh, which runs on every Process call; it only decides whether
				/// the customer join window is offered at the end.
				/// </summary>
				private DevExpress.XtraEditors.CheckEdit chkCompanies;
				private DevExpress.XtraEditors.CheckEdit chkInvoices;
				private DevExpress.XtraEditors.CheckEdit chkProjects;
				private DevExpress.XtraEditors.CheckEdit chkServiceAgreements;
				private DevExpress.XtraEditors.CheckEdit chkServiceTickets;
				private DevExpress.XtraEditors.SimpleButton btnProcess;
				private DevExpress.XtraLayout.LayoutControl layoutControl1;
				private DevExpress.XtraLayout.LayoutControlGroup Root;
				private DevExpress.XtraLayout.LayoutControlItem layoutChkCompanies;
				private DevExpress.XtraLayout.LayoutControlItem layoutChkInvoices;
				private DevExpress.XtraLayout.LayoutControlItem layoutChkProjects;
				private DevExpress.XtraLayout.LayoutControlItem layoutChkServiceAgreements;
				private DevExpress.XtraLayout.LayoutControlItem layoutChkServiceTickets;
				private DevExpress.XtraLayout.LayoutControlItem layoutBtnProcess;
				private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
				/// <summary>
				/// Marquee bar whose title text (ShowTitle is set in the designer) serves as the
				/// one-line current-step status. Its layout item is shown only while Process runs.
				/// </summary>
				private DevExpress.XtraEditors.MarqueeProgressBarControl progressBar;
				private DevExpress.XtraLayout.LayoutControlItem layoutItemProgBar;
				/// <summary>
				/// Read-only log that each stage appends lines to. Its TextChanged handler keeps
				/// the caret at the end so the newest line stays in view.
				/// </summary>
				private DevExpress.XtraEditors.MemoEdit txtProgress;
				private DevExpress.XtraLayout.LayoutControlItem layoutItemProgText;

				/// <summary>
				/// Designer container released in Dispose when disposing is true.
				/// </summary>
				private System.ComponentModel.IContainer components = null;

				public MigrateQB()
				{
						InitializeComponent();
						
						// With their layout items hidden, the service agreement and ticket boxes
						// can't be ticked from the UI. They stay unchecked as created, so Process
						// skips those stages.
						layoutChkServiceAgreements.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
						layoutChkServiceTickets.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
						// The progress bar stays hidden until Process starts and is hidden again
						// after the summary.
						layoutItemProgBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				}
				/// <summary>
				/// Awaits each stage before starting the next, since all of them write to the same
				/// status controls. Only the invoice, project, agreement and ticket counts enter
				/// the summary; namesUpdated is accumulated but left out of the summary text.
				/// </summary>
				private async Task Process()
				{
						layoutItemProgBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
						// Update forces an immediate repaint so the bar appears before the first
						// await.
						layoutItemProgBar.Update();
						progressBar.Update();
						txtProgress.Text += System.Environment.NewLine + "Starting Migration";
						int namesUpdated = 0;
						int invoicesUpdated = 0;
						int jobsUpdated = 0;
						int saUpdated = 0;
						int stUpdated = 0;

						var migrationSummaryMsg = "Migration summary:\n";

						// Runs whatever the check boxes say. It returns 0 at once when QBO is
						// inactive.
						namesUpdated += await MigrateQbCheckNames();

						// Each stage appends its line only when it runs. For example, 3 invoices
						// and 0 projects give "Migration summary:\n3 new Invoice(s) migrated.\n0
						// new Project(s) updated.\n".
						if (chkInvoices.Checked)
						{
								invoicesUpdated = await MigrateQbInvoices();
								migrationSummaryMsg += $"{invoicesUpdated} new Invoice(s) migrated.\n";
						}

						if (chkProjects.Checked)
						{
								jobsUpdated = await MigrateQbJobs();
								migrationSummaryMsg += $"{jobsUpdated} new Project(s) updated.\n";
						}

						if (chkServiceAgreements.Checked)
						{
								saUpdated = await MigrateQbSA();
								migrationSummaryMsg += $"{saUpdated} new Service Agreement(s) migrated.\n";
						}

						if (chkServiceTickets.Checked)
						{

							stUpdated = await MigrateQbST();
								migrationSummaryMsg += $"{stUpdated} new Service Ticket(s) migrated.\n";
						}

						txtProgress.Text += System.Environment.NewLine + "Migration Complete:" + System.Environment.NewLine + migrationSummaryMsg;
						DevExpress.XtraEditors.XtraMessageBox.Show(migrationSummaryMsg, "Migration Results");

						// XtraMessageBox.Show is modal, so the bar is hidden only after the user
						// closes the summary.
						layoutItemProgBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
						layoutItemProgBar.Update();



						// The follow-up windows are offered after the summary, companies first and
						// then invoices. Each one opens through Subs.AddV7ToolWindow only on a Yes
						// answer.
						if (chkCompanies.Checked)
						{

								var confirm = DevExpress.XtraEditors.XtraMessageBox.Show("Continue to migrate/join Companies now to join unmerged companies?", "Continue to Join Companies", MessageBoxButtons.YesNo);

								if (confirm == DialogResult.Yes)
								{
										ctlJoinCustomers currControl = new ctlJoinCustomers();
										Subs.AddV7ToolWindow(currControl, "Join EM Cust to QB Cust");
								}
						}


						if (chkInvoices.Checked)
						{
								var confirm = DevExpress.XtraEditors.XtraMessageBox.Show("Continue to migrate/join Invoices now to join unmerged invoices?", "Continue to Join Invoices", MessageBoxButtons.YesNo);

								if (confirm == DialogResult.Yes)
								{
										ctlJoinInvoices currControl = new ctlJoinInvoices();
										Subs.AddV7ToolWindow(currControl, "Join EM Invoices to QB Invoices");
								}

						}



				}

				private void btnProcess_Click(object sender, EventArgs e)
				{
						// Hands Process to AsyncButtonHelper with the button and a busy caption.
						// This handler does not await the result itself.
						AsyncButtonHelper.RunAsync(btnProcess, async () => await Process(), "Processing...");
				}

				/// <summary>
				/// Updates PrintOnCheckName on QBO customers and vendors whose check name still
				/// equals their display name, taking the new value from the NewCompanyCorpDivJoin
				/// table. Returns the number of QBO records updated across both passes.
				/// </summary>
				public async Task<int> MigrateQbCheckNames()
				{
					int checkNamesUpdated = 0;

					if (QBOProxy.qboActive)
					{
							// QBO is queried once per leading character, 36 queries for each
							// entity type, each asking for at most 1000 rows from position 1. Only
							// display names that begin with one of these characters are visited.
							string allChars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
							for (int alpNbr = 0; alpNbr < allChars.Length; alpNbr++)
							{

								char currLetter = allChars[alpNbr];

								progressBar.Text = $"Querying QB for Customers starting with {currLetter}";
								txtProgress.Text += $"{Environment.NewLine}Querying QB for Customers starting with {currLetter}";
								progressBar.Update();

								//Get all Customers
								List<Customer> customers = await QBOProxy.QueryAsync<List<Customer>>($"SELECT * FROM Customer WHERE DisplayName LIKE '{currLetter}%' AND Active = True AND Job = False STARTPOSITION 1 MAXRESULTS 1000", "Customer");

								int custCount = customers.Count();
								int curCustNumber= 0;
								foreach (Customer currCustomer in customers)
								{
									curCustNumber++;
									progressBar.Text = $"Querying QB for Customers starting with {currLetter} : {curCustNumber} of {custCount}";
									progressBar.Update();
									// Only records whose check name is still the display name are
									// touched. After an update they no longer match, so a repeated
									// run skips them.
									if (currCustomer.PrintOnCheckName != null && currCustomer.PrintOnCheckName == currCustomer.DisplayName)
									{
										// The text after the last dash is taken as the local
										// company ID. "Acme-125" gives "125", which parses. "Acme"
										// has no dash, so the whole name comes back and fails to
										// parse, and the customer is skipped.
										string currCompanyID = currCustomer.DisplayName.Split('-').LastOrDefault();
										if (currCompanyID != null)
										{
											int id;
											// The parsed int serves only as a numeric gate; the
											// string itself is bound as @CompanyID.
											if (int.TryParse(currCompanyID.ToString(), out id))
											{
												// A fresh connection is opened for each qualifying
												// customer and closed after its reader.
												SqlConnection dCon = new SqlConnection(QBOProxy.ConnStr);
												SqlCommand dCom = new SqlCommand();
												dCom.Connection = dCon;
												// IsVendor = 0 restricts the lookup to customer
												// rows, so a vendor with the same ID isn't picked.
												dCom.CommandText = await Task.Run(() => "Select CompanyName From NewCompanyCorpDivJoin WHERE CompanyID = @CompanyID AND IsVendor = 0");
												dCom.Parameters.AddWithValue("@CompanyID", currCompanyID);
												dCon.Open();
												SqlDataReader dr = dCom.ExecuteReader();
												if (dr.Read())
												{
													// Only the first row read is used. A blank or NULL
													// CompanyName leaves the QBO customer unchanged and
													// uncounted.
													if (dr["CompanyName"].ToString() != "" && !(dr["CompanyName"] is System.DBNull))
													{
														currCustomer.PrintOnCheckName = dr["CompanyName"].ToString();
														// Marks the request as a sparse update in the QBO
														// API.
														currCustomer.sparse = true;
														currCustomer.sparseSpecified = true;
														// The returned customer is not read further. The
														// counter rises once for each update call that
														// returns without throwing.
														Customer updatedCustomer = await QBOProxy.UpdateAsync<Customer>("Customer", currCustomer, currCustomer.Id, true, null);
														checkNamesUpdated += 1;
													}
												}
												dr.Close();
												dCon.Close();
											}
										}
									}
								}
							}

							progressBar.Text = "Joining Customers Complete.";
							txtProgress.Text += $"{Environment.NewLine}Joining Customers Complete.";
							progressBar.Update();

							// The vendor pass has the same shape but parses IDs differently and
							// filters on IsVendor = 1.
							for (int alpNbr = 0; alpNbr < allChars.Length; alpNbr++)
							{

								char currLetter = allChars[alpNbr];

								progressBar.Text = $"Querying QB for Vendors starting with {currLetter}";
								txtProgress.Text += $"{Environment.NewLine}Querying QB for Vendors starting with {currLetter}.";
								progressBar.Update();

								//Get all Vendors
								List<Vendor> vendors = await QBOProxy.QueryAsync<List<Vendor>>($"SELECT * FROM Vendor WHERE DisplayName LIKE '{currLetter}%' AND Active = True STARTPOSITION 1 MAXRESULTS 1000", "Vendor");

								int venCount = vendors.Count();
								int curVenCount = 0;
								foreach (Vendor currVendor in vendors)
								{
									curVenCount++;
									progressBar.Text = $"Querying QB for Vendors starting with {currLetter} : {curVenCount} of {venCount}";
									progressBar.Update();
									if (currVendor.PrintOnCheckName != null && currVendor.PrintOnCheckName == currVendor.DisplayName)
									{
										// Vendor IDs follow "-v". "Acme Supply-v88" splits into
										// "Acme Supply" and "88", giving "88". A name that
										// contains "-v" twice uses the text after the last one.
										string[] delimiters = { "-v" };
										string currVendorID = await Task.Run(() => currVendor.DisplayName.Split(delimiters, StringSplitOptions.None).LastOrDefault());
										if (currVendorID != null)
										{
											int id;
											if (int.TryParse(currVendorID.ToString(), out id))
											{
												SqlConnection dCon = new SqlConnection(QBOProxy.ConnStr);
												SqlCommand dCom = new SqlCommand();
												dCom.Connection = dCon;
												dCom.CommandText = await Task.Run(() => "Select CompanyName From NewCompanyCorpDivJoin WHERE CompanyID = @CompanyID AND IsVendor = 1");
												dCom.Parameters.AddWithValue("@CompanyID", currVendorID);
												dCon.Open();
												SqlDataReader dr = dCom.ExecuteReader();
												if (dr.Read())
												{
													if (dr["CompanyName"].ToString() != "" && !(dr["CompanyName"] is System.DBNull))
													{
														currVendor.PrintOnCheckName = dr["CompanyName"].ToString();
														currVendor.sparse = true;
														currVendor.sparseSpecified = true;
														Vendor updatedVendor = await QBOProxy.UpdateAsync<Vendor>("Vendor", currVendor, currVendor.Id, true, null);
														checkNamesUpdated += 1;
													}
												}
												dr.Close();
												dCon.Close();
											}
										}
									}
								}
							}

							progressBar.Text = "Joining Vendors Complete.";
							txtProgress.Text += $"{Environment.NewLine}Joining Vendors Complete.";
							progressBar.Update();
					}

					return checkNamesUpdated;
				}

				/// <summary>
				/// Sets ProjectPayments.QblistId to the QBO invoice Id for local payments that have
				/// a TxnId but no QblistId, matching on the QBO DocNumber. Returns the number of
				/// QBO invoices that matched, which can exceed the number of rows written when
				/// several QBO invoices hit the same local row.
				/// </summary>
				public async Task<int> MigrateQbInvoices()
				{
					int invoicesUpdatedCount = 0;
                    // migratedIds is a set, so a local invoice matched more than once is reloaded
                    // and saved only once.
                    HashSet<int> migratedIds = new HashSet<int>();

					if (QBOProxy.qboActive)
					{
						// One context serves the read, the save and the error log.
						using (var context = new EMDataContext(Functions.ADONet, Functions.UserID))
						{
						try
						{
                            progressBar.Text = "Querying e-manage|ONE for Invoices that need to be joined.";
							txtProgress.Text += $"{Environment.NewLine}Querying e-manage|ONE for Invoices that need to be joined.";
							progressBar.Update();
							// Read without tracking because these rows serve only as lookups. The
							// rows to change are reloaded with tracking later.
							List<EMCustomerInvoice> invoices = await context.ProjectPayments.AsNoTracking()
							    .Where(x => x.TxnId != null && x.QblistId == null)
							    .Select(x => new EMCustomerInvoice { ID = x.ProjectPaymentId, QuickBooksInvoiceID = x.QblistId, InvoiceNumber = x.InvoiceNumber })
							    .ToListAsync();

							// Keys are trimmed invoice numbers. When two rows share a number, the
							// first one read is kept.
							Dictionary<string, EMCustomerInvoice> invoiceByNumber = new Dictionary<string, EMCustomerInvoice>();
							foreach (var inv in invoices)
							{
								if (!invoiceByNumber.ContainsKey(inv.InvoiceNumber.Trim())) 
									invoiceByNumber.Add(inv.InvoiceNumber.Trim(), inv);
							}
							
							// A second lookup keyed by the local ID as text, so a QBO DocNumber
							// equal to a ProjectPaymentId can also match.
							Dictionary<string, EMCustomerInvoice> invoiceById = new Dictionary<string, EMCustomerInvoice>();
							foreach (var inv in invoices)
							{
								if (!invoiceById.ContainsKey(inv.ID.ToString()))
									invoiceById.Add(inv.ID.ToString(), inv);
							}

							// Maps each QBO invoice Id to its DocNumber.
							Dictionary<string, string> qbInvoices = await GetAllInvoicesFromQBO();

							int curInv = 0;
							foreach (KeyValuePair<string, string> qbInv in qbInvoices)
							{
								curInv++;
								int totalInvCount = qbInvoices.Count();
								progressBar.Text = $"Attempting to join QB Invoice to EM Invoices: {curInv} of {totalInvCount}";
								progressBar.Update();

								string qbOnlineInvoiceId = qbInv.Key;                      // Onlne QBO Id
								string qbDocNumber = qbInv.Value;                   // QBO Doc Number

								EMCustomerInvoice matchingInvoice = null;
								// The invoice number takes precedence over the ID. DocNumber
								// "1042" first tries the row whose trimmed InvoiceNumber is
								// "1042", and only if there is none does it try ProjectPaymentId
								// 1042. A null DocNumber skips the QBO invoice.
								if (qbDocNumber != null && (invoiceByNumber.TryGetValue(qbDocNumber, out matchingInvoice) || invoiceById.TryGetValue(qbDocNumber, out matchingInvoice)))
								{
								    // The matched object is the same instance held in the invoices
								    // list, so localInvoiceById sees this value later. If two QBO
								    // invoices match one row, the later one's Id is kept.
								    matchingInvoice.QBOnlineInvoiceID = qbOnlineInvoiceId;
								    if (!migratedIds.Contains(matchingInvoice.ID)) migratedIds.Add(matchingInvoice.ID);
								    invoicesUpdatedCount++;
								}
							}

							if (migratedIds.Any())
							{
                                progressBar.Text = $"Updating {migratedIds.Count} e-manage|ONE Invoices with new QB Online IDs";
                                txtProgress.Text += $"{Environment.NewLine}Updating {migratedIds.Count} e-manage|ONE Invoices with new QB Online IDs.";
                                progressBar.Update();

							    // Reloads tracked entities for the matched IDs only, so the update
							    // touches just those rows.
							    var dbInvoices = await context.ProjectPayments.Where(i => migratedIds.Contains(i.ProjectPaymentId)).ToListAsync();

                                var localInvoiceById = invoices.ToDictionary(i => i.ID);

							    foreach (var dbInvoice in dbInvoices)
							    {
							        // A row is changed only if its match left a non-empty QBO Id.
							        if (localInvoiceById.TryGetValue(dbInvoice.ProjectPaymentId, out var localInvoice) &&
							            !string.IsNullOrEmpty(localInvoice.QBOnlineInvoiceID))
							        {
							            dbInvoice.QblistId = localInvoice.QBOnlineInvoiceID;
							            context.Update(dbInvoice);
							        }
							    }

							    // A single SaveChangesAsync writes every change at once.
							    await context.SaveChangesAsync();
							}

							progressBar.Text = $"Migrating Invoices Complete.";
							txtProgress.Text += $"{Environment.NewLine}Migrating Invoices Complete.";
							progressBar.Update();
					}
						catch (Exception ex)
						{
								// Any exception, from QBO or the database, ends the stage and is
								// logged to QBOLogs through the same context, and the count
								// reached so far is still returned.
								LogErrors("Error Migrating Invoice: " + ex.Message, QBOProxy.CorporateDivisionID, "Migrate Invoices", context);
						}
						}
					}


					return invoicesUpdatedCount;

				}

				/// <summary>
				/// Fills Projects.QblistIdQBO for projects that have a QblistId but an empty
				/// QblistIdQBO. Each EMProject's IDAndName is looked up among the display names of
				/// active QBO job customers. Returns the number of local projects matched.
				/// </summary>
				public async Task<int> MigrateQbJobs()
				{
					int jobsUpdatedCount = 0;
                    HashSet<int> migratedIds = new HashSet<int>();
					if (QBOProxy.qboActive)
					{
						using (var context = new EMDataContext(Functions.ADONet, Functions.UserID))
						{
						try
						{
							progressBar.Text = $"Querying e-manage|ONE for Jobs that need to be joined.";
							txtProgress.Text += $"{Environment.NewLine}Querying e-manage|ONE for Jobs that need to be joined.";
							progressBar.Update();

							// The project name is trimmed in the projection before EMProject is
							// built.
							var emJobs = await context.Projects
							    .Where(p => !string.IsNullOrEmpty(p.QblistId) && string.IsNullOrEmpty(p.QblistIdQBO))
								 .Select(p => new EMProject { ID = p.ProjectId, ProjectName = p.ProjectName.Trim() })
							    .ToListAsync();

							Dictionary<string, string> qbJobs = await GetAllJobsFromQB();

							int curJob = 0;
							int totalJobCount = emJobs.Count();
							foreach (EMProject job in emJobs)
							{
								curJob++;
								progressBar.Text = $"Attempting to join QB Jobs to EM Jobs: {curJob} of {totalJobCount}";
								progressBar.Update();

								// Uses the dictionary's default comparer, so the lookup is an
								// exact, case-sensitive match against the QBO DisplayName.
								if (qbJobs.TryGetValue(job.IDAndName, out string qbId))
								{
								    job.QBListIDQBO = qbId;                     // Onlne QBO Id
								    migratedIds.Add(job.ID);
								    jobsUpdatedCount++;
								}
							}

							if (migratedIds.Any())
							{
                                progressBar.Text = $"Updating {migratedIds.Count} e-manage|ONE Jobs with new QB Online IDs";
                                txtProgress.Text += $"{Environment.NewLine}Updating {migratedIds.Count} e-manage|ONE Jobs with new QB Online IDs";
                                progressBar.Update();

							    // Reloads tracked Project entities for the matched IDs so the new
							    // column value can be saved.
							    var dbJobs = await context.Projects.Where(i => migratedIds.Contains(i.ProjectId)).ToListAsync();

                                var localJobsbyId = emJobs.ToDictionary(i => i.ID);

							    foreach (var dbJob in dbJobs)
							    {
							        if (localJobsbyId.TryGetValue(dbJob.ProjectId, out var localProject) &&
							            !string.IsNullOrEmpty(localProject.QBListIDQBO))
							        {
							            dbJob.QblistIdQBO = localProject.QBListIDQBO;
							            context.Update(dbJob);
							        }
							    }

							    // All matched projects are written in one save.
							    await context.SaveChangesAsync();
							}

							progressBar.Text = $"Migrating Jobs Complete.";
							txtProgress.Text += $"{Environment.NewLine}Migrating Jobs Complete.";
							progressBar.Update();
					}
						catch (Exception ex)
						{
								LogErrors("Job Could not Migrate " + ex.Message, QBOProxy.CorporateDivisionID, "Migrate Jobs", context);
						}
						}
					}

					return jobsUpdatedCount;
				}

				/// <summary>
				/// Looks up each local service agreement that lacks a QBO Id by its display name in
				/// QBO, and writes the found Id back with ADO.NET one row at a time. Failures are
				/// handled per record: an exception is logged and the loop moves on to the next
				/// agreement.
				/// </summary>
				public async Task<int> MigrateQbSA()
				{
						int saUpdatedCount = 0;

						if (QBOProxy.qboActive)
						{
								// Captured once for any error rows written in the catch block.
								int corpDiv = QBOProxy.CorporateDivisionID;

								SqlConnection dCon = new SqlConnection(QBOProxy.ConnStr);
								SqlCommand dCom = new SqlCommand();
								dCom.Connection = dCon;
								dCom.CommandText = "Select ServiceAgreementID From ServiceAgreements WHERE QBListID IS NOT NULL AND QBListIDQBO IS NULL";

								dCon.Open();

								// The reader stays open for the whole loop, so updates go through
								// a separate connection. A SqlConnection can't run another command
								// while its reader is open unless multiple active result sets are
								// enabled.
								SqlDataReader dr = dCom.ExecuteReader();

								while (dr.Read())
								{
										// ServiceAgreementID 17 gives the display name "Service
										// Agreement - 17".
										string fullname = $"Service Agreement - {dr["ServiceAgreementID"]}";

										try
										{
												// Agreements are searched among job customers (Job =
												// True), and only the first hit is used.
												Customer serviceAgreement = (await QBOProxy.QueryAsync<List<Customer>>("SELECT * FROM Customer WHERE DisplayName = '" + fullname.Trim() + "' AND Active = True AND Job = True", "Customer")).FirstOrDefault();
												if (serviceAgreement != null)
												{
														SqlConnection dCon2 = new SqlConnection(QBOProxy.ConnStr);
														SqlCommand dCom2 = new SqlCommand();
														dCom2.Connection = dCon2;
														// The update is keyed by the agreement ID read from
														// the open reader.
														dCom2.CommandText = "UPDATE ServiceAgreements SET QBListIDQBO = @QBListIDQBO WHERE ServiceAgreementID = @ServiceAgreementID";
														dCom2.Parameters.AddWithValue("@QBListIDQBO", serviceAgreement.Id);
														dCom2.Parameters.AddWithValue("@ServiceAgreementID", dr["ServiceAgreementID"]);
														dCon2.Open();
														dCom2.ExecuteNonQuery();
														dCon2.Close();

														saUpdatedCount += 1;
												}
										}
										catch (Exception ex)
										{
												// The log row goes through the Functions.ADONet
												// connection string rather than QBOProxy.ConnStr.
												SqlConnection dCon2 = new SqlConnection(Functions.ADONet);
												SqlCommand dCom2 = new SqlCommand();
												dCom2.Connection = dCon2;
												dCon2.Open();
												// Keeps only letters, digits, spaces and hyphens, so
												// "Service Agreement - 17" passes through unchanged.
												Regex rgx = new Regex("[^a-zA-Z0-9 -]");
												string name = rgx.Replace(fullname, "");
												dCom2.CommandText = "INSERT INTO QBOLogs (TimeStamp, CorporateDivision, UserID, ErrorCode, ErrorMessage, msgType) " +
															"VALUES (@TimeStamp, @CorporateDivision, @UserID, 'Migrate SA', @ErrorMessage, 'Migrate');";
												// The timestamp is stored as 12-hour text such as
												// "03/07/2024 02:15 PM", not as a date value.
												dCom2.Parameters.AddWithValue("@TimeStamp", DateTime.Now.ToString("MM/dd/yyyy hh:mm tt"));
												dCom2.Parameters.AddWithValue("@CorporateDivision", corpDiv);
												dCom2.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
												dCom2.Parameters.AddWithValue("@ErrorMessage", name + " could not query");

												int rows = dCom2.ExecuteNonQuery();
												dCon2.Close();
										}

								}
								dCon.Close();
						}

						return saUpdatedCount;
				}

				/// <summary>
				/// Same flow as MigrateQbSA but over ServiceTickets, with the error code 'Migrate
				/// ST'.
				/// </summary>
				public async Task<int> MigrateQbST()
				{
						int stUpdatedCount = 0;

						if (QBOProxy.qboActive)
						{

								int corpDiv = QBOProxy.CorporateDivisionID;

								SqlConnection dCon = new SqlConnection(QBOProxy.ConnStr);
								SqlCommand dCom = new SqlCommand();
								dCom.Connection = dCon;
								dCom.CommandText = "Select ServiceTicketID From ServiceTickets WHERE QBListID IS NOT NULL AND QBListIDQBO IS NULL";

								dCon.Open();

								SqlDataReader dr = dCom.ExecuteReader();


								while (dr.Read())
								{
										string fullname = $"Service Ticket - {dr["ServiceTicketID"]}";

										try
										{
												// Unlike agreements, tickets are searched among
												// non-job customers (Job = False).
												Customer serviceTicket = (await QBOProxy.QueryAsync<List<Customer>>("SELECT * FROM Customer WHERE DisplayName = '" + fullname.Trim() + "' AND Active = True AND Job = False", "Customer")).FirstOrDefault();
												if (serviceTicket != null)
												{

														SqlConnection dCon2 = new SqlConnection(QBOProxy.ConnStr);
														SqlCommand dCom2 = new SqlCommand();
														dCom2.Connection = dCon2;
														dCom2.CommandText = "UPDATE ServiceTickets SET QBListIDQBO = @QBListIDQBO WHERE ServiceTicketID = @ServiceTicketID";
														dCom2.Parameters.AddWithValue("@QBListIDQBO", serviceTicket.Id);
														dCom2.Parameters.AddWithValue("@ServiceTicketID", dr["ServiceTicketID"]);
														dCon2.Open();
														dCom2.ExecuteNonQuery();
														dCon2.Close();

														stUpdatedCount += 1;
												}
										}
										catch (Exception ex)
										{
												SqlConnection dCon2 = new SqlConnection(Functions.ADONet);
												SqlCommand dCom2 = new SqlCommand();
												dCom2.Connection = dCon2;
												dCon2.Open();
												Regex rgx = new Regex("[^a-zA-Z0-9 -]");
												string name = rgx.Replace(fullname, "");
												dCom2.CommandText = "INSERT INTO QBOLogs (TimeStamp, CorporateDivision, UserID, ErrorCode, ErrorMessage, msgType) " +
														"VALUES (@TimeStamp, @CorporateDivision, @UserID, 'Migrate ST', @ErrorMessage, 'Migrate');";
												dCom2.Parameters.AddWithValue("@TimeStamp", DateTime.Now.ToString("MM/dd/yyyy hh:mm tt"));
												dCom2.Parameters.AddWithValue("@CorporateDivision", corpDiv);
												dCom2.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
												dCom2.Parameters.AddWithValue("@ErrorMessage", name + " could not query");

												int rows = dCom2.ExecuteNonQuery();
												dCon2.Close();
										}
								}
						}

						return stUpdatedCount;
				}
				/// <summary>
				/// Sums the QBO customers and vendors found for each leading character (each query
				/// capped at 1000 rows) plus the local row counts for each ticked stage.
				/// </summary>
				private async Task<int> GetTotalOperationsCount()
				{
					int total = 0;
					string allChars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
					for (int alpNbr = 0; alpNbr < allChars.Length; alpNbr++)
					{

						char currLetter = allChars[alpNbr];
						//get count for customers
						List<Customer> customers = await QBOProxy.QueryAsync<List<Customer>>($"SELECT * FROM Customer WHERE DisplayName LIKE '{currLetter}%' AND Active = True AND Job = False STARTPOSITION 1 MAXRESULTS 1000", "Customer");
						total += customers.Count;
						//get count for vendors
						List<Vendor> vendors = await QBOProxy.QueryAsync<List<Vendor>>($"SELECT * FROM Vendor WHERE DisplayName LIKE '{currLetter}%' AND Active = True STARTPOSITION 1 MAXRESULTS 1000", "Vendor");
						total += vendors.Count;
					}
					// The nested try/finally blocks dispose the command first and then the
					// connection, even when a count throws.
					SqlConnection connection = new SqlConnection(QBOProxy.ConnStr);
					try
					{
						SqlCommand command = new SqlCommand("", connection);
						try
						{
							connection.Open();

							// Each COUNT is added only when its stage's box is ticked, reusing one
							// open connection and one command.
							if (chkInvoices.Checked)
							{
								//get count for invoices
								command.CommandText = "SELECT COUNT(*) FROM ProjectPayments WHERE TxnID IS NOT NULL AND QBListID IS NULL";
								int invoiceCount = Convert.ToInt32(command.ExecuteScalar());
								total += invoiceCount;
							}

							if (chkProjects.Checked)
							{
								//get count for jobs
								command.CommandText = "SELECT COUNT(*) FROM Projects WHERE QBListID IS NOT NULL AND QBListIDQBO IS NULL";
								int jobCount = Convert.ToInt32(command.ExecuteScalar());
								total += jobCount;
							}

							if (chkServiceAgreements.Checked)
							{
								//get count for service agreements
								command.CommandText = "SELECT COUNT(*) FROM ServiceAgreements WHERE QBListID IS NOT NULL AND QBListIDQBO IS NULL";
								int serviceAgreementCount = Convert.ToInt32(command.ExecuteScalar());
								total += serviceAgreementCount;
							}

							if (chkServiceTickets.Checked)
							{
								//get count for tickets
								command.CommandText = "SELECT COUNT(*) FROM ServiceTickets WHERE QBListID IS NOT NULL AND QBListIDQBO IS NULL";
								int serviceTicketCount = Convert.ToInt32(command.ExecuteScalar());
								total += serviceTicketCount;
							}

							return total;
						}
						finally
						{
							if (command != null) ((IDisposable)command).Dispose();
						}
					}
					finally
					{
						if (connection != null) ((IDisposable)connection).Dispose();
					}
				}


				/// <summary>
				/// Pages through every QBO invoice 1000 at a time and stops at the first null or
				/// empty page. Returns a map from QBO Id to DocNumber.
				/// </summary>
				public async Task<Dictionary<string, string>> GetAllInvoicesFromQBO()
				{
				    int startPosition = 1;
				    int maxResults = 1000;
				    List<Intuit.Ipp.Data.Invoice> allInvoices = new List<Intuit.Ipp.Data.Invoice>();

				    progressBar.Text = $"Querying Quickbooks Online for all existing Invoices.";
				    txtProgress.Text += $"{Environment.NewLine}Querying Quickbooks Online for all existing Invoices.";
				    progressBar.Update();

				    while (true)
				    {
				        var query = $"SELECT * FROM Invoice STARTPOSITION {startPosition} MAXRESULTS {maxResults}";
				        List<Intuit.Ipp.Data.Invoice> pageInvoices = await QBOProxy.QueryAsync<List<Intuit.Ipp.Data.Invoice>>(query, "Invoice");

				        if (pageInvoices == null || !pageInvoices.Any())
				            break;

				        allInvoices.AddRange(pageInvoices);
				        // The positions run 1, 1001, 2001 and so on, one page each.
				        startPosition += maxResults;
                        // After the first page this shows "1001 - 2001", the window about to be
                        // loaded next.
                        progressBar.Text = $"Querying Quickbooks Online for all existing Invoices: Currently Loading: {startPosition} - {startPosition + maxResults}.";
                        txtProgress.Text += $"{Environment.NewLine}Querying Quickbooks Online for all existing Invoices: Currently Loading: {startPosition} - {startPosition + maxResults}.";
                        progressBar.Update();
				    }

				    // Keyed by the QBO Id, so each invoice gets its own entry even when DocNumbers
				    // repeat.
				    var invoiceDict = allInvoices.ToDictionary(inv => inv.Id, inv => inv.DocNumber);

				    return invoiceDict;
				}

				/// <summary>
				/// Pages through active QBO job customers, requesting only Id and DisplayName.
				/// Returns a map from DisplayName to Id so MigrateQbJobs can look projects up by
				/// name.
				/// </summary>
				public async Task<Dictionary<string, string>> GetAllJobsFromQB()
				{
				    int startPosition = 1;
				    int maxResults = 1000;
				    List<Intuit.Ipp.Data.Customer> allJobs = new List<Intuit.Ipp.Data.Customer>();

				    progressBar.Text = $"Querying Quickbooks Online for all existing Jobs.";
				    txtProgress.Text += $"{Environment.NewLine}Querying Quickbooks Online for all existing Jobs.";
				    progressBar.Update();

				    while (true)
				    {
				        var query = $"SELECT Id, DisplayName FROM Customer WHERE Active=True AND Job=True STARTPOSITION {startPosition} MAXRESULTS {maxResults}";
				        List<Intuit.Ipp.Data.Customer> pageInvoices = await QBOProxy.QueryAsync<List<Intuit.Ipp.Data.Customer>>(query, null);

				        if (pageInvoices == null || !pageInvoices.Any())
				            break;

				        allJobs.AddRange(pageInvoices);
				        // Paging works as in GetAllInvoicesFromQBO and ends at the first empty or
				        // null page.
				        startPosition += maxResults;
                        progressBar.Text = $"Querying Quickbooks Online for all existing Jobs: Currently Loading: {startPosition} - {startPosition + maxResults}.";
                        txtProgress.Text += $"{Environment.NewLine}Querying Quickbooks Online for all existing Jobs: Currently Loading: {startPosition} - {startPosition + maxResults}.";
                        progressBar.Update();
				    }

				    // Keyed by DisplayName, the text that MigrateQbJobs matches against.
				    var jobDict = allJobs.ToDictionary(job => job.DisplayName, job => job.Id);

				    return jobDict;
				}
				/// <summary>
				/// Writes one QBOLogs row synchronously through the context's connection with
				/// parameterised ExecuteSqlRaw. The type goes into ErrorCode, msgType is always
				/// "Migrate", and the timestamp is 12-hour text.
				/// </summary>
				private void LogErrors(string error, int corpDiv, string type, EMDataContext context)
				{
				    string sql = @"INSERT INTO QBOLogs (TimeStamp, CorporateDivision, UserId, ErrorCode, ErrorMessage, msgType) VALUES (@TimeStamp, @CorporateDivision, @UserId, @ErrorCode, @ErrorMessage, @msgType)";

				    context.Database.ExecuteSqlRaw(sql,
				        new SqlParameter("@TimeStamp", DateTime.Now.ToString("MM/dd/yyyy hh:mm tt")),
				        new SqlParameter("@CorporateDivision", corpDiv),
				        new SqlParameter("@UserId", Functions.UserID),
				        new SqlParameter("@ErrorCode", type),
				        new SqlParameter("@ErrorMessage", error),
				        new SqlParameter("@msgType", "Migrate"));

				}

				private void txtProgress_TextChanged(object sender, EventArgs e)
				{
						// The pattern variable hides the field of the same name but refers to the
						// sender, the same memo.
						if (sender is DevExpress.XtraEditors.MemoEdit txtProgress)
						{
								// Moving the caret to the end and scrolling to it keeps the latest
								// appended line in view.
								txtProgress.SelectionStart = txtProgress.Text.Length;
								txtProgress.ScrollToCaret();
						}
				}

				#region Component Designer generated code
				/// <summary>
				/// Clean up any resources being used.
				/// </summary>
				protected override void Dispose(bool disposing)
				{
						// Components are released only on an explicit Dispose, not from a
						// finalizer.
						if (disposing && components != null)
						{
								components.Dispose();
						}
						base.Dispose(disposing);
				}

				/// <summary>
				/// Required method for Designer support - do not modify
				/// the contents of this method with the code editor.
				/// </summary>
				private void InitializeComponent()
				{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MigrateQB));
            chkCompanies = new DevExpress.XtraEditors.CheckEdit();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            btnProcess = new DevExpress.XtraEditors.SimpleButton();
            chkServiceTickets = new DevExpress.XtraEditors.CheckEdit();
            chkServiceAgreements = new DevExpress.XtraEditors.CheckEdit();
            chkProjects = new DevExpress.XtraEditors.CheckEdit();
            chkInvoices = new DevExpress.XtraEditors.CheckEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutChkCompanies = new DevExpress.XtraLayout.LayoutControlItem();
            layoutChkInvoices = new DevExpress.XtraLayout.LayoutControlItem();
            layoutChkProjects = new DevExpress.XtraLayout.LayoutControlItem();
            layoutChkServiceAgreements = new DevExpress.XtraLayout.LayoutControlItem();
            layoutChkServiceTickets = new DevExpress.XtraLayout.LayoutControlItem();
            layoutBtnProcess = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            progressBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            layoutItemProgBar = new DevExpress.XtraLayout.LayoutControlItem();
            txtProgress = new DevExpress.XtraEditors.MemoEdit();
            layoutItemProgText = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)chkCompanies.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkServiceTickets.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkServiceAgreements.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkProjects.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkInvoices.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutChkCompanies).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutChkInvoices).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutChkProjects).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutChkServiceAgreements).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutChkServiceTickets).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutBtnProcess).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)progressBar.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemProgBar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtProgress.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemProgText).BeginInit();
            SuspendLayout();
            // 
            // chkCompanies
            // 
            chkCompanies.Location = new System.Drawing.Point(18, 18);
            chkCompanies.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            chkCompanies.Name = "chkCompanies";
            chkCompanies.Properties.Caption = "Companies";
            chkCompanies.Size = new System.Drawing.Size(635, 25);
            chkCompanies.StyleController = layoutControl1;
            chkCompanies.TabIndex = 0;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(txtProgress);
            layoutControl1.Controls.Add(progressBar);
            layoutControl1.Controls.Add(btnProcess);
            layoutControl1.Controls.Add(chkServiceTickets);
            layoutControl1.Controls.Add(chkServiceAgreements);
            layoutControl1.Controls.Add(chkProjects);
            layoutControl1.Controls.Add(chkCompanies);
            layoutControl1.Controls.Add(chkInvoices);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(671, 437);
            layoutControl1.TabIndex = 7;
            layoutControl1.Text = "layoutControl1";
            // 
            // btnProcess
            // 
            btnProcess.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnProcess.ImageOptions.SvgImage");
            btnProcess.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnProcess.Location = new System.Drawing.Point(402, 387);
            btnProcess.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            btnProcess.Name = "btnProcess";
            btnProcess.Size = new System.Drawing.Size(251, 32);
            btnProcess.StyleController = layoutControl1;
            btnProcess.TabIndex = 5;
            btnProcess.Text = "Process";
            btnProcess.Click += btnProcess_Click;
            // 
            // chkServiceTickets
            // 
            chkServiceTickets.Location = new System.Drawing.Point(18, 142);
            chkServiceTickets.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            chkServiceTickets.Name = "chkServiceTickets";
            chkServiceTickets.Properties.Caption = "Service Tickets";
            chkServiceTickets.Size = new System.Drawing.Size(635, 25);
            chkServiceTickets.StyleController = layoutControl1;
            chkServiceTickets.TabIndex = 4;
            // 
            // chkServiceAgreements
            // 
            chkServiceAgreements.Location = new System.Drawing.Point(18, 111);
            chkServiceAgreements.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            chkServiceAgreements.Name = "chkServiceAgreements";
            chkServiceAgreements.Properties.Caption = "Service Agreements";
            chkServiceAgreements.Size = new System.Drawing.Size(635, 25);
            chkServiceAgreements.StyleController = layoutControl1;
            chkServiceAgreements.TabIndex = 3;
            // 
            // chkProjects
            // 
            chkProjects.Location = new System.Drawing.Point(18, 80);
            chkProjects.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            chkProjects.Name = "chkProjects";
            chkProjects.Properties.Caption = "Projects";
            chkProjects.Size = new System.Drawing.Size(635, 25);
            chkProjects.StyleController = layoutControl1;
            chkProjects.TabIndex = 2;
            // 
            // chkInvoices
            // 
            chkInvoices.Location = new System.Drawing.Point(18, 49);
            chkInvoices.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            chkInvoices.Name = "chkInvoices";
            chkInvoices.Properties.Caption = "Invoices";
            chkInvoices.Size = new System.Drawing.Size(635, 25);
            chkInvoices.StyleController = layoutControl1;
            chkInvoices.TabIndex = 1;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutChkCompanies, layoutChkInvoices, layoutChkProjects, layoutChkServiceAgreements, layoutChkServiceTickets, layoutBtnProcess, emptySpaceItem2, layoutItemProgBar, layoutItemProgText });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(671, 437);
            Root.TextVisible = false;
            // 
            // layoutChkCompanies
            // 
            layoutChkCompanies.Control = chkCompanies;
            layoutChkCompanies.Location = new System.Drawing.Point(0, 0);
            layoutChkCompanies.Name = "layoutChkCompanies";
            layoutChkCompanies.Size = new System.Drawing.Size(641, 31);
            layoutChkCompanies.TextSize = new System.Drawing.Size(0, 0);
            layoutChkCompanies.TextVisible = false;
            // 
            // layoutChkInvoices
            // 
            layoutChkInvoices.Control = chkInvoices;
            layoutChkInvoices.Location = new System.Drawing.Point(0, 31);
            layoutChkInvoices.Name = "layoutChkInvoices";
            layoutChkInvoices.Size = new System.Drawing.Size(641, 31);
            layoutChkInvoices.TextSize = new System.Drawing.Size(0, 0);
            layoutChkInvoices.TextVisible = false;
            // 
            // layoutChkProjects
            // 
            layoutChkProjects.Control = chkProjects;
            layoutChkProjects.Location = new System.Drawing.Point(0, 62);
            layoutChkProjects.Name = "layoutChkProjects";
            layoutChkProjects.Size = new System.Drawing.Size(641, 31);
            layoutChkProjects.TextSize = new System.Drawing.Size(0, 0);
            layoutChkProjects.TextVisible = false;
            // 
            // layoutChkServiceAgreements
            // 
            layoutChkServiceAgreements.Control = chkServiceAgreements;
            layoutChkServiceAgreements.Location = new System.Drawing.Point(0, 93);
            layoutChkServiceAgreements.Name = "layoutChkServiceAgreements";
            layoutChkServiceAgreements.Size = new System.Drawing.Size(641, 31);
            layoutChkServiceAgreements.TextSize = new System.Drawing.Size(0, 0);
            layoutChkServiceAgreements.TextVisible = false;
            // 
            // layoutChkServiceTickets
            // 
            layoutChkServiceTickets.Control = chkServiceTickets;
            layoutChkServiceTickets.Location = new System.Drawing.Point(0, 124);
            layoutChkServiceTickets.Name = "layoutChkServiceTickets";
            layoutChkServiceTickets.Size = new System.Drawing.Size(641, 31);
            layoutChkServiceTickets.TextSize = new System.Drawing.Size(0, 0);
            layoutChkServiceTickets.TextVisible = false;
            // 
            // layoutBtnProcess
            // 
            layoutBtnProcess.Control = btnProcess;
            layoutBtnProcess.Location = new System.Drawing.Point(384, 369);
            layoutBtnProcess.Name = "layoutBtnProcess";
            layoutBtnProcess.Size = new System.Drawing.Size(257, 38);
            layoutBtnProcess.TextSize = new System.Drawing.Size(0, 0);
            layoutBtnProcess.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(0, 369);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(384, 38);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // progressBar
            // 
            progressBar.EditValue = "Starting Migration";
            progressBar.Location = new System.Drawing.Point(18, 361);
            progressBar.Name = "progressBar";
            progressBar.Properties.ShowTitle = true;
            progressBar.Size = new System.Drawing.Size(635, 20);
            progressBar.StyleController = layoutControl1;
            progressBar.TabIndex = 7;
            // 
            // layoutItemProgBar
            // 
            layoutItemProgBar.Control = progressBar;
            layoutItemProgBar.Location = new System.Drawing.Point(0, 343);
            layoutItemProgBar.Name = "layoutItemProgBar";
            layoutItemProgBar.Size = new System.Drawing.Size(641, 26);
            layoutItemProgBar.TextSize = new System.Drawing.Size(0, 0);
            layoutItemProgBar.TextVisible = false;
            layoutItemProgBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // txtProgress
            // 
            txtProgress.Location = new System.Drawing.Point(18, 173);
            txtProgress.Name = "txtProgress";
            txtProgress.Properties.ReadOnly = true;
            txtProgress.Size = new System.Drawing.Size(635, 182);
            txtProgress.StyleController = layoutControl1;
            txtProgress.TabIndex = 8;
            txtProgress.TextChanged += txtProgress_TextChanged;
            // 
            // layoutItemProgText
            // 
            layoutItemProgText.Control = txtProgress;
            layoutItemProgText.Location = new System.Drawing.Point(0, 155);
            layoutItemProgText.Name = "layoutItemProgText";
            layoutItemProgText.Size = new System.Drawing.Size(641, 188);
            layoutItemProgText.TextSize = new System.Drawing.Size(0, 0);
            layoutItemProgText.TextVisible = false;
            // 
            // MigrateQB
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            Name = "MigrateQB";
            Size = new System.Drawing.Size(671, 437);
            ((System.ComponentModel.ISupportInitialize)chkCompanies.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkServiceTickets.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkServiceAgreements.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkProjects.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkInvoices.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutChkCompanies).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutChkInvoices).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutChkProjects).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutChkServiceAgreements).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutChkServiceTickets).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutBtnProcess).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)progressBar.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemProgBar).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtProgress.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemProgText).EndInit();
            ResumeLayout(false);
        }
				#endregion
		}
}
