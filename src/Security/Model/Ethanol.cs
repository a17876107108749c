/*
 * Alcohol part of a HealthItem: one decimal reading and its Normal string.
 */
namespace VelraTro.Security.Model
{
    /// <summary>
    /// 酒精数据
    /// </summary>
    public class Ethanol
    {
        public virtual decimal Value { get; set; }
        public virtual string ValueNormal { get; set; }
    }
}
