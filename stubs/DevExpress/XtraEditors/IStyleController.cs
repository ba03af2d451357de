// Stand-in for DevExpress's IStyleController (DevExpress is not served): what gives an editor its style.
namespace DevExpress.XtraEditors
{
    public interface IStyleController
    {
    }
}
