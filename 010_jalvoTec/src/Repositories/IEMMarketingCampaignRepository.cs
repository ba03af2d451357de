namespace jalvoTec.Repositories
{
    // The interface EMMarketingCampaignRepository implements; it adds no members of its own.
    public interface IEMMarketingCampaignRepository
    {
    }
}
