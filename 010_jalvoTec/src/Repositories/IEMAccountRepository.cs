namespace jalvoTec.Repositories
{
    // The interface EMAccountRepository implements; it adds no members of its own.
    public interface IEMAccountRepository
    {
    }
}
