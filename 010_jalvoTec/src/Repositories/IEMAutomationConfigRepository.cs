namespace jalvoTec.Repositories
{
    // The interface EMAutomationConfigRepository implements; it adds no members of its own.
    public interface IEMAutomationConfigRepository
    {
    }
}
