/*
 * One person's health-check record, the type that HealthHandle writes and that
 * ComplexTypeModelBinder fills from raw bytes. Implementing IHardwareEntity lets the binder write
 * the sending device into Channel. As the tests show, Channel also receives an upload's deviceID,
 * such as job-station.
 */
using System;

namespace VelraTro.Security.Model
{
    /// <summary>
    /// 健康检查数据
    /// </summary>
    public class HealthItem : IHardwareEntity
    {
        /// <summary>
        /// 数据来源的设备
        /// </summary>
        public string Channel { get; set; }
        public string IDNum { get; set; }
        public string Name { get; set; }
        public int Age { get; set; }
        public int Gender { get; set; }
        public BodyMassIndex BMI { get; set; }
        public BloodPressure BloodPressure { get; set; }
        public BodyComposition BodyComposition { get; set; }
        public Temperature Temperature { get; set; }
        public BloodOxygen BloodOxygen { get; set; }
        public BloodSugar BloodSugar { get; set; }
        public Vision Vision { get; set; }
        public WaistHipRatio WaistHipRatio { get; set; }
        public Ethanol Ethanol { get; set; }
        public Electrocardiograph Electrocardiograph { get; set; }
        public SelfRatingDepressionScale SelfRatingDepressionScale { get; set; }
        public TCMConstitutionIdentification TCMConstitutionIdentification { get; set; }
        public VitalCapacity VitalCapacity { get; set; }
        /// <summary>
        /// In the tests, an upload's timestamp fills StartTime and its occurTime fills Time; both
        /// are written out as yyyy-MM-dd HH:mm:ss.
        /// </summary>
        public DateTime StartTime { get; set; }
        public DateTime Time { get; set; }
    }
}
