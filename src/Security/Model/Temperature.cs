/*
 * Temperature part of a HealthItem; Value must be read together with the Unit text beside it, and
 * Type is a bare int code.
 */
namespace VelraTro.Security.Model
{
    /// <summary>
    /// 体温指标
    /// </summary>
    public class Temperature
    {
        public virtual int Type { get; set; }
        public virtual decimal Value { get; set; }
        public virtual string Unit { get; set; }
        public virtual string Normal { get; set; }
    }
}
