using VelraTro.Security.Model;
using Newtonsoft.Json;

namespace VelraTro.Security.Hardware.EVVATRO
{
    /// <summary>
    /// 中医体质辨识指标
    /// </summary>
    public class TCMConstitutionIdentification : Model.TCMConstitutionIdentification
    {
        /// <summary>
        /// 检测值 问卷结果：平和质; 偏颇质: -1 _ 偏颇质；气虚质；阳虚质；阴虚质等等。
        /// </summary>
        [JsonProperty("type")]
        public override string Type { get; set; }
    }
}
