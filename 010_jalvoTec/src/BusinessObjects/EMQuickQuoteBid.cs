/*
 * Converts a quick-quote bid between the data-layer QuickQuoteBid and EMQuickQuoteBid. The four
 * yes/no columns are bool on the business side and become shorts on the data side through
 * Convert.ToInt16. All other fields, including the nullable Tax, are copied as they are.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMQuickQuoteBid
    {
        public int ID { get; set; }
        public int ProjectID { get; set; }
        public decimal BidPrice { get; set; }
        public bool PickupCheck { get; set; }
        public decimal PickupAmount { get; set; }
        public string ProductType { get; set; }
        public bool NoSelection { get; set; }
        public bool B4 { get; set; }
        public bool FinalPayment { get; set; }
        public Nullable<decimal> Tax { get; set; }
        
        /// <summary>
        /// Explicit parameterless constructor; both converters' object initializers run after it.
        /// </summary>
        public EMQuickQuoteBid()
        {
            
        }
        
        public static EMQuickQuoteBid ConvertBaseProperties(QuickQuoteBid pInput)
        {
            return new EMQuickQuoteBid
            {
                ID = pInput.QuickQuoteBidID,
                ProjectID = pInput.ProjectID,
                BidPrice = pInput.BidPrice,
                PickupCheck = Convert.ToBoolean(pInput.PickupCheck),
                PickupAmount = pInput.PickupAmount,
                ProductType = pInput.ProductType,
                NoSelection = Convert.ToBoolean(pInput.NoSelection),
                B4 = Convert.ToBoolean(pInput.B4),
                FinalPayment = Convert.ToBoolean(pInput.FinalPayment),
                Tax = pInput.Tax
            };
        }
        
        public static QuickQuoteBid ConvertBaseProperties(EMQuickQuoteBid pInput)
        {
            return new QuickQuoteBid
            {
                QuickQuoteBidID = pInput.ID,
                ProjectID = pInput.ProjectID,
                BidPrice = pInput.BidPrice,
                PickupCheck = Convert.ToInt16(pInput.PickupCheck),
                PickupAmount = pInput.PickupAmount,
                ProductType = pInput.ProductType,
                NoSelection = Convert.ToInt16(pInput.NoSelection),
                B4 = Convert.ToInt16(pInput.B4),
                FinalPayment = Convert.ToInt16(pInput.FinalPayment),
                Tax = pInput.Tax
            };
        }
    }
}
