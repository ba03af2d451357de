/*
 * Just before the Save / Load Query popup opens, refreshes its saved-query grid and reloads its
 * layout choices from the grid template hosted in pnlResults.
 */
namespace mirevik
{
    public partial class ctlPartsSoldGrid
    {
        private ctlSaveQueries x;
        private mirevik.GridTemplate gridTemp;

        private void UltraToolbarsManager1_BeforeToolDropdown(object sender, Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventArgs e)
        {
            if (e.Tool.Key == "popSaveQuery")
            {
                this.x.RefreshQueryGrid();
                this.x.txtLayout.Items.Clear();
                // Assumes the template is the first control in pnlResults, as the constructor adds
                // it, and copies the grid name held since construction onto it.
                mirevik.GridTemplate gTemp = (mirevik.GridTemplate)this.pnlResults.Controls[0];
                gTemp.GridName = gridTemp.GridName;
                this.x.txtLayout.ValueList = ((mirevik.GridTemplate)this.pnlResults.Controls[0]).cboLayouts.ValueList;
            }
        }
    }
}
