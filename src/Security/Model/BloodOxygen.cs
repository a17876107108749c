/*
 * Blood-oxygen part of a HealthItem; in the tests, an upload's bo.os of 98 and bo.bpm of 72 arrive
 * as OxygenSaturation and PulseRate.
 */
namespace VelraTro.Security.Model
{
    /// <summary>
    /// 血氧数据
    /// </summary>
    public class BloodOxygen
    {
        public virtual decimal OxygenSaturation { get; set; }
        public virtual int PulseRate { get; set; }
        public virtual string OxygenSaturationNormal { get; set; }
        public virtual string PulseRateNormal { get; set; }
    }
}
