/*
 * Launches external spec tools and imports what they produce into the BOM grids, exports selected
 * options, phases, BOMs or parts to the OFDA XML export window, and saves and restores the dock
 * layout. For spec import, a caller prepares the watched folder, hooks specFileWatcher_Created and
 * starts a tool through StartSpecTool or StartCynclyImportTool. Each tool is guarded by an
 * Interlocked gate so repeat clicks can't start it twice. Every new .sif file restarts specTimer,
 * and specTimer_Tick imports the file once it can be opened exclusively. currentSpecItemID and
 * specFileInfo carry state between those calls and decide single-part versus full-BOM import.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using mirevik.Project;
using jalvoTec.BusinessObjects;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ctlBOMParts : DevExpress.XtraEditors.XtraUserControl
    {

        /// <summary>
        /// Opens an export tool window for the rows selected in one of four grids. Each case
        /// gathers the parts, fills in vendor names and passes the list to ctlExportProductXML. A
        /// type string matching no case does nothing.
        /// </summary>
        public void ExportToOFDAXML(string type)
        {
            switch (type)
            {
                case "Option":
                    // Selected row handles are mapped to row objects, and anything that isn't an
                    // EMOption yields null and is dropped, so the empty check below only counts
                    // real options.
                    var selectedOptions = viewBOMOptions
                        .GetSelectedRows()
                        .Select(r => viewBOMOptions.GetRow(r) as EMOption)
                        .Where(r => r != null).ToList();

                    if (!selectedOptions.Any())
                    {
                        XtraMessageBox.Show("Please select at least one option to export an XML for.");
                        return;
                    }

                    // ToList materialises the parts once, so the vendor loop and the export
                    // control work on the same instances.
                    var bomParts = BOMWorkspace.GetPartsForOptions(selectedOptions).ToList();

                    foreach (var part in bomParts)
                    {
                        // A part whose VendorID is missing from VendorNamesAndIDs keeps whatever
                        // Vendor it already had. A found ID gets a fresh EMCompany carrying that
                        // ID and name.
                        if (VendorNamesAndIDs.TryGetValue(part.VendorID, out var vendorName))
                        {
                            part.Vendor = new EMCompany
                            {
                                ID = part.VendorID,
                                Name = vendorName
                            };
                        }
                    }

                    var control = new Project.Modules.Purchase_Orders.ctlExportProductXML(ParentProject, null, bomParts);
                    subs.AddDXToolWindow(control, "Export OFDA XML From BOM Option(s)");
                    break;


                case "Phase":
                    var selectedPhases = viewBOMPhases
                        .GetSelectedRows()
                        .Select(r => viewBOMPhases.GetRow(r) as EMPhase)
                        .Where(r => r != null).ToList();

                    if (!selectedPhases.Any())
                    {
                        XtraMessageBox.Show("Please select at least one Phase to export an XML for.");
                        return;
                    }

                    // Same flow as the option case, with parts resolved through the selected
                    // phases instead.
                    var phaseParts = BOMWorkspace.GetPartsForPhases(selectedPhases).ToList();


                    // Set vendor name from VendorNamesAndIDs (if available)
                    foreach (var part in phaseParts)
                    {
                        if (VendorNamesAndIDs.TryGetValue(part.VendorID, out var vendorName2))
                        {
                            part.Vendor = new EMCompany
                            {
                                ID = part.VendorID,
                                Name = vendorName2
                            };
                        }
                    }

                    var control2 = new Project.Modules.Purchase_Orders.ctlExportProductXML(ParentProject, null, phaseParts);
                    subs.AddDXToolWindow(control2, "Export OFDA XML From BOM Phase(s)");
                    break;


                case "BOM":
                    var selectedBOMs = viewBOMBOMs
                        .GetSelectedRows()
                        .Select(r => viewBOMBOMs.GetRow(r) as EMBillOfMaterials)
                        .Where(r => r != null).ToList();

                    if (!selectedBOMs.Any())
                    {
                        XtraMessageBox.Show("Please select at least one BOM to export an XML for.");
                        return;
                    }

                    // Same flow again, with parts resolved through the selected BOMs.
                    var bomParts2 = BOMWorkspace.GetPartsForBOMs(selectedBOMs).ToList();

                    foreach (var part in bomParts2)
                    {
                        if (VendorNamesAndIDs.TryGetValue(part.VendorID, out var name))
                        {
                            part.Vendor = new EMCompany
                            {
                                ID = part.VendorID,
                                Name = name
                            };
                        }
                    }

                    var control3 = new Project.Modules.Purchase_Orders.ctlExportProductXML(ParentProject, null, bomParts2);
                    subs.AddDXToolWindow(control3, "Export OFDA XML From BOM BOM(s)");
                    break;


                case "Parts":
                    var selectedPartHandles = viewBOMParts.GetSelectedRows();

                    var filteredParts = selectedPartHandles
                        .Select(r => viewBOMParts.GetRow(r) as EMPart)
                        .Where(r => r != null)
                        .ToList();

                    if (!filteredParts.Any())
                    {
                        XtraMessageBox.Show("Please select at least one Part to export an XML for.");
                        return;
                    }

                    // The HashSet collapses duplicate IDs and gives constant-time lookups for the
                    // filter below. The exported parts are the ones in BOMWorkspace.Parts with
                    // those IDs.
                    var partIds = filteredParts.Select(p => p.ID).ToHashSet();

                    var bomParts3 = BOMWorkspace.Parts
                        .Where(c => partIds.Contains(c.ID))
                        .ToList();

                    foreach (var part in bomParts3)
                    {
                        if (VendorNamesAndIDs.TryGetValue(part.VendorID, out var name))
                        {
                            part.Vendor = new EMCompany
                            {
                                ID = part.VendorID,
                                Name = name
                            };
                        }
                    }

                    var control4 = new Project.Modules.Purchase_Orders.ctlExportProductXML(ParentProject, null, bomParts3);
                    subs.AddDXToolWindow(control4, "Export OFDA XML From BOM BOM(s)");
                    break;
            }
        }

        public void HandleLayoutSelectionChanged(EMBOMLayout layout)
        {
            // A null layout falls back to defaultDockLayout. If neither gives any bytes, the
            // current docking is left untouched.
            var layoutBytes = layout?.LayoutBytes ?? defaultDockLayout;
            if (layoutBytes == null || layoutBytes.Length == 0) return;

            using var ms = new MemoryStream(layoutBytes);
            // ForceInitialize runs before the restore so the dock manager is fully set up when the
            // stream is read.
            dockManagerBOMParts.ForceInitialize();
            dockManagerBOMParts.RestoreLayoutFromStream(ms);
            // After a layout is applied, the ribbon is switched back to its home page.
            MainBOMWindow.rcMainBOM.SelectedPage = MainBOMWindow.pageBOMHome;
        }

        /// <summary>
        /// Produces the byte form that HandleLayoutSelectionChanged reads back through
        /// RestoreLayoutFromStream.
        /// </summary>
        public byte[] GetCurrentLayoutBytes()
        {
            using var ms = new MemoryStream();
            dockManagerBOMParts.SaveLayoutToStream(ms);
            return ms.ToArray();
        }

        public void PasteFromClipboardManager(string type)
        {
            // LoadForType is set in the initialiser, so the clipboard manager knows the target
            // type before it is shown.
            var control = new ctlClipboardManager(this)
            {
                LoadForType = type
            };

            subs.AddDXToolWindow(control, $"Clipboard Manager For Quote {CurrentQuoteID} on Project {ParentProject.ID}");
        }

        public async Task RecalcFreightParts()
        {
            // Runs only when the focused options row is an EMOption. Freight parts are added first
            // and then RemoveFreightParts runs, each awaited in turn, so the two never overlap.
            if (viewBOMOptions.GetFocusedRow() is EMOption opt)
            {
                await BOMWorkspace.AddFreightPartsToBOMWorkspace(opt.ID, ParentQuote, CurrentQuoteID);
                await BOMWorkspace.RemoveFreightParts(opt.ID);
            }
        }

        public void AddPartsFromCatalog()
        {
            var control = new Project.Parts.PartsCatalogControl(null, this);
            subs.AddDXToolWindow(control, $"Add Parts From Catalog For Quote {CurrentQuoteID}");
        }

        public void OpenBulkPartOptionWindow()
        {
            // Passes the parts of every option in OptionsList, not just the selected ones.
            var parts = BOMWorkspace.GetPartsForOptions(OptionsList);

            var ctl = new Project.Modules.BOM.ctlBulkUpdatePartOptions(parts);
            // The callback refreshes the grid data sources when subs invokes it, so bulk edits
            // show up in the grids.
            subs.AddDXToolWindow(ctl, "Bulk Update Part Options",
                (_, __) => RefreshGridDataSources());
        }

        /// <summary>
        /// Removes the selected part options from the workspace and the grid after a Yes/No
        /// confirmation. Answering No returns before anything is touched.
        /// </summary>
        private async Task DeleteFinishs(ColumnView view)
        {
            if (view == null) return;

            if (XtraMessageBox.Show($"Are you sure you'd like to delete {view.SelectedRowsCount} finishes?", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            // Only IDs greater than zero go to DeletePartOptions. Rows with an ID of zero or less
            // are removed from the grid only.
            var finishIds = view.GetSelectedRows()
                .Select(r => view.GetRow(r) as EMPartOption)
                .Where(c => c.ID > 0)
                .Select(c => c.ID)
                .ToHashSet();

            await BOMWorkspace.DeletePartOptions(finishIds);

            // The grid rows are deleted after the workspace delete has finished, then the view is
            // refreshed to redraw the remaining finishes.
            view.DeleteSelectedRows();
            view.RefreshData();
        }

        /// <summary>
        /// Starts a full-BOM import with the spec tool used when specifier is 0. The loading panel
        /// is hidden once the tool's window is up. The import itself happens later, in
        /// specTimer_Tick, when the tool writes its file.
        /// </summary>
        private async Task ImportNewFromSpec()
        {
            viewBOMParts.LoadingPanelVisible = true;

            // Import needs a focused BOM. Without one, the panel is hidden again before the
            // message so the grid isn't left looking busy.
            if (!(viewBOMBOMs.GetFocusedRow() is EMBillOfMaterials curBOM))
            {
                viewBOMParts.LoadingPanelVisible = false;
                DevExpress.XtraEditors.XtraMessageBox.Show("Please select a BOM to import Spec Parts into.");
                return;
            }

            string fileWatcherPath = Functions.pth + @"\BOMSifs";

            // Emptying BOMSifs first means only files the tool writes from now on can trigger the
            // watcher.
            ClearDirectory(fileWatcherPath);
            specFileWatcher.Path = fileWatcherPath;

            string filePath = Functions.pth + @"\blank.sif";
            // The working file is named BOM<id>.sif. For example, BOM 42 gives BOMSifs\BOM42.sif,
            // and any copy left from an earlier run is deleted first.
            var workingPath = string.Format($@"{Functions.pth}\BOMSifs\BOM{curBOM.ID}.sif");

            if (System.IO.File.Exists(workingPath))
            {
                System.IO.File.Delete(workingPath);
            }

            // Unhooking before hooking keeps exactly one subscription however many times an import
            // is started.
            specFileWatcher.Created -= specFileWatcher_Created;
            specFileWatcher.Created += specFileWatcher_Created;
            specFileWatcher.EnableRaisingEvents = true;
            // Option prices are added only when specifier is 1. The flag is read later by the
            // import in specTimer_Tick.
            AddPartOptionPrices = specifier == 1;
            await StartSpecTool(filePath, workingPath);
            viewBOMParts.LoadingPanelVisible = false;
        }

        /// <summary>
        /// Launches the spec exe with the blank base file and the working path as arguments, then
        /// waits until the tool shows a window or exits.
        /// </summary>
        private async Task StartSpecTool(string filePath, string workingPath)
        {
            // CompareExchange sets the gate from 0 to 1 only when it is 0. A second call while a
            // launch is in progress sees 1, shows a message and returns without starting a
            // process.
            if (Interlocked.CompareExchange(ref _specLaunchGate, 1, 0) != 0)
            {
                XtraMessageBox.Show("Spec Tool is currently loading, please wait for the pop up window.",
                    "Spec Loading");
                return;
            }

            try
            {
                var argsList = new[] { filePath, workingPath };

                // Your existing cleanup
                if (specFileInfo != null && !string.IsNullOrEmpty(specFileInfo?.FullName))
                {
                    System.IO.File.Delete(specFileInfo.FullName);
                    specFileInfo = null;
                }

                // PMVersion "5" selects ItemSpecification.v8.exe, and any other value selects
                // ItemSpecification.exe. Both run from PMPath. Each argument passes through Quote
                // before joining.
                var pi = new ProcessStartInfo
                {
                    WorkingDirectory = PMPath,
                    FileName = em7User.CurrentUser.PMVersion == "5"
                        ? "ItemSpecification.v8.exe"
                        : "ItemSpecification.exe",
                    Arguments = string.Join(" ", argsList.Select(Quote))
                };

                using var p = new Process { StartInfo = pi };
                p.Start();

                // The wait runs on a thread-pool thread so the UI thread isn't blocked while the
                // tool starts.
                await Task.Run(() =>
                {
                    try
                    {
                        // WaitForInputIdle throws for processes without a message loop, so
                        // failures are swallowed and the polling loop does the waiting instead.
                        p.WaitForInputIdle(10_000);
                    }
                    catch
                    {
                        // ignore if exe doesn't support it
                    }

                    // 40 polls at 250 ms each give about 10 seconds. The loop ends early when the
                    // process exits or gets a main window handle. Refresh is needed, or
                    // MainWindowHandle keeps its cached value.
                    for (int i = 0; i < 40; i++) // ~10s total
                    {
                        if (p.HasExited)
                            return;

                        p.Refresh();
                        if (p.MainWindowHandle != IntPtr.Zero)
                            return;

                        System.Threading.Thread.Sleep(250);
                    }
                });

                // Give it a brief moment for whatever it's going to do while maintaining gate to prevent spam clicking
                await Task.Delay(300);
            }
            finally
            {
                // Reopening the gate in finally means a failed start or a thrown exception can't
                // leave launches blocked for good.
                Volatile.Write(ref _specLaunchGate, 0);
            }
        }

        /// <summary>
        /// Same preparation as ImportNewFromSpec, for the tool started by StartCynclyImportTool.
        /// That tool writes its output straight into BOMSifs, so no base file is needed.
        /// </summary>
        private async Task ImportNewFromCyncly()
        {
            viewBOMParts.LoadingPanelVisible = true;

            if (!(viewBOMBOMs.GetFocusedRow() is EMBillOfMaterials curBOM))
            {
                viewBOMParts.LoadingPanelVisible = false;
                XtraMessageBox.Show("Please select a BOM to import Spec Parts into.");
                return;
            }

            // This is where the tool will output the importable SIF files, and where we'll watch for them.
            string path = Path.Combine(Functions.pth, "BOMSifs");
            ClearDirectory(path);

            specFileWatcher.Path = path;

            specFileWatcher.Created -= specFileWatcher_Created;
            specFileWatcher.Created += specFileWatcher_Created;
            specFileWatcher.EnableRaisingEvents = true;
            AddPartOptionPrices = specifier == 1;

            // No input file => tool opens "create new" CapMenu view
            await StartCynclyImportTool(path, "");
            viewBOMParts.LoadingPanelVisible = false;
        }

        /// <summary>
        /// Runs CAPItemSpecifier.exe from the user's CynclyPath with an -itemSIF value and an
        /// -outDir folder, then waits for its window the same way StartSpecTool does.
        /// </summary>
        private async Task StartCynclyImportTool(string outputDir, string sifContent)
        {
            // Same Interlocked gate pattern as StartSpecTool, with a separate field, so the two
            // tools don't block each other.
            if (Interlocked.CompareExchange(ref _cycnlyLaunchGate, 1, 0) != 0)
            {
                XtraMessageBox.Show("Cyncly Specifier Tool is currently loading, please wait for the pop up window.",
                    "Cyncly Loading");
                return;
            }

            try
            {
                string exeDir = em7User.CurrentUser.CynclyPath;
                string exePath = Path.Combine(exeDir, "CAPItemSpecifier.exe");

                // A missing exe throws FileNotFoundException inside the try. The finally still
                // resets the gate, and the exception passes to the caller.
                if (!System.IO.File.Exists(exePath))
                    throw new FileNotFoundException("CAPItemSpecifier.exe not found.", exePath);

                // Matches your CLI: project.exe -itemSIF "<file>" -outDir "<folder>"
                string args = string.Empty;

                // An empty sifContent gives the literal -itemSIF "" pair. Otherwise the content
                // passes through Quote. ImportNewFromCyncly passes "", and
                // CreateSifPartForSpecifer passes the text from BuildSifForPart.
                if (String.IsNullOrEmpty(sifContent))
                {
                    args = "-itemSIF \"\" -outDir " + Quote(outputDir);
                }
                else
                {
                    args = "-itemSIF " + Quote(sifContent) + " -outDir " + Quote(outputDir);
                }

                var pi = new ProcessStartInfo
                {
                    WorkingDirectory = exeDir,
                    FileName = exePath,
                    Arguments = args,
                    UseShellExecute = false
                };

                using var p = new Process { StartInfo = pi };
                p.Start();

                // wait for UI window handle up to ~10s (tool may show UI before writing file)
                await Task.Run(() =>
                {
                    try { p.WaitForInputIdle(10_000); } catch { }

                    for (int i = 0; i < 40; i++)
                    {
                        if (p.HasExited) return;
                        p.Refresh();
                        if (p.MainWindowHandle != IntPtr.Zero) return;
                        System.Threading.Thread.Sleep(250);
                    }
                });

                await Task.Delay(300); // small debounce
            }
            finally
            {
                Volatile.Write(ref _cycnlyLaunchGate, 0);
            }
        }

        /// <summary>
        /// Build a simple PM Spec Tool style SIF for a single part, from your EMPart model.
        /// Adjust field mapping as needed to match your part structure.
        /// </summary>
        private string BuildSifForPart(EMPart part)
        {
            var sif = new StringBuilder();

            // Core part info
            sif.AppendLine("PN=" + SifEscape(part.PartNumber));
            sif.AppendLine("PD=" + SifEscape(part.Description));
            sif.AppendLine("QT=" + part.Quantity);
            sif.AppendLine("PL=" + part.PublishedPrice);
            // The discount is stored as a fraction and written as a percentage. For example, 0.35
            // becomes P%=35.
            sif.AppendLine("P%=" + (part.OrderDealerDiscount * 100));
            sif.AppendLine("BP=" + part.OrderDealerPrice);

            // Only the first three characters of MFGCode go into MC. A shorter code goes in as it
            // is.
            sif.AppendLine("MC=" + SifEscape(part.MFGCode?.Length > 3 ? part.MFGCode.Substring(0, 3) : part.MFGCode ?? ""));
            sif.AppendLine("MG=" + SifEscape(part.VendorRef));

            // PZ is written only when SIFPart exists and has a non-empty PZ.
            if (!string.IsNullOrEmpty(part.SIFPart?.PZ))
                sif.AppendLine("PZ=" + SifEscape(part.SIFPart.PZ));

            //  CAP or MG catlogs
            if (!String.IsNullOrEmpty(part.MFGCode) && part.MFGCode.Length > 3)
            {
                sif.AppendLine("EC=" + SifEscape(part.SIFPart?.EC));
                sif.AppendLine("CG=" + SifEscape(part.MFGCode.Substring(3)));
                sif.AppendLine("MG=" + SifEscape(part.SIFPart?.MG));
            }
            else if (!String.IsNullOrEmpty(part.SIFPart?.CG))
            {
                // The CG from SIFPart is used only when MFGCode is three characters or fewer, and
                // trailing zeros are stripped. For example, "1200" becomes "12".
                sif.AppendLine("CG=" + part.SIFPart.CG.TrimEnd('0'));
            }

            // The S- or M% line depends on PricingType. Both lump-sum types write ProfitMargin,
            // "Markup" writes Markup, and every other value writes EndCustomerDiscount. Each is
            // multiplied by 100.
            switch (PricingType)
            {
                case "Lump Sum Sale":
                case "Lump Sum Sale + Tax":
                    sif.AppendLine("S-=" + (part.ProfitMargin * 100));
                    break;
                case "Markup":
                    sif.AppendLine("M%=" + (part.Markup * 100));
                    break;
                default:
                    sif.AppendLine("S-=" + (part.EndCustomerDiscount * 100));
                    break;
            }

            sif.AppendLine("SP=" + part.EndCustomerPrice);

            // A null SIFPart gives an empty VO= line, not a missing one.
            sif.AppendLine("VO=" + part.SIFPart?.VO);

            // Part options
            if (part.PartOptions != null)
            {
                // Each option adds a block of four lines in the same key order, written after the
                // part's own fields.
                foreach (var option in part.PartOptions)
                {
                    sif.AppendLine("ON=" + SifEscape(option.Code));
                    sif.AppendLine("OD=" + SifEscape(option.Description));
                    sif.AppendLine("OG=" + SifEscape(option.GroupCode));
                    sif.AppendLine("OL=" + option.CustomPrice);
                }
            }

            sif.AppendLine($"XX=END {part.ID}.sif");
            return sif.ToString();
        }

        /// <summary>
        /// Each .sif creation saves the file and restarts specTimer. A burst of events therefore
        /// gives a single tick, after the last one. Other extensions are ignored.
        /// </summary>
        private void specFileWatcher_Created(object sender, FileSystemEventArgs e)
        {
            if (!string.Equals(Path.GetExtension(e.FullPath), ".sif", StringComparison.OrdinalIgnoreCase))
                return;

            specFileInfo = new FileInfo(e.FullPath);
            specTimer.Stop();
            specTimer.Start();
        }

        /// <summary>
        /// Polls until the saved spec file can be opened exclusively, then imports it into the
        /// focused BOM and reloads the BOM.
        /// </summary>
        private async void specTimer_Tick(object sender, EventArgs e)
        {
            if (specFileInfo == null || string.IsNullOrEmpty(specFileInfo.FullName))
                return;

            // While the tool still holds the file open, the tick returns and the timer keeps
            // running, so the next tick tries again.
            if (!IsFileReady(specFileInfo.FullName))
                return;

            // Once the file is ready, the handler is unhooked and the timer stopped so the same
            // output isn't imported twice.
            specFileWatcher.Created -= specFileWatcher_Created;
            specTimer.Stop();

            if (!(viewBOMBOMs.GetFocusedRow() is EMBillOfMaterials curBOM))
            {
                XtraMessageBox.Show("Please select a BOM to import Spec Parts into.");
                return;
            }

            // When specifier is 1 and no single part is pending, the file is renamed to
            // BOM<id>.sif in the watched folder. A file already at that name is replaced. If the
            // move fails, the tick returns and nothing is imported.
            if (specifier == 1 && currentSpecItemID == 0) // Only for Cyncly specifier when no part is selected
            {
                // Cyncly actually sends back a filename "BOM<id>.sif" so do a rename instead
                var outDir = specFileWatcher.Path; // must be the same folder you watch (BOMSifs)
                var finalPath = Path.Combine(outDir, $"BOM{curBOM.ID}.sif");

                try
                {
                    if (!string.Equals(specFileInfo.FullName, finalPath, StringComparison.OrdinalIgnoreCase))
                    {
                        if (System.IO.File.Exists(finalPath)) System.IO.File.Delete(finalPath);
                        System.IO.File.Move(specFileInfo.FullName, finalPath);
                        specFileInfo = new FileInfo(finalPath);
                    }
                }
                catch (Exception)
                {
                    return;
                }
            }

            viewBOMParts.LoadingPanelVisible = true;

            try
            {
                // importVer increases on every import and is passed along, so each run gets its
                // own number.
                importVer++;

                // A file is imported as a single part only when its name contains "BOMItem" and
                // currentSpecItemID was set by CreateSifPartForSpecifer. All other files are
                // imported as a full BOM.
                if (specFileInfo.Name.Contains("BOMItem") && currentSpecItemID > 0)
                {
                    // Single item import
                    var curPart = BOMWorkspace.Parts
                        .Where(p => p.ID == currentSpecItemID)
                        .FirstOrDefault();

                    // If the pending part no longer exists in the workspace, no import runs, but
                    // the ID is still reset below.
                    if (curPart != null)
                    {
                        await ctlImportProductFiles.ImportSIFFromSpecTool(
                            curBOM,
                            curPart,
                            specFileInfo,
                            VendorNamesAndIDs,
                            PricingType,
                            MainBOMWindow.ThisProject,
                            importVer,
                            Convert.ToInt16(viewBOMParts.RowCount + 1),
                            BOMWorkspace, ParentQuote, AddPartOptionPrices);
                    }

                    currentSpecItemID = 0; // reset
                }
                else
                {
                    // Full BOM import (could be PM or Cyncly)
                    await ctlImportProductFiles.ImportSIFFromSpecTool(
                        curBOM,
                        null,
                        specFileInfo,
                        VendorNamesAndIDs,
                        PricingType,
                        MainBOMWindow.ThisProject,
                        importVer,
                        Convert.ToInt16(viewBOMParts.RowCount + 1),
                        BOMWorkspace, ParentQuote, AddPartOptionPrices);
                }

                // Reloading the full BOM brings the imported parts into the grids. The finally
                // hides the panel even if the import throws.
                await LoadFullBOM(loadBOMs: true);
            }
            finally
            {
                viewBOMParts.LoadingPanelVisible = false;
            }
        }

        /// <summary>
        /// Sends one grid part to a spec tool for editing. The returned file is imported by
        /// specTimer_Tick as a single-part update. Nothing happens without a part or when both
        /// PMPath and CynclyPath are empty.
        /// </summary>
        private async void CreateSifPartForSpecifer(int rowHandle)
        {
            var part = viewBOMParts.GetRow(rowHandle) as EMPart;
            if (part == null || (String.IsNullOrEmpty(PMPath) && String.IsNullOrEmpty(CynclyPath)))
                return;

            // This ID, together with the BOMItem file name, makes specTimer_Tick take the
            // single-item branch.
            currentSpecItemID = part.ID;

            string basePath = Functions.pth;
            string outDir = Path.Combine(basePath, "BOMItemSifs");
            Directory.CreateDirectory(outDir);

            // The base file sits in Functions.pth and the tool's output in BOMItemSifs, both named
            // BOMItem<id>.sif. Stale copies are deleted, and a failed delete is ignored.
            string filePath = Path.Combine(basePath, $"BOMItem{part.ID}.sif");
            string workingPath = Path.Combine(outDir, $"BOMItem{part.ID}.sif");

            // === Watcher ===
            specFileWatcher.Created -= specFileWatcher_Created;
            // The watcher is pointed at BOMItemSifs with the handler unhooked, then hooked once,
            // so only one subscription exists.
            specFileWatcher.Path = outDir;
            specFileWatcher.Created += specFileWatcher_Created;

            // clean old files
            try { if (System.IO.File.Exists(filePath)) System.IO.File.Delete(filePath); } catch { }
            try { if (System.IO.File.Exists(workingPath)) System.IO.File.Delete(workingPath); } catch { }

            viewBOMParts.LoadingPanelVisible = true;
            string sifText = BuildSifForPart(part);
            viewBOMParts.LoadingPanelVisible = false;


            // With specifier 0, the SIF text is written to the base file, which the spec tool
            // reads. With specifier 1, the text goes to the tool as its -itemSIF argument. Any
            // other value stops after the setup above.
            if (specifier == 0)
            {
                System.IO.File.WriteAllText(filePath, sifText, System.Text.Encoding.UTF8); // nessisary since it's the original basefile
                viewBOMParts.LoadingPanelVisible = false;
                await StartSpecTool(filePath, workingPath);
            }
            else if (specifier == 1)
            {
                viewBOMParts.LoadingPanelVisible = false;
                await StartCynclyImportTool(workingPath, sifText);
            }
        }

        /// <summary>
        /// An exclusive read open succeeds only when no other process holds the file open. Any
        /// exception, including a missing file, counts as not ready.
        /// </summary>
        private bool IsFileReady(string fullPath)
        {
            try
            {
                using var stream = new FileStream(fullPath, FileMode.Open, FileAccess.Read, FileShare.None);
                return true;
            }
            catch
            {
                return false;
            }
        }

        // Basic value escaping for SIF-based legacy spec tool.
        public static string SifEscape(string value)
        {
            if (string.IsNullOrEmpty(value))
                return string.Empty;

            string result = value;

            // Trim surrounding whitespace
            result = result.Trim();

            return result;
        }


        //Functions
        private void ClearDirectory(string path)
        {
            if (!Directory.Exists(path)) return;

            foreach (var file in Directory.EnumerateFiles(path))
            {
                try
                {
                    System.IO.File.SetAttributes(file, FileAttributes.Normal);
                    System.IO.File.Delete(file);
                }
                catch { /* ignore */ }
            }
        }



        /// <summary>
        /// Rows whose Current cell converts to false are drawn with strikeout. Group and other
        /// negative row handles are skipped.
        /// </summary>
        private void viewBOMOptions_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle >= 0)
            {
                var rowCurrent = Convert.ToBoolean(view.GetRowCellValue(e.RowHandle, "Current"));
                if (rowCurrent == false)
                {
                    e.Appearance.FontStyleDelta = FontStyle.Strikeout;
                }
            }
        }

        private void viewBOMOptions_RowClick(object sender, RowClickEventArgs e)
        {
            // selectionChanging is set during the click so the SelectionChanged event raised by
            // the same click doesn't run HandleOptionChanged a second time. The finally clears it
            // even if the handler throws.
            selectionChanging = true;
            try { HandleOptionChanged(); }
            finally { selectionChanging = false; }
        }

        private void viewBOMOptions_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            if (selectionChanging) return;
            HandleOptionChanged();
        }

    }
}
