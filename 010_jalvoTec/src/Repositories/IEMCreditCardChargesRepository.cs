namespace jalvoTec.Repositories
{
    // The interface EMCreditCardChargesRepository implements; it adds no members of its own.
    public interface IEMCreditCardChargesRepository
    {
    }
}
