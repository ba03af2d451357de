using System;
using System.ComponentModel.DataAnnotations;
using jalvoTec.BusinessObjects;

namespace jalvoTec
{
    // For receiving into a warehouse: the inventory purchase order an
    // acknowledgement (ProjectPurchaseOrderAcknowledgements.Po) belongs to, with its links and the
    // columns receiving reads.
    public class InventoryPo
    {
        [Key]
        public int ID { get; set; }
        public InventoryPoContact Pocontact { get; set; }
        public InventoryPoOrder Po { get; set; }
        public InventoryPoWarehouse Warehouse { get; set; }
        public PurchaseOrderStatus.Statuses? PostatusId { get; set; }
        public InventoryPoStatus Status { get; set; }
        public DateTime? NeedBy { get; set; }
        public DateTime? Created { get; set; }
        public Users CreatedBy { get; set; }
        public DateTime? Date { get; set; }
        public string AckNumber { get; set; }
        public string NumberPO { get; set; }
        public string Description { get; set; }
        public string FOB { get; set; }
        public string Terms { get; set; }
        // A business object, not a table: kept out of the model.
        [System.ComponentModel.DataAnnotations.Schema.NotMapped] public PurchaseOrderShippingMethod ShippingMethod { get; set; }
    }

    // The vendor contact an inventory PO is sent to.
    public class InventoryPoContact
    {
        [Key]
        public int ID { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
    }

    // The order an inventory PO is raised under, with its vendor and project.
    public class InventoryPoOrder
    {
        [Key]
        public int ID { get; set; }
        public int ProjectId { get; set; }
        public InventoryPoParty Vendor { get; set; }
        public InventoryPoProject Project { get; set; }
    }

    // A vendor as an inventory PO names it.
    public class InventoryPoParty
    {
        [Key]
        public int ID { get; set; }
        public string Name { get; set; }
    }

    // A project as an inventory PO names it.
    public class InventoryPoProject
    {
        [Key]
        public int ID { get; set; }
        public string Owner { get; set; }
        public string Name { get; set; }
        public string Number { get; set; }
    }

    // The warehouse an inventory PO delivers to.
    public class InventoryPoWarehouse
    {
        [Key]
        public int Id { get; set; }
        public string Name { get; set; }
    }

    // An inventory PO's status, by id and name.
    public class InventoryPoStatus
    {
        [Key]
        public int ID { get; set; }
        public string Name { get; set; }
    }
}
