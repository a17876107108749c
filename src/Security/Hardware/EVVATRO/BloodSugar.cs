using VelraTro.Security.Model;
using Newtonsoft.Json;

namespace VelraTro.Security.Hardware.EVVATRO
{
    /// <summary>
    /// 血糖数据（不同类型的血糖的采集时间间隔不一致）
    /// </summary>
    public class BloodSugar : Model.BloodSugar
    {
        /// <summary>
        /// 空腹血糖，GLU-F，考血值，mmol/L，作参考数值，没有实际意义，不输出
        /// </summary>
        [JsonProperty("value")]
        public override decimal Value { get; set; }
        /// <summary>
        /// 检测血糖类型（支持12种测量），单位
        /// 测量类型小于15时：单位 mmol/L
        /// 1时：AC-B，餐前
        /// 2时：PC-B，餐后末时刻
        /// 3时：RA-B，随机
        /// 4时：U-B，不指定
        /// 5 时：A-B，早晨空腹
        /// 6 时：B-B，早餐前
        /// 7 时：NS-B，餐前2小时
        /// 11 时：N-B，夜间
        /// 12 时：BED-B，睡前
        /// 13 时：OGTT-F，OGTT空腹
        /// 14 时：OGTT-P，OGTT餐后2 小时
        /// 15时：PC-F，空腹餐后末时 刻（餐后两小时）
        /// 16时：2h pc-F，餐后 2h-F
        /// 18时：插卡前被测试者上 一次餐后
        /// 19时：尿酸（UA）不受时 间点影响 mmol/L
        /// 20时：总胆固醇（CHO） 不受时间点影响 mmol/L
        /// </summary>
        [JsonProperty("type")]
        public override int Type { get; set; }
        /// <summary>
        /// 检测血糖是的类型有尿酸、总胆固醇时有此返回值，单位 mg/dL
        /// </summary>
        [JsonProperty("ua")]
        public override decimal UricAcid { get; set; }
        /// <summary>
        /// 检测血糖是的类型有尿酸、总胆固醇时有此返回值， 不受时间点影响
        /// </summary>
        [JsonProperty("chol")]
        public override decimal TotalCholesterol { get; set; }

        /// <summary>
        /// 作为血糖值参考范围 未知
        /// </summary>
        [JsonProperty("value_normal")]
        public override string ValueNormal { get; set; }
        /// <summary>
        /// 尿酸参考范围 未知
        /// </summary>
        [JsonProperty("ua_normal")]
        public override string UricAcidNormal { get; set; }
        /// <summary>
        /// 总胆固醇参考范围 未知
        /// </summary>
        [JsonProperty("chol_normal")]
        public override string TotalCholesterolNormal { get; set; }
    }
}
