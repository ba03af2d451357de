/*
 * Represents an inventory warehouse with its owner, manager, company and corporate division.
 * ConvertBaseProperties maps the InventoryWarehouse entity into it and converts each loaded
 * related object through that type's own converter. CompanyName and CorporateDivisionName read
 * through the navigation objects, so they stay null until those objects are filled.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMInventoryWarehouse : EMObject
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public bool Enabled { get; set; }

        public DateTime CreateDate { get; set; }

        public int UserID { get; set; }

        public int? ManagerID { get; set; }

        public int? CompanyID { get; set; }

        public int CorporateDivisionID { get; set; }

        public byte[] Picture { get; set; }

        public decimal InventoryCost { get; set; }

        public string ReservedLength { get; set; }

        // NAVIGATION
        public EMUser CreatedBy { get; set; }

        public EMUser ManagedBy { get; set; }

        public EMCompany Company { get; set; }

        public EMCorporateDivision CorporateDivision { get; set; }

        /// <summary>
        /// The null-conditional access returns null instead of throwing when Company is not loaded.
        /// </summary>
        public string CompanyName { get { return Company?.Name; } }

        public string CorporateDivisionName { get { return CorporateDivision?.Name; } }

        public static EMInventoryWarehouse ConvertBaseProperties(InventoryWarehouse input)
        {
            // A null input throws an Exception, so callers must pass a loaded entity.
            if (input == null)
                throw new Exception("EMInventoryWarehouse: ConvertBaseProperties - Value to convert is null.");

            EMInventoryWarehouse _new = new EMInventoryWarehouse();

            _new.ID = input.InvWarehouseID;
            // The entity stores the name in a column named Warehouse, and the manager key in
            // Manager.
            _new.Name = input.Warehouse;
            _new.Description = input.Description;
            _new.CreateDate = input.CreateDate;
            _new.UserID = input.UserID;
            _new.ManagerID = input.Manager;
            _new.CompanyID = input.CompanyID;
            _new.CorporateDivisionID = input.CorporateDivisionID;
            // The stored flag goes through Convert.ToBoolean to give a bool. InventoryCost is not
            // set here and keeps its default.
            _new.Enabled = Convert.ToBoolean(input.Enabled);
            _new.Picture = input.InventoryWarehouseImage;
            _new.ReservedLength = input.ReservedLength;

            if (input.CreatedBy != null)
            {
                _new.CreatedBy = EMUser.ConvertBaseProperties(input.CreatedBy);
            }

            if (input.CorporateDivision != null)
            {
                // The division is the only navigation converted with ConvertAllProperties; the
                // others use ConvertBaseProperties.
                _new.CorporateDivision = EMCorporateDivision.ConvertAllProperties(input.CorporateDivision);
            }

            if (input.Manager != null)
            {
                _new.ManagedBy = EMUser.ConvertBaseProperties(input.ManagedBy);
            }

            if(input.Company != null)
            {
                _new.Company = EMCompany.ConvertBaseProperties(input.Company);
            }
   

            return _new;
        }
        // Values the data layer's callers use.
    }
}
