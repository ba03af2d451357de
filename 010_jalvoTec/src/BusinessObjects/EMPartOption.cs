/*
 * Represents one option chosen on a part and converts it between several sources: an XML element,
 * bill-of-materials option rows, purchase-order option rows, and the two OFDA specification option
 * types. Bill-of-materials options convert in both directions, while purchase-order options only
 * convert inward. The duplicators build new rows that copy values but not the key. Each conversion
 * fills only some properties, so which fields are set depends on the path that created the object.
 */
using jalvoTec.OFDA.Version04_00_01;
using System;
using System.Linq;
using System.Xml.Linq;

namespace jalvoTec.BusinessObjects
{
    /// <summary>
    /// Summary description for PartOption
    /// </summary>
    public class EMPartOption : EMObject
    {
        #region Properties

        /// <summary>
        /// Only the two OFDA constructors set Type; every other path leaves the enum's default
        /// value.
        /// </summary>
        public EMPartOptionTypes Type { get; set; }

        public int Sequence { get; set; }

        public int Level { get; set; }

        public string Code { get; set; }

        public string Description { get; set; }

        public string GroupCode { get; set; }

        public string GroupDescription { get; set; }

        public decimal CustomPrice { get; set; }

        /// <summary>
        /// {DBColumn=ProjectBomitemOptions.Error}
        /// </summary>
        public bool Error { get; set; }

        // Tracks the referred order
        public int OrderItemID { get; set; }

        /// <summary>
        /// {DBColumn=ProjectBomitemOptions.SourceIndex}
        /// </summary>
        public int? SourceIndex { get; set; }

        /// <summary>
        /// {DBColumn=ProjectBomitemOptions.ProjectBomitemId}
        /// </summary>
        public int BOMItemID { get; set; }

        /// <summary>
        /// {DBColumn=ProjectPurchaseOrderItemSifOptions.ProjectPoitemId}
        /// </summary>
        public int? POItemID { get; set; }

        public EMPart Part { get; set; }

        #endregion

        #region Constructors

        public EMPartOption() { }

        /// <summary>
        /// EMPartOption constructor.
        /// </summary>
        /// <param name="partOptionXml"></param>
        public EMPartOption(XElement partOptionXml)
        {
            // A missing Sequence or Level attribute, or a missing Code element, makes .Value throw
            // on null. A non-numeric attribute makes int.Parse throw.
            Sequence = int.Parse(partOptionXml.Attribute("Sequence").Value);
            Level = int.Parse(partOptionXml.Attribute("Level").Value);
            Code = partOptionXml.Element("Code").Value;
        }


        /// <summary>
        /// EMPartOption constructor, used to create part option object from project bom option database record
        /// </summary>
        /// <param name="input"></param>
        public static EMPartOption ConvertBaseProperties(ProjectBomitemsSifOptions input)
        {
            // Null Priority, OptionLevel and OptionListPrice become 0. Type, BOMItemID, POItemID
            // and SourceIndex keep their defaults.
            EMPartOption emPartOption = new EMPartOption();

            emPartOption.ID = input.ProjectBomitemOptionsId;
            emPartOption.Sequence = input.Priority ?? 0;
            emPartOption.Level = input.OptionLevel ?? 0;
            emPartOption.Code = input.OptionNumber;
            emPartOption.Description = input.OptionDescription;
            emPartOption.GroupCode = input.GroupCode;
            emPartOption.GroupDescription = input.OptionGroup;
            emPartOption.CustomPrice = input.OptionListPrice ?? 0;
            emPartOption.Error = input.Error;

            return emPartOption;
        }

        /// <summary>
        /// EMPartOption Converter
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static ProjectBomitemsSifOptions ConvertBaseProperties(EMPartOption input)
        {
            ProjectBomitemsSifOptions project = new ProjectBomitemsSifOptions();
            // ID is carried over, so the row keeps the option's existing record key.
            project.ProjectBomitemOptionsId = input.ID;
            // Sequence and Level are cast to short, so they have to fit within -32768..32767.
            project.Priority = (short)input.Sequence;
            project.OptionLevel = (short)input.Level;
            project.OptionNumber = input.Code;
            project.OptionDescription = input.Description;
            project.GroupCode = input.GroupCode;
            project.OptionGroup = input.GroupDescription;
            // Only these list-level values are written back; Error, SourceIndex and the cost,
            // discount and tax columns stay unset on the new row.
            project.OptionListPrice = input.CustomPrice;
            return project;
        }

        /// <summary>
        /// Converts a project purchase order item option row into a part option object.
        /// Trailing spaces in its text columns are trimmed.
        /// </summary>
        public static EMPartOption ConvertPurchaseOrderItemOption(ProjectPurchaseOrderItemsSifOptions input)
        {
            EMPartOption emPartOption = new EMPartOption();

            emPartOption.ID = input.ProjectPurchaseOrderItemSifOptionsId;
            emPartOption.POItemID = input.ProjectPoitemId;
            // The ?. keeps null text columns null instead of throwing. Trim removes leading as
            // well as trailing whitespace, so "  Oak " becomes "Oak".
            emPartOption.Code = input.OptionNumber?.Trim();
            emPartOption.Description = input.OptionDescription?.Trim();
            emPartOption.GroupCode = input.GroupCode?.Trim();
            emPartOption.GroupDescription = input.OptionGroup?.Trim();
            emPartOption.Error = input.Error;
            emPartOption.Sequence = input.Priority ?? 0;
            emPartOption.Level = input.OptionLevel ?? 0;
            emPartOption.CustomPrice = input.OptionListPrice ?? 0;
            // Unlike the bill-of-materials converter, this path carries SourceIndex and the
            // purchase-order item link.
            emPartOption.SourceIndex = input.SourceIndex;

            return emPartOption;
        }

        /// <summary>
        /// EMPartOption constructor, used to create part option object from OFDA specification
        /// </summary>
        /// <param name="option"></param>
        public EMPartOption(SpecOptionType option)
        {
            Type = EMPartOptionTypes.Option;
            Sequence = (int)option.Sequence;
            Level = (int)option.Level;
            Code = option.Code;
            // The description parts are joined with "; ", so two entries "Oak" and "Matte" become
            // "Oak; Matte".
            Description = string.Join("; ", option.Description);
            GroupCode = option.GroupCode;
            if (option.GroupDescription != null)
            {
                // A null GroupDescription is skipped, which leaves the property null instead of
                // passing null to string.Join.
                GroupDescription = string.Join("; ", option.GroupDescription);
            }
        }

        /// <summary>
        /// EMPartOption constructor, used to create part option object from OFDA specification
        /// </summary>
        /// <param name="option"></param>
        public EMPartOption(SpecOptionCustomType option)
        {
            // Custom options set no GroupCode, so it stays null on this path.
            Type = EMPartOptionTypes.CustomOption;
            Sequence = (int)option.Sequence;
            Level = (int)option.Level;
            Code = option.Code;
            Description = string.Join("; ", option.Description);
            if (option.GroupDescription != null)
            {
                GroupDescription = string.Join("; ", option.GroupDescription);
            }
        }

        /// <summary>
        /// Duplicates the option
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static ProjectBomitemsSifOptions DuplicatePartOption(ProjectBomitemsSifOptions input)
        {
            // Every value column listed is copied but the key is not, so saving the result creates
            // a new option record.
            ProjectBomitemsSifOptions output = new ProjectBomitemsSifOptions();

            output.Error = input.Error;
            output.GroupCode = input.GroupCode;
            output.OptionCost = input.OptionCost;
            output.OptionDescription = input.OptionDescription;
            output.OptionDiscount = input.OptionDiscount;
            output.OptionGroup = input.OptionGroup;
            output.OptionLevel = input.OptionLevel;
            output.OptionLineTotal = input.OptionLineTotal;
            output.OptionListPrice = input.OptionListPrice;
            output.OptionMargin = input.OptionMargin;
            output.OptionMarkup = input.OptionMarkup;
            output.OptionMfgdisc = input.OptionMfgdisc;
            output.OptionNumber = input.OptionNumber;
            output.OptionPreTaxSell = input.OptionPreTaxSell;
            output.OptionPriceEach = input.OptionPriceEach;
            output.OptionQty = input.OptionQty;
            output.OptionTax = input.OptionTax;
            output.OptionTaxRate = input.OptionTaxRate;
            output.Priority = input.Priority;
            output.SourceIndex = input.SourceIndex;

            return output;
        }

        /// <summary>
        /// Duplicates the Purchase Order item option
        /// </summary>
        /// <param name="input"></param>
        public static ProjectPurchaseOrderItemsSifOptions DuplicatePurchaseOrderItemOption(ProjectPurchaseOrderItemsSifOptions input)
        {
            ProjectPurchaseOrderItemsSifOptions output = new ProjectPurchaseOrderItemsSifOptions();

            // The two names passed are the row key and its purchase-order item link.
            EMVendorPurchaseOrder.CopyScalarColumns(input, output,
                "ProjectPurchaseOrderItemSifOptionsId",
                "ProjectPoitemId");

            return output;
        }

       

        #endregion

        // Values the data layer's callers use.
        public int Group { get; set; }
        public DateTime ModifyDate { get; set; }
    }
}
