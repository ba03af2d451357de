/*
 * Handles import template selection, the collapsible settings pane, and import of SIF, XML and PMX
 * product files for this user control. Choosing a template calls SetFileTypeInfo, which sets the
 * file dialog and the allowed extensions in ChosenFileTypes, and then loads the template's files.
 * ImportSIF and ImportXML read the chosen document either from the database (saved document) or
 * from the path picked in FileBrowser. They map it into SifPart objects stored in the shared
 * SIFPartsToAdd field, then pass the same data context on to ImportPartsToBOM.
 * CreateOptionsPhasesBOMs builds the option, phase and BOM structure from grouped parts, based on
 * the cboOption and cboPhase selections, and saves it through the repositories.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

namespace mirevik
{
    public partial class ctlImportProductFiles : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Dispatches the template combo's extra buttons by the string in each button's Tag; a
        /// missing or unrecognised tag falls to the default case and does nothing.
        /// </summary>
        private async void cboImportTemplate_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            string senderName = e.Button.Tag?.ToString() ?? "";
            switch (senderName)
            {
                case "btnNewSettings":
                    // Clearing the selection raises the edit-value handler when a template was
                    // selected, which empties the file combo and file lists before the blank
                    // settings pane is shown.
                    cboImportTemplate.EditValue = null;
                    ClearSettingsPane();
                    splitContainerMain.Collapsed = false;
                    txtName.Focus();
                    break;
                case "btnEditSettings":
                    // The pane opens for editing only when the current template's details loaded;
                    // on failure the handler returns and the pane keeps its state.
                    bool balls = await LoadCurrentTemplateDetails();
                    if (balls == false)
                    {
                        return;
                    }
                    splitContainerMain.Collapsed = false;
                    break;
                case "btnOneTimeSettings":
                    // Unlike the edit case, the load result is ignored here, and saving is
                    // disabled so these settings cannot be written back to the template.
                    await LoadCurrentTemplateDetails();
                    splitContainerMain.Collapsed = false;
                    btnSaveSettings.Enabled = false;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Keeps the rest of the window the same size by moving settingHeight onto or off the
        /// parent form, or onto this control when it has no parent form. Each collapse subtracts it
        /// and each expand adds it back, so the two events must alternate to avoid drift.
        /// </summary>
        private void splitContainerMain_SplitGroupPanelCollapsed(object sender, DevExpress.XtraEditors.SplitGroupPanelCollapsedEventArgs e)
        {
            if (e.Collapsed == true)
            {
                if(this.ParentForm != null)
                    this.ParentForm.Height -= settingHeight;
                else
                    this.Height -= this.settingHeight;
            }
            else
            {
                if (this.ParentForm != null)
                    this.ParentForm.Height += settingHeight;
                else
                    this.Height += this.settingHeight;
            }
        }

        //If an import template is chosen, load in the files that are set up under this source
        private async void cboImportTemplate_EditValueChanged(object sender, EventArgs e)
        {
            // With no template chosen, the file combo and both file lists are cleared so nothing
            // from a previous template stays selectable.
            EMProductImportTemplates? curTemp = cboImportTemplate.EditValue as EMProductImportTemplates;
            if (curTemp == null)
            {
                cboFile.Clear();
                ChosenFileTypes.Clear();
                ImportFiles.Clear();
                cboFile.Refresh();
                return;
            }
            
            // The trimmed type name picks the allowed extensions. A null name or a type with no
            // file extension, such as "Copy + Paste", leaves ChosenFileTypes empty and triggers
            // the warning below.
            SetFileTypeInfo(curTemp.ImportType.Name?.Trim());
            
            if (ChosenFileTypes.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please select a valid import template type before proceeding.");
                return;
            }
            
            // Files for the template are loaded before the settings pane is collapsed.
            await LoadFiles();
            splitContainerMain.Collapsed = true;
        }

        /// <summary>
        /// Matches the type name exactly and case-sensitively. A name that matches no case leaves
        /// the dialog unchanged and the extension list empty, because the list is cleared first.
        /// The broad Excel type shows its warning every time it is selected.
        /// </summary>
        private void SetFileTypeInfo(string impType)
        {
            ChosenFileTypes.Clear();
            switch (impType)
            {
                case "Copy + Paste":

                    break;
                case "Excel (.xls, .xlsx)":
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please ensure that your excel document is closed and that you have created a named range for the cells to use in the import before proceding");

                    FileBrowser.Title = "Open Existing Excel File";
                    FileBrowser.Filter = "Excel 2007-2010 File (*.xlsx)|*.xlsx|Excel 97-2003 File (*.xls)|*.xls";
                    ChosenFileTypes.Add(".xls");
                    ChosenFileTypes.Add(".xlsx");
                    break;
                case "Excel 2007-09 (.xlsx)":
                    FileBrowser.Title = "Open Existing Excel File";
                    FileBrowser.Filter = "Excel File (*.xlsx)|*.xlsx";
                    ChosenFileTypes.Add(".xlsx");
                    break;
                // Both SIF-style template types share the same dialog settings and the single
                // ".sif" extension.
                case ".sif File":
                case "Z-Axis Herman Miller":
                    FileBrowser.Title = "Open Existing .sif File";
                    FileBrowser.Filter = ".sif Pricing File (*.sif)|*.sif";
                    ChosenFileTypes.Add(".sif");
                    break;
                // All five XML-based template types use the same dialog and the ".xml" extension.
                case "IBW Equipment List":
                case "Configura (XML)":
                case "OFDA XML":
                case "ProjectSpec OFDA XML":                                       
                case "2020 Worksheet OFDA XML 4.0":
                    FileBrowser.Title = "Open Existing OFDA XML File";
                    FileBrowser.Filter = "XML File (*.xml)|*.xml";
                    ChosenFileTypes.Add(".xml");
                    break;
                case ".pmx File":
                    FileBrowser.Title = "Open Existing .pmx File";
                    FileBrowser.Filter = ".pmx Project File (*.pmx)|*.pmx";
                    ChosenFileTypes.Add(".pmx");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Limits the phase combo to phases of the chosen option. A phase already selected from a
        /// different option is cleared so the pair never mismatches; clearing the option also
        /// clears and disables the phase combo.
        /// </summary>
        private void cboOption_EditValueChanged(object sender, EventArgs e)
        {
            if (cboOption.EditValue != null)
            {
                int optId = (cboOption.EditValue as EMOption).ID;
                var phaseList = PhaseList.Where(p => p.OptionID == optId).ToList();
                if (cboPhase.EditValue is EMPhase selPhase && selPhase.OptionID != optId)
                    cboPhase.EditValue = null;
                cboPhase.Properties.DataSource = phaseList;
                cboPhase.Enabled = true;
            }
            else
            {
                cboPhase.EditValue = null;
                cboPhase.Enabled = false;
            }
        }

        /// <summary>
        /// Reads the selected SIF and imports its parts. A document with an ID above zero is
        /// already stored, so its bytes are fetched and wrapped in a MemoryStream. Otherwise the
        /// file chosen in FileBrowser is opened read-only. Any exception while opening is reported
        /// as the file being open elsewhere.
        /// </summary>
        private async Task<bool> ImportSIF()
        {
            using (var context = new EMDataContext(ConnString, UserID))
            {
                EMDocument? curFile = cboFile.EditValue as EMDocument;
                if (curFile == null || String.IsNullOrEmpty(curFile.Name))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please select a valid file to import before proceeding.");
                    return false;
                }

                Stream? sifStream = null;
                if (curFile.ID > 0)
                {
                    var docRepo = new EMDocumentRepository(context);
                    var existingDoc = await docRepo.GetImportDocumentAsync(curFile.ID);
                    if (existingDoc != null)
                    {
                        sifStream = new MemoryStream(existingDoc.Document);
                    }
                }
                else
                {
                    try
                    {
                        sifStream = new FileStream(FileBrowser.FileName, FileMode.Open, FileAccess.Read);
                    }
                    catch
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("The File is open in another Application. Please close it and try again.");
                        return false;
                    }
                }

                // The parsed parts go into the shared SIFPartsToAdd field; ImportPartsToBOM is
                // then handed only the data context.
                SIFPartsToAdd = MapPartsFromSIF(sifStream);
                if (SIFPartsToAdd.Count == 0)
                {
                    // PleaseWait(false) is called before the warning message box.
                    PleaseWait(false);
                    DevExpress.XtraEditors.XtraMessageBox.Show("This SIF contains no valid parts to import.\n\nPlease confirm the SIf has line items and all parts have Part Numbers.", "No Items in SIF", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                return await ImportPartsToBOM(context);
            }
        }

        /// <summary>
        /// Converts PMX parts to SifPart. Parts with a blank part number are skipped, as are
        /// subtotal rows whose description contains "SUBTOT" in any case; for example, "Subtotal
        /// Desks" is dropped. EntCode fills both VendorRef and EC, and CatCode fills both MFG code
        /// fields. Priority comes from the line number through Convert.ToInt16, which throws for
        /// values outside the Int16 range.
        /// </summary>
        private static List<SifPart> MapPartsFromPMX(List<EMPMXPart> pmxParts)
        {
            var parts = new List<SifPart>();

            foreach (var x in pmxParts)
            {
                if (string.IsNullOrWhiteSpace(x.PartNumber))
                    continue;

                if ((x.Description ?? "").IndexOf("SUBTOT", StringComparison.OrdinalIgnoreCase) >= 0)
                    continue;

                var part = new SifPart
                {
                    partNumber = x.PartNumber?.Trim() ?? "",
                    description = x.Description ?? "",
                    ED = x.ExtendedDescription ?? "",
                    quantity = x.Quantity,
                    listPrice = (double)x.ListPrice,
                    PriceEach = (double)x.CustomerPrice,
                    Cost = (double)x.DealerPrice,
                    Weight = x.Weight,
                    Cubes = x.Volume,
                    LineItemNumber = x.LineNumber.ToString(),
                    VendorRef = x.EntCode?.Trim() ?? "",
                    EC = x.EntCode?.Trim() ?? "",
                    Manufacturer = x.EntDesc ?? "",
                    sifMFGCode = x.CatCode?.Trim() ?? "",
                    mFGCode = x.CatCode?.Trim() ?? "",
                    T1 = x.Tag1 ?? "",
                    T2 = x.Tag2 ?? "",
                    T3 = x.Tag3 ?? "",
                    T4 = x.Tag4 ?? "",
                    T5 = x.Tag5 ?? "",
                    Image = x.Image,
                    Priority = Convert.ToInt16(x.LineNumber)
                };

                // Options are numbered 1, 2, 3 in list order, all at level 1. One whose
                // description contains UNDECIDED, SKIPPED or UNSELECTED in any case is flagged
                // IsError 1; for example, "Fabric Undecided" gets 1 and "Fabric Blue" gets 0. The
                // prompt fills both the group and the group description.
                short optPriority = 1;
                foreach (var opt in x.Options)
                {
                    string desc = opt.Description ?? "";
                    short isError = new string[] { "UNDECIDED", "SKIPPED", "UNSELECTED" }.Any(t => desc.ToUpper().Contains(t)) ? (short)1 : (short)0;

                    part.SifOpts.Add(new ImportPartOptions
                    {
                        LineItemNumber = part.LineItemNumber,
                        Priority = optPriority++,
                        Level = 1,
                        OptNum = opt.Code ?? "",
                        OptDescription = desc,
                        OptList = (double)opt.Price,
                        IsError = isError,
                        OptGroup = opt.Prompt ?? "",
                        GroupDescription = opt.Prompt ?? ""
                    });
                }

                parts.Add(part);
            }

            return parts;
        }

        /// <summary>
        /// Reads the selected XML the same way ImportSIF reads a SIF, then tries up to three XML
        /// layouts until one produces parts.
        /// </summary>
        private async Task<bool> ImportXML()
        {
            using (var context = new EMDataContext(ConnString, UserID))
            {
                EMDocument? curFile = cboFile.EditValue as EMDocument;
                if (curFile == null || String.IsNullOrEmpty(curFile.Name))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please select a valid file to import before proceeding.");
                    return false;
                }

                var xDoc = new XmlDocument();
                Stream? xmlStream = null;
                if (curFile.ID > 0)
                {
                    var docRepo = new EMDocumentRepository(context);
                    var existingDoc = await docRepo.GetImportDocumentAsync(curFile.ID);
                    if (existingDoc != null)
                    {
                        xmlStream = new MemoryStream(existingDoc.Document);
                    }
                }
                else
                {
                    try
                    {
                        xmlStream = new FileStream(FileBrowser.FileName, FileMode.Open, FileAccess.Read);
                    }
                    catch
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("The File is open in another Application. Please close it and try again.");
                        return false;
                    }
                }

                // A stored document that the repository did not return leaves the stream null, so
                // that case is reported here.
                if (xmlStream == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Could not read the selected XML file.");
                    return false;
                }
                // The stream is disposed as soon as the XmlDocument has loaded it.
                using (xmlStream)
                {
                    xDoc.Load(xmlStream);
                }

                string xmlString = xDoc.InnerXml;
                // The document is parsed again into LINQ to XML. Namespaces are removed so the
                // lookups below can match elements by plain names such as "OrderInformation".
                XDocument xdoc = XDocument.Parse(xmlString);

                XElement root = xdoc.Root;
                XElement cleanRoot = RemoveAllNamespaces(root);

                // The checkbox is read once and captured by the lambdas, so the builders all see
                // the same value.
                bool combineMccg = chkCombineMCCG.Checked;

                IEnumerable<XElement> lineItems = GetOrderLineItems(cleanRoot);
                SIFPartsToAdd = BuildPartsFrom(lineItems, (li, idx) => BuildSifPartFromOrderLineItem(li, idx, combineMccg));

                // XML formats are tried in turn: order line items first, then proposal line items,
                // then Tellevan articles. A later parser runs only when every earlier one
                // produced no parts.
                if (SIFPartsToAdd.Count == 0)
                {
                    lineItems = GetProposalLineItems(cleanRoot);
                    SIFPartsToAdd = BuildPartsFrom(lineItems, (li, idx) => BuildSifPartFromOrderLineItem(li, idx, combineMccg));
                }

                if (SIFPartsToAdd.Count == 0)
                {
                    // Casting a missing XElement to string yields null, so an absent
                    // OrderInformation, Project or ProjName gives an empty project name instead of
                    // throwing.
                    string projectName = (string)cleanRoot.Element("OrderInformation")?.Element("Project")?.Element("ProjName") ?? string.Empty;
                    lineItems = GetTellevanArticles(cleanRoot);
                    SIFPartsToAdd = BuildPartsFrom(lineItems, (li, idx) =>
                    {
                        // Tellevan articles sit two levels under a Position element. A non-blank
                        // Position Description becomes the folder name, and the project name from
                        // OrderInformation is used otherwise, which may be empty.
                        XElement? position = li.Parent?.Parent;
                        // For example, an article under Position with Description " Level 2 " goes
                        // into folder "Level 2". A blank description, or a grandparent that is not
                        // named Position, falls back to the project name.
                        string? descElem = position?.Name.LocalName == "Position"
                            ? ((string)position.Element("Description"))?.Trim()
                            : null; 
                        string projectFolder = !string.IsNullOrWhiteSpace(descElem)
                            ? descElem
                            : projectName;
                        return BuildSifPartFromTellevanXML(li, idx, projectFolder);
                    });
                }


                if (SIFPartsToAdd.Count == 0)
                {
                    PleaseWait(false);
                    DevExpress.XtraEditors.XtraMessageBox.Show("There was no parts found to import in this XML. The format may be incorrect.", "No Parts To Import");
                    return false;
                }
                return await ImportPartsToBOM(context);
            }
        }

        /// <summary>
        /// Builds and saves the option, phase and BOM records for grouped parts and returns the
        /// affected options. With tags not imported as options, the choice depends on the combos.
        /// With neither combo set, one new option gets a phase per group. With only an option set,
        /// new phases go under that option. With both set, new BOMs go under that phase. An
        /// option-less phase selection matches no branch and returns an empty list.
        /// </summary>
        private async Task<List<EMOption>> CreateOptionsPhasesBOMs(IEnumerable<IGrouping<string, SifPart>> groupedParts, jalvoTec.EMDataContext context, bool importTagsAsOptions,
            int currentQuoteId, int projId, string priceType, int? phaseQty)
        {
            var optRepo = new EMOptionRepository(context);
            var phaseRepo = new EMPhaseRepository(context);
            List<EMOption> optsToReturn = new List<EMOption>();

            // FORCE ORIGINAL BEHAVIOR IF ALTERNATE OPTIONS IS FALSE.
            if (importTagsAsOptions == false)
            {
                // Prepare to insert all parts into a new option with a new phase per group
                if (cboOption.EditValue == null && cboPhase.EditValue == null)
                {
                    // The single new option is named from optionNameFromQuote, and every group
                    // becomes one of its phases.
                    var optToAdd = MapOptionFields(projId, priceType, optionNameFromQuote);
                    //Add each phase grouping
                    foreach (var group in groupedParts)
                    {
                        var phaseName = group.Key;
                        var newPhase = MapPhaseFields(projId, phaseQty, phaseName);

                        // A non-null BOMName, trimmed, names the BOM. Otherwise the trimmed
                        // ProductType is used, or "New BOM" when that is null. Parts with equal
                        // keys share one BOM; an empty BOMName gives the key "".
                        var bomGroups = group.GroupBy(p =>
                        {
                            // 1) explicit BOMName takes precedence
                            if (p.BOMName != null)
                                return p.BOMName.Trim();

                            // 2) fallback to product type or correct name
                            return p.ProductType?.Trim() ?? "New BOM";
                        });
                        foreach (var bomGroup in bomGroups)
                        {
                            // Each BOM is linked to both the new phase and the new option before
                            // saving, so the whole tree is sent in one call.
                            var newBOM = MapBOMFields(projId, optToAdd, newPhase, bomGroup.Key);
                            
                            //link bom to phase/option
                            newPhase.BOMs.Add(newBOM);
                            optToAdd.BOMs.Add(newBOM);
                        }

                        //add newly created phase to opt
                        optToAdd.Phases.Add(newPhase);
                    }
                    //Alway use api
                    var newOpt = await optRepo.AddFromBOMAsync(optToAdd, currentQuoteId);

                    // The saved option's phases get OptionID set from the saved option's ID.
                    var phases = newOpt.Phases.ToList();
                    foreach (var phase in phases)
                        phase.OptionID = newOpt.ID;
                    optsToReturn.Add(newOpt);
                }
                else if (cboOption.EditValue != null && cboPhase.EditValue == null)
                {                                     
                    // Uses the existing option. Each group becomes a new phase tied to it by
                    // ProjectOptionId, and each BOM points at its phase through ParentPhase. All
                    // phases are sent in one call, along with the option's OnCurrentQuote flag.
                    var opt = (cboOption.EditValue as EMOption);

                    var phasesToAdd = new List<ProjectPhases>();
                    foreach (var group in groupedParts)
                    {
                        var phaseName = group.Key;
                        var newPhase = MapPhaseFields(projId, phaseQty, phaseName);

                        var bomGroups = group.GroupBy(p =>
                        {
                            // 1) explicit BOMName takes precedence
                            if (p.BOMName != null)
                                return p.BOMName.Trim();

                            // 2) fallback to product type or correct name
                            return p.ProductType?.Trim() ?? "New BOM";
                        });
                        foreach (var bomGroup in bomGroups)
                        {
                            var newBOM = new ProjectBom()
                            {
                                Bomname = bomGroup.Key ?? "New BOM",
                                Deleted = 0,
                                CreateDate = DateTime.Now,
                                UserId = Globals.LoggedInUser.ID,
                                ProjectId = projId,
                                ProjectOptionId = opt.ID,
                                ParentPhase = newPhase
                            };
                            newPhase.BOMs.Add(newBOM);
                        }

                        newPhase.ProjectOptionId = opt.ID;
                        phasesToAdd.Add(newPhase);
                    }
                    //Alway use api
                    var addedPhases = await phaseRepo.AddFromBOMMultiAsync(phasesToAdd, currentQuoteId, opt.OnCurrentQuote);
                    // The saved phases are appended to the selected option object, so the returned
                    // option carries both its earlier phases and the new ones.
                    opt.Phases.AddRange(addedPhases);
                    optsToReturn.Add(opt);
                }
                else if (cboOption.EditValue != null && cboPhase.EditValue != null)
                {
                    var opt = (cboOption.EditValue as EMOption);
                    var phase = (cboPhase.EditValue as EMPhase);

                    var bomsToAdd = new List<ProjectBom>();
                    foreach (var group in groupedParts)
                    {
                        // Here the group key names the BOM. A numeric prefix before the first ")"
                        // is dropped: "10) Workstations" becomes "Workstations". "A) Chairs" is
                        // kept whole because "A" is not numeric, and ")X" is kept because the
                        // bracket is at index 0. "5)" becomes an empty name.
                        var bomName = group.Key;
                        int closeIdx = bomName.IndexOf(')');
                        if (closeIdx > 0)
                        {
                            
                            string sort = bomName.Substring(0, closeIdx).Trim();
                            string name = closeIdx + 1 < bomName.Length
                                ? bomName.Substring(closeIdx + 1).Trim()
                                : string.Empty;

                            if (decimal.TryParse(sort, out decimal _))
                            {
                                bomName = name;
                            }
                        }

                        var newBOM = new ProjectBom()
                        {
                            Bomname = bomName,
                            Deleted = 0,
                            CreateDate = DateTime.Now,
                            UserId = Globals.LoggedInUser.ID,
                            ProjectId = projId,
                            ProjectOptionId = opt.ID,
                            ProjectPhaseId = phase.ID
                        };
                        bomsToAdd.Add(newBOM);
                    }

                    //Alway use api
                    var bomRepo = new EMBillOfMaterialsRepository(context);
                    // Every BOM is saved in one call. The returned BOMs are linked to the selected
                    // phase and option objects and added to the phase's BOM list.
                    var addedBOMs = await bomRepo.AddFromBOMAsyncMulti(bomsToAdd, currentQuoteId, opt.OnCurrentQuote);

                    foreach (var bom in addedBOMs)
                    {
                        bom.Phase = phase;
                        bom.Option = opt;
                    }
                    phase.BOMs.AddRange(addedBOMs);

                    // The option's phase list is reset to just the selected phase, so the returned
                    // option shows only where the BOMs went.
                    opt.Phases.Clear();
                    opt.Phases.Add(phase);
                    optsToReturn.Add(opt);
                }
            }
            else
            {
                // With tags imported as options, each group becomes its own option, with one phase
                // and a default "New BOM". Each group is saved in a separate call.
                foreach (var group in groupedParts)
                {
                    var phaseName = group.Key;
                    //Phases need to be divided into different options if alternate options is true
                    //and there are no option or phase selections
                    //Prepare to create an option and default phase for each phase group in import
                    var optToAdd = MapOptionFields(projId, priceType, phaseName);
                    // A numeric prefix sets the sort and the name: "2.5) Alt A" gives OptSort
                    // "2.5" and OptionName "Alt A". Parsing uses the current culture. The phase
                    // still gets the full key, prefix included.
                    int closeIdx = phaseName.IndexOf(')');
                    if (closeIdx > 0)
                    {
                        string sort = phaseName.Substring(0, closeIdx).Trim();
                        string name = closeIdx + 1 < phaseName.Length
                            ? phaseName.Substring(closeIdx + 1).Trim()
                            : string.Empty;

                        if (decimal.TryParse(sort, out decimal pr))
                        {
                            optToAdd.OptSort = pr.ToString();
                            optToAdd.OptionName = name;
                        }
                    }

                    var newPhase = MapPhaseFields(projId, phaseQty, phaseName);
                    //Add default phase to option
                    var newBOM = MapBOMFields(projId, optToAdd, newPhase, "New BOM");

                    newPhase.BOMs.Add(newBOM);
                    optToAdd.Phases.Add(newPhase);

                    optToAdd.BOMs.Add(newBOM);

                    //Alway use api
                    var newOpt = await optRepo.AddFromBOMAsync(optToAdd, currentQuoteId);
                    //Manually attach optionID
                    var phases = newOpt.Phases.ToList();
                    foreach (var phase in phases)
                        phase.OptionID = newOpt.ID;
                    optsToReturn.Add(newOpt);
                }
            }
            // Holds one option per saved call in the new-option paths, or the single selected
            // option in the other paths.
            return optsToReturn;
        }

    }
}
