/*
 * Blood-pressure part of a HealthItem. It holds a default set of three readings, a second set
 * suffixed Right, and a Normal string for each of the default three. In the tests, an upload's
 * BP.sbp of 121 lands in SystolicPressure.
 */
namespace VelraTro.Security.Model
{
    /// <summary>
    /// 血压数据
    /// </summary>
    public class BloodPressure
    {
        public virtual decimal SystolicPressure { get; set; }
        public virtual decimal DiastolicPressure { get; set; }
        public virtual decimal HeartRate { get; set; }
        public virtual decimal SystolicPressureRight { get; set; }
        public virtual decimal DiastolicPressureRight { get; set; }
        public virtual decimal HeartRateRight { get; set; }
        public virtual string SystolicPressureNormal { get; set; }
        public virtual string DiastolicPressureNormal { get; set; }
        public virtual string HeartRateNormal { get; set; }
    }
}
