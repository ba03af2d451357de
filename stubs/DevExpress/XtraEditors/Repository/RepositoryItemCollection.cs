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
        /// <summary>Adds a new editor setting of the named kind ("CheckEdit" …) and hands it back.</summary>
        public RepositoryItem Add(string editorName)
        {
            var type = typeof(RepositoryItem).Assembly.GetType("DevExpress.XtraEditors.Repository.RepositoryItem" + editorName, true);
            var item = (RepositoryItem)System.Activator.CreateInstance(type);
            Add(item);
            return item;
        }
    }
}
