namespace jalvoTec.Repositories
{
    // The interface EMProjectInstallationRepository implements; it adds no members of its own.
    public interface IEMProjectInstallationRepository
    {
    }
}
