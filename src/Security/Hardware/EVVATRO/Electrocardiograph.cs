using VelraTro.Security.Model;
using Newtonsoft.Json;

namespace VelraTro.Security.Hardware.EVVATRO
{
    /// <summary>
    /// 心电数据
    /// </summary>
    public class Electrocardiograph : Model.Electrocardiograph
    {
        /// <summary>
        /// 心率 BPM
        /// </summary>
        [JsonProperty("hr")]
        public override decimal HeartRate { get; set; }
        /// <summary>
        /// P 波宽度 ms
        /// </summary>
        [JsonProperty("p")]
        public override decimal PulseWidth { get; set; }
        /// <summary>
        /// pr 间期 ms
        /// </summary>
        [JsonProperty("pr")]
        public override decimal PRInterval { get; set; }
        /// <summary>
        /// qrs 时限 ms
        /// </summary>
        [JsonProperty("qrs")]
        public override decimal QRSDuration { get; set; }
        /// <summary>
        /// qt 间期 ms
        /// </summary>
        [JsonProperty("qt")]
        public override decimal QTInterval { get; set; }
        /// <summary>
        /// qtc 间期 ms
        /// </summary>
        [JsonProperty("qtc")]
        public override decimal QTcInterval { get; set; }
        /// <summary>
        /// p 波电轴 degree
        /// </summary>
        [JsonProperty("pa")]
        public override decimal PAxis { get; set; }
        /// <summary>
        /// qrs 波电轴 degree
        /// </summary>
        [JsonProperty("qrsa")]
        public override decimal QRSAxis { get; set; }
        /// <summary>
        /// t 波电轴 degree
        /// </summary>
        [JsonProperty("ta")]
        public override decimal TAxis { get; set; }
        /// <summary>
        /// rv5 mV
        /// </summary>
        [JsonProperty("rv5")]
        public override decimal RV5 { get; set; }
        /// <summary>
        /// sv1 mV
        /// </summary>
        [JsonProperty("sv1")]
        public override decimal SV1 { get; set; }
        /// <summary>
        /// rv5+sv1 mV
        /// </summary>
        [JsonProperty("rv5sv1")]
        public override decimal RV5SV1 { get; set; }
        /// <summary>
        /// 结论 最大 64 字节
        /// </summary>
        [JsonProperty("result")]
        public override byte[] Result { get; set; }
        /// <summary>
        /// 心电图放大图片数据
        /// </summary>
        [JsonProperty("EcgImg")]
        public override byte[] Image { get; set; }
    }
}
