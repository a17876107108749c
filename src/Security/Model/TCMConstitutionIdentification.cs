/*
 * Part of a HealthItem whose only member is a free-text Type.
 */
namespace VelraTro.Security.Model
{
    /// <summary>
    /// 中医体质辨识指标
    /// </summary>
    public class TCMConstitutionIdentification
    {
        public virtual string Type { get; set; }
    }
}
