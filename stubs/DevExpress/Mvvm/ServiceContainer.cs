// Stand-in for DevExpress's ServiceContainer (DevExpress is not served): the services registered with it, found by the type asked for.
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Mvvm
{
    public class ServiceContainer : IServiceContainer
    {
        readonly List<object> services = new List<object>();
        public static IServiceContainer Default { get; set; } = new ServiceContainer();
        public void RegisterService(object service) { if (service != null) services.Insert(0, service); }
        /// <summary>One container here, with no parent to yield to: the service is registered as it is.</summary>
        public void RegisterService(object service, bool yieldToParent) { RegisterService(service); }
        public T GetService<T>(ServiceSearchMode searchMode) where T : class => services.OfType<T>().FirstOrDefault();
    }
}
