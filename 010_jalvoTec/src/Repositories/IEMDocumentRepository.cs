namespace jalvoTec.Repositories
{
    // Written from its caller: EMDocumentRepository's declaration names this interface; nothing calls through it, so it adds no members.
    public interface IEMDocumentRepository
    {
    }
}
