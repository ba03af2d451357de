// Stand-in for DevExpress's SearchControl (DevExpress is not served): a TextEdit; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SearchControl : TextEdit
    {
        public new DevExpress.XtraEditors.Repository.RepositoryItemSearchControl Properties => (DevExpress.XtraEditors.Repository.RepositoryItemSearchControl)GetProperties();
        public SearchControl() : base(new DevExpress.XtraEditors.Repository.RepositoryItemSearchControl()) { }
        public object Client { get; set; }
        /// <summary>The stand-in shows no suggestion popup.</summary>
        public bool IsPopupOpen => false;
        public void ClosePopup() { }
        /// <summary>Handles the key as if it was pressed in the box.</summary>
        public void SendKey(KeyEventArgs e) => OnKeyDown(e);
    }
}
