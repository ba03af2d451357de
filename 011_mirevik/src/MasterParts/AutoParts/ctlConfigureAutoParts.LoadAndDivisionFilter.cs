/*
 * Fills the division drop-downs when the control loads, then loads the control's data. When the
 * template division changes, the template category list is refilled from the "Auto Part
 * Categories" drop-down values for that division. Those values are cached per division ID in
 * _categoriesByDivision.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Models;
using Microsoft.EntityFrameworkCore;

namespace mirevik.MasterParts.AutoParts
{
    public partial class ctlConfigureAutoParts : XtraUserControl
    {
        private async void cboTemplateDivision_EditValueChanged(object sender, EventArgs e)
        {
            // If no division is chosen, the logged-in user's default division is used. If that is
            // also null, divId is 0, which is queried and cached like any other ID.
            var div = cboTemplateDivision.EditValue as EMCorporateDivision ?? jalvoTec.BusinessObjects.Globals.LoggedInUser.DefaultDivision;
            var divId = div?.ID ?? 0;
            // A division that is already cached is served from memory, so switching back to it
            // does not query again.
            if (_categoriesByDivision.TryGetValue(divId, out var cats) == false)
            {
                try
                {
                    using var ctx = new EMDataContext();
                    cats = await new EMDropDownValues(ctx).GetActiveDropDownValues("Auto Part Categories", divId);
                }
                catch (Exception ex)
                {
                    // When the query fails, nothing is cached and the category list keeps its
                    // earlier items, so the next division change tries the query again.
                    XtraMessageBox.Show("The template categories could not be loaded.\n\n" + ex.Message, "Configure Auto Parts", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                _categoriesByDivision[divId] = cats;
            }

            // BeginUpdate and EndUpdate stop the list from redrawing for each item. Putting
            // EndUpdate in finally means updates resume even if AddRange throws.
            cboTemplateCategory.Properties.Items.BeginUpdate();
            try
            {
                cboTemplateCategory.Properties.Items.Clear();
                cboTemplateCategory.Properties.Items.AddRange(cats);
            }
            finally
            {
                cboTemplateCategory.Properties.Items.EndUpdate();
            }
        }

        private async void ctlConfigureAutoParts_Load(object sender, EventArgs e)
        {
            // The closing handler is attached only if the control is already on a form when it
            // loads.
            if (ParentForm != null) ParentForm.FormClosing += ParentForm_FormClosing;

            subs.LoadDevExpressDropDown(cboTemplateDivision, jalvoTec.BusinessObjects.Globals.LoggedInUser.CorporateDivisions, new[] { new LookUpColumnInfo("Name", "Division") }, "ID", "Name", 0);

            // The entry with ID 0 is added only to the criteria and assignment lists. The template
            // list keeps just the user's own divisions.
            var combinedDivisions = new List<EMCorporateDivision> { new EMCorporateDivision { ID = 0, Name = "All divisions" } };
            combinedDivisions.AddRange(jalvoTec.BusinessObjects.Globals.LoggedInUser.CorporateDivisions);

            subs.LoadDevExpressDropDown(cboCriteriaDivision, combinedDivisions, new[] { new LookUpColumnInfo("Name", "Division") }, "ID", "Name", 0);
            // A user with no default division passes 0. When UserDivision returns null, the list
            // starts on "All divisions".
            cboCriteriaDivision.EditValue = UserDivision(jalvoTec.BusinessObjects.Globals.LoggedInUser.DefaultDivision?.ID ?? 0) ?? combinedDivisions[0];

            subs.LoadDevExpressDropDown(cboAssignmentDivision, combinedDivisions, new[] { new LookUpColumnInfo("Name", "Division") }, "ID", "Name", 0);
            cboAssignmentDivision.EditValue = cboCriteriaDivision.EditValue;

            ShowTemplate(NewTemplate());
            ShowLibraryPart(null);
            await RunExclusiveAsync(() => LoadAllAsync(0));
        }
    }
}
