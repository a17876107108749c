/*
 * Tags a hardware service class with a producer code, which GetHardwareService compares with
 * DeviceModel.ProducerCode.
 */
using System;

namespace VelraTro.Security.Hardware
{
    /// <summary>
    /// 硬件厂商
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class HardwareProducerAttribute : Attribute
    {
        public HardwareProducerAttribute(string code)
        {
            Code = code;
        }

        public string Code { get; }
    }
}
