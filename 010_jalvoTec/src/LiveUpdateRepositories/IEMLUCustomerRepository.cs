namespace jalvoTec.LiveUpdateRepositories
{
    // Written from its caller: EMLUCustomerRepository's declaration names this interface; nothing calls through it, so it adds no members.
    public interface IEMLUCustomerRepository
    {
    }
}
