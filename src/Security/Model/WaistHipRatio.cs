/*
 * Waist and hip measures with a Ratio as sent; nothing here divides one by the other, so Ratio can
 * disagree with them.
 */
namespace VelraTro.Security.Model
{
    /// <summary>
    /// 腰臀比
    /// </summary>
    public class WaistHipRatio
    {
        public virtual decimal WaistCircumference { get; set; }
        public virtual decimal HipCircumference { get; set; }
        public virtual decimal Ratio { get; set; }
        public virtual string RatioNormal { get; set; }
    }
}
