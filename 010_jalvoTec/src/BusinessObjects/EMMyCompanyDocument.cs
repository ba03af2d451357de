/*
 * Converts a company document or folder row between the MyCompanyDocuments record and this
 * business object, in both directions. Reading turns the record's short flags into bools, where
 * only 1 is true, and maps a null size to 0. It also converts the related company and creating
 * user through their own ConvertBaseProperties when those are present. Writing back turns each
 * bool into 0 or 1 and reduces the company and user to their ID values.
 */
using jalvoTec.Models;
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMMyCompanyDocument
    {
        public EMMyCompanyDocument()
        { }

        public int ID { get; set; }
        public int? ParentId { get; set; }
        public string Name { get; set; }
        public string DocumentType { get; set; }
        public string SecurityLevel { get; set; }
        /// <summary>
        /// Both conversions assign this array without copying it, so the record and the object
        /// share the same bytes.
        /// </summary>
        public byte[] Document { get; set; }
        public DateTime CreateDate { get; set; }
        public string OriginalFileName { get; set; }
        public string FileExtension { get; set; }
        /// <summary>
        /// A null Size in the record becomes 0 here and is written back as 0.
        /// </summary>
        public int FileSize { get; set; }
        public bool Current { get; set; }
        public bool CustomerViewable { get; set; }
        public bool Public { get; set; }
        public bool IsFolder { get; set; }

        public EMCompany Company { get; set; }
        public EMUser CreatedBy { get; set; }

        /// <summary>
        /// Company and CreatedBy are converted only when the record's navigation properties are
        /// loaded; otherwise they stay null on the result.
        /// </summary>
        public static EMMyCompanyDocument ConvertBaseProperties(MyCompanyDocuments input)
        {
            var fullName = input.GetType().ToString();
            var typeName = fullName.Split('.')[1];

            return new EMMyCompanyDocument()
            {
                ID = input.MyCompanyDocumentId,
                ParentId = input.ParentId,
                Name = input.DocumentName,
                DocumentType = input.DocumentType,
                SecurityLevel = input.SecurityLevel,
                Document = input.Document,
                CreateDate = input.CreateDate,
                OriginalFileName = input.OriginalFileName,
                FileExtension = input.Extension,
                FileSize = input.Size == null ? 0 : (int)input.Size,
                Current = input.CurrentDocument == 1 ? true : false,
                CustomerViewable = input.CustomerViewable == 1 ? true : false,
                Public = input.Pub == 1 ? true : false,
                IsFolder = input.IsFolder == 1 ? true : false,
                Company = input.Company != null ? EMCompany.ConvertBaseProperties(input.Company) : null,
                CreatedBy = input.CreatedByUser != null ? EMUser.ConvertBaseProperties(input.CreatedByUser) : null,
            };
        }

        /// <summary>
        /// Only the related ids are carried back, not the related objects. CompanyId and UserId
        /// keep the new record's defaults when Company or CreatedBy is null.
        /// </summary>
        public static MyCompanyDocuments ConvertBaseProperties(EMMyCompanyDocument input)
        {
            MyCompanyDocuments returnValue = new MyCompanyDocuments
            {
                MyCompanyDocumentId = input.ID,
                ParentId = input.ParentId,
                DocumentName = input.Name,
                DocumentType = input.DocumentType,
                SecurityLevel = input.SecurityLevel,
                Document = input.Document,
                CreateDate = input.CreateDate,
                OriginalFileName = input.OriginalFileName,
                Extension = input.FileExtension,
                Size = input.FileSize,
                CurrentDocument = (short)(input.Current ? 1 : 0),
                CustomerViewable = (short)(input.CustomerViewable ? 1 : 0),
                Pub = (short)(input.Public ? 1 : 0),
                IsFolder = (short)(input.IsFolder ? 1 : 0),
            };
            if (input.Company != null)
            {
                returnValue.CompanyId = input.Company.ID;
            }
            if (input.CreatedBy != null)
            {
                returnValue.UserId = input.CreatedBy.ID;
            }

            return returnValue;
        }
    }
}
