// Stand-in for DevExpress's IServiceContainer (DevExpress is not served): registered services by type.
namespace DevExpress.Mvvm
{
    public interface IServiceContainer
    {
        void RegisterService(object service);
        void RegisterService(object service, bool yieldToParent);
        T GetService<T>(ServiceSearchMode searchMode) where T : class;
    }
}
