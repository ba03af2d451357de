namespace jalvoTec.Repositories
{
    // The interface EMInstallCalendarConfigurationRepository implements; it adds no members of its own.
    public interface IEMInstallCalendarConfigurationRepository
    {
    }
}
