// Stand-in for DevExpress's RepositoryItemTokenEdit (DevExpress is not served): the properties of a token edit: its list of tokens and how they are shown; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTokenEdit : RepositoryItemTextEdit
    {
        public TokenEditValueType EditValueType { get; set; }
        public TokenEditNewTokenLocation NewTokenLocation { get; set; }
        public TokenEditRemoveButtons TokenRemoveButtons { get; set; }
        public DevExpress.XtraEditors.Controls.TextEditStyles TextEditStyle { get; set; }
        public DevExpress.XtraGrid.Views.Base.ColumnView PopupView { get; set; }
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public List<string> Separators { get; } = new List<string>();
        /// <summary>The tokens the edit holds.</summary>
        public List<DevExpress.XtraEditors.TokenEditToken> Tokens { get; } = new List<DevExpress.XtraEditors.TokenEditToken>();
        public bool Enabled { get; set; } = true;
        public event DevExpress.XtraEditors.TokenEditTokenAddedEventHandler TokenAdded;
        public event DevExpress.XtraEditors.TokenEditTokenRemovedEventHandler TokenRemoved;
        internal void RaiseTokenAdded(object sender, DevExpress.XtraEditors.TokenEditToken token) => TokenAdded?.Invoke(sender, new DevExpress.XtraEditors.TokenEditTokenAddedEventArgs(token));
        internal void RaiseTokenRemoved(object sender, DevExpress.XtraEditors.TokenEditToken token) => TokenRemoved?.Invoke(sender, new DevExpress.XtraEditors.TokenEditTokenRemovedEventArgs(token));
    }
}
