/*
 * Reads a ProjectImplementationLegend row into a legend entry that gives the fore and back colors
 * for an install type and division. It does not derive from EMObject, so an entry has no ID of its
 * own.
 */
using jalvoTec.Models;

namespace jalvoTec.BusinessObjects
{
    public class EMInstallLegend
    {
        public string InstallType { get; set; }
        public string InstallDivision { get; set; }
        public string ForeColor { get; set; }
        public string BackColor { get; set; }

        public int CorporateDivisionID { get; set; }

        public EMCorporateDivision CorporateDivision { get; set; }



        #region "Convert methods"

        public static EMInstallLegend ConvertBaseProperties(ProjectImplementationLegend input)
        {
            var returnValue = new EMInstallLegend();

            returnValue.InstallType = input.ImplementationType;
            returnValue.InstallDivision = input.Division;
            returnValue.ForeColor = input.ForeColor;
            returnValue.BackColor = input.BackColor;
            // A null division ID becomes 0.
            returnValue.CorporateDivisionID = (input.CorporateDivisionId.GetValueOrDefault());
            
            // CorporateDivision is converted only when the row has it loaded. Otherwise it stays
            // null and only CorporateDivisionID is set.
            if (input.CorporateDivision != null)
            {
                returnValue.CorporateDivision = EMCorporateDivision.ConvertBaseProperties(input.CorporateDivision);
            }

            return returnValue;
        }

        #endregion
    }
}
