// Stand-in for DevExpress's RepositoryItemCollection (DevExpress is not served): a list of RepositoryItem; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCollection : List<DevExpress.XtraEditors.Repository.RepositoryItem>
    {
        public new int Add(RepositoryItem item) { base.Add(item); return Count - 1; }
    }
}
