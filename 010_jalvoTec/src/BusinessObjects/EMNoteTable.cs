namespace jalvoTec.BusinessObjects
{
    // The table a note belongs to.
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
