/*
 * Supports copying and pasting of bill-of-materials levels (options, phases, BOMs and parts), drag
 * data for master parts, and vendor display in the search grids. CopyParentGridItems turns the
 * rows selected in one level's grid into a clsCopyandPasteBOM. It either hands that object to a
 * ctlNewCopiedBOM tool window or stores it as the current user's paste item. PasteFromCopiedBOM
 * reads the XML string of such an object and rebuilds new entity objects through the MapCopied*
 * helpers. It points them at the rows selected in the parent grid, passes them to BOMWorkspace,
 * then reloads the BOM. The search handlers rely on VendorNamesAndIDs to colour VendorID cells and
 * to turn vendor IDs into names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using mirevikSecurity;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Drawing.Drawing2D;
using DevExpress.XtraEditors.Repository;
using System.Diagnostics;
using DevExpress.XtraEditors.Controls;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Globals = jalvoTec.BusinessObjects.Globals;
using DevExpress.XtraGrid;
using System.Xml;
using DevExpress.XtraRichEdit;
using evneNix.Grid_Template;
using Microsoft.VisualBasic;

namespace mirevik
{
    public partial class ctlBOMParts : XtraUserControl
    {
        /// <summary>
        /// Builds the drag payload for the selected rows of the given view, or returns null when
        /// nothing is selected. Each selected EMMasterPart becomes a new EMMasterPart that carries
        /// only its ID, its multiply factor and the quantity to add. Rows that are not EMMasterPart
        /// objects, such as group rows, give null and are dropped.
        /// </summary>
        private IDataObject GetDragDataForParts(GridView view)
        {
            decimal addQty;
            var rows = view.GetSelectedRows();
            if (rows == null || rows.Length == 0)
                return null;

            // Read value
            addQty = Convert.ToDecimal(this.txtQty.EditValue);

            // The factor scales the quantity only when it is positive. With a quantity of 3 and a
            // factor of 2.5 the part carries 7.5; with a factor of 0 it carries 3.
            var items = rows
                .Select(h => view.GetRow(h) as EMMasterPart)
                .Where(p => p != null)
                .Select(p => new EMMasterPart()
                {
                    ID = p.ID,
                    QtyMultiplyFactor = p.QtyMultiplyFactor,
                    QuantityToAdd = p.QtyMultiplyFactor > 0 ? addQty * (decimal)p.QtyMultiplyFactor : addQty
                })
                .ToList();

            var data = new DataObject();
            // The list is stored under its own type, so a drop handler must ask for
            // typeof(List<EMMasterPart>) to read it back.
            data.SetData(typeof(List<EMMasterPart>), items);
            return data;
        }

        /// <summary>
        /// While the part sorter is active, drops are refused outright. Otherwise the drop is
        /// accepted as a copy, but only when the data carries a GridHitInfo; for any other data the
        /// effect is left as it was.
        /// </summary>
        private void gridBOMParts_DragOver(object sender, DragEventArgs e)
        {
            // Disable drop completely when sorting
            if (_partSorter?.IsActive == true)
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            var dragInfo = e.Data.GetData(typeof(GridHitInfo)) as GridHitInfo;
            if (dragInfo == null) return;

            var grid = sender as GridControl;
            var view = grid.MainView as GridView;

            var hit = view.CalcHitInfo(grid.PointToClient(new Point(e.X, e.Y)));

            e.Effect = DragDropEffects.Copy;
        }
        /// <summary>
        /// Offers a copy effect on entry; DragOver then decides case by case as the cursor moves.
        /// </summary>
        private void gridBOMParts_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        #region SearchFormMethods

        /// <summary>
        /// Marks VendorID cells in red when the value is not an int or is not a key of
        /// VendorNamesAndIDs, so null or DBNull values are also flagged. Cells with a known vendor
        /// keep their default look.
        /// </summary>
        private void viewSearch_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName != "VendorID")
                return;

            bool isValid = false;
            int vendorId = 0;

            object raw = viewSearch.GetRowCellValue(e.RowHandle, e.Column);

            if (raw is int id)
            {
                vendorId = id;
                isValid = VendorNamesAndIDs.ContainsKey(vendorId);
            }

            if (!isValid)
            {
                e.Appearance.BackColor = Color.LightCoral;
                e.Appearance.ForeColor = Color.DarkRed;
                // The Use* flags have to be set, or the view keeps its own colours and ignores the
                // ones set above.
                e.Appearance.Options.UseBackColor = true;
                e.Appearance.Options.UseForeColor = true;
            }
        }

        /// <summary>
        /// Replaces the vendor ID shown in the search grid with the vendor's name, and shows "No
        /// Vendor" when the value is not an int or is not a known vendor. Only the display text
        /// changes; the cell value stays the ID.
        /// </summary>
        private void viewSearch_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "VendorID")
            {
                object raw = e.Value;

                if (raw is int vendorId && VendorNamesAndIDs.TryGetValue(vendorId, out string name))
                    e.DisplayText = name;
                else
                    e.DisplayText = "No Vendor";
            }
        }

        /// <summary>
        /// Picks a grid by the text of cboSearchFrom: "Inventory" selects the inventory view and
        /// any other text selects the general view. If that grid's find panel is already open, its
        /// edit box is found by the control name "FindControlCore" (searched recursively) and given
        /// focus; otherwise the panel is opened.
        /// </summary>
        private void cboSearch_Popup(object sender, EventArgs e)
        {
            if (this.cboSearchFrom.Text != "Inventory")
            {
                if (viewSearch.IsFindPanelVisible)
                {
                    var findControl = viewSearch.GridControl.Controls.Find("FindControlCore", true)[0] as DevExpress.XtraGrid.Controls.FindControl;
                    findControl.FindEdit.Focus();
                }
                else
                    viewSearch.ShowFindPanel();
            }
            else
            {
                if (viewSearchInventory.IsFindPanelVisible)
                {
                    var findControl = viewSearchInventory.GridControl.Controls.Find("FindControlCore", true)[0] as DevExpress.XtraGrid.Controls.FindControl;
                    findControl.FindEdit.Focus();
                }
                else
                    viewSearchInventory.ShowFindPanel();
            }
        }
        /// <summary>
        /// Reloads the search grid for the newly chosen source each time the selection changes.
        /// </summary>
        private async void cboSearchFrom_EditValueChanged(object sender, EventArgs e)
        {
            await LoadSearchGrid(this.cboSearchFrom.Text);
        }
        /// <summary>
        /// Does the same vendor-name mapping as viewSearch_CustomColumnDisplayText, for the
        /// inventory search grid.
        /// </summary>
        private void viewSearchInventory_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName != "VendorID") return;
            object raw = e.Value;
            if (raw is int vendorId && VendorNamesAndIDs.TryGetValue(vendorId, out string name))
                e.DisplayText = name;
            else
                e.DisplayText = "No Vendor";
        }
        #endregion

        /// <summary>
        /// Turns the rows selected in the grid named by parent into a copy object. When withSave is
        /// true the object goes to a save window, which saves at once with preset fields when
        /// isDeletion is true. When withSave is false the object is kept in memory for the current
        /// user.
        /// </summary>
        public void CopyParentGridItems(bool withSave, bool isDeletion, string parent)
        {
            // Maps each parent name to its view, the label used for the copy type and the copy
            // name, and the record type. Any other name gives a null view, and the method returns
            // without doing anything.
            var mapping = parent switch
            {
                "Option" => (viewBOMOptions, "Options", DragRecordType.BOMOption),
                "Phase" => (viewBOMPhases, "Phases", DragRecordType.BOMPhase),
                "BOM" => (viewBOMBOMs, "BOM", DragRecordType.BOM),
                "Parts" => (viewBOMParts, "BOMParts", DragRecordType.BOMPart),
                _ => (null, null, DragRecordType.Company)
            };

            if (mapping.Item1 == null) return;

            // Reads the "ID" cell of each selected row; OfType<int> drops null or non-int values.
            // If no IDs remain, the method returns before CopiedMaterialsType is changed.
            var selectedIDs = mapping.Item1.GetSelectedRows()
                .Select(r => mapping.Item1.GetRowCellValue(r, "ID"))
                .OfType<int>()
                .ToList();
            if (selectedIDs.Count == 0) return;

            // Set before the branch, so both the saved path and the in-memory path record which
            // level was copied.
            Functions.CopiedMaterialsType = mapping.Item2;

            // Two selected IDs 12 and 15 give "12,15", and for project 40 the name reads "Copy of
            // BOM from Project# 40 on " followed by the current date and time in short general
            // format.
            string stringIDs = string.Join(",", selectedIDs);
            string stringName = $"Copy of {mapping.Item2} from Project# {this.ParentProject.ID} on {DateTime.Now:g}";
            clsCopyandPasteBOM copyObj = new clsCopyandPasteBOM(stringIDs, mapping.Item3, this.ParentProject.ID, stringName);

            if (withSave)
            {
                var winSaveCopiedParts = new ctlNewCopiedBOM(copyObj);

                subs.AddDXToolWindow(winSaveCopiedParts, "Save To Clipboard Manager");
                // For deletions the form is filled with a dated name, a fixed description and a
                // "Recently Deleted" category for the level (for example "Recently Deleted
                // Phases"). The three options are cleared, and Save is clicked in code, so the
                // backup is stored without any user input.
                if (isDeletion)
                {
                    winSaveCopiedParts.IsDelete = true;
                    winSaveCopiedParts.txtName.Text = $"Deleted On {DateTime.Today:d} at {DateTime.Now:t}";
                    winSaveCopiedParts.txtDescription.Text = $"Saved Copy of Deleted Item(s)";
                    winSaveCopiedParts.cboCategory.Text = $"Recently Deleted {mapping.Item2}";
                    winSaveCopiedParts.chkAddAutoParts.Checked = false;
                    winSaveCopiedParts.chkPub.Checked = false;
                    winSaveCopiedParts.chkUsePricingTypeFromCopy.Checked = false;
                    winSaveCopiedParts.btnSave.PerformClick();
                }
            }
            else
            {
                // No window is shown here; the copy only becomes the item the next paste will use.
                em7User.CurrentUser.CurrentBOMPasteItem = copyObj;
            }
        }
        /// <summary>
        /// Recreates the copied items under the rows currently selected in the parent grid, based
        /// on CopyType. Each case shows the loading panel of the target view inside try/finally, so
        /// the panel is hidden even on an early return or an exception. A CopyType with no case
        /// skips straight to the reload.
        /// </summary>
        public async Task PasteFromCopiedBOM(clsCopyandPasteBOM copyObj)
        {
            
            // Maps the old sifImportID from the copy to a newly mapped sifPartImportID. It is
            // filled again before each paste call, so a repeated key keeps the last node read.
            var newSifLookup = new Dictionary<int, sifPartImportID>();

            // With no resolver, external resources referenced by the XML are not fetched while it
            // loads.
            XmlDocument xmDoc = new XmlDocument() { XmlResolver = null };

            // A null copy object or an empty XML string both end here, before any grid shows a
            // loading panel or reloads.
            if (String.IsNullOrEmpty(copyObj?.XMLString))
            {
                XtraMessageBox.Show("You do not currently have any parts copied.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Malformed XML makes LoadXml throw an XmlException, which this method does not catch.
            xmDoc.LoadXml(copyObj.XMLString);

            switch (copyObj.CopyType)
            {
                // Options are pasted at project level, so no selection is needed and all options
                // go to BOMWorkspace in one call.
                case DragRecordType.BOMOption:
                    viewBOMOptions.LoadingPanelVisible = true;
                    try
                    {
                        var newOptions = new List<ProjectOptions>();
                        foreach (XmlNode OptNode in xmDoc.SelectNodes("CopiedBillOfMaterials/Option"))
                        {
                            if (OptNode.Name == "Option")
                            {
                                string priceType;
                                // The copy's own PricingType is used only when
                                // UsePricingTypeFromCopy is true and the node has non-blank text;
                                // in every other case the main BOM window's pricing type is used.
                                if (copyObj.UsePricingTypeFromCopy == false || String.IsNullOrEmpty(OptNode.SelectSingleNode("PricingType")?.InnerText.Trim())) 
                                    priceType = this.MainBOMWindow.PricingType;
                                else
                                    priceType = OptNode.SelectSingleNode("PricingType")?.InnerText.Trim();

                                ProjectOptions opt = MapCopiedOption(OptNode, priceType);
                                newOptions.Add(opt);
                            }
                        }

                        foreach (XmlNode sifNode in xmDoc.SelectNodes("CopiedBillOfMaterials/sifPartImportID"))
                        {
                            int oldId = Convert.ToInt32(sifNode.SelectSingleNode("sifImportID").InnerText);
                            sifPartImportID sifPart = MapCopiedSIFParts(sifNode);
                            newSifLookup[oldId] = sifPart;
                        }
                        await BOMWorkspace.PasteOptionFromClipboard(newOptions, newSifLookup, this.CurrentQuoteID, this.ParentQuote, copyObj.ProjectID);
                    }
                    finally
                    {
                        viewBOMOptions.LoadingPanelVisible = false;
                    }
                    break;
                case DragRecordType.BOMPhase:
                    viewBOMPhases.LoadingPanelVisible = true;
                    try
                    {
                        // The target options come from the selection in the options grid, and the
                        // HashSet removes repeated IDs. If nothing is selected the method returns,
                        // which hides the panel in finally but skips the reload at the end.
                        var optIds = GetSelectedDataRows<EMOption>(viewBOMOptions).Select(p => p.ID).ToHashSet();

                        if (!optIds.Any())
                        {
                            XtraMessageBox.Show("Please select the Option(s) you want to paste the copied Phase(s) into.");
                            return;
                        }

                        foreach (var optId in optIds)
                        {
                            // A selected option whose ID is 0 is passed over, so nothing is pasted
                            // into it.
                            if (optId == 0)
                                continue;

                            // The phases are mapped again from the XML for each target option, so
                            // each option gets its own object graph. For example, two options and
                            // three phase nodes give two paste calls of three new phases each.
                            var newPhases = new List<ProjectPhases>();
                            foreach (XmlNode phaseNode in xmDoc.SelectNodes("CopiedBillOfMaterials/Phase"))
                            {
                                ProjectPhases newPhase = MapCopiedPhases(phaseNode);
                                newPhase.ProjectOptionId = optId;
                                // The option ID is set on the phase and on every BOM item nested
                                // under it, so the items land in the same option as their phase.
                                foreach (ProjectBomitems part in newPhase.BOMs.SelectMany(p => p.Items))
                                    part.ProjectOptionId = optId;

                                newPhases.Add(newPhase);
                            }

                            foreach (XmlNode sifNode in xmDoc.SelectNodes("CopiedBillOfMaterials/sifPartImportID"))
                            {
                                int oldId = Convert.ToInt32(sifNode.SelectSingleNode("sifImportID").InnerText);
                                sifPartImportID sifPart = MapCopiedSIFParts(sifNode);
                                newSifLookup[oldId] = sifPart;
                            }
                            // The options are pasted one after another, each paste awaited before
                            // the next one starts.
                            await BOMWorkspace.PastePhaseFromClipboard(newPhases, optId, newSifLookup, this.CurrentQuoteID, this.ParentQuote, copyObj.ProjectID);
                        }
                    }
                    finally
                    {
                        viewBOMPhases.LoadingPanelVisible = false;
                    }
                    break;
                case DragRecordType.BOM:
                    viewBOMBOMs.LoadingPanelVisible = true;
                    try
                    {
                        // Builds a phase and option pair from each phase selected in the phases
                        // grid. Repeated phases are not removed here.
                        var optPhaseIds = GetSelectedDataRows<EMPhase>(viewBOMPhases)
                            .Select(p => new PhaseOptionIds<int, int>(p.ID, p.OptionID))
                            .ToList();

                        if (!optPhaseIds.Any())
                        {
                            XtraMessageBox.Show("Please select the Phase(s) you want to paste the copied BOM(s) into.");
                            return;
                        }

                        foreach (PhaseOptionIds<int, int> idPair in optPhaseIds)
                        {
                            // A pair with a zero phase or option ID is skipped, and the rest still
                            // get pasted.
                            if (idPair == null || idPair.PhaseID == 0 || idPair.OptionID == 0)
                                continue;
                            var newBoms = new List<ProjectBom>();
                            foreach (XmlNode BOMNode in xmDoc.SelectNodes("CopiedBillOfMaterials/BOM"))
                            {
                                // Each new BOM is placed in the target phase and option, and its
                                // items get the option ID only.
                                ProjectBom newBom = MapCopiedBOMs(BOMNode);
                                newBom.ProjectPhaseId = idPair.PhaseID;
                                newBom.ProjectOptionId = idPair.OptionID;
                                foreach (ProjectBomitems part in newBom.Items)
                                    part.ProjectOptionId = idPair.OptionID;

                                newBoms.Add(newBom);
                            }

                            foreach (XmlNode sifNode in xmDoc.SelectNodes("CopiedBillOfMaterials/sifPartImportID"))
                            {
                                int oldId = Convert.ToInt32(sifNode.SelectSingleNode("sifImportID").InnerText);
                                sifPartImportID sifPart = MapCopiedSIFParts(sifNode);
                                newSifLookup[oldId] = sifPart;
                            }
                            await BOMWorkspace.PasteBOMFromClipboard(newBoms, idPair.OptionID, newSifLookup, this.CurrentQuoteID, this.ParentQuote, copyObj.ProjectID);
                        }
                    }
                    finally
                    {
                        viewBOMBOMs.LoadingPanelVisible = false;
                    }
                    break;
                case DragRecordType.BOMPart:
                    viewBOMParts.LoadingPanelVisible = true;
                    try
                    {
                        // Builds a phase, option and BOM triple from each BOM selected in the BOMs
                        // grid.
                        var optPhaseBomIds = GetSelectedDataRows<EMBillOfMaterials>(viewBOMBOMs)
                            .Select(p => new PhaseOptionBomIds<int, int, int>(p.PhaseID, p.OptionID, p.ID))
                            .ToList();

                        if (!optPhaseBomIds.Any())
                        {
                            XtraMessageBox.Show("Please select the BOM(s) you want to paste the copied Part(s) into.");
                            return;
                        }

                        foreach (PhaseOptionBomIds<int, int, int> idValues in optPhaseBomIds)
                        {
                            // If any of the three IDs is 0 the target is skipped.
                            if (idValues.OptionID == 0 || idValues.PhaseID == 0 || idValues.BOMID == 0)
                                continue;
                            var newBOMItems = new List<ProjectBomitems>();
                            foreach (XmlNode BOMItemNode in xmDoc.SelectNodes("CopiedBillOfMaterials/BOMItem"))
                            {
                                // Unlike the higher levels, each pasted part gets all three parent
                                // IDs directly.
                                ProjectBomitems item = MapCopiedBOMItems(BOMItemNode);
                                item.ProjectOptionId = idValues.OptionID;
                                item.ProjectPhaseId = idValues.PhaseID;
                                item.ProjectBomid = idValues.BOMID;
                                newBOMItems.Add(item);
                            }

                            foreach (XmlNode sifNode in xmDoc.SelectNodes("CopiedBillOfMaterials/sifPartImportID"))
                            {
                                int oldId = Convert.ToInt32(sifNode.SelectSingleNode("sifImportID").InnerText);
                                sifPartImportID sifPart = MapCopiedSIFParts(sifNode);
                                newSifLookup[oldId] = sifPart;
                            }
                            await BOMWorkspace.PastePartsFromClipboard(newBOMItems, idValues.OptionID, newSifLookup, this.CurrentQuoteID, this.ParentQuote, copyObj.ProjectID);
                        }
                    }
                    finally
                    {
                        viewBOMParts.LoadingPanelVisible = false;
                    }
                    break;
            }
            // The full BOM is reloaded before the grid data sources are refreshed. This runs only
            // when no case returned early.
            await LoadFullBOM(true);
            RefreshGridDataSources();
        }
        /// <summary>
        /// Builds a new option owned by the current project and logged-in user, created now, with
        /// the given pricing type. It copies the values of the child elements it knows by name and
        /// ignores all other elements; nested phases are built through MapCopiedPhases.
        /// </summary>
        private ProjectOptions MapCopiedOption(XmlNode OptNode, string priceType)
        {
            ProjectOptions newOption = new ProjectOptions()
            {
                ProjectId = this.ParentProject.ID,
                UserId = Globals.LoggedInUser.ID,
                CreateDate = DateTime.Now,
                PricingType = priceType,                
                Phases = new List<ProjectPhases>()
            };

            foreach (XmlNode p in OptNode.ChildNodes)
            {
                switch (p.Name)
                {
                    case "OptionName":
                        newOption.OptionName = p.InnerText;
                        break;
                    case "MostLikelyOption":
                        newOption.MostLikelyOption = Convert.ToInt16(p.InnerText);
                        break;
                    case "NotCurrentVersion":
                        // Empty text maps to null, so "" gives null and "1" gives 1.
                        newOption.NotCurrentVersion = (p.InnerText == "" ? (short?)null : Convert.ToInt16(p.InnerText));
                        break;
                    case "RowHeight":
                        newOption.RowHeight = (p.InnerText == "" ? (short?)null : Convert.ToInt16(p.InnerText));
                        break;
                    case "OptionItem":
                        // The XML element is named OptionItem, but its value goes into the
                        // OptionalItem property.
                        newOption.OptionalItem = (p.InnerText == "" ? (short?)null : Convert.ToInt16(p.InnerText));
                        break;
                    case "Picture":
                        // The text is decoded from Base64; an empty element gives an empty byte
                        // array.
                        newOption.Picture = Convert.FromBase64String(p.InnerText);
                        break;
                    case "SpecialTax":
                        newOption.SpecialTax = (p.InnerText == "" ? (decimal?)null : Convert.ToDecimal(p.InnerText));
                        break;
                    case "OptSort":
                        newOption.OptSort = p.InnerText;
                        break;
                    case "OptionDescription":
                        newOption.OptionDescription = p.InnerText;
                        // The plain description fills the HTML description only while it is still
                        // empty. So an OptionDescriptionHTML element wins whether it comes before
                        // or after this one.
                        if (String.IsNullOrEmpty(newOption.OptionDescriptionHtml))
                            newOption.OptionDescriptionHtml = p.InnerText;
                        break;
                    case "OptionDescriptionHTML":
                        newOption.OptionDescriptionHtml = p.InnerText;
                        break;
                    case "OptionNote":
                        newOption.OptionNote = p.InnerText;
                        break;
                    case "Phases":
                        // Only child elements named Phase are mapped; any other nodes under Phases
                        // are ignored.
                        foreach (XmlNode Phase in p.ChildNodes)
                        {
                            if (Phase.Name == "Phase")
                            {
                                ProjectPhases phase = MapCopiedPhases(Phase);
                                newOption.Phases.Add(phase);
                            }
                        }
                        break;
                }
            }
            return newOption;
        }

        /// <summary>
        /// Builds a new phase owned by the current project and logged-in user, created now. Known
        /// child elements are copied by name, and each BOM element under BOMs is built through
        /// MapCopiedBOMs.
        /// </summary>
        private ProjectPhases MapCopiedPhases(XmlNode PhaseNode)
        {
            ProjectPhases newPhase = new ProjectPhases()
            {
                ProjectId = this.ParentProject.ID,
                UserId = Globals.LoggedInUser.ID,
                CreateDate = DateTime.Now,
                BOMs = new List<ProjectBom>()
            };

            foreach (XmlNode p in PhaseNode.ChildNodes)
            {
                switch (p.Name)
                {
                    case "PhaseName":
                        newPhase.PhaseName = p.InnerText;
                        break;
                    case "StartDate":
                        newPhase.StartDate = (p.InnerText == "" ? (DateTime?)null : Convert.ToDateTime(p.InnerText));
                        break;
                    case "InstallersDay":
                        newPhase.InstallersDay = (p.InnerText == "" ? (double?)null : Convert.ToDouble(p.InnerText));
                        break;
                    case "Days":
                        newPhase.Days = p.InnerText == "" ? (double?)null : Convert.ToDouble(p.InnerText);
                        break;
                    case "Description":
                        newPhase.Description = p.InnerText;
                        // The plain description is copied into the HTML and RTF descriptions only
                        // while they are empty. So rtfDescription and HTMLDescription elements
                        // take priority in either order.
                        if (String.IsNullOrEmpty(newPhase.Htmldescription))
                            newPhase.Htmldescription = p.InnerText;
                        if (String.IsNullOrEmpty(newPhase.RtfDescription))
                            newPhase.RtfDescription = p.InnerText;
                        break;
                    case "rtfDescription":
                        newPhase.RtfDescription = p.InnerText;
                        break;
                    case "RowHeight":
                        newPhase.RowHeight = (p.InnerText == "" ? (short?)null : Convert.ToInt16(p.InnerText));
                        break;
                    case "Picture":
                        newPhase.Picture = Convert.FromBase64String(p.InnerText);
                        break;
                    case "PhaseQty":
                        // An empty quantity becomes null, and "4" becomes 4.
                        newPhase.PhaseQty = (p.InnerText == "" ? (int?)null : Convert.ToInt32(p.InnerText));
                        break;
                    case "PhaseUOM":
                        newPhase.PhaseUom = p.InnerText;
                        break;
                    case "HTMLDescription":
                        newPhase.Htmldescription = p.InnerText;
                        break;
                    case "PhaseSort":
                        newPhase.PhaseSort = p.InnerText;
                        break;
                    case "AutoPartPhaseID":
                        // An empty value leaves the phase with no auto-part phase.
                        newPhase.AutoPartPhaseId = (p.InnerText == "" ? (int?)null : Convert.ToInt32(p.InnerText));
                        break;
                    case "CombinedPhaseNameDescription":
                        newPhase.CombinedPhaseNameDescription = p.InnerText;
                        break;
                    case "Note":
                        newPhase.Note = p.InnerText;
                        break;
                    case "BOMs":
                        foreach (XmlNode BOM in p.ChildNodes)
                        {
                            if (BOM.Name == "BOM")
                            {
                                ProjectBom newBOM = MapCopiedBOMs(BOM);
                                newPhase.BOMs.Add(newBOM);
                            }
                        }
                        break;
                }
            }
            return newPhase;
        }

        /// <summary>The phase and option a pasted BOM goes into.</summary>
        private sealed class PhaseOptionIds<TPhase, TOption>
        {
            /// <summary>
            /// Both values are set only here; the paste code builds these from the int IDs of the
            /// selected EMPhase rows.
            /// </summary>
            public PhaseOptionIds(TPhase phaseID, TOption optionID) { PhaseID = phaseID; OptionID = optionID; }
            public TPhase PhaseID { get; }
            public TOption OptionID { get; }
        }

        /// <summary>The phase, option and BOM pasted parts go into.</summary>
        private sealed class PhaseOptionBomIds<TPhase, TOption, TBom>
        {
            /// <summary>
            /// All three values are set only here; the paste code fills them from the selected
            /// EMBillOfMaterials rows, in the order phase, option, BOM.
            /// </summary>
            public PhaseOptionBomIds(TPhase phaseID, TOption optionID, TBom bomID) { PhaseID = phaseID; OptionID = optionID; BOMID = bomID; }
            public TPhase PhaseID { get; }
            public TOption OptionID { get; }
            public TBom BOMID { get; }
        }
    }
}
