/*
 * Checks that a document and its required fields are set, converts it to its stored form, and
 * links it to its parent record by reflection on the parent's type name. The same name fragment
 * picks both the foreign-key property and the context collection. The document is then saved and
 * read back through Get.
 */
using jalvoTec.BusinessObjects;
using System;
using System.Data;

namespace jalvoTec.Repositories
{
    public partial class EMDocumentRepository : IEMDocumentRepository, IEMObjectRepository<EMDocument>
    {
        public EMDocument Add(EMDocument entity)
        {
            // Checks run in order and the first failure throws a plain Exception before anything
            // is added to the context.
            if(entity == null)
            {
                throw new Exception("EMDocumentRepository - Add: Document cannot be null.");
            }
            else if(entity.ParentObject == null)
            {
                throw new Exception("EMDocumentRepository - Add: ParentObject cannot be null.");
            }
            else if(String.IsNullOrEmpty(entity.Name))
            {
                throw new Exception("EMDocumentRepository - Add: Name cannot be null.");
            }
            else if (String.IsNullOrEmpty(entity.OriginalFileName))
            {
                throw new Exception("EMDocumentRepository - Add: OriginalFileName cannot be null.");
            }
            else if (entity.CreatedBy == null)
            {
                throw new Exception("EMDocumentRepository - Add: User cannot be null.");
            }

            dynamic document = EMDocument.ConvertBaseProperties(entity);

            // The parent's type name after its last "M" selects the matching document set and key;
            // support incidents and serviceable items keep theirs under HelpDeskIncident and Equipment.
            dynamic objectType = entity.ParentObject.GetType().ToString().Substring(entity.ParentObject.GetType().ToString().LastIndexOf("M") + 1)
                .Replace("SupportIncident", "HelpDeskIncident").Replace("ServiceableItem", "Equipment");

            // For a ServiceableItem parent this sets EquipmentId to the parent's ID.
            document.GetType().GetProperty(objectType + "Id").SetValue(document, ((dynamic)entity.ParentObject).ID);
            // Local server time, not UTC.
            document.CreateDate = DateTime.Now;
            document.CreatedBy = entity.CreatedBy.FullName;
            document.UserId = entity.CreatedBy.ID;

            // Adding only stages the document; nothing is stored until SaveChanges below.
            _context.GetType().GetProperty(objectType + "Documents").GetValue(_context).Add(document);

            _context.SaveChanges();

            // The key is read after saving, and the caller gets Get's result rather than the
            // converted object.
            return Get(document.GetType(), document.GetType().GetProperty(objectType + "DocumentId").GetValue(document));
        }
    }
}
