using VelraTro.Security.Model;
using Newtonsoft.Json;

namespace VelraTro.Security.Hardware.EVVATRO
{
    /// <summary>
    /// 身体成分
    /// </summary>
    public class BodyComposition : Model.BodyComposition
    {
        /// <summary>
        /// 体脂肪重 kg/lbs
        /// </summary>
        [JsonProperty("fm")]
        public override decimal BodyFatMass { get; set; }
        /// <summary>
        /// 体脂率 %
        /// </summary>
        [JsonProperty("fp")]
        public override decimal BodyFatPercentage { get; set; }
        /// <summary>
        /// 身体图分 --内脏脂肪指数
        /// </summary>
        [JsonProperty("vfal")]
        public override decimal VisceralFatIndex { get; set; }
        /// <summary>
        /// 基础代谢 大卡
        /// </summary>
        [JsonProperty("bmr")]
        public override decimal BasalMetabolism { get; set; }
        /// <summary>
        /// 皮下脂肪重
        /// </summary>
        [JsonProperty("sfm")]
        public override decimal SubcutaneousFatMass { get; set; }
        /// <summary>
        /// 皮下脂肪率
        /// </summary>
        [JsonProperty("sfr")]
        public override decimal SubcutaneousFatRate { get; set; }
        /// <summary>
        /// 身体成份图 总体水分重 kg/lbs
        /// </summary>
        [JsonProperty("tbw")]
        public override decimal BodyWaterComponent { get; set; }
        /// <summary>
        /// 身体成份图 总体水分率 kg/lbs
        /// </summary>
        [JsonProperty("tbwc")]
        public override decimal BodyWaterRate { get; set; }
        /// <summary>
        /// 身体成份图 骨骼肌量 kg/lbs
        /// </summary>
        [JsonProperty("sm")]
        public override decimal BodySkeletalMass { get; set; }
        /// <summary>
        /// 身体成份图 肌肉量 kg/lbs
        /// </summary>
        [JsonProperty("mm")]
        public override decimal BodyMuscleMass { get; set; }
        /// <summary>
        /// 身体成份图 肌肉率 %
        /// </summary>
        [JsonProperty("mml")]
        public override decimal BodyMuscleRate { get; set; }
        /// <summary>
        /// 身体成份图 蛋白质等级 %
        /// </summary>
        [JsonProperty("proteinRate")]
        public override decimal ProteinRate { get; set; }
        /// <summary>
        /// 身体成份图 蛋白质 %
        /// </summary>
        [JsonProperty("protein")]
        public override decimal Protein { get; set; }
        /// <summary>
        /// 去脂体重 kg
        /// </summary>
        [JsonProperty("lbm")]
        public override decimal RemoveFatMass { get; set; }
        /// <summary>
        /// 细胞外液 L
        /// </summary>
        [JsonProperty("ecf")]
        public override decimal ExtracellularFluid { get; set; }
        /// <summary>
        /// 细胞内液 L
        /// </summary>
        [JsonProperty("icf")]
        public override decimal IntracellularFluid { get; set; }
        /// <summary>
        /// 无机盐 kg
        /// </summary>
        [JsonProperty("minerals")]
        public override decimal Minerals { get; set; }
        /// <summary>
        /// 脂肪控制量 kg
        /// </summary>
        [JsonProperty("fmAdjus")]
        public override decimal FatMassAdjus { get; set; }
        /// <summary>
        /// 肌肉控制量(基本控制量) kg
        /// </summary>
        [JsonProperty("mmAdjus")]
        public override decimal OtherAdjus { get; set; }
        /// <summary>
        /// 非肌肉量 kg
        /// </summary>
        [JsonProperty("other")]
        public override decimal Other { get; set; }
        /// <summary>
        /// 身体年龄
        /// </summary>
        [JsonProperty("bodyAge")]
        public override int PhysiologicalAge { get; set; }
        /// <summary>
        /// 身体分数
        /// </summary>
        [JsonProperty("bodyScore")]
        public override int PhysicalConditionScore { get; set; }

        /// <summary>
        /// 体脂肪重 正常男范围为10-20%，女性为20-30%
        /// </summary>
        [JsonProperty("fm_normal")]
        public override string BodyFatMassNormal { get; set; }
        /// <summary>
        /// 体脂率 正常男范围为10-20%，女性为20-30%
        /// </summary>
        [JsonProperty("fp_normal")]
        public override string BodyFatPercentageNormal { get; set; }
        /// <summary>
        /// 身体图分 --内脏脂肪指数 正常0-9
        /// </summary>
        [JsonProperty("vfal_normal")]
        public override string VisceralFatIndexNormal { get; set; }
        /// <summary>
        /// 基础代谢 正常男：标准体重(千克) × 30 = 基础代谢的卡路里（千卡/天），正常女：标准体重(千克) × 27.8 = 基础代谢的卡路里（千卡/天）
        /// </summary>
        [JsonProperty("bmr_normal")]
        public override string BasalMetabolismNormal { get; set; }
        /// <summary>
        /// 皮下脂肪重 未知
        /// </summary>
        [JsonProperty("sfm_normal")]
        public override string SubcutaneousFatMassNormal { get; set; }
        /// <summary>
        /// 皮下脂肪率 未知
        /// </summary>
        [JsonProperty("sfr_normal")]
        public override string SubcutaneousFatRateNormal { get; set; }
        /// <summary>
        /// 身体成份图 总体水分重 未知
        /// </summary>
        [JsonProperty("tbw_normal")]
        public override string BodyWaterComponentNormal { get; set; }
        /// <summary>
        /// 身体成份图 总体水分率 未知
        /// </summary>
        [JsonProperty("tbwc_normal")]
        public override string BodyWaterRateNormal { get; set; }
        /// <summary>
        /// 身体成份图 骨骼肌量 正常男4.5~10.5kg ， 正常女2.7~7.5kg
        /// </summary>
        [JsonProperty("sm_normal")]
        public override string BodySkeletalMassNormal { get; set; }
        /// <summary>
        /// 身体成份图 肌肉量 正常男50kg ， 正常女30kg
        /// </summary>
        [JsonProperty("mm_normal")]
        public override string BodyMuscleMassNormal { get; set; }
        /// <summary>
        /// 身体成份图 肌肉率 未知
        /// </summary>
        [JsonProperty("mml_normal")]
        public override string BodyMuscleRateNormal { get; set; }
        /// <summary>
        /// 身体成份图 蛋白质等级 未知
        /// </summary>
        [JsonProperty("proteinRate_normal")]
        public override string ProteinRateNormal { get; set; }
        /// <summary>
        /// 身体成份图 蛋白质 未知
        /// </summary>
        [JsonProperty("protein_normal")]
        public override string ProteinNormal { get; set; }
    }
}
