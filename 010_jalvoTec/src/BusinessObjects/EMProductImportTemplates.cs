/*
 * Describes a saved product import template as settings flags and strings, plus two values derived
 * from other members.
 */
using System;

namespace jalvoTec.BusinessObjects {
    public class EMProductImportTemplates : EMObject {
        public string Name { get; set; }
        public int ImportTypeID { get; set; }
        public int UserID { get; set; }
        public DateTime CreateDate { get; set; }
        public int SettingsID { get; set; }
        public bool ContainsOptionGroups { get; set; }
        public bool ContainsMFGDicount { get; set; }
        public bool ContainsCustomerDiscount { get; set; }
        public bool ImportAsSeperateOption { get; set; }
        public bool CombineMCCG { get; set; }
        public bool CombineMCGC { get; set; }
        public decimal? ExchangeRate { get; set; }
        public string PricingType { get; set; }
        public bool NoProductAsPhase { get; set; }
        public string PhaseField1 { get; set; }
        public string PhaseField2 { get; set; }
        public string PhaseField3 { get; set; }
        public bool CombineTagsForPhaseName { get; set; }
        public string PackagingTag { get; set; }
        public bool AllUsers { get; set; }
        public short? Specifier { get; set; }
        public bool UseCurrencyExchange { get; set; }

        /// <summary>
        /// Null when ImportType or its Name is null; otherwise trailing whitespace is trimmed, so a
        /// space-padded name comes back without the padding.
        /// </summary>
        public string ImportTypeName { get { return ImportType?.Name?.TrimEnd(); } }
        public string PhaseQtyString { get; set; }


        public EMImportFileTypes ImportType { get; set; }

        /// <summary>
        /// Parses PhaseQtyString on every read. "12" gives 12, while null, empty, "12x" or a number
        /// beyond int's range gives null.
        /// </summary>
        public int? PhaseQty {
            get {
                int result;
                if (int.TryParse(PhaseQtyString, out result)) return result;
                return null;
            }
        }

        /// <summary>
        /// Fills only ID, Name, CreateDate and AllUsers. AllUsers is true only when the stored
        /// value equals 1, and every other member keeps its default, so ImportType stays null and
        /// ImportTypeName returns null.
        /// </summary>
        public static EMProductImportTemplates ConvertBaseProperties(ImportDefinitions input) {
            return new EMProductImportTemplates() {
                ID = input.ImportDefinitionId,
                Name = input.ImportDefinitionName,
                CreateDate = input.CreateDate,
                AllUsers = input.AllUsers == 1
            };
        }
    }
}
