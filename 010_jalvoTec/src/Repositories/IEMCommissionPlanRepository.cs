namespace jalvoTec.Repositories
{
    // The interface EMCommissionPlanRepository implements; it adds no members of its own.
    public interface IEMCommissionPlanRepository
    {
    }
}
