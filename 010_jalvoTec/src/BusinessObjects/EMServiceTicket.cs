/*
 * Carries a service ticket's ID, division, QBListID values and related companies. The entity
 * constructor and both conversions copy only the ID, so every other property keeps its default
 * after conversion.
 */
namespace jalvoTec.BusinessObjects
{
    public class EMServiceTicket
    {
        public int ID { get; set; }
        public int CorporateDivisionID { get; set; }
        public string? QBListID { get; set; }
        public string? QBListIDQBO { get; set; }
        public EMCompany? Company { get; set; }
        public EMCompany? BillToCompany { get; set; }
        public EMCorporateDivision? CorporateDivision { get; set; }

        public EMServiceTicket() { }

        public EMServiceTicket(ServiceTickets dbServiceTickets)
        {
            ID = dbServiceTickets.ServiceTicketId;
        }

        public static EMServiceTicket ConvertBaseProperties(ServiceTickets input)
        {
            return new EMServiceTicket
            {
                ID = input.ServiceTicketId,
            };
        }

        /// <summary>
        /// The resulting entity has only ServiceTicketId set.
        /// </summary>
        public static ServiceTickets ConvertBaseProperties(EMServiceTicket input)
        {
            return new ServiceTickets
            {
                ServiceTicketId = input.ID,
            };
        }
    }
}
