/*
 * Two async commands for this BOM editor control act on the selected rows of one of four grids,
 * picked by a type string ("Option", "Phase", "BOM" or "Parts"); any other value, or null, matches
 * no case and does nothing. MoveToDifferentParent gathers the selected rows and shows a lookup of
 * possible new parents in an XtraInputBox. It maps the returned key back to its row object, asks
 * for confirmation and hands the move to BOMWorkspace. PasteImageFromClipboard reads a bitmap from
 * the clipboard, resizes it to a size fixed per level, turns it into bytes and passes it with the
 * set of selected IDs to BOMWorkspace.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraWaitForm;
using mirevik.Updates;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Infragistics.Win.UltraWinEditors;
namespace mirevik
{
    public partial class ctlBOMParts : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Moves the selected rows of one level under a new parent one level up: options go to
        /// another project, phases to another option, BOMs to another phase and parts to another
        /// BOM. Every branch follows the same order: check the selection, collect the rows, let the
        /// user pick a target, confirm, move, then report the result.
        /// </summary>
        public async System.Threading.Tasks.Task MoveToDifferentParent( string type )
        {
            // A null type is turned into an empty string, so it falls through every case like any
            // unknown value.
            switch (type ?? "")
            {
                case "Option":
                    {
                        // An empty selection shows an error and returns from the whole method, so
                        // no dialog is built.
                        if (viewBOMOptions.SelectedRowsCount == 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Please select at least one option to move to another project.", "No Option Selected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // GetRow results are cast with as, so any selected row whose object is not
                        // an EMOption becomes null and is dropped here. The list can therefore be
                        // shorter than SelectedRowsCount.
                        List<EMOption> optsToMove = viewBOMOptions.GetSelectedRows().Select(r => viewBOMOptions.GetRow(r) as EMOption).Where(opt => opt is not null).ToList();
                        string[] optNamesArray = optsToMove.Select(o => o.Name).ToArray();
                        // The names are joined with newlines for the prompt and the confirmation,
                        // e.g. options "A" and "B" become "A\nB".
                        string optNames = string.Join("\n", optNamesArray);
                        XtraInputBoxArgs cb;
                        {
                            LookUpEdit edit;
                            edit = new LookUpEdit();
                            // Unlike the other branches, the targets come from the database:
                            // active projects are loaded through a short-lived context, which is
                            // disposed once the dropdown has been filled.
                            using (var context = new EMDataContext())
                            {
                                var projRepo = new EMProjectRepository(context);
                                List<EMProject> projs = await projRepo.GetAllActiveProjectsForDropDownAsync();
                                var projCols = new LookUpColumnInfo[] { new LookUpColumnInfo("ID"), new LookUpColumnInfo("ProjectName", "Project Name") };
                                // The value member is "ID", and the returned key is mapped back to
                                // its EMProject below. The display member "IDAndName"
                                // shows both the number and the name of each project.
                                subs.LoadDevExpressDropDown(edit, projs, projCols, "ID", "IDAndName", 0);
                                edit.Width = 600;
                            }

                            cb = new XtraInputBoxArgs();
                            cb.Caption = "Select a Project";
                            cb.Prompt = "Select the project to which you would like to move the selected Option(s) to:\n" + optNames;
                            cb.Editor = edit;
                        }

                        // With no default response the editor opens empty, so the user must pick a
                        // project before any key comes back.
                        cb.DefaultResponse = null;
                        cb.DefaultButtonIndex = 0;
                        var args = cb;
                        // XtraInputBox.Show returns the editor's value, which is the chosen ID
                        // key. GetDataSourceRowByKeyValue turns it back into the bound row, and
                        // the is EMProject test below drops any result that is not a project row,
                        // such as when nothing was chosen.
                        object result = ((LookUpEdit)args.Editor).Properties.GetDataSourceRowByKeyValue(XtraInputBox.Show(args));
                        if (result is EMProject project)
                        {
                            if (DevExpress.XtraEditors.XtraMessageBox.Show($"Are you sure you'd like to move the Option(s):\n{optNames}\n\nTo Project#{project.ID}:\n{project.ProjectName}?", "Confirm Move", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // Only after a confirmed move does the user get the choice of
                                // opening the target project.
                                await BOMWorkspace.MoveOptionToAnotherProject(optsToMove, project.ID);
                                if (DevExpress.XtraEditors.XtraMessageBox.Show($"Option(s) succesfully moved to Project#: {project.ID}. Would you like to open this project?", "Success!", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                                {
                                    // The shared Functions.ProjectID is set to the target project
                                    // before its sub window opens.
                                    Functions.ProjectID = project.ID;
                                    subs.OpenProjectSubWindow(project.ID, "NewBOM");
                                }
                            }
                        }
                    }
                    break;
                case "Phase":
                    {
                        if (viewBOMPhases.SelectedRowsCount == 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Please select at least one phase to move to another option.", "No Phase Selected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        List<EMPhase> phasesToMove = viewBOMPhases.GetSelectedRows().Select(r => viewBOMPhases.GetRow(r) as EMPhase).Where(phase => phase is not null).ToList();
                        string[] phaseNamesArray = phasesToMove.Select(o => o.Name).ToArray();
                        string phaseNames = string.Join("\n", phaseNamesArray);
                        // The target list is this control's own OptionsList, so only options
                        // already loaded here can be chosen. No filter removes the option the
                        // phases currently belong to.
                        var opts = OptionsList;
                        LookUpColumnInfo[] optCols = new LookUpColumnInfo[] { new LookUpColumnInfo("Name", "Option Name") };
                        XtraInputBoxArgs dc;
                        {
                            var edit = new LookUpEdit();
                            subs.LoadDevExpressDropDown(edit, opts, optCols, "ID", "Name", 0);
                            edit.Width = 600;
                            dc = new XtraInputBoxArgs();
                            dc.Caption = "Select an Option";
                            dc.Prompt = "Select the Option to which you would like to move the selected Phases(s) to:\n" + phaseNames;
                            dc.Editor = edit;
                        }

                        dc.DefaultResponse = null;
                        dc.DefaultButtonIndex = 0;
                        var a = dc;
                        object result = ((LookUpEdit)a.Editor).Properties.GetDataSourceRowByKeyValue(XtraInputBox.Show(a));
                        if (result is EMOption option)
                        {
                            if (DevExpress.XtraEditors.XtraMessageBox.Show("Are you sure you'd like to move the Phases(s):\n" + phaseNames + "\n\nTo Option:\n" + option.Name + "?", "Confirm Move", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // The move is awaited before LoadFullBOM(false) runs, so the grids
                                // are rebuilt from the finished state and not from a half-done
                                // move.
                                await BOMWorkspace.MovePhasesToAnotherOption(phasesToMove, option.ID);
                                await LoadFullBOM(false);
                                DevExpress.XtraEditors.XtraMessageBox.Show("Phases(s) succesfully moved to Option: " + option.Name + ".", "Success!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                    break;
                case "BOM":
                    {
                        if (viewBOMBOMs.SelectedRowsCount == 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Please select at least one BOM to move to another phase.", "No BOM Selected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        List<EMBillOfMaterials> bomsToMove = viewBOMBOMs.GetSelectedRows().Select(r => viewBOMBOMs.GetRow(r) as EMBillOfMaterials).Where(phase => phase is not null).ToList();
                        string[] bomNamesArray = bomsToMove.Select(o => o.Name).ToArray();
                        string bomNames = string.Join("\n", bomNamesArray);
                        // Phases from every loaded option are flattened into one list. The
                        // OptionName column lets two phases with the same name, in different
                        // options, be told apart.
                        var phases = OptionsList.SelectMany(p => p.Phases);
                        LookUpColumnInfo[] phaseCols = new LookUpColumnInfo[] { new LookUpColumnInfo("Name", "Phase Name"), new LookUpColumnInfo("OptionName", "Option Name") };
                        XtraInputBoxArgs eu;
                        {
                            LookUpEdit edit;
                            edit = new LookUpEdit();
                            // The edit value is the phase ID and the text shown is only the phase
                            // Name, so the option shows up only in the dropdown columns.
                            subs.LoadDevExpressDropDown(edit, phases, phaseCols, "ID", "Name", 0);
                            edit.Width = 600;
                            eu = new XtraInputBoxArgs();
                            eu.Caption = "Select a Phase";
                            eu.Prompt = "Select the Phase to which you would like to move the selected BOM(s) to:\n" + bomNames;
                            eu.Editor = edit;
                        }

                        eu.DefaultResponse = null;
                        eu.DefaultButtonIndex = 0;
                        var b = eu;
                        // The key comes back as a phase ID and is turned back into its EMPhase
                        // row. Only a real EMPhase passes the test below.
                        object result = ((LookUpEdit)b.Editor).Properties.GetDataSourceRowByKeyValue(XtraInputBox.Show(b));
                        if (result is EMPhase phase)
                        {
                            if (DevExpress.XtraEditors.XtraMessageBox.Show("Are you sure you'd like to move the BOMs(s):\n" + bomNames + "\n\nTo Phase:\n" + phase.Name + "?", "Confirm Move", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // Both the target phase ID and the ID of that phase's option are
                                // passed, so the moved BOMs are given a new phase and a new option
                                // together.
                                await BOMWorkspace.MoveBOMsToAnotherPhase(bomsToMove, phase.ID, phase.Option.ID);
                                await LoadFullBOM(false);
                                DevExpress.XtraEditors.XtraMessageBox.Show("BOMs(s) succesfully moved to Phase: " + phase.Name + ".", "Success!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                    break;
                case "Parts":
                    {
                        if (viewBOMParts.SelectedRowsCount == 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Please select at least one Part to move to another BOM.", "No Part Selected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        List<EMPart> partsToMove = viewBOMParts.GetSelectedRows().Select(r => viewBOMParts.GetRow(r) as EMPart).Where(part => part is not null).ToList();
                        // Every BOM under every phase of every loaded option is a candidate,
                        // listed with phase and option columns for telling them apart.
                        List<EMBillOfMaterials> boms = OptionsList.SelectMany(o => o.Phases.SelectMany(p => p.BOMs)).ToList();
                        LookUpColumnInfo[] bomCols = new LookUpColumnInfo[] { new LookUpColumnInfo("Name", "BOM Name"), new LookUpColumnInfo("PhaseName", "Phase Name"), new LookUpColumnInfo("OptionName", "Option Name") };
                        XtraInputBoxArgs id;
                        {
                            LookUpEdit edit;
                            edit = new LookUpEdit();
                            subs.LoadDevExpressDropDown(edit, boms, bomCols, "ID", "Name", 0);
                            edit.Width = 600;
                            id = new XtraInputBoxArgs();
                            id.Caption = "Select a BOM";
                            id.Prompt = "Select the BOM to which you would like to move the selected Parts(s) to.";
                            id.Editor = edit;
                        }

                        id.DefaultResponse = null;
                        id.DefaultButtonIndex = 0;
                        var c = id;
                        // As in the other branches, only a key that maps back to an
                        // EMBillOfMaterials row lets the move go on.
                        object result = ((LookUpEdit)c.Editor).Properties.GetDataSourceRowByKeyValue(XtraInputBox.Show(c));
                        if (result is EMBillOfMaterials bom)
                        {
                            if (DevExpress.XtraEditors.XtraMessageBox.Show("Are you sure you'd like to move the Part(s) to:\n\nBOM:\n" + bom.Name + "?", "Confirm Move", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // The target BOM's own ID, its phase ID and its option ID are all
                                // passed, so the parts get all three parent levels from one
                                // choice.
                                await BOMWorkspace.MovePartsToAnotherBOM(partsToMove, bom.ID, bom.Phase.ID, bom.Option.ID);
                                // The BOM is reloaded after the move, so the parts grid shows
                                // where the parts now sit.
                                await LoadFullBOM(false);
                                DevExpress.XtraEditors.XtraMessageBox.Show("BOMs(s) succesfully moved to Phase: " + bom.Name + ".", "Success!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }

                    break;
            }
        }

        /// <summary>
        /// Pastes one clipboard image onto every selected row of the chosen level. The image is
        /// resized once per call and the same bytes are stored for each selected ID.
        /// </summary>
        public async System.Threading.Tasks.Task PasteImageFromClipboard( string type )
        {
            // A clipboard with no data object at all gets the same message as one that holds no
            // bitmap.
            if (Clipboard.GetDataObject() is null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please ensure you have copied an image to paste to the selected " + type);
                return;
            }

            var oDataObj = Clipboard.GetDataObject();
            // Only content that offers the Bitmap format goes on. Text or files on the clipboard
            // end here with the message, and nothing is written.
            if (!oDataObj.GetDataPresent(DataFormats.Bitmap))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please ensure you have copied an image to paste to the selected " + type);
                return;
            }

            // GetData is called with autoConvert true, so data that can be converted to a bitmap
            // is returned as one.
            var origPic = (Image)oDataObj.GetData(DataFormats.Bitmap, true);
            using (var context = new EMDataContext())
            {
                // The clipboard has already been checked before the type is switched on, so an
                // unknown type still goes through those checks and then does nothing.
                switch (type ?? "")
                {
                    case "Option":
                        {
                            // The IDs of the selected options go into a HashSet, so each ID
                            // appears once even if a row's ID repeats.
                            var optIds = viewBOMOptions.GetSelectedRows().Select(r => viewBOMOptions.GetRow(r) as EMOption).Where(opt => opt is not null).Select(a => a.ID).ToHashSet();
                            if (optIds == null || optIds.Count == 0)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Please select at least one Option to paste an image to.");
                                // This break leaves only the switch. The method then ends
                                // normally, the context is disposed, and nothing is written.
                                break;
                            }

                            // Option pictures are resized to 637 by 758 with the "jpg" format
                            // argument. Phase and BOM pictures use 346 by 246, and part pictures
                            // use 100 by 96.
                            Image resizedPic = subs.ResizeImagesCustom(origPic, 637, 758, "jpg");
                            var converter = new ImageConverter();
                            // ImageConverter serializes the resized Image to a byte array, the
                            // form the workspace update takes.
                            byte[] picArray = (byte[])converter.ConvertTo(resizedPic, typeof(byte[]));
                            // Options are updated through UpdateOptionPicture, while the other
                            // three levels use their own FromPaste methods. This method does not
                            // reload the grids afterwards.
                            await BOMWorkspace.UpdateOptionPicture(picArray, optIds);
                        }

                        break;
                    case "Phase":
                        {
                            // Same collection as for options: non-EMPhase rows are dropped and
                            // duplicate IDs collapse in the set.
                            var phaseIds = viewBOMPhases.GetSelectedRows().Select(r => viewBOMPhases.GetRow(r) as EMPhase).Where(phase => phase is not null).Select(p => p.ID).ToHashSet();
                            if (phaseIds == null || phaseIds.Count == 0)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Please select at least one Phase to paste an image to.");
                                break;
                            }

                            Image resizedPic = subs.ResizeImagesCustom(origPic, 346, 246, "jpg");
                            var converter = new ImageConverter();
                            byte[] picArray = (byte[])converter.ConvertTo(resizedPic, typeof(byte[]));
                            // A single byte array is written for every phase ID in the set.
                            await BOMWorkspace.UpdatePhasePictureFromPaste(picArray, phaseIds);
                        }

                        break;
                    case "BOM":
                        {
                            // Selected BOM rows are reduced to a set of IDs, and rows that are not
                            // EMBillOfMaterials are skipped.
                            var bomIds = viewBOMBOMs.GetSelectedRows().Select(r => viewBOMBOMs.GetRow(r) as EMBillOfMaterials).Where(bom => bom is not null).Select(b => b.ID).ToHashSet();
                            if (bomIds == null || bomIds.Count == 0)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Please select at least one BOM to paste an image to.");
                                break;
                            }

                            // BOM images get the same 346 by 246 size as phase images.
                            Image resizedPic = subs.ResizeImagesCustom(origPic, 346, 246, "jpg");
                            var converter = new ImageConverter();
                            byte[] picArray = (byte[])converter.ConvertTo(resizedPic, typeof(byte[]));
                            await BOMWorkspace.UpdateBOMPictureFromPaste(picArray, bomIds);
                        }

                        break;
                    case "Parts":
                        {
                            // Part IDs are collected the same way. An empty set shows the message
                            // and skips the update.
                            var partIds = viewBOMParts.GetSelectedRows().Select(r => viewBOMParts.GetRow(r) as EMPart).Where(part => part is not null).Select(p => p.ID).ToHashSet();
                            if (partIds == null || partIds.Count == 0)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Please select at least one Part to paste an image to.");
                                break;
                            }

                            // Part pictures get the smallest size of the four levels, 100 by 96.
                            Image resizedPic = subs.ResizeImagesCustom(origPic, 100, 96, "jpg");
                            var converter = new ImageConverter();
                            byte[] picArray = (byte[])converter.ConvertTo(resizedPic, typeof(byte[]));
                            await BOMWorkspace.UpdatePartPictureFromPaste(picArray, partIds);
                        }

                        break;
                }
            }
        }
    }
}
