namespace jalvoTec.Repositories
{
    // The interface EMDocumentRepository implements; it adds no members of its own.
    public interface IEMDocumentRepository
    {
    }
}
