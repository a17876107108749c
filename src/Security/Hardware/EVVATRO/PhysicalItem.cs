using VelraTro.Security.Model;
using Newtonsoft.Json;
using System;

namespace VelraTro.Security.Hardware.EVVATRO
{
    /// <summary>
    /// 体检数据
    /// </summary>
    public class PhysicalItem
    {
        /// <summary>
        /// 身份证号
        /// </summary>
        [JsonProperty("UID")]
        public string IDNum { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }
        /// <summary>
        /// 年龄
        /// </summary>
        [JsonProperty("age")]
        public int Age { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        [JsonProperty("sex")]
        public int Gender { get; set; }
        /// <summary>
        /// BMI 指标
        /// </summary>
        [JsonProperty("BMI")]
        public BMI BMI { get; set; }
        /// <summary>
        /// 血压
        /// </summary>
        [JsonProperty("BP")]
        public BloodPressure BloodPressure { get; set; }
        /// <summary>
        /// 身体成份指标
        /// </summary>
        [JsonProperty("BF")]
        public BodyComposition BodyComposition { get; set; }
        /// <summary>
        /// 体温
        /// </summary>
        [JsonProperty("temp")]
        public Temperature Temperature { get; set; }
        /// <summary>
        /// 血氧
        /// </summary>
        [JsonProperty("bo")]
        public BloodOxygen BloodOxygen { get; set; }
        /// <summary>
        /// 血糖
        /// </summary>
        [JsonProperty("bs")]
        public BloodSugar BloodSugar { get; set; }
        /// <summary>
        /// 视力，色盲，散光
        /// </summary>
        [JsonProperty("eye")]
        public Vision Vision { get; set; }
        /// <summary>
        /// 腰臀比
        /// </summary>
        [JsonProperty("whr")]
        public WaistHipRatio WaistHipRatio { get; set; }
        /// <summary>
        /// 酒精检测
        /// </summary>
        [JsonProperty("jiu")]
        public Ethanol Ethanol { get; set; }
        /// <summary>
        /// 心电图
        /// </summary>
        [JsonProperty("ecg")]
        public Electrocardiograph Electrocardiograph { get; set; }
        /// <summary>
        /// 抑郁自评量表
        /// </summary>
        [JsonProperty("sds")]
        public SelfRatingDepressionScale SelfRatingDepressionScale { get; set; }
        /// <summary>
        /// 中医体质辨识指标
        /// </summary>
        [JsonProperty("zytz")]
        public TCMConstitutionIdentification TCMConstitutionIdentification { get; set; }
        /// <summary>
        /// 肺量检测
        /// </summary>
        [JsonProperty("fei")]
        public VitalCapacity VitalCapacity { get; set; }
        /// <summary>
        /// 任务开始时间 "2020-01-12 13:23:23"
        /// </summary>
        [JsonProperty("timestamp")]
        public DateTime StartTime { get; set; }
        /// <summary>
        /// 数据采集完成时间 "2020-01-12 14:23:23"
        /// </summary>
        [JsonProperty("occurTime")]
        public DateTime Time { get; set; }
    }
}
