/*
 * Loads the project for the positive EntityID through the repository, stores its state,
 * direct-bill flag and tax-code setting on the form, then asks for a missing zip code and shows
 * notes when flagged.
 */
using DevExpress.XtraBars.Ribbon;
using jalvoTec;
using jalvoTec.Repositories;
using System;

namespace mirevik
{
    public partial class ProjectMainForm : RibbonForm
    {
        private async void LoadProjectValues()
        {
            if (EntityID > 0)
            {
                using (EMDataContext context = new EMDataContext())
                {
                    EMProjectRepository repository = new EMProjectRepository(context);
                    ThisProject = repository.GetProjectValues(_EntityID);
                    State = ThisProject?.Company?.ZipCodeInfo?.State;
                    // Convert.ToInt16 turns a null object into 0, so a missing project leaves
                    // IsDirectBill at 0.
                    IsDirectBill = Convert.ToInt16((object)ThisProject?.DirectBill);
                    UseTaxCodes = (ThisProject?.CorporateDivision?.UseTaxCodes).GetValueOrDefault();
                    // This check comes after the null-safe reads, so a missing project still
                    // resets those three values before returning.
                    if (ThisProject == null)
                        return;
                    if (ThisProject.Company?.ZipCodeInfo == null)
                        await FixInvalidZipCode();
                    if (ThisProject.PopUpNotes > 0)
                        await ImportantNotesAsync();
                }
            }
        }
    }
}
