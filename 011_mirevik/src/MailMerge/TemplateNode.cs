namespace mirevik.MailMerge
{
    /// <summary>
    /// One row of the template tree: a folder or a template. Folders and templates share the tree, so each gets a key
    /// of its own kind (FolderKey, TemplateKey) and names its parent folder's key.
    /// </summary>
    public class TemplateNode
    {
        public string Id { get; set; }
        public string ParentId { get; set; }
        public string Text { get; set; }
        public bool IsFolder { get; set; }
        public int FolderId { get; set; }
        public int TemplateId { get; set; }
        public bool IsPublic { get; set; }
        public int CreatedByUserId { get; set; }
        public bool IsSelected { get; set; }

        public static string FolderKey(int folderId) => "F" + folderId;
        public static string TemplateKey(int templateId) => "T" + templateId;
    }
}
