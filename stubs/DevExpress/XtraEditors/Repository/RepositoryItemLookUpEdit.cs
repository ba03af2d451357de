// Stand-in for DevExpress's RepositoryItemLookUpEdit (DevExpress is not served): a RepositoryItemButtonEdit; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public DevExpress.XtraEditors.Controls.LookUpColumnInfoCollection Columns { get; } = new DevExpress.XtraEditors.Controls.LookUpColumnInfoCollection();
        public DevExpress.Utils.DefaultBoolean AcceptEditorTextAsNewValue { get; set; }
        public int AutoSearchColumnIndex { get; set; }
        /// <summary>
        /// An empty body here, while DevExpress sizes the columns and popup to fit their content.
        /// </summary>
        public void BestFit() { }
        public object DataSource { get => dataSource; set { dataSource = value; ListChanged?.Invoke(this, EventArgs.Empty); } }
        object dataSource;
        public string DisplayMember { get => displayMember; set { displayMember = value; ListChanged?.Invoke(this, EventArgs.Empty); } }
        string displayMember;
        public string KeyMember { get; set; }
        public object PopupFilterMode { get; set; }
        public int PopupWidth { get; set; }
        public DevExpress.XtraEditors.Controls.SearchMode SearchMode { get; set; }
        public int SortColumnIndex { get; set; }
        public string ValueMember { get => valueMember; set { valueMember = value; (OwnerEdit as BaseEdit)?.RefreshDisplayText(); } }
        string valueMember;
        public int ActionButtonIndex { get; set; }
        public bool AllowMouseWheel { get; set; }
        public int DropDownRows { get; set; }
        public bool HideSelection { get; set; }
        public System.Drawing.Color NullValuePromptForeColor { get; set; }
        public DevExpress.XtraEditors.Controls.ResizeMode PopupResizeMode { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowHeader { get; set; }
        public LookUpEditValueType EditValueType { get; set; }
        IEnumerable<object> Rows()
        {
            var src = DataSource is IListSource ls ? ls.GetList() : DataSource as IEnumerable;
            return src == null ? Enumerable.Empty<object>() : src.Cast<object>();
        }
        static object Member(object row, string member) => string.IsNullOrEmpty(member) || row == null ? row : TypeDescriptor.GetProperties(row)[member]?.GetValue(row);
        public object GetDataSourceRowByKeyValue(object value) => value == null ? null : Rows().FirstOrDefault(r => Equals(Member(r, ValueMember), value) || Equals(r, value));
        public string GetDisplayText(object value)
        {
            var row = GetDataSourceRowByKeyValue(value);
            var text = row == null ? value : Member(row, DisplayMember);
            return text == null || text == DBNull.Value ? "" : DisplayFormat.GetDisplayText(text);
        }
        public object GetValueByDisplayText(string text)
        {
            var row = Rows().FirstOrDefault(r => Convert.ToString(Member(r, DisplayMember)) == text);
            return row == null ? null : Member(row, ValueMember);
        }
        /// <summary>One column for each public property of the first record of the data source.</summary>
        public void PopulateColumns()
        {
            Columns.Clear();
            // A source that is only an IListSource, such as a DataTable, gives no columns here,
            // because the first record is looked for only through IEnumerable; DevExpress builds
            // columns from a DataTable's fields.
            object first = (DataSource as IEnumerable)?.Cast<object>().FirstOrDefault();
            if (first == null) return;
            foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(first)) Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo(p.Name, p.DisplayName));
        }
        public Size PopupFormMinSize { get; set; }
        /// <summary>
        /// Never raised by the stub, while DevExpress raises it when typed text matches no row.
        /// </summary>
        public event DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler ProcessNewValue;
        /// <summary>Raised when the rows or the shown member change, so the editor shows its value anew.</summary>
        public event EventHandler ListChanged;
    }
}
