/*
 * Holds the option settings for one import definition: short-valued switches, an optional exchange
 * rate and pricing percentage, and phase, packaging, category and quantity field names. Its
 * virtual ImportDefinition navigation resolves through ImportDefinitionId.
 */
namespace jalvoTec
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    #region ImportDefinitionSettings
    public class ImportDefinitionSettings
    {
        #region Navigation Properties

        [ForeignKey("ImportDefinitionId")]
        public virtual ImportDefinitions ImportDefinition { get; set; }

        #endregion

        #region Properties

        [Key]
        public int ImportDefinitionSettingsId { get; set; }

        public int ImportDefinitionId { get; set; }

        /// <summary>
        /// These switches are non-nullable shorts, so each row supplies a number; NoProductasPhase
        /// and Specifier further down are nullable shorts and may be absent.
        /// </summary>
        public short ContainsOptionGroups { get; set; }

        public short ContainsMFGDiscount { get; set; }

        public short ContainsCustomerDiscount { get; set; }

        public short ImportAsSeparateOptions { get; set; }

        public short CombineMCCG { get; set; }

        public short CombineMCGC { get; set; }

        public short UseCurrencyConversion { get; set; }

        /// <summary>
        /// The money column holds at most four decimal places, so a rate such as 1.23456 loses its
        /// fifth digit when saved.
        /// </summary>
        [Column(TypeName = "money")]
        public Nullable<decimal> ExchangeRate { get; set; }

        [StringLength(50)]
        public string PricingType { get; set; }

        /// <summary>
        /// decimal(18, 4) keeps four decimal places, so 12.3456 fits exactly while 12.34567 does
        /// not.
        /// </summary>
        [Column(TypeName = "decimal(18, 4)")]
        public Nullable<decimal> Percentage { get; set; }

        public Nullable<short> NoProductasPhase { get; set; }

        [StringLength(50)]
        public string PhaseField1 { get; set; }

        [StringLength(50)]
        public string PhaseField2 { get; set; }

        [StringLength(50)]
        public string PhaseField3 { get; set; }

        /// <summary>
        /// AddPhaseFieldsTogether is a nullable bool rather than a short like the other switches,
        /// so null, true and false are three distinct states.
        /// </summary>
        public Nullable<bool> AddPhaseFieldsTogether { get; set; }

        [StringLength(50)]
        public string PackagingTag { get; set; }

        [StringLength(50)]
        public string ProductCategory { get; set; }

        [StringLength(50)]
        public string PhaseQty { get; set; }

        public Nullable<short> Specifier { get; set; }

        #endregion
    }
    #endregion
}
