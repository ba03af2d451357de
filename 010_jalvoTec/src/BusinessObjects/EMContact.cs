/*
 * Holds a contact for the business layer and maps it to and from the database Contacts entity,
 * resolving the owning company through EMCompany. The row constructor gives a light view: a
 * combined name, the type, and a company carrying only its key and names.
 * ConvertBaseProperties(Contacts) also fills the phone, email and job fields and converts the
 * company with its base properties. Writing back requires a Company, whose ID becomes the
 * contact's CompanyId.
 */
using System;
using System.Linq;

namespace jalvoTec.BusinessObjects
{
    public class EMContact
    {
        #region Properties
        public int ID { get; set; }
        public string Name { get; set; }
        public string Salutation { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Type { get; set; }
        public string Status { get; set; }
        public DateTime CreateDate { get; set; }
        public string PhoneNumber { get; set; }
        public string MobilePhone { get; set; }
        public string OtherPhone { get; set; }
        public string HomePhone { get; set; }
        public string Provider { get; set; }
        public string PIN { get; set; }
        public string WorkEmail { get; set; }
        public string OtherEmail { get; set; }
        public string Title { get; set; }
        public string Department { get; set; }
        public string Ext { get; set; }
        public bool MailingList { get; set; }
        public string Spouse { get; set; }
        public string MailStop { get; set; }
        public string AccountingID { get; set; }
        public string Fax { get; set; }
        public DateTime? Birthdate { get; set; }
        public string NickName { get; set; }
        public string Suffix { get; set; }
        public DateTime? Anniversary { get; set; }
        public bool ConsentToSMS { get; set; }
        public bool OFDAContact { get; set; }
        public string Notes { get; set; }
        public byte[] MainPic { get; set; }
        public byte[] SmallPic { get; set; }
        public string WebPassword { get; set; }
        public string Gender { get; set; }
        public string MiddleName { get; set; }
        public string PagerNumber { get; set; }

        /// <summary>
        /// CompanyName and CompanyLocation read through Company and return null when no Company is
        /// set.
        /// </summary>
        public string CompanyName
        {
            get
            {
                return Company?.Name?.Trim();
            }
        }

        public string CompanyLocation
        {
            get
            {
                return Company?.Location?.Trim();
            }
        }

        /// <summary>
        /// Needs both FirstName and LastName to be non-null, since Trim is called on them directly;
        /// the row constructor sets neither, only Name. For " Ann " and "Lee" this gives "Ann Lee",
        /// and LastFirstName gives "Lee, Ann".
        /// </summary>
        public string FirstLastName
        {
            get
            {
                return FirstName.Trim() + " " + LastName.Trim();
            }
        }

        public string LastFirstName
        {
            get
            {
                return LastName.Trim() + ", " + FirstName.Trim();
            }
        }
        #endregion

        #region Associated Object Properties
        public EMCompany Company { get; set; }
        public EMUser CreatedBy { get; set; }

        /// <summary>
        /// Set by neither constructor nor conversion method.
        /// </summary>
        public Contacts DBContact { get; set; }

        #endregion

        #region Constructors
        public EMContact() { }

        public EMContact(Contacts dbContact)
        {
            ID = dbContact.ContactId;
            // Name is built from the first and last name columns, not from ContactName. Null parts
            // become empty, so a missing first name with last name "Lee" gives " Lee".
            Name = (dbContact.FirstName ?? "").Trim() + " " + (dbContact.LastName ?? "").Trim();
            Type = (dbContact.ContactType ?? "").Trim();
            // Uses the light EMCompany constructor, so this company carries only ID, Name,
            // Location and Type, and its lists are null.
            Company = dbContact.Company != null ? new EMCompany(dbContact.Company) : null;
        }
        #endregion

        #region Conversion Methods
        /// <summary>
        /// Converts the contact properties from the Contacts object to an EMContact
        /// object. Only the Company associated object is resolved.
        /// </summary>
        /// <param name="input">Contacts database object to convert.</param>
        /// <returns>EMContact object.</returns>
        public static EMContact ConvertBaseProperties(Contacts input)
        {
            // A null input throws NullReferenceException on the first read.
            EMContact ret = new EMContact();

            ret.ID = input.ContactId;
            // ContactName, FirstName and LastName are trimmed without a null check, so the row
            // must have all three. The other text columns may be null and then stay null.
            ret.Name = input.ContactName.Trim();
            ret.Type = input.ContactType?.Trim();
            ret.Status = input.ContactStatus?.Trim();
            ret.Salutation = input.Salutation?.Trim();
            ret.FirstName = input.FirstName.Trim();
            ret.LastName = input.LastName.Trim();
            ret.PhoneNumber = input.DirectPhone?.Trim();
            ret.MobilePhone = input.MobilePhone?.Trim();
            // OtherPhone comes from the pager column, and the writing overload does not copy it
            // back.
            ret.OtherPhone = input.PagerPhone?.Trim();
            ret.WorkEmail = input.WorkEmail?.Trim();
            ret.Title = input.Title?.Trim();
            ret.Department = input.Department?.Trim();
            ret.Ext = input.Extension?.Trim();
            // Any nonzero MailingList value reads as true, and it is written back as 1 or 0.
            ret.MailingList = Convert.ToBoolean(input.MailingList);

            if (input.Company != null)
            {
                ret.Company = EMCompany.ConvertBaseProperties(input.Company);
            }

            return ret;
        }

        /// <summary>
        /// Converts the contact properties from EMContact to the Contacts object.
        /// Only the Company ID is taken from the associated Company object; the other
        /// associated objects are not converted.
        /// </summary>
        /// <param name="input">EMContact object to convert to Contacts object, not null.</param>
        /// <returns>Contacts database object.</returns>
        public static Contacts ConvertBaseProperties(EMContact input)
        {
            // A Company is required because its ID becomes CompanyId on the entity. The message
            // carries the contact's ID to identify the record.
            if (input.Company == null)
            {
                throw new EMMissingRequiredFieldException(string.Format("EMContact - ConvertBaseProperties:  A Company is required for contact ID: {0}", input.ID));
            }
            Contacts ret = new Contacts
            {
                ContactId = input.ID,
                ContactName = input.Name?.Trim(),
                ContactType = input.Type?.Trim(),
                ContactStatus = input.Status?.Trim(),
                Salutation = input.Salutation?.Trim(),
                FirstName = input.FirstName?.Trim(),
                LastName = input.LastName?.Trim(),
                DirectPhone = input.PhoneNumber?.Trim(),
                MobilePhone = input.MobilePhone?.Trim(),
                WorkEmail = input.WorkEmail?.Trim(),
                Title = input.Title?.Trim(),
                Department = input.Department?.Trim(),
                Extension = input.Ext?.Trim(),
                MailingList = Convert.ToInt16(input.MailingList),
                CompanyId = input.Company.ID
            };

            return ret;
        }
        #endregion
        // Values the data layer's callers use.
        public string Email { get; set; }
    }
}
