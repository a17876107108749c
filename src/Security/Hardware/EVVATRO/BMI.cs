using VelraTro.Security.Model;
using Newtonsoft.Json;

namespace VelraTro.Security.Hardware.EVVATRO
{
    /// <summary>
    /// BMI指标
    /// </summary>
    public class BMI : BodyMassIndex
    {
        /// <summary>
        /// 身高 cm
        /// </summary>
        [JsonProperty("height")]
        public override decimal Height { get; set; }
        /// <summary>
        /// 体重 kg
        /// </summary>
        [JsonProperty("weight")]
        public override decimal Weight { get; set; }
        /// <summary>
        /// BMI 指数
        /// </summary>
        [JsonProperty("bmi")]
        public override decimal Value { get; set; }
        /// <summary>
        /// BMI 参考范围 18-23.9
        /// </summary>
        [JsonProperty("bmi_normal")]
        public override string BodyMassIndexNormal { get; set; }
    }
}
