/*
 * A commission details form for service agreements. It hands the base class the query that lists
 * an agreement's salespeople by @ID, and names ServiceAgreementID as the key column. After a
 * change, it reloads the payments of the linked frmCo, if one is set.
 */
namespace mirevik
{
    /// <summary>A service agreement's commission payment (see ServiceCommissionDetails).</summary>
    public class SAGCommDetails : ServiceCommissionDetails
    {
        public SAGCommissions frmCo;

        public SAGCommDetails(int commissionID, int corporateDivisionID, int serviceAgreementID)
            : base(commissionID, corporateDivisionID, serviceAgreementID,
                "Select ServiceAgreementSalespersonID, rtrim(Salesperson) from ServiceAgreementSalespeople where ServiceAgreementID = @ID", "ServiceAgreementID") { }

        protected override void ReloadPayments() => frmCo?.LoadPayments();
    }
}
