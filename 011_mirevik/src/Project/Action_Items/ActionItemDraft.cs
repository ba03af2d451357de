/*
 * Keeps a new action item that is still being entered as a JSON file in the user's
 * application-data folder, so it can be restored later. ActionItemDraft holds the entered values.
 * Attached documents are kept as ActionItemDraftDocument metadata, which converts to and from
 * EMDocument. ActionItemDraftStore builds a key from the project ID and item name, and Load, Save
 * and Delete all take that key. Each of them absorbs I/O errors: Load returns null and Save
 * returns false.
 */
using jalvoTec.BusinessObjects;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;

namespace mirevik.Project.Action_Items
{
    /// <summary>
    /// Lightweight model for saving a New Action Item in progress.
    /// </summary>
    public class ActionItemDraft
    {
        public int ProjectId { get; set; }

        public string ActionItem { get; set; }

        public int? OrderId { get; set; }

        public int? AssignedToId { get; set; }

        public DateTime? DueBy { get; set; }

        public bool RequestReturn { get; set; }

        public bool Recurrence { get; set; }

        public string Notes { get; set; }

        public string NoteHTML { get; set; }

        /// <summary>
        /// Both lists start empty so HasContent can read Count on a newly constructed draft without
        /// a null check.
        /// </summary>
        public List<int> CheckedPreReqIds { get; set; } = new List<int>();

        public List<ActionItemDraftDocument> Documents { get; set; } = new List<ActionItemDraftDocument>();

        public EMActionItemPaymentDetail PaymentDetail { get; set; }

        public DateTime? SavedAt { get; set; }

        /// <summary>
        /// True when any of the listed inputs is set. The action item text, HTML notes,
        /// RequestReturn, Recurrence and SavedAt are not checked, so a draft with only those set
        /// counts as having no content.
        /// </summary>
        public bool HasContent() =>
            !string.IsNullOrWhiteSpace(Notes)
            || Documents.Count > 0
            || OrderId.HasValue
            || AssignedToId.HasValue
            || DueBy.HasValue
            || CheckedPreReqIds.Count > 0
            || PaymentDetail != null;
    }

    /// <summary>
    /// Document metadata without file contents, so a draft can refer to a stored document by ID and
    /// join information. FromEMDocument and ToEMDocument copy the same nine properties in each
    /// direction, and ToEMDocument leaves every other EMDocument property at its default.
    /// </summary>
    public class ActionItemDraftDocument
    {
        public int      ID                { get; set; }
        public string   Name              { get; set; }
        public string   DocumentType      { get; set; }
        public string   SecurityLevel     { get; set; }
        public string   OriginalFileName  { get; set; }
        public bool     Public            { get; set; }
        public bool     CustomerViewable  { get; set; }
        public string   JoinTable         { get; set; }
        public string   JoinColumn        { get; set; }

        public static ActionItemDraftDocument FromEMDocument(EMDocument doc)
        {
            return new ActionItemDraftDocument
            {
                ID               = doc.ID,
                Name             = doc.Name,
                DocumentType     = doc.DocumentType,
                SecurityLevel    = doc.SecurityLevel,
                OriginalFileName = doc.OriginalFileName,
                Public           = doc.Public,
                CustomerViewable = doc.CustomerViewable,
                JoinTable        = doc.JoinTable,
                JoinColumn       = doc.JoinColumn
            };
        }

        public EMDocument ToEMDocument()
        {
            return new EMDocument
            {
                ID               = this.ID,
                Name             = this.Name,
                DocumentType     = this.DocumentType,
                SecurityLevel    = this.SecurityLevel,
                OriginalFileName = this.OriginalFileName,
                Public           = this.Public,
                CustomerViewable = this.CustomerViewable,
                JoinTable        = this.JoinTable,
                JoinColumn       = this.JoinColumn
            };
        }
    }

    internal static class ActionItemDraftStore
    {
        /// <summary>
        /// Recomputed on each access from the current user's roaming application-data folder,
        /// joined with a backslash separator.
        /// </summary>
        public static string DraftFolder => Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\ActionItemDrafts";

        /// <summary>
        /// The name is trimmed and every invalid file-name character is removed. For example,
        /// project 42 with " Fix: pump " becomes "42_Fix pump" on Windows, and a null name gives
        /// "42_". Names that differ only in removed characters share one key.
        /// </summary>
        public static string GetKey(int projectId, string actionItemName)
        {
            var safeName = string.Concat((actionItemName ?? string.Empty).Trim().Split(Path.GetInvalidFileNameChars()));

            return $"{projectId}_{safeName}";
        }

        public static string GetPath(string key) =>  Path.Combine(DraftFolder, key + ".json");

        /// <summary>
        /// Returns null when no file exists. It also returns null when reading or parsing fails,
        /// and in that case it deletes the file so the same unreadable draft is not loaded again.
        /// </summary>
        public static ActionItemDraft Load(string key)
        {
            var path = GetPath(key);
            try
            {
                if (!System.IO.File.Exists(path))
                    return null;

                return JsonConvert.DeserializeObject<ActionItemDraft>(System.IO.File.ReadAllText(path));
            }
            catch (Exception)
            {
                Delete(key);
                return null;
            }
        }

        public static bool Save(string key, ActionItemDraft draft)
        {
            try
            {
                // Creates the folder on first save and leaves an existing one alone. A draft with
                // the same key is overwritten.
                Directory.CreateDirectory(DraftFolder);
                System.IO.File.WriteAllText(GetPath(key), ToJson(draft));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static void Delete(string key)
        {
            try
            {
                var path = GetPath(key);
                if (System.IO.File.Exists(path))
                    System.IO.File.Delete(path);
            }
            catch (Exception)
            {
                // not a critical issue if a stale file can't be deleted
            }
        }

        /// <summary>
        /// Indented formatting keeps the saved file readable. Save writes exactly this text.
        /// </summary>
        public static string ToJson(ActionItemDraft draft) => JsonConvert.SerializeObject(draft, Newtonsoft.Json.Formatting.Indented);
    }
}
