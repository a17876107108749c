/*
 * Hardware service registered for the EVVATRO producer at version 1.0.0. It forwards realtime
 * health items to an IHealthHandle and supplies the device-specific model binder factory to its
 * base class. The handle is linked back to this instance at construction.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using VelraTro.Security.Hardware.EVVATRO.Abstractions;
using Microsoft.Extensions.Logging;
using VelraTro.Security.Model;
using System.Threading.Tasks;

namespace VelraTro.Security.Hardware.EVVATRO
{
    [HardwareProducer(Constant.ProviderName)]
    [HardwareVersion("1.0.0")]
    public class HealthService : HealthServiceBase
    {
        private readonly IHealthHandle _handle;
        private readonly IServiceProvider _provider;
        private readonly ILogger _logger;

        public HealthService(IHealthHandle handle, ILoggerFactory loggerFactory, IServiceProvider provider) : base(loggerFactory)
        {
            _logger = loggerFactory.CreateLogger<HealthService>();

            _provider = provider;

            _handle = handle;
            // Links the handle back to this instance before any RealtimeAsync call writes through
            // it.
            _handle.DownstreamService = this;
        }

        /// <summary>
        /// The handle's write result is returned unchanged.
        /// </summary>
        public override Task<bool> RealtimeAsync(HealthItem item) => _handle.WriteAsync(item);

        protected override IModelBinderFactory GetModelBinderFactory()
        {
            // Resolves the factory registered by AddEVVATRO; GetService returns null if that
            // registration is absent.
            return _provider.GetService<Abstractions.IModelBinderFactory>();
        }
    }
}
