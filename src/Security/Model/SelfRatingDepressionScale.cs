/*
 * Part of a HealthItem that holds a whole-number Score and its Normal text.
 */
namespace VelraTro.Security.Model
{
    /// <summary>
    /// 抑郁自评量表
    /// </summary>
    public class SelfRatingDepressionScale
    {
        public virtual int Score { get; set; }
        public virtual string ScoreNormal { get; set; }
    }
}
