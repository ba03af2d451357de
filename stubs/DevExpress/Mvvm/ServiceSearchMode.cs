// Stand-in for DevExpress's ServiceSearchMode (DevExpress is not served): where a service container looks first.
namespace DevExpress.Mvvm
{
    public enum ServiceSearchMode
    {
        PreferLocal,
        PreferParents,
        LocalOnly,
    }
}
