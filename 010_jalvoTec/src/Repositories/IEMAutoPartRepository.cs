namespace jalvoTec.Repositories
{
    // The interface EMAutoPartRepository implements; it adds no members of its own.
    public interface IEMAutoPartRepository
    {
    }
}
