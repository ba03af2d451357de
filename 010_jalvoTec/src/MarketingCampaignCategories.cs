/*
 * Entity for a campaign category row, linking to the user who created it and, through ParentId, to
 * another category of the same type.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec;

public class MarketingCampaignCategories
{
    [ForeignKey("Userid")]
    public Users CreatedBy { get; set; }

    [ForeignKey("ParentId")]
    public MarketingCampaignCategories ParentCategory { get; set; }

    public int MarketingCampaignCategoryId { get; set; }

    public string CategoryName { get; set; }

    public int Userid { get; set; }

    public DateTime CreateDate { get; set; }

    public int ParentId { get; set; }
}
