// Stand-in for DevExpress's RepositoryItemTextEdit (DevExpress is not served): a RepositoryItem; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        char passwordChar;
        public DevExpress.XtraEditors.Mask.MaskProperties Mask { get; } = new DevExpress.XtraEditors.Mask.MaskProperties();
        public DevExpress.XtraEditors.Mask.MaskSettings MaskSettings { get; } = new DevExpress.XtraEditors.Mask.MaskSettings();
        public bool UseMaskAsDisplayFormat { get; set; }
        public int MaxLength { get => maxLength; set { maxLength = value; if (OwnerEdit is TextBox t) t.MaxLength = value > 0 ? value : 32767; } }
        public char PasswordChar { get => passwordChar; set { passwordChar = value; if (OwnerEdit is TextBox t) t.PasswordChar = value; } }
    }
}
