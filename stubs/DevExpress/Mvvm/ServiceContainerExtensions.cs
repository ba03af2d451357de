// Stand-in for DevExpress's ServiceContainerExtensions (DevExpress is not served): a service that must be registered.
using System;

namespace DevExpress.Mvvm
{
    public static class ServiceContainerExtensions
    {
        public static T GetRequiredService<T>(this IServiceContainer container, ServiceSearchMode searchMode = ServiceSearchMode.PreferLocal) where T : class =>
            container.GetService<T>(searchMode) ?? throw new InvalidOperationException("No service of type " + typeof(T).Name + " is registered.");
    }
}
