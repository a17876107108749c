/*
 * Body-composition part of a HealthItem. Masses, rates and indices are decimals, two whole-number
 * scores are ints, and thirteen of the measures have a Normal string. Every member is virtual and
 * unvalidated, so whatever the serializer reads is kept as given.
 */
namespace VelraTro.Security.Model
{
    /// <summary>
    /// 身体成分
    /// </summary>
    public class BodyComposition
    {
        /// <summary>
        /// Non-nullable decimals default to 0, so a measure the device left out reads the same as a
        /// measured 0.
        /// </summary>
        public virtual decimal BodyFatMass { get; set; }
        public virtual decimal BodyFatPercentage { get; set; }
        public virtual decimal VisceralFatIndex { get; set; }
        public virtual decimal BasalMetabolism { get; set; }
        public virtual decimal SubcutaneousFatMass { get; set; }
        public virtual decimal SubcutaneousFatRate { get; set; }
        public virtual decimal BodyWaterComponent { get; set; }
        public virtual decimal BodyWaterRate { get; set; }
        public virtual decimal BodySkeletalMass { get; set; }
        public virtual decimal BodyMuscleMass { get; set; }
        public virtual decimal BodyMuscleRate { get; set; }
        public virtual decimal ProteinRate { get; set; }
        public virtual decimal Protein { get; set; }
        /// <summary>
        /// RemoveFatMass through Other have no matching Normal string.
        /// </summary>
        public virtual decimal RemoveFatMass { get; set; }
        public virtual decimal ExtracellularFluid { get; set; }
        public virtual decimal IntracellularFluid { get; set; }
        public virtual decimal Minerals { get; set; }
        public virtual decimal FatMassAdjus { get; set; }
        public virtual decimal OtherAdjus { get; set; }
        public virtual decimal Other { get; set; }
        /// <summary>
        /// These whole-number scores also have no Normal strings.
        /// </summary>
        public virtual int PhysiologicalAge { get; set; }
        public virtual int PhysicalConditionScore { get; set; }
        /// <summary>
        /// The Normal strings pair by name with the measures from BodyFatMass to Protein and hold
        /// plain text, not a parsed range.
        /// </summary>
        public virtual string BodyFatMassNormal { get; set; }
        public virtual string BodyFatPercentageNormal { get; set; }
        public virtual string VisceralFatIndexNormal { get; set; }
        public virtual string BasalMetabolismNormal { get; set; }
        public virtual string SubcutaneousFatMassNormal { get; set; }
        public virtual string SubcutaneousFatRateNormal { get; set; }
        public virtual string BodyWaterComponentNormal { get; set; }
        public virtual string BodyWaterRateNormal { get; set; }
        public virtual string BodySkeletalMassNormal { get; set; }
        public virtual string BodyMuscleMassNormal { get; set; }
        public virtual string BodyMuscleRateNormal { get; set; }
        public virtual string ProteinRateNormal { get; set; }
        public virtual string ProteinNormal { get; set; }
    }
}
