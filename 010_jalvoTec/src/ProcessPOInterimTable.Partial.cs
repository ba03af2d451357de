/*
 * Carries one part line tied to a bill-of-materials item and a project phase: part number,
 * description, unit, cost and list prices, category, contract and packaging details, with optional
 * ids for a purchase order, company, project, order and warehouse. No navigation properties or
 * mapping attributes appear, so every link is a plain id that callers resolve themselves.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    #region ProcessPOInterimTable

    public class ProcessPOInterimTable
    {
        public int ProcessPoid { get; set; }

        public int BomitemId { get; set; }

        public int ProjectPhaseId { get; set; }

        /// <summary>
        /// Poid is nullable, so a row can exist before it is tied to a purchase order.
        /// </summary>
        public Nullable<int> Poid { get; set; }

        public int PartId { get; set; }

        public Nullable<int> CompanyId { get; set; }

        /// <summary>
        /// Qty2 and AllocatedToInventory are doubles while CostEach and ListEach are decimals, so a
        /// line cost needs a cast: Qty2 = 3 and CostEach = 12.50 give (decimal)Qty2 * CostEach =
        /// 37.50.
        /// </summary>
        public double Qty2 { get; set; }

        public string PartNumber { get; set; }

        public string Description { get; set; }

        public string UnitofMeasure { get; set; }

        public decimal CostEach { get; set; }

        public decimal ListEach { get; set; }

        public string ProductType { get; set; }

        public string PartsCategory { get; set; }

        public Nullable<decimal> UseTax { get; set; }

        public string ContractNumber { get; set; }

        public string Mfgcode { get; set; }

        public string PackagingTag { get; set; }

        public Nullable<double> AllocatedToInventory { get; set; }

        public Nullable<int> ProjectId { get; set; }

        public Nullable<int> Replaces { get; set; }

        public Nullable<int> ProjectOrderId { get; set; }

        public string PnlLbl { get; set; }

        public string VendorRef { get; set; }

        public string OptionNumbers { get; set; }

        public Nullable<int> InvWarehouseId { get; set; }

        public Nullable<short> HideOptions { get; set; }

        public string FullPartNumber { get; set; }

        public string FullDescription { get; set; }
    }

    #endregion
}
