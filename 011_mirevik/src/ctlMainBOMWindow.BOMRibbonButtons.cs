/*
 * Maps ribbon button names to actions on a BOM parts control for the main BOM window.
 * ProcessBOMButton takes the clicked button's name and a ctlBOMParts instance, and most cases
 * forward straight to a method on that control, often passing the selected ribbon page's Tag as
 * text. The print-quote case runs its own checks in order: a quote exists, the quote has been
 * configured, and the production error counts pass. Only then does it rebuild the quote items and
 * print. The layout case only changes this control's buttons and flyout panel.
 */
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ctlMainBOMWindow : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Being async void, callers cannot await this method. Control returns to them at the first
        /// await that does not complete at once, and any later work in the case runs after that.
        /// </summary>
        private async void ProcessBOMButton(ctlBOMParts frm, string button)
        {
            switch (button)
            {
                case "btnBOMRefresh":
                    // The two awaits run in sequence, so LoadFullBOM starts only once
                    // InitializeAsync has completed.
                    await BOMWorkspace.InitializeAsync();
                    await frm.LoadFullBOM(true);
                    break;

                case "btnQuoteSettings":
                    // The break leaves the switch before OpenQuoteSettingsFromBOM, so that call
                    // never runs with a null ParentQuote.
                    if (frm.ParentQuote == null)
                    {
                        _ = DevExpress.XtraEditors.XtraMessageBox.Show(
                            "This BOM is not tied to a quote, so there are no quote settings to open.",
                            "No Quote on this BOM",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        break;
                    }

                    await OpenQuoteSettingsFromBOM(frm);
                    break;

                case "btnPrintQuote":
                    if (frm.ParentQuote == null)
                    {
                        _ = DevExpress.XtraEditors.XtraMessageBox.Show(
                            "This BOM is not tied to a quote, so there is nothing to print.",
                            "No Quote on this BOM",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        break;
                    }

                    var quote = frm.ParentQuote;
                    
                    // The context is disposed when the using block ends, including through any
                    // break inside it. The print call further down therefore runs after disposal
                    // and gets only the two IDs.
                    using (var modernEdc = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                    {
                        var modernQuoteRepo = new EMQuoteRepository(modernEdc);
                        // A quote with no LastModifiedDate counts as not configured. The settings
                        // window is opened and the break skips the checks, the rebuild and the
                        // print, so the user has to press print again afterwards.
                        if (!frm.ParentQuote.LastModifiedDate.HasValue)
                        {
                            _ = DevExpress.XtraEditors.XtraMessageBox.Show(
                                string.Format("Quote {0} has not been configured yet. Please configure the Quote Settings then hit Save and Print.", quote.ID),
                                "Quote Not Configured",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                            await OpenQuoteSettingsFromBOM(frm);
                            break;
                        }

                        //## Dictionary-Based Pre-Check for Counts and Errors
                        var dictValuesModern = await modernQuoteRepo.GetProductionErrorCounts(quote);
                        // When the repository returns null, every check below is skipped and the
                        // code goes straight to the rebuild and print. When a dictionary is
                        // returned, the indexer throws KeyNotFoundException for any key it lacks.
                        if (dictValuesModern != null)
                        {
                            // The phase and vendor checks stop the print: after the message box
                            // closes, the break leaves the switch and nothing is rebuilt or
                            // printed when the count is above zero.
                            if (dictValuesModern["PhaseErrors"] > 0)
                            {
                                _ = DevExpress.XtraEditors.XtraMessageBox.Show(
                                    string.Format("You have {0} phase(s) that have a Phase Qty, but no Phase UOM.{1}You can not print this quote until all phases with a Phase Qty also have a Phase UOM. Please assign a UOM in the BOM.",
                                    dictValuesModern["PhaseErrors"], Environment.NewLine),
                                    "Phases missing UOMs", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                break;
                            }

                            // This check only warns. There is no break, so after the box closes
                            // the vendor check, the rebuild and the print still run. For example,
                            // BomCount 12 and QuoteItemCount 10 shows the message and continues,
                            // while BomCount 8 against 10 shows nothing.
                            if (dictValuesModern["BomCount"] > dictValuesModern["QuoteItemCount"])
                            {
                                _ = DevExpress.XtraEditors.XtraMessageBox.Show(
                                    string.Format("Quote {0} does not have the same amount of items as the BOM. Please open the quote settings and uncheck & check the selected options to refresh the items.", quote.ID));
                            }

                            // For example, a VendorErrors count of 3 reports 3 parts and ends the
                            // case before any rebuild.
                            if (dictValuesModern["VendorErrors"] > 0)
                            {
                                _ = DevExpress.XtraEditors.XtraMessageBox.Show(
                                    string.Format("You have {0} parts that do not have a vendor assigned.{1}You can not print this quote until all items have a vendor. Please assign a vendor in the BOM.",
                                    dictValuesModern["VendorErrors"], Environment.NewLine),
                                    "Item(s) Missing Vendors", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                break;
                            }
                        }

                        // Runs only after every blocking check has passed, and inside the using
                        // block so it uses the same open context as the counts query.
                        await modernQuoteRepo.RebuildQuoteItemsAsync(quote);
                    }

                    // Runs after the using block has closed, so it gets only the quote and project
                    // IDs and no live context.
                    subs.PrintMostLikelyQuoteTelerik(quote.ID, ThisProject.ID);

                    break;

                case "btnAddNewOption":
                    await frm.CreateNewOption();
                    break;

                case "btnAddNewPhase":
                    await frm.CreateNewPhase(true);
                    break;

                case "btnAddNewBOM":
                    await frm.CreateNewBOM(true);
                    break;

                case "btnBOMDeleteSelected":
                    // Tag?.ToString() passes null when the selected page has no Tag. The other
                    // cases that use the page Tag behave the same way.
                    await frm.DeleteSelected(rcMainBOM.SelectedPage.Tag?.ToString());
                    break;

                case "btnBOMPaste":
                    await frm.PasteFromCopiedBOM(em7User.CurrentUser.CurrentBOMPasteItem);
                    break;

                case "btnBOMClipboardManagerPaste":
                    frm.PasteFromClipboardManager(rcMainBOM.SelectedPage.Tag?.ToString());
                    break;

                case "btnBOMCopy":
                    frm.CopyParentGridItems(false, false, rcMainBOM.SelectedPage.Tag?.ToString());
                    break;

                case "btnBOMClipboardManagerCopy":
                    frm.CopyParentGridItems(true, false, rcMainBOM.SelectedPage.Tag?.ToString());
                    break;

                case "btnBOMPartsAddFromCatalog":
                    frm.AddPartsFromCatalog();
                    break;

                case "btnCheckAddFreightParts":
                    await frm.RecalcFreightParts();
                    break;

                case "btnPriceBy":
                    frm.OpenBulkPricingWindow(rcMainBOM.SelectedPage.Tag?.ToString());
                    break;

                case "btnUndoOrder":
                    // Both undo buttons call the same method and differ only in the label text
                    // passed as the second argument.
                    await frm.UndoProcessOrderOrPO(rcMainBOM.SelectedPage.Tag?.ToString(), "Order");
                    break;

                case "btnUndoPO":
                    await frm.UndoProcessOrderOrPO(rcMainBOM.SelectedPage.Tag?.ToString(), "Purchase Order");
                    break;

                case "btnToggleFreightParts":
                    await frm.ToggleFreightPartsOnOff();
                    break;

                case "btnModifyPicAndDescription":
                    frm.OpenDescriptionEditor(rcMainBOM.SelectedPage.Tag?.ToString());
                    break;

                case "btnImportFromFile":
                    frm.ImportFromFile();
                    break;

                // Both import buttons share one call and pass the button name itself, leaving the
                // method to tell the two sources apart.
                case "btnBOMPartsAddFromCyncly":
                case "btnBOMPartsAddFromSpec":
                    await frm.ImportFromSpecifer(button);
                    break;

                // Four move buttons share one call. Apart from what frm holds, the only input that
                // differs between them is the selected page's Tag.
                case "btnOptionMoveToProject":
                case "btnPhaseMoveToOption":
                case "btnBOMMoveToPhase":
                case "btnPartsMoveToBOM":
                    await frm.MoveToDifferentParent(rcMainBOM.SelectedPage.Tag?.ToString());
                    break;

                case "btnPasteImageFromClipboard":
                    await frm.PasteImageFromClipboard(rcMainBOM.SelectedPage.Tag?.ToString());
                    break;

                case "btnRefreshTax":
                    await frm.ReApplyTaxes();
                    break;

                case "btnBOMViewHistory":
                    frm.OpenChangeHistory(rcMainBOM.SelectedPage.Tag?.ToString());
                    break;

                case "btnBOMPartsClearPics":
                    // The field to clear is named by a string, here "Picture" and below
                    // "VendorCommission".
                    await frm.ClearSpecifiedFieldFromParts("Picture");
                    break;

                case "btnBOMPartsClearVendorComms":
                    await frm.ClearSpecifiedFieldFromParts("VendorCommission");
                    break;

                case "btnBOMPartsConfigureCOMFabric":
                    frm.CommFabricConfiguration();
                    break;

                case "btnConfigureAssociatedOption":
                    frm.OpenAssociatedOptionConfiguration();
                    break;

                // Calls the same editor as btnModifyPicAndDescription with the same argument.
                case "btnBOMModifyPicture":
                    frm.OpenDescriptionEditor(rcMainBOM.SelectedPage.Tag?.ToString());
                    break;

                case "btnBOMPartsAddNewFinish":
                    await frm.AddBlankFinishToSelected();
                    break;

                case "btnBOMPhaseAddFromKit":
                    frm.AddFromKit();
                    break;

                case "btnBOMUnlockOrderedParts":
                    frm.ToggleOrderLocks();
                    break;

                case "btnExportOFDAXML":
                    frm.ExportToOFDAXML(rcMainBOM.SelectedPage.Tag?.ToString());
                    break;

                case "btnNewMasterPart":
                    // The part editor is built for the project's corporate division with null as
                    // its second argument. PartID is then set to 0 and the form cleared before it
                    // is shown. The handler given to AddDXToolWindow calls
                    // BOMWorkspace.OnPartsChanged.
                    var newMasterPart = new ctlNewEditPart(ThisProject.CorporateDivision.ID, null);
                    newMasterPart.PartID = 0;
                    newMasterPart.ClearPartsForm();
                    subs.AddDXToolWindow(newMasterPart, "Add New Part to Master Part Listing", (snd, ev) => { BOMWorkspace.OnPartsChanged(); });
                    break;

                case "btnConfigureBOMLayout":
                    // The as cast yields null when EditValue is not an EMBOMLayout. Then
                    // layout?.CreatedById is null, the equality is false, and both buttons are
                    // enabled only when the logged-in user ID is 1.
                    var layout = barBOMLayouts.EditValue as EMBOMLayout;
                    this.btnDeleteBOMLayout.Enabled = layout?.CreatedById == Globals.LoggedInUser.ID ||
                        Globals.LoggedInUser.ID == 1;
                    this.btnUpdateBOMLayout.Enabled = layout?.CreatedById == Globals.LoggedInUser.ID ||
                        Globals.LoggedInUser.ID == 1;

                    // The flyout follows the button's checked state, so toggling the button shows
                    // or hides the layout panel.
                    if (this.btnConfigureBOMLayout.Checked) { this.pnlFlyoutBOMLayouts.ShowPopup(); }
                    else { this.pnlFlyoutBOMLayouts.HidePopup(); }
                    break;

                case "btnBulkUpdatePartOptions":
                    frm.OpenBulkPartOptionWindow();
                    break;

                // Any button name not listed above does nothing.
                default: break;
            }
        }
    }
}
