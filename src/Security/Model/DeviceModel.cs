/*
 * Lookup key for GetHardwareService, which needs both DeviceType and ProducerCode to match.
 */
namespace VelraTro.Security.Model
{
    /// <summary>
    /// 设备：类型与厂商
    /// </summary>
    public class DeviceModel
    {
        public DeviceType DeviceType { get; set; }
        public string ProducerCode { get; set; }
    }
}
