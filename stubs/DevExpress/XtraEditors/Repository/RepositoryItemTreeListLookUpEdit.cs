// Stand-in for DevExpress's RepositoryItemTreeListLookUpEdit (DevExpress is not served): the in-place editor of a tree-list lookup, a lookup repository item; only called members.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTreeListLookUpEdit : RepositoryItemLookUpEditBase
    {
    }
}
