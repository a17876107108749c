/*
 * Blood-sugar part of a HealthItem, with uric acid and total cholesterol beside it. Type is a bare
 * int code, and each decimal reading has a Normal string.
 */
namespace VelraTro.Security.Model
{
    /// <summary>
    /// 血糖数据（不同类型的血糖的采集时间间隔不一致）
    /// </summary>
    public class BloodSugar
    {
        public virtual decimal Value { get; set; }
        public virtual int Type { get; set; }
        public virtual decimal UricAcid { get; set; }
        public virtual decimal TotalCholesterol { get; set; }
        public virtual string ValueNormal { get; set; }
        public virtual string UricAcidNormal { get; set; }
        public virtual string TotalCholesterolNormal { get; set; }
    }
}
