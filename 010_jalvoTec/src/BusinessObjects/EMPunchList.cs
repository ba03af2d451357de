/*
 * Holds project punch list items and their attached documents, mapping each to and from its data
 * entity. It also decides which project order an action item's punch list belongs to. CreateDate
 * and CreatedBy have private setters, so outside code gets them only through conversion from an
 * entity. The documents list is not filled by either converter and stays null unless callers
 * assign it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace jalvoTec.BusinessObjects
{
    public class EMPunchList : EMObject
    {
        public int ProjectId { get; set; }
        public string Type { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Only code inside this class can set this value. An instance built outside the converter
        /// keeps the default DateTime, and the reverse converter writes that default into the
        /// entity.
        /// </summary>
        public DateTime CreateDate { get; private set; }
        public string Status { get; set; }
        public DateTime? CompletedDate { get; set; }
        public string RootCause { get; set; }
        public string Reason { get; set; }
        public string Location { get; set; }

        /// <summary>
        /// Private setter, like CreateDate. Both converters pass this value straight through
        /// EMUser.ConvertBaseProperties.
        /// </summary>
        public EMUser CreatedBy { get; private set; }
        public List<EMPunchListDocument> documents { get; set; }

        /// <summary>
        /// Resolves which project order an action item-created punch list applies to.
        /// Returns the picked ID if it is one of the project's orders;
        /// only when there is exactly one project order do we fall back to it,
        /// covering the case where the user's pick was cancelled.
        /// Returns null for a multi-order project without a valid pick, so the punch
        /// list lands in the project general bucket instead of the first order.
        /// </summary>
        public static int? ActionItemOrderId(int? pickedOrderId, IReadOnlyCollection<int> projectOrderIds)
        {
            // With orders {7, 9}, a pick of 7 returns 7, while a pick of 8 or no pick falls
            // through. projectOrderIds must not be null.
            if (pickedOrderId.HasValue && projectOrderIds.Contains(pickedOrderId.Value))
            {
                return pickedOrderId.Value;
            }
            // For orders {5}, any invalid pick returns 5. For {7, 9} or an empty set, the result
            // is null. Single() is safe here because the count is checked as exactly one.
            return projectOrderIds.Count == 1 ? projectOrderIds.Single() : (int?)null;
        }

        /// <summary>
        /// Copies the scalar fields and maps ProjectPunchListItemId to ID. It does not fill
        /// documents.
        /// </summary>
        public static EMPunchList ConvertBaseProperties(ProjectPunchListItems item)
        {
            return new EMPunchList()
            {
                ID = item.ProjectPunchListItemId,
                ProjectId = item.ProjectId,
                Type = item.Type,
                Description = item.Description,
                CreateDate = item.CreateDate,
                Status = item.Status,
                CompletedDate = item.CompletedDate,
                RootCause = item.RootCause,
                Reason = item.Reason,
                Location = item.Location,
                CreatedBy = EMUser.ConvertBaseProperties(item.CreatedBy)
            };
        }

        /// <summary>
        /// Writes the key back from ID, along with CreateDate, even though outside code cannot
        /// change that value.
        /// </summary>
        public static ProjectPunchListItems ConvertBaseProperties(EMPunchList item)
        {
            return new ProjectPunchListItems()
            {
                ProjectPunchListItemId = item.ID,
                ProjectId = item.ProjectId,
                Type = item.Type,
                Description = item.Description,
                CreateDate = item.CreateDate,
                Status = item.Status,
                CompletedDate = item.CompletedDate,
                RootCause = item.RootCause,
                Reason = item.Reason,
                Location = item.Location,
                CreatedBy = EMUser.ConvertBaseProperties(item.CreatedBy)
            };
        }
    }

    /// <summary>
    /// Holds one file attached to a punch list item, with its bytes kept in Document.
    /// </summary>
    public class EMPunchListDocument : EMObject
    {
        /// <summary>
        /// Carries the same key as the inherited ID after inbound conversion. The outbound
        /// converter reads only this field, so changing ID alone does not change the entity key.
        /// </summary>
        public int ProjectPunchListItemDocumentid { get; set; }
        public int ProjectPunchListItemId { get; set; }
        public byte[] Document { get; set; }
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// Neither converter sets or reads this value.
        /// </summary>
        public int CreateById { get; set; }
        public bool CustomerViewable { get; set; }
        public string DocumentName { get; set; }
        public string OriginalFileName { get; set; }
        public string FileExtension { get; set; }
        public int? Size { get; set; }

        /// <summary>
        /// Sets both ID and ProjectPunchListItemDocumentid from the entity key.
        /// </summary>
        public static EMPunchListDocument ConvertBaseProperties(ProjectPunchListItemDocuments document)
        {
            return new EMPunchListDocument()
            {
                ProjectPunchListItemDocumentid = document.ProjectPunchListItemDocumentId,
                ID = document.ProjectPunchListItemDocumentId,
                Document = document.Document,
                CreateDate = document.CreateDate,
                DocumentName = document.DocumentName,
                ProjectPunchListItemId = document.ProjectPunchListItemId,
                CustomerViewable = document.CustomerViewable,
                OriginalFileName = document.OriginalFileName,
                Size = document.Size,
                FileExtension = document.FileExtension,
            };
        }

        /// <summary>
        /// Takes the key from ProjectPunchListItemDocumentid, not from ID, and leaves CreateById
        /// out.
        /// </summary>
        public static ProjectPunchListItemDocuments ConvertBaseProperties(EMPunchListDocument document)
        {
            return new ProjectPunchListItemDocuments()
            {
                ProjectPunchListItemDocumentId = document.ProjectPunchListItemDocumentid,
                Document = document.Document,
                CreateDate = document.CreateDate,
                DocumentName = document.DocumentName,
                ProjectPunchListItemId = document.ProjectPunchListItemId,
                CustomerViewable = document.CustomerViewable,
                OriginalFileName = document.OriginalFileName,
                Size = document.Size,
                FileExtension = document.FileExtension,
            };
        }
    }
}
