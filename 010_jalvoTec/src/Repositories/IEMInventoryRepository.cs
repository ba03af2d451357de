namespace jalvoTec.Repositories
{
    // The interface EMInventoryRepository implements; it adds no members of its own.
    public interface IEMInventoryRepository
    {
    }
}
