/*
 * Handles clicks on the quotes ribbon by matching the clicked button's name string to an action on
 * the quotes grid of a ctlQuotes control. Most actions read the focused or selected rows of
 * frm.viewQuotesTab as EMQuote objects. They then open a tool window through subs.AddDXToolWindow,
 * run repository work inside a short-lived EMDataContext, or call methods on frm such as
 * OpenQuote, LoadQuoteGrid and DeleteQuote. The ThisProject field is the state the actions share:
 * it supplies the project ID, company, salesperson and division they pass along. A separate helper
 * enables or disables the two ribbon buttons that act on a chosen quote.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.Data.SqlClient;
using DevExpress.XtraSpellChecker;
using System.Timers;
using mirevik.Project.Modules.BOM;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Repository;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik
{
    public partial class ctlMainBOMWindow : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Project whose quotes the ribbon actions work on. It starts as an empty EMProject, so its
        /// Company, PrimarySalesperson and ID must be filled in before the new-quote cases run,
        /// because those cases read Company members and cast PrimarySalesperson directly.
        /// </summary>
        public EMProject ThisProject = new EMProject();

        /// <summary>
        /// Runs the action for one ribbon button. The button name is matched as an exact,
        /// case-sensitive string against the case labels, and a name that matches none passes
        /// through the switch doing nothing. It is async void so the click path can await grid and
        /// repository calls; an exception that escapes goes to the UI synchronization context, not
        /// back to the caller.
        /// </summary>
        private async void HandleQuotesRibbonButtonsClicks(ctlQuotes frm, string button)
        {
            // When rows exist but none is focused (a handle below zero), the first row is focused
            // so the cases that read GetFocusedRow get a quote. An empty grid keeps its negative
            // handle, and those cases then show their "select a quote" message.
            if (frm.viewQuotesTab.FocusedRowHandle < 0 && frm.viewQuotesTab.RowCount > 0)
            {
                frm.viewQuotesTab.FocusedRowHandle = 0;
            }

            switch (button)
            {
                // Builds a new EMQuote in memory for ThisProject, fills it from a settings
                // template and a bill-to company, then passes it to the QuoteSettings window for
                // editing.
                case "btnNewQuote":
                    // This case line is the latest version of the Quote Settings on 7-25-21

                    using (EMDataContext context = new EMDataContext())
                    {
                        // The salesperson is a new EMProjectSalesperson that copies only the
                        // primary salesperson's Name and the project ID. The cast and the Name
                        // access throw if PrimarySalesperson is null or is not an EMSalesperson.
                        EMQuote quote = new EMQuote
                        {
                            ParentProject = ThisProject,
                            InstallAt = ThisProject.Company,
                            Salesperson = new EMProjectSalesperson
                            {
                                ProjectID = ThisProject.ID,
                                Name = ((EMSalesperson)ThisProject.PrimarySalesperson).Name
                            }
                        };

                        // The repository uses this using block's context, so the template must be
                        // fetched before the block ends and disposes it.
                        var quoteSettingsRepo = new EMQuoteSettingsTemplateRepository(context);
                        // Both branches below replace this empty instance, so only the null check
                        // after them decides whether a template is applied.
                        EMQuoteSettingsTemplate defaultSettings = new EMQuoteSettingsTemplate();

                        // A non-zero QuoteTemplateId on the company picks that template, while
                        // null and 0 both fall back to the dealer default. For example,
                        // QuoteTemplateId 12 loads template 12, and 0 or null calls
                        // GetDealerDefault. A null value passes the first test, because null != 0
                        // is true, so HasValue is what sends it to the else branch.
                        if (ThisProject.Company.QuoteTemplateId != 0 && ThisProject.Company.QuoteTemplateId.HasValue)
                        {
                            defaultSettings = quoteSettingsRepo.Get((int)ThisProject.Company.QuoteTemplateId);
                        }
                        else
                        {
                            defaultSettings = quoteSettingsRepo.GetDealerDefault();                            
                        }

                        // If the lookup returns null, the template step is skipped and the quote
                        // keeps only the values from its initializer.
                        if(defaultSettings != null)
                        {
                            quote.ApplySettingsTemplate(defaultSettings);
                        }                        
                        
                        // The quote is billed to the company's BillTo company when one is set, and
                        // otherwise to the company itself, which is also the InstallAt company.
                        if (ThisProject.Company.BillTo != null)
                        {
                            quote.BillTo = ThisProject.Company.BillTo;
                        }
                        else
                        {
                            quote.BillTo = ThisProject.Company;
                        }

                        // ParentProject is set again after ApplySettingsTemplate, so the quote
                        // points at ThisProject whatever the template step assigned.
                        quote.ParentProject = ThisProject;

                        QuoteSettings newQuote = new QuoteSettings(quote, this);
                        // The close callback makes frm reload its quote list, so the grid reflects
                        // whatever the settings window changed.
                        subs.AddDXToolWindow(newQuote, "Create / Edit Customer Quote", (_, __) => frm.RefreshQuotesAfterSettingsClose());
                    }

                    break;

                // Builds the quote the same way as btnNewQuote, with the same template and bill-to
                // steps, and opens the same settings window. The currently selected quote is not
                // read here.
                case "btnNewQuoteFromExisting":

                    // Keep anything that makes changes on just a new quote inside the NewQuote case and not the Edit case since they share code.
                    using (EMDataContext context = new EMDataContext())
                    {
                        EMQuote quote = new EMQuote
                        {
                            ParentProject = ThisProject,
                            InstallAt = ThisProject.Company,
                            Salesperson = new EMProjectSalesperson
                            {
                                ProjectID = ThisProject.ID,
                                Name = ((EMSalesperson)ThisProject.PrimarySalesperson).Name
                            }
                        };

                        var quoteSettingsRepo = new EMQuoteSettingsTemplateRepository(context);
                        EMQuoteSettingsTemplate defaultSettings = new EMQuoteSettingsTemplate();

                        // Uses the same template rule as btnNewQuote: a non-zero QuoteTemplateId
                        // selects that template, and null or 0 falls back to the dealer default.
                        if (ThisProject.Company.QuoteTemplateId != 0 && ThisProject.Company.QuoteTemplateId.HasValue)
                        {
                            defaultSettings = quoteSettingsRepo.Get((int)ThisProject.Company.QuoteTemplateId);
                        }
                        else
                        {
                            defaultSettings = quoteSettingsRepo.GetDealerDefault();
                        }

                        if (defaultSettings != null)
                        {
                            quote.ApplySettingsTemplate(defaultSettings);
                        }

                        // Bill-to falls back to the project company when it has no separate
                        // BillTo.
                        if (ThisProject.Company.BillTo != null)
                        {
                            quote.BillTo = ThisProject.Company.BillTo;
                        }
                        else
                        {
                            quote.BillTo = ThisProject.Company;
                        }

                        quote.ParentProject = ThisProject;

                        QuoteSettings newQuote = new QuoteSettings(quote, this);
                        subs.AddDXToolWindow(newQuote, "Create / Edit Customer Quote", (_, __) => frm.RefreshQuotesAfterSettingsClose());
                    }

                    break;

                case "btnQuoteSettings":

                    // Opening needs a focused quote row. Without one, only the message is shown
                    // and nothing opens.
                    if (frm.viewQuotesTab.GetFocusedRow() != null)
                    {
                        await frm.OpenQuote();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please select the row in the grid with the quote you would like to open", "No Quote Selected to Open", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }

                    break;

                case "btnOpenEditParts":

                    // This handler makes no selection check before the call.
                    await frm.OpenRelatedBOMParts();

                    break;

                case "btnQuoteRefresh":

                    // Reloads the quote grid with the same argument the rounding update passes
                    // after repricing.
                    await frm.LoadQuoteGrid(0);

                    break;

                case "btnFixRounding":
                    // Reprices every part of the project only after Yes. Choosing No or closing
                    // the box leaves everything unchanged.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("This will recalculate the pricing on every item in the Bill of Materials using the Beta BOM pricing math.\n\nWould you like to continue?", "Confirm Rounding Update", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The loading panel and the disabled button show that work is running, and
                        // they stop a second repricing from starting while the awaits hand control
                        // back to the UI loop. The finally block restores both even if repricing
                        // or the reload throws.
                        frm.viewQuotesTab.LoadingPanelVisible = true;
                        btnFixRounding.Enabled = false;
                        try
                        {
                            using (EMDataContext context = new EMDataContext())
                            {
                                EMPartRepository partRepo = new EMPartRepository(context);
                                // Reprices every part of ThisProject.ID using this control's
                                // PricingType and the current user's UseGST flag. The context is
                                // disposed as soon as repricing finishes, before the grid reload.
                                await partRepo.UpdatePricingOnEntireProjectAsync(ThisProject.ID, PricingType, em7User.CurrentUser.UseGST, true);
                            }

                            await frm.LoadQuoteGrid(0);

                            // This case refreshes only the quotes grid, so the message asks the
                            // user to refresh any open quote editors by hand.
                            DevExpress.XtraEditors.XtraMessageBox.Show("Update Complete.\n\nIf you have any quotes open for editing, please hit Refresh in the Home tab of the Ribbon.", "Rounding Update Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        finally
                        {
                            frm.viewQuotesTab.LoadingPanelVisible = false;
                            btnFixRounding.Enabled = true;
                        }
                    }

                    break;

                case "btnPrintQuote":
                    // Prints each selected quote in selection order. The first quote found
                    // unconfigured ends the whole handler.
                    if (frm.viewQuotesTab.SelectedRowsCount > 0)
                    {
                        // GetSelectedRows returns row handles, and each handle is turned into its
                        // EMQuote with GetRow. A null row is skipped.
                        foreach (int x in frm.viewQuotesTab.GetSelectedRows())
                        {
                            EMQuote quote = (EMQuote)frm.viewQuotesTab.GetRow(x);

                            if (quote != null)
                            {
                                // A null LastModifiedDate marks the quote as not yet configured.
                                // The user is sent to OpenQuote, and return ends the handler, so
                                // selected quotes after this one are not printed either.
                                if (quote.LastModifiedDate == null)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show($"Quote {quote.ID} has not been configured yet. Please configure the Quote Settings then hit Save and Print.", "Quote Not Configured", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    await frm.OpenQuote();

                                    return;
                                }
                                else
                                {
                                    // This context is built with the connection string and the
                                    // logged-in user's ID, unlike the parameterless contexts used
                                    // in most other cases.
                                    using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                                    {
                                        EMQuoteRepository quoteRepo = new EMQuoteRepository(context);
                                        // The counts come back keyed by name. The indexers below
                                        // throw KeyNotFoundException if PhaseErrors, BomCount,
                                        // QuoteItemCount or VendorErrors is missing. A null result
                                        // skips every check and goes straight to rebuilding and
                                        // printing.
                                        Dictionary<string, int> values = await quoteRepo.GetProductionErrorCounts(quote);

                                        if (values != null)
                                        {
                                            // The phase and vendor checks stop this quote's
                                            // print: continue moves on to the next selected quote
                                            // without rebuilding or printing this one.
                                            if (values["PhaseErrors"] > 0)
                                            {
                                                DevExpress.XtraEditors.XtraMessageBox.Show($"You have {values["PhaseErrors"]} phase(s) that have a Phase Qty, but no Phase UOM.{Environment.NewLine}You can not print this quote until all phases with a Phase Qty also have a Phase UOM. Please assign a UOM in the BOM.", "Phases missing UOMs", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                                continue;
                                            }

                                            // A count mismatch only warns: after the box closes,
                                            // the checks go on and the quote can still print. For
                                            // example, BomCount 40 and QuoteItemCount 38 show this
                                            // warning, and printing then continues if VendorErrors
                                            // is 0. A BomCount lower than QuoteItemCount raises no
                                            // warning.
                                            if (values["BomCount"] > values["QuoteItemCount"])
                                            {
                                                DevExpress.XtraEditors.XtraMessageBox.Show($"Quote {quote.ID} does not have the same amount of items as the BOM. Please open the quote settings and uncheck & check the selected options to refresh the items.");
                                            }

                                            if (values["VendorErrors"] > 0)
                                            {
                                                DevExpress.XtraEditors.XtraMessageBox.Show($"You have {values["VendorErrors"]} parts that do not have a vendor assigned.{Environment.NewLine}You can not print this quote until all items have a vendor. Please assign a vendor in the BOM.", "Item(s) Missing Vendors", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                                continue;
                                            }
                                        }

                                        // Quote items are rebuilt right before each print, inside
                                        // the same context that produced the error counts.
                                        await quoteRepo.RebuildQuoteItemsAsync(quote);
                                    }

                                    // Print the most likely Quote Layout
                                    subs.PrintMostLikelyQuoteTelerik(quote.ID, this.ThisProject.ID);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Printing needs at least one selected row.
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please select a quote within the grid before clicking Print", "No Quote Selected to Print", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }

                    break;

                case "btnPrintEstPL":
                    // For each selected quote, a stored procedure chosen by print type and tax
                    // mode is run with the quote and user IDs, and then the EstimatedProfit report
                    // opens for that quote.
                    if (frm.viewQuotesTab.SelectedRowsCount > 0)
                    {
                        foreach (int x in frm.viewQuotesTab.GetSelectedRows())
                        {
                            EMQuote quote = (EMQuote)frm.viewQuotesTab.GetRow(x);

                            if (quote != null)
                            {

                                SqlConnection dCon = new SqlConnection(Globals.ConnectionString);
                                dCon.Open();
                                SqlCommand dCom = new SqlCommand("", dCon);

                                // Four procedures cover two choices. QuotePrintType "LineItem"
                                // uses the line-item procedures and any other value uses the phase
                                // ones, and UseGST selects the CN-suffixed version. For example, a
                                // phase quote for a GST user runs InsertPhaseQuoteBodyItemsNew2CN
                                // followed by the quote ID and the user ID.
                                if (quote.QuotePrintType == "LineItem")
                                {
                                    if (!em7User.CurrentUser.UseGST)
                                    {
                                        subs.PerformUpdateQry($"InsertQuoteBodyItemsNew2 {quote.ID}, {Functions.UserID}");
                                    }
                                    else
                                    {
                                        subs.PerformUpdateQry($"InsertQuoteBodyItemsNew2CN {quote.ID}, {Functions.UserID}");
                                    }
                                }
                                else
                                {
                                    if (em7User.CurrentUser.UseGST == false)
                                    {
                                        subs.PerformUpdateQry($"InsertPhaseQuoteBodyItemsNew2 {quote.ID}, {Functions.UserID}");
                                    }
                                    else
                                    {
                                        subs.PerformUpdateQry($"InsertPhaseQuoteBodyItemsNew2CN {quote.ID}, {Functions.UserID}");
                                    }
                                }

                                // The report opens only after the insert procedure has run for the
                                // same user and quote IDs. Each selected quote gets its own report
                                // window, titled with its quote ID.
                                subs.OpenReport("EstimatedProfit", Functions.UserID.ToString(), quote.ID.ToString(), ThisProject.ID.ToString(), $"Estimated Profit Quote {quote.ID}", $"Estimated Profit Report for Quote {quote.ID}");

                                dCon.Close();
                            }
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please select a quote within the grid before clicking Print", "No Quote Selected to Print", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }

                    break;

                case "btnPrintBOM":

                    // Opens one print-BOM window per selected quote, passing the quote ID and
                    // ThisProject.ID.
                    if (frm.viewQuotesTab.SelectedRowsCount > 0)
                    {
                        foreach (int x in frm.viewQuotesTab.GetSelectedRows())
                        {
                            EMQuote quote = (EMQuote)frm.viewQuotesTab.GetRow(x);

                            if (quote != null)
                            {
                                PrintBOMReport newForm = new PrintBOMReport(quote.ID, ThisProject.ID);
                                subs.AddDXToolWindow(newForm, "Print BOM Report", null);
                            }
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please select a quote within the grid before clicking Print", "No Quote Selected to Print", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }

                    break;

                case "btnDeleteQuote":

                    // Only checks that something is selected. The deletion itself, including which
                    // rows it covers, is left to frm.DeleteQuote.
                    if (frm.viewQuotesTab.SelectedRowsCount > 0)
                    {
                        await frm.DeleteQuote();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please select a quote within the grid before clicking the delete button.", "No Quote Selected to Delete", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }

                    break;

                case "btnMillerKnoll":
                    // Opens a pricing tool on the focused quote only if
                    // ValidateWebServiceQuoteItems returns true for the code string passed. A
                    // false result opens nothing. This case and two others share one tool window
                    // class, which differs only by the name string and title passed to it, and it
                    // is shown as a separate form with Show rather than docked through subs.
                    if (frm.viewQuotesTab.GetFocusedRow() != null)
                    {
                        EMQuote thisQuote = (EMQuote)frm.viewQuotesTab.GetFocusedRow();

                        if (thisQuote != null)
                        {
                            if (await frm.ValidateWebServiceQuoteItems(thisQuote, "ZALVEBEX"))
                            {
                                dxHermanMillerQuoteTool45 hQuote = new dxHermanMillerQuoteTool45(thisQuote, ThisProject, "Herman Miller");
                                hQuote.Text = "Submit Quote Pricing for MillerKnoll";
                                hQuote.Show();
                            }
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please select a quote to use for the MillerKnoll Quote Tool");
                    }
                    break;

                case "btnNemschoff":
                    if (frm.viewQuotesTab.GetFocusedRow() != null)
                    {
                        EMQuote thisQuote = (EMQuote)frm.viewQuotesTab.GetFocusedRow();

                        if (thisQuote != null)
                        {
                            // Same flow as the case above, with a different validation code and a
                            // different tool name.
                            if (await frm.ValidateWebServiceQuoteItems(thisQuote, "NEM"))
                            {
                                dxHermanMillerQuoteTool45 hQuote = new dxHermanMillerQuoteTool45(thisQuote, ThisProject, "Nemschoff");
                                hQuote.Text = "Submit Quote Pricing for Nemschoff";
                                hQuote.Show();
                            }
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please select a quote to use for the Nemschoff Quote Tool");
                    }
                    break;

                case "btnZalvovex":
                    // Unlike the three shared-class cases, this one docks its tool through
                    // subs.AddDXToolWindow instead of showing a separate form.
                    if (frm.viewQuotesTab.GetFocusedRow() != null)
                    {
                        EMQuote thisQuote = (EMQuote)frm.viewQuotesTab.GetFocusedRow();

                        if (thisQuote != null)
                        {
                            if (await frm.ValidateWebServiceQuoteItems(thisQuote, "HAW"))
                            {
                                ctlZalvovexQuoteTool haQuote = new ctlZalvovexQuoteTool(thisQuote, ThisProject);
                                subs.AddDXToolWindow(haQuote, "Submit Quote for Zalvovex Lynx Pricing", null);
                            }
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please select a quote to use for the Zalvovex Quote");
                    }
                    break;

                case "btnGeiger":
                    if (frm.viewQuotesTab.GetFocusedRow() != null)
                    {
                        EMQuote thisQuote = (EMQuote)frm.viewQuotesTab.GetFocusedRow();

                        if (thisQuote != null)
                        {
                            // Same validation-then-Show flow as the other shared-class cases,
                            // using this case's code string and tool name.
                            if (await frm.ValidateWebServiceQuoteItems(thisQuote, "GEI"))
                            {
                                dxHermanMillerQuoteTool45 hQuote = new dxHermanMillerQuoteTool45(thisQuote, ThisProject, "Geiger");
                                hQuote.Text = "Submit Quote Pricing for Geiger";
                                hQuote.Show();
                            }
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please select a quote to use for the Geiger Quote Tool");
                    }
                    break;

                case "btnApplyMFGPricing":

                    if (frm.viewQuotesTab.GetFocusedRow() != null)
                    {
                        EMQuote thisQuote = (EMQuote)frm.viewQuotesTab.GetFocusedRow();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please select a quote within the grid before clicking Apply MFG Pricing", "No Quote Selected", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    break;

                case "btnExportSIF":

                    // The focused row is the gate, but windows are built from GetSelectedRows,
                    // with one SIF build window for each selected quote.
                    if (frm.viewQuotesTab.GetFocusedRow() != null)
                    {
                        foreach (int x in frm.viewQuotesTab.GetSelectedRows())
                        {
                            EMQuote thisQuote = (EMQuote)frm.viewQuotesTab.GetRow(x);

                            if (thisQuote != null)
                            {
                                BuildSif newForm = new BuildSif(thisQuote.ID, thisQuote.Name, this.ThisProject.ID);

                                subs.AddDXToolWindow(newForm, "Build SIF File From Quote", null);
                            }
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please select a quote within the grid before trying to generate a SIF file.", "No Quote Selected", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }

                    break;

                case "btnExcelQuoteTemplates":
                    // Opens the template manager with no quote or project attached, so this case
                    // needs no selection.
                    ctlExcelQuoteTemplates templateForm = new ctlExcelQuoteTemplates();
                    subs.AddDXToolWindow(templateForm, "Excel Quote Templates", null);
                    break;

                case "btnFillExcelQuote":
                    // The as-cast turns a missing or non-quote focused row into null. That sends
                    // it to the message, and break then leaves the switch early.
                    var selectedQuote = frm.viewQuotesTab.GetFocusedRow() as EMQuote;
                    if (selectedQuote == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please select a quote within the grid before filling an Excel quote.", "No Quote Selected", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        break;
                    }

                    // Quote items are rebuilt before the editor opens, so it starts from the
                    // current items. If the rebuild or the editor setup fails, the message box
                    // reports it, no editor window is added, and finally hides the loading panel.
                    frm.viewQuotesTab.LoadingPanelVisible = true;
                    try
                    {
                        using (EMDataContext context = new EMDataContext())
                        {
                            var quoteRepo = new EMQuoteRepository(context);
                            // The context is disposed right after the rebuild, before the editor
                            // is created.
                            await quoteRepo.RebuildQuoteItemsAsync(selectedQuote);
                        }

                        var excelEditor = new ctlExcelQuoteEditor(ThisProject, selectedQuote);
                        subs.AddDXToolWindow(excelEditor, "Excel Quote - " + selectedQuote.Name, null);
                    }
                    catch(Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Could not prepare the quote for filling." + Environment.NewLine + ex.Message, "Fill Excel Quote", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    finally
                    {
                        frm.viewQuotesTab.LoadingPanelVisible = false;
                    }
                    break;

                case "btnExportXML":

                    // Opens one XML build window for each selected quote, passing its ID, its name
                    // and ThisProject.ID.
                    if (frm.viewQuotesTab.SelectedRowsCount > 0)
                    {
                        foreach (int x in frm.viewQuotesTab.GetSelectedRows())
                        {
                            EMQuote thisQuote = (EMQuote)frm.viewQuotesTab.GetRow(x);

                            if (thisQuote != null)
                            {
                                BuildXML newForm = new BuildXML(thisQuote.ID, thisQuote.Name, this.ThisProject.ID);
                                subs.AddDXToolWindow(newForm, "Build XML File From Quote", null);
                            }
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please select a quote within the grid before trying to generate an XML file", "No Quote Selected", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }

                    break;

                case "btnCALBENEX":

                    if (frm.viewQuotesTab.GetFocusedRow() != null)
                    {
                        EMQuote thisQuote = (EMQuote)frm.viewQuotesTab.GetFocusedRow();

                        if (thisQuote != null)
                        {
                            // Passes the quote, the project ID and the ID of the project's
                            // corporate division. Reading CorporateDivision.ID throws if
                            // ThisProject has no division set.
                            ctlCALBENEXQuoteTool newForm = new ctlCALBENEXQuoteTool(thisQuote, this.ThisProject.ID, this.ThisProject.CorporateDivision.ID, true);
                            subs.AddDXToolWindow(newForm, "Submit Quote for CALBENEX Pricing", null);
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please select a quote to use for the CALBENEX Quote Tool");
                    }

                    break;

                case "btnNewBlankQuote":

                    // Creates a blank quote, loads it again by ID with its base settings for
                    // ThisProject, recalculates the tax rate, and then opens it in a BOM with
                    // automatic parts.
                    frm.viewQuotesTab.LoadingPanelVisible = true;
                    try
                    {
                        EMQuote newBlankQuote = await CreateBlankQuote(null, null, false);

                        using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                        {
                            EMQuoteRepository quoteRepo = new EMQuoteRepository(context);
                            // The quote is fetched again through the repository, so the BOM is
                            // opened with the loaded settings rather than the object
                            // CreateBlankQuote returned.
                            EMQuote fullQuote = await quoteRepo.GetBaseSettings(newBlankQuote.ID, ThisProject);

                            // The tax rate is recalculated and awaited before the BOM opens, so
                            // the BOM loads after that step finishes.
                            await FigureCurrentTaxRate();
                            await OpenAndLoadNewBOMWithAutoParts(fullQuote, true);
                        }
                    }
                    catch(Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("There was an error creating the new blank quote. Please see the error circle for more details.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        // After the message, the exception is thrown again. It leaves this async
                        // void handler once finally has hidden the loading panel.
                        throw ex;
                    }
                    finally
                    {
                        frm.viewQuotesTab.LoadingPanelVisible = false;
                    }

                    break;

                case "btnCreateRecurringQuotes":

                    // Passes the project, the BOM workspace, the pricing type and the main project
                    // form to the recurring-quote tool. Closing the tool runs ForceFullRefresh.
                    ctlCreateRecurringQuotes recurring = new ctlCreateRecurringQuotes(ThisProject, BOMWorkspace, PricingType, MainProjectForm);
                    subs.AddDXToolWindow(recurring, "Create Recurring Quotes", async (_, __) => await ForceFullRefresh());

                    break;
            }

            return;
        }

        /// <summary>
        /// Turns the Quote Settings and Print Quote buttons on or off together; both act on a
        /// chosen quote in the grid.
        /// </summary>
        private void EnableSharedQuoteRibbonButtons(bool enabled)
        {
            btnQuoteSettings.Enabled = enabled;
            btnPrintQuote.Enabled = enabled;
        }
    }    

}
