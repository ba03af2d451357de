// Stand-in for DevExpress's RepositoryItemPopupGalleryEdit (DevExpress is not served): the settings of a cell editor that drops down a gallery; only called members.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPopupGalleryEdit : RepositoryItemButtonEdit
    {
    }
}
