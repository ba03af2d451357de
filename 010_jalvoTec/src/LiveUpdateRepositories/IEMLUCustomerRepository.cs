namespace jalvoTec.LiveUpdateRepositories
{
    // The interface EMLUCustomerRepository implements; it adds no members of its own.
    public interface IEMLUCustomerRepository
    {
    }
}
