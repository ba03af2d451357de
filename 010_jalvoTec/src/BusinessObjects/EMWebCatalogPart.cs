/*
 * Records that a master part belongs to a web parts catalog, along with who added it and when,
 * converting both ways against the WebCatalogParts data model. Each direction also converts the
 * attached master part and catalog when they are present. The overload picked by argument type
 * decides which way each nested conversion goes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using jalvoTec.Models;

namespace jalvoTec.BusinessObjects
{
    public class EMWebCatalogPart
    {
        public int ID { get; set; }
        public int WebPartsCatalogID { get; set; }
        public int PartID { get; set; }
        public DateTime CreateDate { get; set; }
        public int UserID { get; set; }
        public EMMasterPart MasterPart { get; set; }
        public EMWebPartsCatalog Catalog { get; set; }

        public static EMWebCatalogPart ConvertBaseProperties(WebCatalogParts input)
        {
            // The input must be non-null. A linked catalog converts through EMWebPartsCatalog,
            // which trims CatalogText and therefore needs it to be non-null.
            EMWebCatalogPart result = new EMWebCatalogPart();
            {
                result.ID = input.WebCatalogPartID;
                result.WebPartsCatalogID = input.WebPartsCatalogID;
                result.PartID = input.PartID;
                result.CreateDate = input.CreateDate;
                result.UserID = input.UserID;
                if (input.MasterPart != null)
                    result.MasterPart = EMMasterPart.ConvertBaseProperties(input.MasterPart);
                if (input.Catalog != null)
                    result.Catalog = EMWebPartsCatalog.ConvertBaseProperties(input.Catalog);
            }
            return result;
        }
        /// <summary>
        /// Mirror of the inbound method. Nested objects come back as data models through the
        /// overloads that take business objects.
        /// </summary>
        public static WebCatalogParts ConvertBaseProperties(EMWebCatalogPart input)
        {
            WebCatalogParts result = new WebCatalogParts();
            {
                result.WebCatalogPartID = input.ID;
                result.WebPartsCatalogID = input.WebPartsCatalogID;
                result.PartID = input.PartID;
                result.CreateDate = input.CreateDate;
                result.UserID = input.UserID;
                if (input.MasterPart != null)
                    result.MasterPart = EMMasterPart.ConvertBaseProperties(input.MasterPart);
                if (input.Catalog != null)
                    result.Catalog = EMWebPartsCatalog.ConvertBaseProperties(input.Catalog);
            }
            return result;
        }
    }
}
