/*
 * Fetches the current project's pop-up notes from the database and shows them in a docked tool
 * window whose title carries the project number.
 */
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

        private async Task ImportantNotesAsync()
        {
            // The context is disposed as soon as the window is added, so the notes must be fully
            // fetched before that point.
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
