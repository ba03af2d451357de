namespace jalvoTec.Repositories
{
    // The interface EMQBSuccessLogRepository implements; it adds no members of its own.
    public interface IEMQBSuccessLogRepository
    {
    }
}
