namespace jalvoTec.Repositories
{
    // The interface EMHelpDeskRepository implements; it adds no members of its own.
    public interface IEMHelpDeskRepository
    {
    }
}
