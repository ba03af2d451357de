// Stand-in for Outlook interop's ContactItem (Office interop is not served): only the called members.
namespace Microsoft.Office.Interop.Outlook
{
    /// <summary>
    /// Declares only the contact members the program uses; there is no Outlook here, so they behave
    /// as whatever class implements them does, and Save has no COM object behind it.
    /// </summary>
    public interface ContactItem
    {
        string EntryID { get; }
        System.DateTime Anniversary { get; set; }
        System.DateTime Birthday { get; set; }
        string BusinessAddressCity { get; set; }
        string BusinessAddressCountry { get; set; }
        string BusinessAddressPostOfficeBox { get; set; }
        string BusinessAddressPostalCode { get; set; }
        string BusinessAddressState { get; set; }
        string BusinessAddressStreet { get; set; }
        string BusinessFaxNumber { get; set; }
        string BusinessHomePage { get; set; }
        string BusinessTelephoneNumber { get; set; }
        string CompanyMainTelephoneNumber { get; set; }
        string CompanyName { get; set; }
        string Department { get; set; }
        string Email1Address { get; set; }
        string Email2Address { get; set; }
        string Email3Address { get; set; }
        string FirstName { get; set; }
        string FullName { get; set; }
        OlGender Gender { get; set; }
        string HomeTelephoneNumber { get; set; }
        string JobTitle { get; set; }
        string LastName { get; set; }
        string MiddleName { get; set; }
        string MobileTelephoneNumber { get; set; }
        string NickName { get; set; }
        string PagerNumber { get; set; }
        string PrimaryTelephoneNumber { get; set; }
        string ReferredBy { get; set; }
        OlMailingAddress SelectedMailingAddress { get; set; }
        string Spouse { get; set; }
        string Suffix { get; set; }
        string Title { get; set; }
        void Save();
    }
}
