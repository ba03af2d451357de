/*
 * Creation filter for Infragistics UI elements: after a data error icon's children are built, it
 * goes from the icon's image element to its grid row and the DataRow behind it, then checks
 * whether that table has an ErrorCount column.
 */
using System.Data;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace mirevik
{
	public class DataErrorDrawFilter : IUIElementCreationFilter
    {

        private void IUIElementCreationFilter_AfterCreateChildElements(UIElement parent)
        {

            if (parent is DataErrorIconUIElement)
            {
                var elem = parent.GetDescendant(typeof (ImageUIElement)) as ImageUIElement;
                var row = elem.GetContext(typeof (UltraGridRow)) as UltraGridRow;
                // Each step returns early when the icon is not tied to a grid row bound to a
                // DataRowView.
                if (row == null) return;
                var objRow = row.ListObject as DataRowView;
                if (objRow == null) return;
                var rowData = objRow.Row;
                if (rowData == null) return;

                if (rowData.Table.Columns.Contains("ErrorCount"))
                {
                }
            }

        }

        void IUIElementCreationFilter.AfterCreateChildElements(UIElement parent)
            => this.IUIElementCreationFilter_AfterCreateChildElements(parent);

                                bool IUIElementCreationFilter_BeforeCreateChildElements(UIElement parent)
        {
            return false;
        }

        /// <summary>
        /// Returning false lets the default child elements be created.
        /// </summary>
        bool IUIElementCreationFilter.BeforeCreateChildElements(UIElement parent)
            => this.IUIElementCreationFilter_BeforeCreateChildElements(parent);

        public bool BeforeCreateChildElements( UIElement parent )
        {
            return false;
        }

    }
}
