using VelraTro.Security.Model;
using Newtonsoft.Json;

namespace VelraTro.Security.Hardware.EVVATRO
{
    /// <summary>
    /// 血压数据
    /// </summary>
    public class BloodPressure : Model.BloodPressure
    {
        /// <summary>
        /// 左：收缩压 mmHg
        /// </summary>
        [JsonProperty("sbp")]
        public override decimal SystolicPressure { get; set; }
        /// <summary>
        /// 左：舒张压 mmHg
        /// </summary>
        [JsonProperty("dbp")]
        public override decimal DiastolicPressure { get; set; }
        /// <summary>
        /// 左：脉压 =收缩压-舒张压
        /// </summary>
        [JsonProperty("hr")]
        public override decimal HeartRate { get; set; }
        /// <summary>
        /// 右：收缩压 mmHg
        /// </summary>
        [JsonProperty("sbpR")]
        public override decimal SystolicPressureRight { get; set; }
        /// <summary>
        /// 右：舒张压 mmHg
        /// </summary>
        [JsonProperty("dbpR")]
        public override decimal DiastolicPressureRight { get; set; }
        /// <summary>
        /// 右：脉压 =收缩压-舒张压
        /// </summary>
        [JsonProperty("hrR")]
        public override decimal HeartRateRight { get; set; }

        /// <summary>
        /// 左：收缩压参考范围 未知
        /// </summary>
        [JsonProperty("sbp_normal")]
        public override string SystolicPressureNormal { get; set; }
        /// <summary>
        /// 左：舒张压参考范围 未知
        /// </summary>
        [JsonProperty("dbp_normal")]
        public override string DiastolicPressureNormal { get; set; }
        /// <summary>
        /// 左：脉压参考范围 未知
        /// </summary>
        [JsonProperty("hr_normal")]
        public override string HeartRateNormal { get; set; }
    }
}
