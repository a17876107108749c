/*
 * Lung-function part of a HealthItem: three measures, each with a Percent companion. Each measure
 * has a Normal string, but the Percent values have none.
 */
namespace VelraTro.Security.Model
{
    /// <summary>
    /// 肺功能
    /// </summary>
    public class VitalCapacity
    {
        public virtual decimal PeakExpiratoryFlow { get; set; }
        public virtual decimal PeakExpiratoryFlowPercent { get; set; }
        public virtual decimal ForcedExpiratoryVolume1 { get; set; }
        public virtual decimal ForcedExpiratoryVolume1Percent { get; set; }
        public virtual decimal ForcedVitalCapacity { get; set; }
        public virtual decimal ForcedVitalCapacityPercent { get; set; }
        public virtual string PeakExpiratoryFlowNormal { get; set; }
        public virtual string ForcedExpiratoryVolume1Normal { get; set; }
        public virtual string ForcedVitalCapacityNormal { get; set; }
    }
}
