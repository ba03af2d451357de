namespace jalvoTec.Repositories
{
    // The interface EMCustomerPaymentRepository implements; it adds no members of its own.
    public interface IEMCustomerPaymentRepository
    {
    }
}
