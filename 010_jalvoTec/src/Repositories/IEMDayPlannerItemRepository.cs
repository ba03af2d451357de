namespace jalvoTec.Repositories
{
    // The interface EMDayPlannerItemRepository implements; it adds no members of its own.
    public interface IEMDayPlannerItemRepository
    {
    }
}
