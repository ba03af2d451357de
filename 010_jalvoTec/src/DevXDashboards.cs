/*
 * Holds one dashboard's name and layout XML text with creator, date and access settings; CreatedBy
 * is a string here, not a user id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class DevXDashboards
    {
        public int DashId { get; set; }
        public int? MarketplaceId { get; set; }
        public string DashName { get; set; }
        public string DashXml { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public bool ViewManagedOnly { get; set; }
        public int? ApplicationRightId { get; set; }
    }
}
