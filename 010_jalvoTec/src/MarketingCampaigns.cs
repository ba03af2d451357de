/*
 * Entity for a marketing campaign row with its cost, optional tracking window, creating user and
 * category.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec;

public class MarketingCampaigns
{
    [ForeignKey("UserId")]
    public Users CreatedBy { get; set; }

    [ForeignKey("MarketingCampaignCategoryId")]
    public MarketingCampaignCategories Category { get; set; }

    public int MarketingCampaignId { get; set; }

    public string MarketingCampaignName { get; set; }

    public decimal CampaignCost { get; set; }

    public DateTime? TrackFrom { get; set; }

    public DateTime? TrackTo { get; set; }

    /// <summary>
    /// Nullable, so EF treats the CreatedBy link as optional; MarketingCampaignCategoryId is a
    /// plain int, so a category is required.
    /// </summary>
    public int? UserId { get; set; }

    public DateTime CreateDate { get; set; }

    public int MarketingCampaignCategoryId { get; set; }

    public short Deleted { get; set; }
}
