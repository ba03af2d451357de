// Stand-in for DevExpress's RepositoryItemColorEdit (DevExpress is not served): the settings of a colour editor in a grid or form.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemColorEdit : RepositoryItemButtonEdit
    {
    }
}
