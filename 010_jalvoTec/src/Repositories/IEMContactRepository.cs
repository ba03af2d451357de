namespace jalvoTec.Repositories
{
    // The interface EMContactRepository implements; it adds no members of its own.
    public interface IEMContactRepository
    {
    }
}
