// Stand-in for DevExpress's FormatInfo (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace DevExpress.Utils
{
    public class FormatInfo
    {
        public IFormatProvider Format { get; set; }
        public string FormatString { get; set; }
        public DevExpress.Utils.FormatType FormatType { get; set; }
        /// <summary>
        /// FormatType is ignored here and FormatString applies to any formattable value, while
        /// DevExpress's FormatInfo applies FormatString only when FormatType is not None.
        /// </summary>
        public string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (Format?.GetFormat(typeof(ICustomFormatter)) is ICustomFormatter f) return f.Format(FormatString, value, Format);
            if (!string.IsNullOrEmpty(FormatString) && value is IFormattable v) return FormatString.Contains("{") ? string.Format(FormatString, value) : v.ToString(FormatString, null);
            return value.ToString();
        }
        public void Assign(FormatInfo source) { if (source == null) return; FormatType = source.FormatType; FormatString = source.FormatString; }
    }
}
