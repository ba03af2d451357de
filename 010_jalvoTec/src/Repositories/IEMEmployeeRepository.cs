namespace jalvoTec.Repositories
{
    // The interface EMEmployeeRepository implements; it adds no members of its own.
    public interface IEMEmployeeRepository
    {
    }
}
