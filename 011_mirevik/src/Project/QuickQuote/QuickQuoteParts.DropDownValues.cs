/*
 * Loads four named lists of active drop-down values for the current corporate division in one
 * combined query, then hands each combo box, its list name and the combined result to
 * getDropDownList.
 */
using DevExpress.XtraEditors;
using System;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using jalvoTec.BusinessObjects;
using System.Threading.Tasks;
using jalvoTec;

namespace mirevik.Project.QuickQuote
{
    public partial class QuickQuoteParts : DevExpress.XtraEditors.XtraUserControl
    {
        private async Task getDropDownValuesAsync()
        {
            // The context stays open until all four combo boxes have been filled, then is
            // disposed.
            using (var emDataContext = new EMDataContext())
            {
                string[] names =
                {
                    "Product Types",
                    "Parts Categories",
                    "Units of Measure",
                    "Product Category"
                };

                // A single awaited call fetches all four lists rather than one query per list.
                var dict = await new EMDropDownValues(emDataContext)
                    .GetActiveDropDownValuesCombinedAsync(names, corporateDivisionId);

                getDropDownList(cboProductType,   "Product Types",    dict);
                getDropDownList(cboPartsCategory, "Parts Categories", dict);
                getDropDownList(cboUOM,           "Units of Measure", dict);
                getDropDownList(cboProductCategory, "Product Category", dict);
            }
        }

    }
}
