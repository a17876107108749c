using VelraTro.Security.Model;
using Newtonsoft.Json;

namespace VelraTro.Security.Hardware.EVVATRO
{
    /// <summary>
    /// 体温指标
    /// </summary>
    public class Temperature : Model.Temperature
    {
        /// <summary>
        /// 检测模式 0：关闭 1：额温检测 2：体温检测 3：额温/体温转换
        /// </summary>
        [JsonProperty("ttype")]
        public override int Type { get; set; }

        /// <summary>
        /// 体温检测值
        /// </summary>
        [JsonProperty("tempv")]
        public override decimal Value { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        [JsonProperty("dw")]
        public override string Unit { get; set; }

        /// <summary>
        /// 体温指标参考范围 36~37度，X＞37度就是体温正常值，反之则低于正常标准值
        /// </summary>
        [JsonProperty("tw_normal")]
        public override string Normal { get; set; }
    }
}
