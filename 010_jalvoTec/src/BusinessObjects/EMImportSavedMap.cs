/*
 * Declares a named saved import map and a single mapped field entry with its source type and
 * value. Neither type has any logic.
 */
namespace jalvoTec.BusinessObjects
{
    public class EMImportSavedMap : EMObject
    {
        public string Name { get; set; }
    }

    public class EMImportSavedMapField
    {
        public string FieldName { get; set; }
        public EMImportMapSourceType SourceType { get; set; }
        public string Value { get; set; }
    }
}
