/*
 * Describes a marketing campaign category that may sit under a parent category, built from a
 * MarketingCampaignCategories row together with its creator and parents.
 */
namespace jalvoTec.BusinessObjects
{
    public class EMMarketingCampaignCategory : EMObject
    {
        #region Properties
        public string Name { get; set; }
        public DateTime CreateDate { get; set; }
        public EMUser CreatedBy { get; set; }
        public EMMarketingCampaignCategory ParentCategory { get; set; }
        #endregion

        #region Conversion Methods
        public static EMMarketingCampaignCategory ConvertBaseProperties(MarketingCampaignCategories input)
        {
            if (input == null)
            {
                // A null row throws a plain Exception rather than ArgumentNullException.
                throw new Exception("EMMarketingCampaignCategory - ConvertBaseProperties:  Value to convert is null.");
            }

            EMMarketingCampaignCategory output = new EMMarketingCampaignCategory();
            output.ID = input.MarketingCampaignCategoryId;
            output.Name = input.CategoryName;
            output.CreateDate = input.CreateDate;

            if (input.CreatedBy != null)
            {
                output.CreatedBy = EMUser.ConvertBaseProperties(input.CreatedBy);
            }

            if (input.ParentCategory != null)
            {
                // Recurses once per loaded ancestor, so a three-level chain makes three nested
                // conversions, each with its own creator.
                output.ParentCategory = EMMarketingCampaignCategory.ConvertBaseProperties(input.ParentCategory);
            }

            return output;
        }
        #endregion
    }
}
