namespace jalvoTec.Repositories
{
    // The interface EMCorporateDivisionUserSettingsRepository implements; it adds no members of its own.
    public interface IEMCorporateDivisionUserSettingsRepository
    {
    }
}
