/*
 * Converts a catalog-part link between the CatalogParts entity and EMCatalogPart in both
 * directions, using two overloads of ConvertBaseProperties. Each overload copies the scalar fields
 * one to one. It then hands the MasterPart and Catalog navigations to the matching converter on
 * each type, which it picks by argument type.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMCatalogPart
    {
        public int ID { get; set; }

        public int PartsCatalogID { get; set; }

        public int PartID { get; set; }

        public DateTime CreateDate { get; set; }
        
        public int UserID { get; set; }

        public short? Priority { get; set; }

        public EMMasterPart MasterPart { get; set; }
        
        public EMPartsCatalog Catalog { get; set; }

        public static EMCatalogPart ConvertBaseProperties(CatalogParts input)
        {
            EMCatalogPart output = new EMCatalogPart();
            // The entity key CatalogPartID becomes ID on this side, and the reverse overload maps
            // it back the same way.
            output.ID = input.CatalogPartID;
            output.PartsCatalogID = input.PartsCatalogID;
            output.PartID = input.PartID;
            output.CreateDate = input.CreateDate;
            output.UserID = input.UserID;
            output.Priority = input.Priority;
            // Each navigation is converted only when it is present. An unloaded MasterPart or
            // Catalog stays null instead of becoming an empty object.
            if (input.MasterPart != null)
            {
                output.MasterPart = EMMasterPart.ConvertBaseProperties(input.MasterPart);
            }
            if (input.Catalog != null)
            {
                output.Catalog = EMPartsCatalog.ConvertBaseProperties(input.Catalog);
            }
            return output;
        }

        /// <summary>
        /// This overload works in reverse to the one above, with the same null checks, so a round
        /// trip keeps the ids and any loaded navigations.
        /// </summary>
        public static CatalogParts ConvertBaseProperties(EMCatalogPart input)
        {
            CatalogParts output = new CatalogParts();
            output.CatalogPartID = input.ID;
            output.PartsCatalogID = input.PartsCatalogID;
            output.PartID = input.PartID;
            output.CreateDate = input.CreateDate;
            output.UserID = input.UserID;
            output.Priority = input.Priority;
            if (input.MasterPart != null)
            {
                output.MasterPart = EMMasterPart.ConvertBaseProperties(input.MasterPart);
            }
            if (input.Catalog != null)
            {
                output.Catalog = EMPartsCatalog.ConvertBaseProperties(input.Catalog);
            }
            return output;
        }
    }
}
