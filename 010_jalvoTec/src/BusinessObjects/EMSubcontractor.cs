/*
 * Builds the business view of a subcontractor assigned to a project installation from the
 * ProjectInstallationOutSourcing entity. Only the entity-to-object direction is defined. The
 * outsourcing key becomes ID and the installation and company ids are copied directly.
 */
namespace jalvoTec.BusinessObjects
{
    public class EMSubcontractor : EMObject
    {
        public int InstallID { get; set; }

        public int CompanyID { get; set; }

        public int NumCrew { get; set; }

        public string Installing { get; set; }

        public string Rating { get; set; }

        public string RatingNotes { get; set; }

        public string OutlookId { get; set; }

        public EMCompany SubContractor { get; set; }

        public EMProjectInstallationSchedule Installation { get; set; }

        public static EMSubcontractor ConvertBaseProperties(ProjectInstallationOutSourcing input)
        {
            EMSubcontractor output = new EMSubcontractor();
            output.ID = input.ProjectOutSourceId;
            output.InstallID = input.ProjectInstallationId;
            output.CompanyID = input.CompanyId;
            output.Installing = input.Installing;
            output.Rating = input.Rating;
            output.RatingNotes = input.RatingNotes;
            // The company and installation navigations are converted only when loaded. Otherwise
            // SubContractor and Installation stay null while the plain ids are still set.
            if (input.SubContractor != null)
            {
                output.SubContractor = EMCompany.ConvertBaseProperties(input.SubContractor);
            }
            if (input.Installation != null)
            {
                output.Installation = EMProjectInstallationSchedule.ConvertBaseProperties(input.Installation);
            }
            return output;
        }
    }
}
