namespace jalvoTec.Repositories
{
    // Written from its caller: EMCompanyRepository's declaration names this interface; nothing calls through it, so it adds no members.
    public interface IEMCompanyRepository
    {
    }
}
