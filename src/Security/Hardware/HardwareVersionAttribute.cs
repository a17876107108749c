/*
 * Attribute for marking a hardware service class with a version string.
 */
using System;

namespace VelraTro.Security.Hardware
{
    /// <summary>
    /// 硬件服务版本
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class HardwareVersionAttribute : Attribute
    {
        public HardwareVersionAttribute(string version)
        {
        }
    }
}
