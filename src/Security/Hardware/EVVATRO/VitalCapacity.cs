using VelraTro.Security.Model;
using Newtonsoft.Json;

namespace VelraTro.Security.Hardware.EVVATRO
{
    /// <summary>
    /// 肺功能
    /// </summary>
    public class VitalCapacity : Model.VitalCapacity
    {
        /// <summary>
        /// 呼气流量
        /// </summary>
        [JsonProperty("pef")]
        public override decimal PeakExpiratoryFlow { get; set; }
        /// <summary>
        /// 呼气峰百分比
        /// </summary>
        [JsonProperty("pef_")]
        public override decimal PeakExpiratoryFlowPercent { get; set; }
        /// <summary>
        /// 1秒用力呼气容积
        /// </summary>
        [JsonProperty("fev1")]
        public override decimal ForcedExpiratoryVolume1 { get; set; }
        /// <summary>
        /// 1秒用力呼气容积百分比
        /// </summary>
        [JsonProperty("fev1_")]
        public override decimal ForcedExpiratoryVolume1Percent { get; set; }
        /// <summary>
        /// 用力肺活量
        /// </summary>
        [JsonProperty("fvc")]
        public override decimal ForcedVitalCapacity { get; set; }
        /// <summary>
        /// 用力肺活量百分比
        /// </summary>
        [JsonProperty("fvc_")]
        public override decimal ForcedVitalCapacityPercent { get; set; }

        /// <summary>
        /// 呼气流量参考范围
        /// </summary>
        [JsonProperty("pef_normal")]
        public override string PeakExpiratoryFlowNormal { get; set; }
        /// <summary>
        /// 1秒用力呼气容积参考范围
        /// </summary>
        [JsonProperty("fev1_normal")]
        public override string ForcedExpiratoryVolume1Normal { get; set; }
        /// <summary>
        /// 用力肺活量参考范围
        /// </summary>
        [JsonProperty("fvc_normal")]
        public override string ForcedVitalCapacityNormal { get; set; }
    }
}
