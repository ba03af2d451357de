// Stand-in for DevExpress's SearchLookUpEdit (DevExpress is not served): a GridLookUpEdit whose drop-down grid has a search box; only called members.
using System;

namespace DevExpress.XtraEditors
{
    public class SearchLookUpEdit : GridLookUpEdit
    {
        public new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit Properties { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
        protected override DevExpress.XtraEditors.Repository.RepositoryItem GetProperties() => Properties;
    }
}
