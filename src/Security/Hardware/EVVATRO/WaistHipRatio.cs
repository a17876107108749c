using VelraTro.Security.Model;
using Newtonsoft.Json;

namespace VelraTro.Security.Hardware.EVVATRO
{
    /// <summary>
    /// 腰臀比
    /// </summary>
    public class WaistHipRatio : Model.WaistHipRatio
    {
        /// <summary>
        /// 腰围
        /// </summary>
        [JsonProperty("waistline")]
        public override decimal WaistCircumference { get; set; }
        /// <summary>
        /// 臀围
        /// </summary>
        [JsonProperty("hipline")]
        public override decimal HipCircumference { get; set; }
        /// <summary>
        /// 比值
        /// </summary>
        [JsonProperty("ratio")]
        public override decimal Ratio { get; set; }

        /// <summary>
        /// 参考范围 男性小于0.9，女性小于0.85
        /// </summary>
        [JsonProperty("ratio_normal")]
        public override string RatioNormal { get; set; }
    }
}
