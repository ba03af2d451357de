/*
 * Handles tab activation and closing in the BOM window's tabbed view, switching which ribbon pages
 * are visible to match the active tab. Activating the quotes tab reloads its grid, renames the
 * unlocked quotes after their first selected option and saves those names. It then passes every
 * selected option ID to the workspace and reloads the grid again if new options are reported.
 * Activating a parts tab shows the home page and refreshes its grids. Closing a parts tab asks it
 * to close, then returns the ribbon to the quotes page.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using MessageBox = DevExpress.XtraEditors.XtraMessageBox;

namespace mirevik
{
    public partial class ctlMainBOMWindow : DevExpress.XtraEditors.XtraUserControl
    {
        private async void tabbedView1_DocumentActivated(object sender, DevExpress.XtraBars.Docking2010.Views.DocumentEventArgs e)
        {
            if (e.Document == null)
                return;

            Control control = e.Document.Control;

            if (control is ctlQuotes)
            {
                pageQuotes.Visible = true;
                rcMainBOM.SelectedPage = pageQuotes;

                pageBOMHome.Visible = false;
                pageBOMOption.Visible = false;
                pageBOMPhase.Visible = false;
                pageBOMBOM.Visible = false;
                pageBOMParts.Visible = false;

                EnableSharedQuoteRibbonButtons(true);

                // The handler is async void, so activation can fire again while an earlier run is
                // still awaiting; the flag, cleared in the finally block, stops a second
                // load-and-rename pass from overlapping the first.
                if (_quotesActivateRunning)
                    return;

                _quotesActivateRunning = true;

                var quotesControl = (ctlQuotes)e.Document.Control;
                await quotesControl.LoadQuoteGrid();
                CreateOptionValueList();

                try
                {
                    var ctrl = e.Document?.Control;
                    if (ctrl is ctlQuotes quotes)
                    {
                        var dataSource = quotes.gridQuotesTab.DataSource;
                        // The grid source may be a typed enumerable or a binding list; either way
                        // an EMQuote sequence results, and any other source gives null, leaving no
                        // open quotes.
                        var allQuotes = (dataSource as System.Collections.Generic.IEnumerable<EMQuote>)
                                        ?? (dataSource as IBindingList)?.Cast<object>().OfType<EMQuote>();

                        // Locked quotes are excluded, so only editable quotes are renamed.
                        var openQuotes = allQuotes?.Where(q => !q.IsLockedForEditOrLogisticsConflict).ToList() ?? new System.Collections.Generic.List<EMQuote>();

                        if (openQuotes.Count > 0)
                        {
                            var quoteNameMap = new System.Collections.Generic.Dictionary<int, string>();
                            // Each open quote takes its first selected option's name, and the map
                            // keyed by quote ID collects the names for one batch save.
                            foreach (var q in openQuotes)
                            {
                                q.Name = q.SelectedOptions[0].Name;
                                quoteNameMap[q.ID] = q.Name;
                            }

                            // A fresh data context serves this save only and is disposed right
                            // after.
                            using (var ctx = new EMDataContext())
                            {
                                var repo = new EMQuoteRepository(ctx);
                                await repo.UpdateNewQuoteNamesAsync(quoteNameMap);
                            }
                            
                            quotes.viewQuotesTab?.RefreshData();
                            
                        }

                        // Option IDs are gathered from all quotes, locked ones included; for
                        // example, quotes with options {1,2} and {2,3} yield {1,2,3}.
                        var selectedOptionIds = allQuotes?.SelectMany(q => q.SelectedOptions).Select(o => o.ID).Distinct().ToHashSet();
                        var hasNewOptions = await BOMWorkspace.CreateQuotesForNewOptions(selectedOptionIds);

                        if (hasNewOptions)
                        {
                            // The grid is reloaded only when the workspace reports new options,
                            // avoiding a second load otherwise.
                            await quotesControl.LoadQuoteGrid();
                        }
                    }
                }
                finally
                {
                    _quotesActivateRunning = false;
                }
            }
            else if (e.Document.Control is ctlBOMParts partsControl)
            {
                pageBOMHome.Visible = true;
                rcMainBOM.SelectedPage = pageBOMHome;

                pageQuotes.Visible = false;
                pageBOMOption.Visible = false;
                pageBOMPhase.Visible = false;
                pageBOMBOM.Visible = false;
                pageBOMParts.Visible = false;

                // Shared quote buttons are enabled only when the parts tab belongs to a parent
                // quote.
                EnableSharedQuoteRibbonButtons(e.Document.Control is ctlBOMParts bomParts && bomParts.ParentQuote != null);

                // A failed grid refresh is swallowed, so the tab still activates with its previous
                // data.
                try
                {
                    (e.Document.Control as ctlBOMParts).RefreshGridDataSources();
                }
                catch
                {
                    // Silent catch
                }
            }

        }

        private async void tabbedView1_DocumentClosing(object sender, DevExpress.XtraBars.Docking2010.Views.DocumentCancelEventArgs e)
        {
            var ctrl = e.Document?.Control;
            if (ctrl is ctlBOMParts partsControl)
            {
                // If the parts tab refuses to close, closing is cancelled, but the ribbon switch
                // below runs either way.
                bool canClose = await partsControl.TryClose();
                if (!canClose)
                    e.Cancel = true;

                // The first open quotes tab is used; it is null when none is open, hence the null
                // checks around the loading panel.
                var quotesControl = tabbedView1?.Documents
                    .Select(d => d.Control)
                    .OfType<ctlQuotes>()
                    .FirstOrDefault();

                try
                {
                    if (quotesControl?.viewQuotesTab != null)
                        quotesControl.viewQuotesTab.LoadingPanelVisible = true;

                    pageQuotes.Visible = true;
                    rcMainBOM.SelectedPage = pageQuotes;

                    pageBOMHome.Visible = false;
                    pageBOMOption.Visible = false;
                    pageBOMPhase.Visible = false;
                    pageBOMBOM.Visible = false;
                    pageBOMParts.Visible = false;

                    EnableSharedQuoteRibbonButtons(true);
                }
                catch (Exception ex)
                {
                    // Any failure during the switch is reported with the exception text appended.
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                        "An error occured while refreshing the quote with line items.\nPlease open the quote settings and re-save to validate that the items on it are correct." + "\n\n" + ex.Message, "Error Occured", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // The loading panel is hidden even after an error, so the quotes grid is not
                    // left blocked.
                    if (quotesControl?.viewQuotesTab != null)
                        quotesControl.viewQuotesTab.LoadingPanelVisible = false;
                }
            }

        }
    }
}
