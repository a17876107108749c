/*
 * ECG part of a HealthItem: decimal readings such as intervals and axes, plus two byte arrays,
 * with no Normal strings. Result and Image hold raw bytes, which Newtonsoft writes into the logged
 * JSON as base64 text.
 */
namespace VelraTro.Security.Model
{
    /// <summary>
    /// 心电数据
    /// </summary>
    public class Electrocardiograph
    {
        public virtual decimal HeartRate { get; set; }
        public virtual decimal PulseWidth { get; set; }
        public virtual decimal PRInterval { get; set; }
        public virtual decimal QRSDuration { get; set; }
        public virtual decimal QTInterval { get; set; }
        public virtual decimal QTcInterval { get; set; }
        public virtual decimal PAxis { get; set; }
        public virtual decimal QRSAxis { get; set; }
        public virtual decimal TAxis { get; set; }
        public virtual decimal RV5 { get; set; }
        public virtual decimal SV1 { get; set; }
        public virtual decimal RV5SV1 { get; set; }
        public virtual byte[] Result { get; set; }
        public virtual byte[] Image { get; set; }
    }
}
