using VelraTro.Security.Model;
using Newtonsoft.Json;

namespace VelraTro.Security.Hardware.EVVATRO
{
    /// <summary>
    /// 酒精数据
    /// </summary>
    public class Ethanol : Model.Ethanol
    {
        /// <summary>
        /// 检测次数
        /// </summary>
        [JsonProperty("value")]
        public override decimal Value { get; set; }

        /// <summary>
        /// 酒精参考范围 没有标准
        /// </summary>
        [JsonProperty("value_normal")]
        public override string ValueNormal { get; set; }
    }
}
