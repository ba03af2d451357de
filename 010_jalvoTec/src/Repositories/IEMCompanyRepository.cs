namespace jalvoTec.Repositories
{
    // The interface EMCompanyRepository implements; it adds no members of its own.
    public interface IEMCompanyRepository
    {
    }
}
