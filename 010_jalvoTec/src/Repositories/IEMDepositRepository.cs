using jalvoTec.BusinessObjects;

namespace jalvoTec.Repositories
{
    // The interface EMDepositsRepository implements; it adds no members to the object repository of its own.
    public interface IEMDepositRepository : IEMObjectRepository<EMDeposit>
    {
    }
}
