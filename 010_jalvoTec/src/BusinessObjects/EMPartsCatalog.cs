/*
 * Converts a parts catalog entry between the PartsCatalog entity and EMPartsCatalog, copying id,
 * text, parent, date, user, Pub and priority one to one in each direction.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMPartsCatalog
    {
        public int ID { get; set; }

        public string CatalogText { get; set; }

        public int? Parent { get; set; }

        public DateTime CreateDate { get; set; }
        
        public int UserID { get; set; }

        public short Pub { get; set; }

        public short? Priority { get; set; }

        public static EMPartsCatalog ConvertBaseProperties(PartsCatalog input)
        {
            EMPartsCatalog output = new EMPartsCatalog();
            output.ID = input.PartsCatalogID;
            // CatalogText is trimmed in both directions, so surrounding spaces never survive a
            // round trip. A null CatalogText makes either conversion throw.
            output.CatalogText = input.CatalogText.Trim();
            output.Parent = input.Parent;
            output.CreateDate = input.CreateDate;
            output.UserID = input.UserID;
            output.Pub = input.Pub;
            output.Priority = input.Priority;
            return output;
        }

        public static PartsCatalog ConvertBaseProperties(EMPartsCatalog input)
        {
            PartsCatalog output = new PartsCatalog();
            output.PartsCatalogID = input.ID;
            output.CatalogText = input.CatalogText.Trim();
            output.Parent = input.Parent;
            output.CreateDate = input.CreateDate;
            output.UserID = input.UserID;
            output.Pub = input.Pub;
            output.Priority = input.Priority;
            return output;
        }
    }
}
