namespace jalvoTec.BusinessObjects
{
    // Written from its callers: the table a note belongs to.
    public enum EMNoteTable
    {
        Company,
        Contact,
        Project,
        Employee,
        Asset,
        User,
        HelpDesk,
        ServiceAgreement,
        ServiceTicket,
        ServiceableItem
    }
}
