using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // For creating an order's purchase orders: one SIF-priced line of an order
    // with the finish options chosen for it.
    public class EMSifParameter
    {
        public int ID { get; set; }
        public List<ProjectBomitemsSifOptions> Options { get; set; } = new List<ProjectBomitemsSifOptions>();
    }
}
