/*
 * Runs a quick search when an action button on the navigation bar is clicked. The selected
 * location's Tag becomes the SQL command text, and its tooltip supplies a search-type code. That
 * code is shown in the entry box and picks the grid name for the results. The entry box's
 * selection handler is detached while its value is set in code and reattached afterwards.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class Searchmirevik : System.Windows.Forms.UserControl
    {
        private void UltraNavigationBar1_ActionButtonClicked(object sender, Infragistics.Win.Misc.UltraWinNavigationBar.ActionButtonEventArgs e)
        {
            // Nothing happens unless a location is selected and carries a Tag, because the Tag is
            // the command text.
            if (UltraNavigationBar1.SelectedLocation != null && UltraNavigationBar1.SelectedLocation.Tag != null)
            {
                SqlCommand quicksearch = new SqlCommand
                {
                    CommandText = Conversions.ToString(UltraNavigationBar1.SelectedLocation.Tag)
                };
                string[] ToolTips2SearchArray;
                // The tooltip must contain at least one '^'. Element 1 is the text between the
                // first and second '^', so "Projects^2" yields "2".
                ToolTips2SearchArray = UltraNavigationBar1.SelectedLocation.ToolTipText.Split('^');
                // Detached so that setting Value below does not run the selection handler. It is
                // reattached at the end of the block.
                AxaeentryBox6.SelectionChanged -= AxaeentryBox6_SelectionChanged;
                AxaeentryBox6.Value = Strings.Trim(ToolTips2SearchArray[1]);
                FinalizeSearch(quicksearch);
                // Codes outside 0 to 6 leave GridName unchanged. The grid name is assigned only
                // after FinalizeSearch has run.
                switch (Strings.Trim(ToolTips2SearchArray[1]) ?? "")
                {
                    case "0":
                        {
                            SearchControl.GridName = "Main Search Companies";
                            break;
                        }

                    case "1":
                        {
                            SearchControl.GridName = "Main Search Contacts";
                            break;
                        }

                    case "2":
                        {
                            SearchControl.GridName = "Main Search Projects";
                            break;
                        }

                    case "3":
                        {
                            SearchControl.GridName = "Main Search Service Agreements";
                            break;
                        }

                    case "4":
                        {
                            SearchControl.GridName = "Main Search Serviceable Items";
                            break;
                        }

                    case "5":
                        {
                            SearchControl.GridName = "Main Search Service Tickets";
                            break;
                        }

                    case "6":
                        {
                            SearchControl.GridName = "Main HD Search";
                            break;
                        }
                }
                AxaeentryBox6.SelectionChanged += AxaeentryBox6_SelectionChanged;
            }
        }

        private void exComp_ExpandedStateChanging(object sender, CancelEventArgs e)
        {
        }

        private delegate void InvokeDocumentPropertiesHandler(Document doc);

        private delegate void sWait(bool t);
    }
}
