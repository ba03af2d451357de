/*
 * Converts a web parts catalog entry in both directions between the WebPartsCatalog data model and
 * this object. It copies the id, text, nullable parent, creation date, user and the two short
 * flags.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using jalvoTec.Models;

namespace jalvoTec.BusinessObjects
{
    public class EMWebPartsCatalog
    {
        public int ID { get; set; }
        public string CatalogText { get; set; }
        public int? Parent { get; set; }
        public DateTime CreateDate { get; set; }
        public int UserID { get; set; }
        public short Pub { get; set; }
        public short? Customer { get; set; }

        /// <summary>
        /// CatalogText is trimmed on the way in and again on the way out, so padded text such as
        /// "Doors  " becomes "Doors". CatalogText must be non-null in both directions because Trim
        /// is called without a check.
        /// </summary>
        public static EMWebPartsCatalog ConvertBaseProperties(WebPartsCatalog input)
        {
            return new EMWebPartsCatalog()
            {
                ID = input.WebPartsCatalogID,
                CatalogText = input.CatalogText.Trim(),
                Parent = input.Parent,
                CreateDate = input.CreateDate,
                UserID = input.UserID,
                Pub = input.Pub,
                Customer = input.Customer
            };
        }
        public static WebPartsCatalog ConvertBaseProperties(EMWebPartsCatalog input)
        {
            return new WebPartsCatalog()
            {
                WebPartsCatalogID = input.ID,
                CatalogText = input.CatalogText.Trim(),
                Parent = input.Parent,
                CreateDate = input.CreateDate,
                UserID = input.UserID,
                Pub = input.Pub,
                Customer = input.Customer
            };
        }
    }
}
