/*
 * Names an import file type; Name is its only own member.
 */
namespace jalvoTec.BusinessObjects
{
    public class EMImportFileTypes : EMObject
    {
        public string Name { get; set; }
    }
}
