/*
 * Names a query column and the table it comes from.
 */
namespace jalvoTec.BusinessObjects
{
    public class EMQueryColumn
    {
        public string Name { get; set; }
        public string SourceTable { get; set; }
        public EMQueryColumn() { }
    }
}
