/*
 * BMI part of a HealthItem; Value keeps the device's figure (22.9 in the tests) and is not derived
 * here from Height and Weight.
 */
namespace VelraTro.Security.Model
{
    /// <summary>
    /// BMI指标
    /// </summary>
    public class BodyMassIndex
    {
        public virtual decimal Height { get; set; }
        public virtual decimal Weight { get; set; }
        public virtual decimal Value { get; set; }
        public virtual string BodyMassIndexNormal { get; set; }
    }
}
