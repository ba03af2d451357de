namespace jalvoTec.Repositories
{
    // The interface EMQBErrorLogRepository implements; it adds no members of its own.
    public interface IEMQBErrorLogRepository
    {
    }
}
