using jalvoTec.BusinessObjects;

namespace jalvoTec.Repositories
{
    // Written from its caller: EMQboLogRepository's declaration names this interface; nothing calls through it, so it adds no members to the object repository.
    public interface IEMQboLogRepository : IEMObjectRepository<EMQboLog>
    {
    }
}
