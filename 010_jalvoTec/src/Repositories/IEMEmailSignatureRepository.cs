namespace jalvoTec.Repositories
{
    // The interface EmailSignatureRepository implements; it adds no members of its own.
    public interface IEMEmailSignatureRepository
    {
    }
}
