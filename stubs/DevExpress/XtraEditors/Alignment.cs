// Stand-in for DevExpress's Alignment (DevExpress is not served): only the values the code uses.
namespace DevExpress.XtraEditors
{
    public enum Alignment { Default, Near, Center, Far }
}
