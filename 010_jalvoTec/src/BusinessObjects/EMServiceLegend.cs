/*
 * Reads a ServiceLegend row into a legend entry of service type, division, and fore and back
 * colors. The row's Forecolor and Division map to ForeColor and ServiceDivision. It is not an
 * EMObject, so it has no ID.
 */
using jalvoTec.Models;
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMServiceLegend
    {
        public string ServiceType { get; set; }
        public string ServiceDivision { get; set; }
        public string ForeColor { get; set; }
        public string BackColor { get; set; }

        #region Convert methods

        public static EMServiceLegend ConvertBaseProperties(ServiceLegend input)
        {
            var returnValue = new EMServiceLegend();

            returnValue.ServiceType = input.ServiceType;
            returnValue.ServiceDivision = input.Division;
            returnValue.ForeColor = input.Forecolor;
            returnValue.BackColor = input.BackColor;

            return returnValue;
        }

        #endregion
    }
}
