/*
 * Converts document records between the data layer's per-parent document rows (such as
 * jalvoTec.ProjectDocuments) and one EMDocument business object, finding property and type names
 * by reflection. The dynamic overload reads a row, derives its key and parent property names from
 * the row type name, and converts the parent and the creator through their own
 * ConvertBaseProperties methods. The EMDocument overload builds a new row whose type is named
 * after ParentObject's type. Both rely on one naming scheme with HelpDesk↔Support and
 * Equipment↔ServiceableItem renames, so any new parent kind must fit it.
 */
using System;
using System.Linq;
using System.Drawing;

namespace jalvoTec.BusinessObjects
{
    public class EMDocument
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string DocumentType { get; set; }
        public string SecurityLevel { get; set; }
        public byte[] Document { get; set; }
        public DateTime CreateDate { get; set; }
        public string OriginalFileName { get; set; }
        public string FileExtension { get; set; }
        public int FileSize { get; set; }
        
        /// <summary>
        /// Exposes FileIcon under a second name; it has no storage of its own.
        /// </summary>
        public Image Image { get { return FileIcon; } }

        public bool Current { get; set; }
        public bool CustomerViewable { get; set; }
        public bool Public { get; set; }
        public Image FileIcon { get; set; }
        public DateTime? RetentionDate { get; set; }
        public int UserID { get; set; }
        public string JoinTable { get; set; }
        public string JoinColumn { get; set; }
        public string LocalCachePath { get; set; }
        public Boolean IsGalleryImage { get; set; }
        public object ParentObject { get; set; }
        public EMUser CreatedBy { get; set; }

        public static EMDocument ConvertBaseProperties(dynamic input)
        {
            // input it a base document type
            string sourceProperty = input.GetType().ToString().Split('.')[1];
            // For a row of type jalvoTec.ProjectDocuments, sourceProperty is "ProjectDocuments",
            // so dropping its last character gives the key property "ProjectDocumentId". Flags
            // count as true only when stored as 1, and a null Size becomes 0.
            EMDocument d = new EMDocument()
            {
                ID = (int)input.GetType().GetProperty(sourceProperty.Substring(0, sourceProperty.Length - 1) + "Id").GetValue(input),
                Name = input.DocumentName,
                DocumentType = input.DocumentType,
                SecurityLevel = input.SecurityLevel,
                Document = input.Document,
                CreateDate = input.CreateDate,
                OriginalFileName = input.OriginalFileName,
                FileExtension = input.FileExtension,
                FileSize = input.Size ?? 0,
                Current = input.CurrentDocument == 1,
                CustomerViewable = input.CustomerViewable == 1,
                Public = input.Pub == 1,
                RetentionDate = input.RetentionDate
            };

            // Only Project rows carry an IsGalleryImage column; documents from other parents keep
            // false.
            if (sourceProperty != null && sourceProperty.Contains("Project")) d.IsGalleryImage = input.IsGalleryImage == 1;

            // The text before the "Documents" suffix names the parent navigation property, e.g. "Project".
            // Equipment rows map to ServiceableItem.
            dynamic parentCollection = input.GetType().GetProperty(sourceProperty.Substring(0, sourceProperty.LastIndexOf("Document")).Replace("Equipment", "ServiceableItem"))
                .GetValue(input);

            // A HelpDeskDocuments row gives jalvoTec.BusinessObjects.EMSupport here, while the
            // parent property lookup above keeps the name HelpDesk.
            Type enclosingClass = Type.GetType("jalvoTec.BusinessObjects.EM"
                + sourceProperty.Substring(0, sourceProperty.LastIndexOf("Document"))
                    .Replace("HelpDesk", "Support")
                    .Replace("Equipment", "ServiceableItem"));
            if (parentCollection != null)
            {
                // The parent class's static ConvertBaseProperties overload is picked by the parent
                // row's runtime type and invoked without an instance.
                d.ParentObject = enclosingClass.GetMethod("ConvertBaseProperties", new Type[] { parentCollection.GetType() }).Invoke(null, new object[] { parentCollection });
            }

            if (input.CreatedByUser != null)
            {
                // The creator is converted only when the row has one; otherwise CreatedBy stays
                // null.
                d.CreatedBy = EMUser
                    .ConvertBaseProperties(input
                        .CreatedByUser);
            }

            return d;
        }
        /// <summary>
        /// Reverse mapping. The row type is chosen from the parent object's type, e.g. EMProject
        /// gives "jalvoTec.ProjectDocuments", and EMSupport gives HelpDesk.
        /// </summary>
        public static dynamic ConvertBaseProperties(EMDocument input)
        {
            string enclosingClass = input.ParentObject.GetType().ToString();
            // For EMProject, the text after the last capital M is "Project", giving
            // "jalvoTec.Project"; the renames reverse those applied when reading.
            string name = "jalvoTec." + enclosingClass.Substring(enclosingClass.LastIndexOf("M") + 1)
                    .Replace("Support", "HelpDesk")
                    .Replace("ServiceableItem", "Equipment");
            // The row type must have a public parameterless constructor, and its name must resolve
            // through Type.GetType, for example "jalvoTec.ProjectDocuments".
            dynamic dd = Type.GetType(name + "Documents").GetConstructor(new Type[] { }).Invoke(new object[] { });
            // Writes the document's own key, e.g. ProjectDocumentId, matching the name read by the
            // other overload.
            dd.GetType().GetProperty(name.Substring(name.LastIndexOf(".") + 1) + "DocumentId").SetValue(dd, input.ID);
            dd.DocumentName = input.Name;
            dd.DocumentType = input.DocumentType;
            dd.SecurityLevel = input.SecurityLevel;
            dd.Document = input.Document;
            dd.CreateDate = input.CreateDate;
            dd.OriginalFileName = input.OriginalFileName;
            dd.FileExtension = input.FileExtension;
            dd.Size = input.FileSize;
            // Booleans go back as short 1 or 0, which the == 1 tests on reading turn back into the
            // same values.
            dd.CurrentDocument = (short)(input.Current ? 1 : 0);
            dd.CustomerViewable = (short)(input.CustomerViewable ? 1 : 0);
            dd.Pub = (short)(input.Public ? 1 : 0);
            dd.RetentionDate = input.RetentionDate;
            if (input.ParentObject is EMProject) dd.IsGalleryImage = (short)(input.IsGalleryImage ? 1 : 0);

            if (input.ParentObject != null)
            {
                // Copies the parent's ID into the row's foreign key, e.g. ProjectId.
                dd.GetType().GetProperty(name.Substring(name.LastIndexOf(".") + 1) + "Id").SetValue(dd,
                    input.ParentObject.GetType().GetProperty("ID").GetValue(input.ParentObject));
            }

            if (input.CreatedBy != null)
            {
                // Only the creator's ID is written back; the EMUser object itself is not
                // converted.
                dd.UserId = input.CreatedBy.ID;
            }
            return dd;
        }
        // Values the data layer's callers use.
        public string DocumentPath { get; set; }
    }
}
