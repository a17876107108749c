/*
 * Registers this device integration's services. It scans the assembly holding the ThisAssembly
 * marker for concrete exported classes that implement IDependency. Each such class is added as a
 * singleton under every interface it implements that itself derives from IDependency. The model
 * binder factory is then added explicitly.
 */
using VelraTro.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Extensions.DependencyInjection
{
    public static class ServiceCollectionExtensions
    {
        private static System.Reflection.Assembly _thisAssembly;
        /// <summary>
        /// The assembly is cached on first use; a race on ??= is harmless because typeof always
        /// yields the same Assembly.
        /// </summary>
        private static System.Reflection.Assembly ThisAssembly => _thisAssembly ??= typeof(VelraTro.Hardware.EVVATRO.ThisAssembly).Assembly;

        private static IEnumerable<Type> ThisTypes() => ThisAssembly.ExportedTypes.Where(t => t.IsClass && !t.IsAbstract && t.Implemented<IDependency>());

        public static IServiceCollection AddEVVATRO(this IServiceCollection services)
        {
            foreach (var type in ThisTypes())
            {
                // IDependency itself is excluded so only derived service interfaces become keys; a
                // class implementing no such interface is not registered at all.
                foreach (var serviceType in type.GetInterfaces().Where(i => i != typeof(IDependency) && i.Implemented<IDependency>()))
                {
                    services.AddSingleton(serviceType, type);
                }
            }
            // ModelBinderFactory is internal, so ExportedTypes never lists it and the scan above
            // cannot register it.
            return services.AddSingleton<VelraTro.Security.Hardware.EVVATRO.Abstractions.IModelBinderFactory, VelraTro.Security.Hardware.EVVATRO.ModelBinderFactory>();
        }
    }
}
