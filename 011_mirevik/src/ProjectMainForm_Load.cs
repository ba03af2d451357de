using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DevExpress.XtraBars.Docking2010.Views;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik
{
    public partial class ProjectMainForm
    {
        /// <summary>
        /// async void handler: exceptions from the data load escape to the UI thread, because only
        /// the code after the using block sits inside the try.
        /// </summary>
        private async void ProjectMainForm_Load(object sender, EventArgs e)
        {
            using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                var myRepo = new EMProjectRepository(context);
                // ThisProject is set before the try; if the lookup returns null, State becomes
                // null and the DirectBill assignment throws into the empty catch.
                ThisProject = await myRepo.GetProjectValuesAsync(_EntityID);
            }

            try
            {
                State = ThisProject?.Company?.ZipCodeInfo?.State?.TrimEnd();

                // Documents
                foreach (BaseDocument item in TabbedView1.Documents)
                {
                    // Matching is by exact caption text, so renaming the tab stops DirectBill from
                    // being passed.
                    if (item.Caption == "Bill of Materials / Estimating / Quoting")
                    {
                        var bom = (emanageBOM)item.Control;
                        bom.DirectBill = ThisProject.DirectBill;
                        // return stops after the first docked match, so floating documents are
                        // searched only when no docked document has this caption.
                        return;
                    }
                }
                foreach (BaseDocument item in TabbedView1.FloatDocuments)
                {
                    if (item.Caption == "Bill of Materials / Estimating / Quoting")
                    {
                        var bom = (emanageBOM)item.Control;
                        bom.DirectBill = ThisProject.DirectBill;
                        break;
                    }
                }
            }
            catch
            {
            }
        }

        private async Task ImportantNotesAsync()
        {
            using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                var myRepo = new EMProjectRepository(context);
                List<EMNote> popUpNotes = await myRepo.GetProjectPopUpNotes(EntityID);
                var checkPopUpNotes = new CheckPopUpNotes(null, popUpNotes);
                subs.AddDXToolWindow(checkPopUpNotes, $"Important Project Notes For Project # {EntityID}", null);
            }
        }
    }
}
