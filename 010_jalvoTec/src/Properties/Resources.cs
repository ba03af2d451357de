namespace jalvoTec.Properties
{
    /// <summary>
    /// The data layer's SQL texts that its repositories run as plain text.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Customer invoices of a division (@corpDivId, through the record's project, service ticket
        /// or service agreement) that are not yet sent to accounting, columns named as
        /// EMCustomerInvoice's properties for AssociateData.
        /// </summary>
        internal static string SPEMInvoicesToSendToAccounting =>
@"SELECT p.ProjectPaymentID AS ID, p.InvoiceNumber, p.InvoiceDate, p.DueBy AS DueDate, p.InvoiceAmount AS Amount,
       ISNULL(p.Tax, 0) AS Tax, p.ProjectID, p.ProjectOrderID, p.ServiceTicketID, p.ServiceAgreementID, p.PaymentType,
       p.RecordType, p.TxnID AS QuickBooksInvoiceID, p.QBListID AS QBOnlineInvoiceID
FROM ProjectPayments p
LEFT JOIN Projects pr ON pr.ProjectID = p.ProjectID
LEFT JOIN ServiceTickets st ON st.ServiceTicketID = p.ServiceTicketID
LEFT JOIN ServiceAgreements sa ON sa.ServiceAgreementID = p.ServiceAgreementID
WHERE ISNULL(p.SentToAccounting, 0) = 0
  AND ((p.RecordType = 'Project' AND pr.CorporateDivisionID = @corpDivId)
    OR (p.RecordType = 'Service Ticket' AND st.CorporateDivisionID = @corpDivId)
    OR (p.RecordType = 'Service Agreement' AND sa.CorporateDivisionID = @corpDivId))
ORDER BY p.InvoiceDate, p.ProjectPaymentID";
    }
}
