using VelraTro.Security.Model;
using Newtonsoft.Json;

namespace VelraTro.Security.Hardware.EVVATRO
{
    /// <summary>
    /// 抑郁自评量表
    /// </summary>
    public class SelfRatingDepressionScale : Model.SelfRatingDepressionScale
    {
        /// <summary>
        /// 检测值
        /// </summary>
        [JsonProperty("score")]
        public override int Score { get; set; }

        /// <summary>
        /// 抑郁自评量表参考范围 没有范围
        /// </summary>
        [JsonProperty("score_normal")]
        public override string ScoreNormal { get; set; }
    }
}
