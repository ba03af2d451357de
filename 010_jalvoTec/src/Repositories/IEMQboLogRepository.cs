using jalvoTec.BusinessObjects;

namespace jalvoTec.Repositories
{
    // The interface EMQboLogRepository implements; it adds no members to the object repository of its own.
    public interface IEMQboLogRepository : IEMObjectRepository<EMQboLog>
    {
    }
}
