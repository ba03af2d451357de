namespace jalvoTec.BusinessObjects.HR
{
    // Written from its caller (EmployeeRecord's save): how an employee's outgoing mail server signs in,
    // kept as the number its editor holds. The callers name no member.
    public enum SMTPAuthenticationStyle
    {
    }
}
