/*
 * Converts a user's permission for one editable file extension between the UserEditableFiles
 * record and this object, normalizing the extension in both directions so stored and compared
 * forms match. Reading treats any nonzero permission short as true, and writing stores 0 or 1.
 * CanPersist applies the same normalization and then checks the result against MaxExtensionLength.
 */
using jalvoTec.Models;

namespace jalvoTec.BusinessObjects
{
    public class EMUserEditableFile
    {
        /// <summary>
        /// The length limit counts the leading dot: "docx" normalizes to ".docx", which is 5
        /// characters.
        /// </summary>
        public const int MaxExtensionLength = 8;

        public EMUserEditableFile()
        { }

        public int ID { get; set; }
        public int UserID { get; set; }
        public string Extension { get; set; }
        public bool AllowSaveNew { get; set; }
        public bool AllowModify { get; set; }

        public static EMUserEditableFile ConvertBaseProperties(UserEditableFiles input)
        {
            return new EMUserEditableFile()
            {
                ID = input.FileExtEditId,
                UserID = input.UserId,
                Extension = NormalizeExtension(input.Extension),
                AllowSaveNew = input.AllowSaveNew != 0,
                AllowModify = input.AllowModify != 0
            };
        }

        public static UserEditableFiles ConvertBaseProperties(EMUserEditableFile input)
        {
            return new UserEditableFiles
            {
                FileExtEditId = input.ID,
                UserId = input.UserID,
                Extension = NormalizeExtension(input.Extension),
                AllowSaveNew = (short)(input.AllowSaveNew ? 1 : 0),
                AllowModify = (short)(input.AllowModify ? 1 : 0)
            };
        }

        /// <summary>
        /// For example, " PDF " trims to "PDF", gains a dot to become ".PDF" and ends as ".pdf". An
        /// input that already starts with a dot, such as ".Txt", only has its case lowered, giving
        /// ".txt". Null or whitespace returns empty with no dot added.
        /// </summary>
        public static string NormalizeExtension(string? extension)
        {
            var normalized = extension?.Trim() ?? string.Empty;
            if (normalized.Length == 0)
            {
                return string.Empty;
            }
            if (!normalized.StartsWith("."))
            {
                normalized = "." + normalized;
            }

            return normalized.ToLowerInvariant();
        }

        /// <summary>
        /// Empty or whitespace-only input fails. So does input that goes over 8 characters once the
        /// dot is added: "abcdefgh" becomes 9 characters and is rejected. The two converters apply
        /// no such length check.
        /// </summary>
        public static bool CanPersist(string? extension)
        {
            var normalized = NormalizeExtension(extension);
            return normalized.Length > 0 && normalized.Length <= MaxExtensionLength;
        }
    }
}
