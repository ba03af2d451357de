// Stand-in for DevExpress's RepositoryItemTextEdit (DevExpress is not served): a RepositoryItem; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        public DevExpress.Utils.FormatInfo DisplayFormat { get; set; } = new DevExpress.Utils.FormatInfo();
        public DevExpress.Utils.FormatInfo EditFormat { get; set; } = new DevExpress.Utils.FormatInfo();
        public DevExpress.XtraEditors.Mask.MaskSettings MaskSettings { get; set; } = new DevExpress.XtraEditors.Mask.MaskSettings();
        public event System.EventHandler EditValueChanged;
        /// <summary>
        /// Only stored: unlike PasswordChar, it is not passed to OwnerEdit, so it limits no text
        /// here, while DevExpress caps how much can be typed.
        /// </summary>
        public int MaxLength { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool UseSystemPasswordChar { get; set; }
        public DevExpress.XtraEditors.Mask.MaskProperties Mask { get; set; } = new DevExpress.XtraEditors.Mask.MaskProperties();
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public DevExpress.XtraEditors.TokenEditMode EditMode { get; set; }
        public int EditValueChangedDelay { get; set; }
        public int MaxExpandLines { get; set; }
        public bool UseReadOnlyAppearance { get; set; }
        public string ValueMember { get; set; }
        public DevExpress.Utils.AppearanceObject AppearanceDisabled { get; set; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceReadOnly { get; set; } = new DevExpress.Utils.AppearanceObject();
        public System.Collections.Generic.List<string> Separators { get; set; } = new System.Collections.Generic.List<string>();
        int maxLength;
        char passwordChar;
        public char PasswordChar { get => passwordChar; set { passwordChar = value; if (OwnerEdit is TextBox t) t.PasswordChar = value; } }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public bool ValidateOnEnterKey { get; set; }
        public bool AllowMouseWheel { get; set; } = true;
        public event System.ComponentModel.CancelEventHandler Validating;
    }
}
