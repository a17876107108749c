using VelraTro.Security.Model;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Linq;
using System.Reflection;

namespace VelraTro.Security.Hardware
{
    /// <summary>
    /// 硬件服务查找
    /// </summary>
    public static class ServiceProviderExtensions
    {
        /// <summary>
        /// 该设备类型中厂商为 ProducerCode 的硬件服务
        /// </summary>
        public static IHardwareService GetHardwareService(this IServiceProvider provider, DeviceModel device) => provider.GetServices<IHardwareService>()
            .FirstOrDefault(s => s.DeviceType == device.DeviceType && s.GetType().GetCustomAttribute<HardwareProducerAttribute>()?.Code == device.ProducerCode);
    }
}
