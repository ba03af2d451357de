namespace jalvoTec.BusinessObjects.HR
{
    // For EmployeeRecord's save: how an employee's outgoing mail server signs in,
    // kept as the number its editor holds; no value has a name.
    public enum SMTPAuthenticationStyle
    {
    }
}
