// Stand-in for DevExpress's RepositoryItem (DevExpress is not served): a Component; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public DevExpress.Utils.AppearanceObject Appearance { get; set; } = new DevExpress.Utils.AppearanceObject();
        public bool ReadOnly { get; set; }
        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public object Tag { get; set; }
        public DevExpress.Utils.AppearanceObject AppearanceReadOnly { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.FormatInfo DisplayFormat { get; } = new DevExpress.Utils.FormatInfo();
        public DevExpress.Utils.FormatInfo EditFormat { get; } = new DevExpress.Utils.FormatInfo();
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public DevExpress.XtraEditors.Controls.EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
        public string NullText { get; set; }
        public string NullValuePrompt { get; set; }
        public DevExpress.XtraEditors.ShowNullValuePromptOptions ShowNullValuePrompt { get; set; }
        public Control OwnerEdit { get; set; }
        public DevExpress.Utils.AppearanceObject AppearanceFocused { get; } = new DevExpress.Utils.AppearanceObject();
        public string AccessibleName { get; set; }
        int updateDepth;
        public bool IsLockUpdate => updateDepth > 0;
        public void BeginUpdate() => updateDepth++;
        public void EndUpdate() { if (updateDepth > 0) updateDepth--; }
        public event System.Windows.Forms.KeyEventHandler KeyDown;
        /// <summary>
        /// The stub never raises these events, while DevExpress raises them as an editor handles
        /// keys and formats, shows and parses its value.
        /// </summary>
        public event DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler CustomDisplayText;
        public event DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler FormatEditValue;
        public event DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler ParseEditValue;
        public void BeginInit() { }
        public void EndInit() { }
    }
}
