using VelraTro.Security.Model;
using Newtonsoft.Json;

namespace VelraTro.Security.Hardware.EVVATRO
{
    /// <summary>
    /// 血氧数据
    /// </summary>
    public class BloodOxygen : Model.BloodOxygen
    {
        /// <summary>
        /// 血氧饱和度 %SpO2
        /// </summary>
        [JsonProperty("os")]
        public override decimal OxygenSaturation { get; set; }
        /// <summary>
        /// 脉率 次/分
        /// </summary>
        [JsonProperty("bpm")]
        public override int PulseRate { get; set; }
        /// <summary>
        /// 血氧饱和度 参考范围 95-99
        /// </summary>
        [JsonProperty("os_normal")]
        public override string OxygenSaturationNormal { get; set; }
        /// <summary>
        /// 脉搏率 参考范围 未知
        /// </summary>
        [JsonProperty("bpm_normal")]
        public override string PulseRateNormal { get; set; }
    }
}
