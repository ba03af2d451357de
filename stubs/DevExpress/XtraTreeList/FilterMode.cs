// Stand-in for DevExpress's tree list FilterMode (DevExpress is not served): an enum; only the values the code names.
namespace DevExpress.XtraTreeList
{
    public enum FilterMode
    {
        Default, Standard, Extended, ParentBranch, Smart, EntireBranch, Matches
    }
}
