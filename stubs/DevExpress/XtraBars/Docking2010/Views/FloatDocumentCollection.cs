// Stand-in for DevExpress's FloatDocumentCollection (DevExpress is not served): a view's floating documents.
namespace DevExpress.XtraBars.Docking2010.Views
{
    public class FloatDocumentCollection : BaseDocumentCollection
    {
    }
}
