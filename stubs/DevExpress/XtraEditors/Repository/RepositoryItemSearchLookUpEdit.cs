// Stand-in for DevExpress's RepositoryItemSearchLookUpEdit (DevExpress is not served): the properties of a SearchLookUpEdit; only called members.
using System;
using System.ComponentModel;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEdit, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
