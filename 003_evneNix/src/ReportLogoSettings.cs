/*
 * Loads and edits report settings: company logo rows with their report and quote images, and which
 * note, document, message and survey types are switched on for each app. The Load handler fills
 * every grid and checked list from one data context. Each handler that writes opens its own
 * short-lived EMDataContext, finds the record by ID, changes it and saves at once, so the database
 * is written per cell or per click rather than through a separate save step. The focused logo row
 * drives both picture editors: focusing a row shows its stored image bytes, and the add and remove
 * buttons on either picture change only that row. New logo rows are inserted in ValidateRow, while
 * existing rows are updated in CellValueChanged.
 */
#region

using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using static evneNix.subs;

#endregion

namespace evneNix;

public partial class ReportLogoSettings
{
    /// <summary>
    /// Builds the designer controls, then sets the file filter, which must happen after
    /// InitializeComponent has created openPicFromFile.
    /// </summary>
    public ReportLogoSettings()
    {
        InitializeComponent();
        // The first filter entry, png, jpeg and jpg files, is the default choice; the second entry
        // allows any file.
        openPicFromFile.Filter = "Image Files (*.png;*.jpeg;*.jpg)|*.png;*.jpeg;*.jpg|All Files (*.*)|*.*";
    }

    /// <summary>
    /// Runs when the control loads. Exceptions from any awaited call are caught here and shown in a
    /// message box; without that, an error in this async void handler would go unhandled.
    /// </summary>
    private async void ReportLogoSettings_Load(object sender, EventArgs e)
    {
        // Loading panels cover the logo, note and project document grids while data is fetched;
        // the finally block hides them again on success or failure.
        viewConfiguredLogos.LoadingPanelVisible = true;
        viewConfigWorkOrderNotes.LoadingPanelVisible = true;
        viewConfigWorkOrderDocTypes.LoadingPanelVisible = true;

        try
        {
            // One context serves every read in this method and is disposed when the method
            // returns; the bound lists are already materialized by then.
            using var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
            var noteRepo = new EMDefaultInstallNotesRepository(context);
            var surveyRepo = new EMSurveyRepository(context);
            var compRepo = new EMCompanyRepository(context);
            var dropRepo = new EMDropDownValues(context);

            // Awaited before the items are read, so anything it inserts is included in the query
            // below.
            await dropRepo.InsertDefaultTypesForReportsAsync();

            // All items come back in one list and are split by their Type text. An item whose Type
            // matches none of the four strings appears in no grid or list.
            var allWorkOrderItems = await noteRepo.GetAllAsync();
            var noteTypes = allWorkOrderItems.Where(x => x.Type == "Note").ToList();
            var projectDocumentTypes = allWorkOrderItems.Where(x => x.Type == "Project Document").ToList();
            var messageTypes = allWorkOrderItems.Where(x => x.Type == "Phone Message").ToList();
            var employeeDocumentTypes = allWorkOrderItems.Where(x => x.Type == "Employee Document").ToList();

            gridConfigureDocumentTypes.DataSource = projectDocumentTypes;
            gridConfigureNoteTypes.DataSource = noteTypes;
            gridConfigureEmployeeDocTypes.DataSource = employeeDocumentTypes;

            // The message types use a checked list rather than a grid, and each box is bound to
            // OnDesktop.
            listMessages.DataSource = messageTypes;
            listMessages.DisplayMember = "Name";
            listMessages.CheckMember = "OnDesktop";

            // Survey boxes are bound to PrintOnReports, which is the field listSurveys_ItemCheck
            // writes back.
            var surveyNames = await surveyRepo.GetAllSurveysAsync();
            listSurveys.DataSource = surveyNames;
            listSurveys.DisplayMember = "DisplayName";
            listSurveys.CheckMember = "PrintOnReports";

            var logos = await compRepo.GetMyCompanyLogosAsync();
            // A BindingList lets the grid's new item row and DeleteRow add and remove items in the
            // bound list.
            var bindingLogos = new BindingList<EMMyCompanyLogo>(logos);
            gridConfiguredLogos.DataSource = bindingLogos;

            var companyList = await compRepo.GetAllActiveCompaniesForDropDownAsync();
            // These three columns form the drop-down shown in the Company cell of the logo grid.
            LookUpColumnInfo[] compDisplay =
            [
                new LookUpColumnInfo("Name"),
                new LookUpColumnInfo("Location"),
                new LookUpColumnInfo("Address")
            ];
            // Rows bind by company ID and display the company Name.
            subs.LoadDevExpressRepositoryLookUpEdit(cboLogoGridCompany, companyList, compDisplay, "ID", "Name");
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show("An error occurred while loading the Report Logo Settings:\n" + ex.Message, "Error",
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }
        finally
        {
            viewConfiguredLogos.LoadingPanelVisible = false;
            viewConfigWorkOrderNotes.LoadingPanelVisible = false;
            viewConfigWorkOrderDocTypes.LoadingPanelVisible = false;
        }
    }

    /// <summary>
    /// Gives the multi-line Description editor a height of 100 pixels when it opens, so it has more
    /// room than a single grid row.
    /// </summary>
    private void viewConfiguredLogos_ShownEditor(object sender, EventArgs e)
    {
        var editor = viewConfiguredLogos.ActiveEditor;
        if (editor is MemoEdit memoEdit) memoEdit.Height = 100;
    }

    /// <summary>
    /// Shows the focused logo's stored images. Negative handles and the new item row are skipped,
    /// so both picture editors keep their current images in those cases.
    /// </summary>
    private void viewConfiguredLogos_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
        if (viewConfiguredLogos.FocusedRowHandle < 0 || viewConfiguredLogos.IsNewItemRow(viewConfiguredLogos.FocusedRowHandle)) return;

        var logo = viewConfiguredLogos.GetFocusedRow() as EMMyCompanyLogo;
        if (logo == null) return;

        // Logo256 feeds the quote cover picture and Logo feeds the report header picture; both
        // editors store byte arrays.
        peQuoteLogo.EditValue = logo.Logo256;
        peReportLogo.EditValue = logo.Logo;
    }

    /// <summary>
    /// Saves the survey's PrintOnReports flag as soon as a box is ticked. Convert.ToBoolean on the
    /// CheckState gives true for Checked (1) and false for Unchecked (0).
    /// </summary>
    private void listSurveys_ItemCheck(object sender, ItemCheckEventArgs e)
    {
        var item = listSurveys.GetItem(e.Index) as EMSurvey;
        if (item != null)
        {
            using var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
            // The survey is looked up again by ID so the change is saved through this new context,
            // not through the bound object.
            var surveyName = context.SurveyNames.Find(item.ID);
            if (surveyName != null)
            {
                surveyName.PrintOnReports = Convert.ToBoolean(e.State);
                context.SaveChanges();
            }
        }
    }

    /// <summary>
    /// Saves a message type's on/off state as soon as a box is ticked.
    /// </summary>
    private void listMessages_ItemCheck(object sender, ItemCheckEventArgs e)
    {
        var item = listMessages.GetItem(e.Index) as EMDefaultInstallNote;
        if (item != null)
        {
            using var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
            var installNote = context.DefaultInstallNotes.Find(item.ID);
            if (installNote != null)
            {
                // CheckState converts to 1 for Checked and 0 for Unchecked, which is stored in the
                // short OnOff field.
                installNote.OnOff = Convert.ToInt16(e.State);
                context.SaveChanges();
            }
        }
    }

    /// <summary>
    /// Writes one changed switch of a work order note type to its DefaultInstallNotes record.
    /// </summary>
    private void viewConfigWorkOrderNotes_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        var row = viewConfigWorkOrderNotes.GetRow(e.RowHandle) as EMDefaultInstallNote;
        if (row == null) return;

        using var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
        var installNote = context.DefaultInstallNotes.Find(row.ID);
        if (installNote == null) return;

        // The grid's OnDesktop column is stored in OnOff as a short (true becomes 1), while the
        // other three columns are stored as booleans. A field outside these four cases changes
        // nothing, yet SaveChanges still runs.
        switch (e.Column.FieldName)
        {
            case "OnDesktop":
                installNote.OnOff = Convert.ToInt16(e.Value);
                break;
            case "OnGoApp":
                installNote.OnGoApp = Convert.ToBoolean(e.Value);
                break;
            case "OnCrewApp":
                installNote.OnCrewApp = Convert.ToBoolean(e.Value);
                break;
            case "OnPartnerApp":
                installNote.OnPartnerApp = Convert.ToBoolean(e.Value);
                break;
        }

        context.SaveChanges();
    }

    /// <summary>
    /// Handles the project document grid with the same column-to-field mapping as the note grid,
    /// since both grids bind to EMDefaultInstallNote rows.
    /// </summary>
    private void viewConfigWorkOrderDocTypes_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        var row = viewConfigWorkOrderDocTypes.GetRow(e.RowHandle) as EMDefaultInstallNote;
        if (row == null) return;

        using var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
        var installNote = context.DefaultInstallNotes.Find(row.ID);
        if (installNote == null) return;

        switch (e.Column.FieldName)
        {
            case "OnDesktop":
                installNote.OnOff = Convert.ToInt16(e.Value);
                break;
            case "OnGoApp":
                installNote.OnGoApp = Convert.ToBoolean(e.Value);
                break;
            case "OnCrewApp":
                installNote.OnCrewApp = Convert.ToBoolean(e.Value);
                break;
            case "OnPartnerApp":
                installNote.OnPartnerApp = Convert.ToBoolean(e.Value);
                break;
        }

        context.SaveChanges();
    }

    /// <summary>
    /// Saves edits to an existing logo row. The new item row is skipped here because ValidateRow
    /// inserts it once the whole row is complete.
    /// </summary>
    private void viewConfiguredLogos_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        if (viewConfiguredLogos.IsNewItemRow(e.RowHandle)) return;

        var row = viewConfiguredLogos.GetRow(e.RowHandle) as EMMyCompanyLogo;
        if (row == null) return;

        using var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
        var companyLogo = context.MyCompanyLogos.Find(row.ID);
        if (companyLogo == null) return;

        switch (e.Column.FieldName)
        {
            // The company text is saved as Name and Location joined by " - ", with each part
            // trimmed; a null part becomes empty text.
            case "MyCompany":
                companyLogo.MyCompanyId = row.MyCompany.ID;
                companyLogo.MyCompanyText = row.MyCompany.Name?.Trim() + " - " + row.MyCompany.Location?.Trim();
                break;
            case "Description":
                companyLogo.Description = e.Value as string;
                break;
            // Ticking Use In App first sets UseInApp to 0 on every stored logo, including this
            // one, and then sets this one to 1. With three logos, ticking the second leaves only
            // the second set. Unticking sets only this row to 0.
            case "UseInApp":
                if (Convert.ToBoolean(e.Value))
                {
                    var allLogos = context.MyCompanyLogos.ToList();
                    foreach (var otherLogo in allLogos)
                    {
                        otherLogo.UseInApp = 0;
                        context.Update(otherLogo);
                    }
                }

                companyLogo.UseInApp = Convert.ToInt16(e.Value);
                context.Update(companyLogo);
                break;
        }

        if (companyLogo != null) context.SaveChanges();
    }

    /// <summary>
    /// Clears both picture editors when this event fires for a handle that is not the new item row
    /// and that resolves to a logo.
    /// </summary>
    private void viewConfiguredLogos_InitNewRow(object sender, InitNewRowEventArgs e)
    {
        if (viewConfiguredLogos.IsNewItemRow(e.RowHandle)) return;

        if (viewConfiguredLogos.GetRow(e.RowHandle) is EMMyCompanyLogo row)
        {
            peQuoteLogo.EditValue = null;
            peReportLogo.EditValue = null;
        }
    }

    /// <summary>
    /// Rejects the row until a company is chosen and the description has text. Only a null, empty
    /// or whitespace-only description is rejected here. Both checks run for new and existing rows,
    /// but a database insert happens only for the new item row.
    /// </summary>
    private void viewConfiguredLogos_ValidateRow(object sender, ValidateRowEventArgs e)
    {
        if (sender is not GridView gridView) return;
        if (gridView.GetRow(e.RowHandle) is not EMMyCompanyLogo newRow) return;

        if (newRow.MyCompany == null)
        {
            e.Valid = false;
            e.ErrorText = "You must select a Company.";
            return;
        }

        if (string.IsNullOrWhiteSpace(newRow.Description))
        {
            e.Valid = false;
            e.ErrorText = "Description can not be empty and must be a maximum of 255 characters.";
            return;
        }

        using var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
        if (gridView.IsNewItemRow(e.RowHandle))
        {
            // The new record starts without images; images can be added only after the row is
            // saved and then focused.
            var newLogoRecord = new MyCompanyLogos
            {
                MyCompanyId = newRow.MyCompany.ID,
                MyCompanyText = newRow.MyCompany.Name?.Trim() + " - " + newRow.MyCompany.Location?.Trim(),
                Description = newRow.Description?.Trim(),
                UseInApp = Convert.ToInt16(newRow.UseInApp),
                Logo = null,
                Logo256 = null
            };
            context.MyCompanyLogos.Add(newLogoRecord);
            context.SaveChanges();

            // The generated key is copied back to the grid object so later cell edits, image
            // uploads and deletes can find this record by ID.
            newRow.ID = newLogoRecord.CrystalLogoCompanyId;
            gridConfiguredLogos.RefreshDataSource();
            XtraMessageBox.Show(
                "New Logo setting has been added successfully.\nPlease select the new logo setting in the grid to add the logo images.",
                "Success", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
        }
    }

    /// <summary>
    /// The grid's delete button and the Delete key both lead to the same confirmed delete.
    /// </summary>
    private void btnGridLogosDelete_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
        DeleteConfiguredLogo();
    }

    /// <summary>
    /// Deletes the focused logo after a Yes answer. The company name in the prompt comes from the
    /// row's MyCompany cell and is blank when none is set.
    /// </summary>
    private void DeleteConfiguredLogo()
    {
        if (XtraMessageBox.Show(
                $"Are you sure you would like to delete the logo for {((EMCompany)viewConfiguredLogos.GetFocusedRowCellValue("MyCompany"))?.Name}? This action cannot be undone.",
                "Confirm Deletion", System.Windows.Forms.MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            if (viewConfiguredLogos.GetFocusedRow() is EMMyCompanyLogo selectedLogo)
            {
                using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    // If the record is already gone from the database, only the grid row is
                    // removed.
                    var companyLogo = context.MyCompanyLogos.Find(selectedLogo.ID);

                    if (companyLogo != null)
                    {
                        context.MyCompanyLogos.Remove(companyLogo);
                        context.SaveChanges();
                    }
                }

                // The grid row is removed after the database delete, so the bound list stays in
                // step with what was saved.
                viewConfiguredLogos.DeleteRow(viewConfiguredLogos.FocusedRowHandle);
            }
    }

    private void viewConfiguredLogos_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        switch (e.KeyCode)
        {
            case System.Windows.Forms.Keys.Delete:
                DeleteConfiguredLogo();
                break;
        }
    }

    /// <summary>
    /// Works only while a logo row is focused; otherwise both context buttons do nothing.
    /// </summary>
    private void peReportLogo_ContextButtonClick(object sender, ContextItemClickEventArgs e)
    {
        if (viewConfiguredLogos.GetFocusedRow() is EMMyCompanyLogo selectedLogoImage)
            switch (e.Item.Name)
            {
                case "btnAddReportLogo":
                    if (openPicFromFile.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        // The chosen file is shown first, and the copy saved to the database is
                        // taken from the editor's image after resizing.
                        peReportLogo.EditValue = Image.FromFile(openPicFromFile.FileName);
                        if (!string.IsNullOrEmpty(openPicFromFile.FileName))
                        {
                            // Resized with a 1920 by 1080 limit and "jpg" as the format argument,
                            // then turned into bytes with ImageConverter.
                            var imgResized = subs.ResizeImagesCustom(peReportLogo.Image, 1920, 1080, "jpg");
                            var converter = new ImageConverter();
                            var imgByte = (byte[])converter.ConvertTo(imgResized, typeof(byte[]));

                            using (var context =
                                   new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                            {
                                var companyLogo = context.MyCompanyLogos.Find(selectedLogoImage.ID);

                                if (companyLogo != null)
                                {
                                    companyLogo.Logo = imgByte;
                                    context.MyCompanyLogos.Update(companyLogo);
                                    context.SaveChanges();
                                    // The bound row is updated too, so refocusing it later shows
                                    // the new image without reloading.
                                    selectedLogoImage.Logo = imgByte;
                                }
                            }
                        }
                    }

                    break;
                case "btnRemoveReportLogo":
                    if (XtraMessageBox.Show("Are you sure you would like to delete the Report Logo? This action cannot be undone.",
                            "Confirm Deletion", System.Windows.Forms.MessageBoxButtons.YesNo,
                            System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The picture is cleared before the database write; if the record is not
                        // found, only the on-screen image is gone.
                        peReportLogo.EditValue = null;
                        using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                        {
                            var companyLogo = context.MyCompanyLogos.Find(selectedLogoImage.ID);

                            if (companyLogo != null)
                            {
                                companyLogo.Logo = null;
                                context.MyCompanyLogos.Update(companyLogo);
                                context.SaveChanges();
                                selectedLogoImage.Logo = null;
                            }
                        }
                    }

                    break;
            }
    }

    /// <summary>
    /// Handles the quote cover picture in the same way as the report picture, but writes the
    /// Logo256 field.
    /// </summary>
    private void peQuoteLogo_ContextButtonClick(object sender, ContextItemClickEventArgs e)
    {
        if (viewConfiguredLogos.GetFocusedRow() is EMMyCompanyLogo selectedLogoImage)
            switch (e.Item.Name)
            {
                case "btnAddQuoteLogo":
                    if (openPicFromFile.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        peQuoteLogo.EditValue = Image.FromFile(openPicFromFile.FileName);
                        if (!string.IsNullOrEmpty(openPicFromFile.FileName))
                        {
                            var converter = new ImageConverter();
                            // Called with the same 1920 by 1080 and "jpg" arguments as the report
                            // logo.
                            var imgResized = subs.ResizeImagesCustom(peQuoteLogo.Image, 1920, 1080, "jpg");
                            var imgByte = (byte[])converter.ConvertTo(imgResized, typeof(byte[]));

                            using (var context =
                                   new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                            {
                                var companyLogo = context.MyCompanyLogos.Find(selectedLogoImage.ID);

                                if (companyLogo != null)
                                {
                                    companyLogo.Logo256 = imgByte;
                                    context.MyCompanyLogos.Update(companyLogo);
                                    context.SaveChanges();
                                    selectedLogoImage.Logo256 = imgByte;
                                }
                            }
                        }
                    }

                    break;
                case "btnRemoveQuoteLogo":
                    if (XtraMessageBox.Show("Are you sure you would like to delete the Quote Logo? This action cannot be undone.",
                            "Confirm Deletion", System.Windows.Forms.MessageBoxButtons.YesNo,
                            System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        peQuoteLogo.EditValue = null;
                        using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                        {
                            var companyLogo = context.MyCompanyLogos.Find(selectedLogoImage.ID);

                            if (companyLogo != null)
                            {
                                companyLogo.Logo256 = null;
                                context.MyCompanyLogos.Update(companyLogo);
                                context.SaveChanges();
                                // Clearing the bound row's Logo256 makes refocusing the row show
                                // no quote image.
                                selectedLogoImage.Logo256 = null;
                            }
                        }
                    }

                    break;
            }
    }

    /// <summary>
    /// Handles the employee document grid with the same column-to-field mapping as the other type
    /// grids, but SaveChanges runs only inside a matched case.
    /// </summary>
    private void viewConfigEmployeeDocTypes_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        if (viewConfigEmployeeDocTypes.GetRow(e.RowHandle) is EMDefaultInstallNote item)
            using (var context = new EMDataContext())
            {
                var installNote = context.DefaultInstallNotes.Find(item.ID);

                if (installNote != null)
                    switch (e.Column.FieldName)
                    {
                        case "OnDesktop":
                            installNote.OnOff = Convert.ToInt16(e.Value);
                            context.SaveChanges();
                            break;
                        case "OnGoApp":
                            installNote.OnGoApp = Convert.ToBoolean(e.Value);
                            context.SaveChanges();
                            break;
                        case "OnCrewApp":
                            installNote.OnCrewApp = Convert.ToBoolean(e.Value);
                            context.SaveChanges();
                            break;
                        case "OnPartnerApp":
                            installNote.OnPartnerApp = Convert.ToBoolean(e.Value);
                            context.SaveChanges();
                            break;
                    }
            }
    }
}
