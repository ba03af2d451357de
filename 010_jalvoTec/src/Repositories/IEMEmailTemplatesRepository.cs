namespace jalvoTec.Repositories
{
    // The interface EmailTemplatesRepository implements; it adds no members of its own.
    public interface IEMEmailTemplatesRepository
    {
    }
}
