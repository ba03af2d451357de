namespace jalvoTec.Repositories
{
    // The interface EMBillOfMaterialsRepository implements; it adds no members of its own.
    public interface IEMBillOfMaterialsRepository
    {
    }
}
