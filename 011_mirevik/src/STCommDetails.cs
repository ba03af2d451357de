/*
 * A commission details form for service tickets. It gives the base class a query that lists a
 * ticket's salespeople by @ID, and names ServiceTicketID as the key column. It refreshes the
 * linked frmCo's payments when one is set.
 */
namespace mirevik
{
    /// <summary>A service ticket's commission payment (see ServiceCommissionDetails).</summary>
    public class STCommDetails : ServiceCommissionDetails
    {
        public ServiceTicketCommissions frmCo;

        public STCommDetails(int commissionID, int corporateDivisionID, int serviceTicketID)
            : base(commissionID, corporateDivisionID, serviceTicketID,
                "Select ServiceTicketSalespersonID, rtrim(Salesperson) from ServiceTicketSalespeople where ServiceTicketID = @ID", "ServiceTicketID") { }

        protected override void ReloadPayments() => frmCo?.LoadPayments();
    }
}
