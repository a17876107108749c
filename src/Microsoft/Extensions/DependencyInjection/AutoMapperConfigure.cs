/*
 * Registers the AutoMapper map from the device's PhysicalItem payload to the shared HealthItem
 * model, matching members by AutoMapper's naming conventions.
 */
using AutoMapper;
using VelraTro.AutoMapper;
using VelraTro.Security.Hardware.EVVATRO;
using VelraTro.Security.Model;

namespace Microsoft.Extensions.DependencyInjection
{
    class AutoMapperConfigure : AutoMapperConfiguration
    {
        public override void Configure()
        {
            CreateMap<PhysicalItem, HealthItem>();
        }
    }
}
