/*
 * Eye-test part of a HealthItem: decimal vision per eye, int astigmatism per eye and a decimal
 * colour-blindness result; only astigmatism has no Normal string.
 */
namespace VelraTro.Security.Model
{
    /// <summary>
    /// 视力，色盲检测
    /// </summary>
    public class Vision
    {
        public virtual decimal LeftEyeVision { get; set; }
        public virtual decimal RightEyeVision { get; set; }
        public virtual int LeftEyeAstigmatism { get; set; }
        public virtual int RightEyeAstigmatism { get; set; }
        public virtual decimal ColorBlindness { get; set; }
        public virtual string LeftEyeVisionNormal { get; set; }
        public virtual string RightEyeVisionNormal { get; set; }
        public virtual string ColorBlindnessNormal { get; set; }
    }
}
