using VelraTro.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Extensions.DependencyInjection
{
    public static class ServiceCollectionExtensions
    {
        private static System.Reflection.Assembly _thisAssembly;
        private static System.Reflection.Assembly ThisAssembly => _thisAssembly ??= typeof(VelraTro.Hardware.EVVATRO.ThisAssembly).Assembly;

        private static IEnumerable<Type> ThisTypes() => ThisAssembly.ExportedTypes.Where(t => t.IsClass && !t.IsAbstract && t.Implemented<IDependency>());
    }
}
