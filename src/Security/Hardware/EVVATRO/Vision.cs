using VelraTro.Security.Model;
using Newtonsoft.Json;

namespace VelraTro.Security.Hardware.EVVATRO
{
    /// <summary>
    /// 视力，色盲检测
    /// </summary>
    public class Vision : Model.Vision
    {
        /// <summary>
        /// 左眼
        /// </summary>
        [JsonProperty("eLeft")]
        public override decimal LeftEyeVision { get; set; }
        /// <summary>
        /// 右眼
        /// </summary>
        [JsonProperty("eRight")]
        public override decimal RightEyeVision { get; set; }
        /// <summary>
        /// 左眼散光检测结果
        /// </summary>
        [JsonProperty("lLeft")]
        public override int LeftEyeAstigmatism { get; set; }
        /// <summary>
        /// 右眼散光检测结果
        /// </summary>
        [JsonProperty("lRight")]
        public override int RightEyeAstigmatism { get; set; }
        /// <summary>
        /// 色盲检测结果
        /// </summary>
        [JsonProperty("color")]
        public override decimal ColorBlindness { get; set; }

        /// <summary>
        /// 左眼参考范围 标准=1.0
        /// </summary>
        [JsonProperty("eLeft_normal")]
        public override string LeftEyeVisionNormal { get; set; }
        /// <summary>
        /// 右眼参考范围 标准=1.0
        /// </summary>
        [JsonProperty("eRight_normal")]
        public override string RightEyeVisionNormal { get; set; }
        /// <summary>
        /// 色盲检测参考范围 95-100
        /// </summary>
        [JsonProperty("color_normal")]
        public override string ColorBlindnessNormal { get; set; }
    }
}
