/*
 * Describes a marketing campaign with its tracking window, cost, category and creator, and builds
 * it from a MarketingCampaigns row. The conversion throws on a null row and converts the creator
 * and category only when the row has them loaded.
 */
using Microsoft.Data.Sqlite;

namespace jalvoTec.BusinessObjects
{
    public class EMMarketingCampaign : EMObject
    {
        #region Properties
        public string Name { get; set; }
        public DateTime? ActiveStart { get; set; }
        public DateTime? ActiveEnd { get; set; }
        public decimal TotalCost { get; set; }
        public bool Deleted { get; set; }
        public EMUser CreatedBy { get; set; }
        public DateTime CreateDate { get; set; }
        public EMMarketingCampaignCategory Category { get; set; }
        #endregion

        #region Conversion Methods
        public static EMMarketingCampaign ConvertBaseProperties(MarketingCampaigns input)
        {
            if (input == null)
            {
                throw new Exception("EMMarketingCampaign: ConvertBaseProperties - Value to convert is null.");
            }

            EMMarketingCampaign output = new EMMarketingCampaign();

            output.ID = input.MarketingCampaignId;
            output.Name = input.MarketingCampaignName;
            // A null TrackFrom or TrackTo stays null here.
            output.ActiveStart = input.TrackFrom;
            output.ActiveEnd = input.TrackTo;
            output.TotalCost = input.CampaignCost;
            // Deleted is true only when the row's flag equals 1.
            output.Deleted = input.Deleted == 1;
            output.CreateDate = input.CreateDate;

            if (input.CreatedBy != null)
            {
                output.CreatedBy = EMUser.ConvertBaseProperties(input.CreatedBy);
            }

            if (input.Category != null)
            {
                output.Category = EMMarketingCampaignCategory.ConvertBaseProperties(input.Category);
            }

            return output;
        }
        #endregion
    }
}
