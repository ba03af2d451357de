namespace jalvoTec.Repositories
{
    // The interface EMInitUserSettingsRepository implements; it adds no members of its own.
    public interface IEMInitUserSettingsRepository
    {
    }
}
