namespace jalvoTec.Repositories
{
    // The interface EMCommissionPaymentRepository implements; it adds no members of its own.
    public interface IEMCommissionPaymentRepository
    {
    }
}
