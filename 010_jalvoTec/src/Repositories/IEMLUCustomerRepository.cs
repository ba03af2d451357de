/*
 * Declares one parameterless method that returns a GlobalSettings object.
 */
namespace jalvoTec.Repositories
{
    public interface IEMLUCustomerRepository
    {
        GlobalSettings GetGlobalSettings();
    }
}
