/*
 * Carries a catalog part's identity, classification, vendor, measurements and pricing, plus
 * working values such as the quantity to add and inventory flags. ProfitMargin and DealerDiscount
 * are not stored; they are computed from Cost, List and SellPrice. Their setters write back
 * SellPrice and Cost, so setting the discount changes the margin read afterwards. The two
 * ConvertBaseProperties overloads copy the same subset of fields to and from a Parts record. Every
 * other property keeps its default after loading.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMMasterPart
    {
        public int ID { get; set; }
        public string PartNumber { get; set; }
        public string MFGPartNumber { get; set; }
        public string Description { get; set; }
        public DateTime CreateDate { get; set; }

        public string MFGCode { get; set; }
        public string VendorRef { get; set; }
        public string ProductType { get; set; }

        public string UnitOfMeasure { get; set; }
        public string PartsCategory { get; set; }
        public string ProductCategory { get; set; }

        public string VendorCompanyName { get; set; }
        public int? VendorID { get; set; }

        public decimal? Cubes { get; set; }
        public double? ManHours { get; set; }
        public string Manufacturer { get; set; }
        public string ProductLine { get; set; }
        public bool IsAssembly { get; set; }
        public bool IsInventory { get; set; }
        public decimal? LinealFoot { get; set; }
        public decimal? SquareFoot { get; set; }
        public decimal? LinealFootAdd { get; set; }
        public decimal? SquareFootAdd { get; set; }
        public bool HideOnAssociatedOptions { get; set; }

        public decimal List { get; set; }
        public decimal Cost { get; set; }
        public decimal SellPrice { get; set; }
        public bool UseSetPrice { get; set; }
        /// <summary>
        /// Loading sets this to 1 when the record has no value, while a new instance starts at 0.
        /// </summary>
        public double QtyMultiplyFactor { get; set; }

        public byte[] PartPicture { get; set; }

        public EMCompany Vendor { get; set; }
        public EMUser CreatedBy { get; set; }

        /// <summary>
        /// Gets or sets the profit margin; value between .01-.99
        /// </summary>
        public decimal ProfitMargin 
        {
            get
            {
                // Margin is taken on the sell price: Cost 60 with SellPrice 100 gives 0.4. A zero
                // SellPrice returns 0 instead of dividing by zero.
                return (SellPrice != 0 ? (SellPrice - Cost ) / SellPrice : (decimal).0);
            }

            set
            {
                //In this instance, the user is trying to assign 100%
                if (value == (decimal)1.0)
                {
                    // Cost / (1 - 1) would divide by zero, so a full margin sets SellPrice to 0,
                    // which the getter then reports as a 0 margin.
                    SellPrice = (decimal).0;
                }
                else
                {
                    // Rounds to cents, so the margin read back can drift. Cost 10 at 0.3 gives 10
                    // / 0.7 = 14.2857..., stored as 14.29, which the getter reports as about
                    // 0.3002.
                    SellPrice = Math.Round(Cost / ((decimal)1.0 - value),2);
                }
            }
        }

        /// <summary>
        /// Gets or sets the list discount applied to the cost; value between .01-.99
        /// </summary>
        public decimal DealerDiscount
        {
            get
            {
                // Cost and List must both be nonzero, else the result is 0. List 200 with Cost 150
                // gives 1 - 0.75 = 0.25.
                return ((Cost != 0 && List != 0) ? (1 - (Cost / List)) : (decimal).0);
            }
            set
            {
                // The result is not rounded, and it replaces Cost while SellPrice stays, so the
                // ProfitMargin getter shifts. List 200 at 0.25 sets Cost to 150.
                Cost = List * (1 - value);
            }
        }
        public decimal QuantityToAdd { get; set; }

        public int? AutoPartIDToAdd { get; set; }

        public double Markup { get; set; }

        /// <summary>
        /// Flag used when adding a part to an inventory ticket.  Indicates whether this part is
        /// from inventory or not.
        /// </summary>
        public bool FromInventory { get; set; }

        public int InventoryWarehouseID { get; set; }

        // Used when adding the freight as a part to a bom
        public int? CombinedFreightPartIDAndVendorID { get; set; }

        public int CurrentAssociatedPartID { get; set; }
        public int? AssociatedPartID { get; set; }
        public int KitID { get; set; }
        /// <summary>
        /// The part's user-defined classification and its repair (spare part) record, which the LYNX pricing handler
        /// passes on with a priced line; no column of the parts table holds them, so a loaded part has neither.
        /// </summary>
        public string UserDefinedClassification { get; set; }
        public EMPartRepair PartRepair { get; set; }

        /// <summary>
        /// Expects a non-null record. Null numeric columns get defaults: Cost becomes 0,
        /// QtyMultiplyFactor becomes 1, and a null ProductCategory becomes an empty string.
        /// </summary>
        public static EMMasterPart ConvertBaseProperties(Parts input)
        {
            EMMasterPart newMasterPart = new EMMasterPart();
            newMasterPart.ID = input.PartId;
            newMasterPart.PartNumber = input.PartNumber;
            newMasterPart.MFGPartNumber = input.MfgpartNum;
            newMasterPart.Description = input.Description;
            newMasterPart.CreateDate = input.CreateDate;
            newMasterPart.ProductType = input.ProductType;
            newMasterPart.MFGCode = input.Mfgcode;
            newMasterPart.VendorRef = input.VendorRef;
            newMasterPart.PartsCategory = input.PartsCategory;
            newMasterPart.UnitOfMeasure = input.UnitofMeasure;
            newMasterPart.ProductCategory = input.ProductCategory ?? "";
            newMasterPart.List = input.List;
            newMasterPart.Cost = input.Cost.GetValueOrDefault();
            newMasterPart.SellPrice = input.CustomerPrice;
            // UseSetPrice is stored as a number. Null reads as 0 and false, and any nonzero value
            // reads as true.
            newMasterPart.UseSetPrice = System.Convert.ToBoolean(input.UseSetPrice.GetValueOrDefault());
            newMasterPart.QtyMultiplyFactor = input.QtyMultiplyFactor.GetValueOrDefault(1);
            newMasterPart.HideOnAssociatedOptions = input.HideOnAssociatedOptions;

            newMasterPart.HideOnAssociatedOptions = input.HideOnAssociatedOptions;
            // Vendor is converted only when the record's Vendor is non-null; otherwise it stays
            // null.
            if(input.Vendor != null)
            {
                newMasterPart.Vendor = EMCompany.ConvertBaseProperties(input.Vendor);
            }
            return newMasterPart;
        }
        /// <summary>
        /// Creates a new Parts record from the same subset of fields. UseSetPrice is written as 1
        /// or 0, and a vendor is attached only when Vendor is set.
        /// </summary>
        public static Parts ConvertBaseProperties(EMMasterPart input)
        {
            Parts newMasterPart = new Parts();
            newMasterPart.PartId = input.ID;
            newMasterPart.PartNumber = input.PartNumber;
            newMasterPart.MfgpartNum = input.MFGPartNumber;
            newMasterPart.Description = input.Description;
            newMasterPart.CreateDate = input.CreateDate;
            newMasterPart.ProductType = input.ProductType;
            newMasterPart.Mfgcode = input.MFGCode;
            newMasterPart.VendorRef = input.VendorRef;
            newMasterPart.PartsCategory = input.PartsCategory;
            newMasterPart.UnitofMeasure = input.UnitOfMeasure;
            newMasterPart.ProductCategory = input.ProductCategory;
            newMasterPart.List = input.List;
            newMasterPart.Cost = input.Cost;
            newMasterPart.CustomerPrice = input.SellPrice;
            newMasterPart.UseSetPrice = System.Convert.ToInt16(input.UseSetPrice);
            newMasterPart.QtyMultiplyFactor = input.QtyMultiplyFactor;
            newMasterPart.HideOnAssociatedOptions = input.HideOnAssociatedOptions;
            if (input.Vendor != null)
            {
                newMasterPart.Vendor = EMCompany.ConvertBaseProperties(input.Vendor);
            }
            return newMasterPart;
        }
        // Values the data layer's callers use.
        public string Features { get; set; }
        public object PartDescription { get; set; }
        public string VendorPartNumber { get; set; }
    }
}
