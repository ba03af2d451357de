/*
 * Checks that raising the toolbar's click handler with the multi-column sorting button checked
 * sets the grid's header click action to multi-column sort.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using mirevik;
using Xunit;
using static lorleVo.Tests.ScreenRunner;

namespace lorleVo.Tests
{
    public class GridTests
    {
        [Fact]
        public void Checking_multi_column_sorting_lets_header_clicks_sort_by_several_columns()
        {
            Session.SignIn();
            var grid = new GridTemplate(null, "", DragRecordType.None);
            var toolbars = Field<UltraToolbarsManager>(grid, "UltraToolbarsManager1");
            var button = (StateButtonTool)toolbars.Tools["btnMultiColumnSorting"];
            // The button is checked before the handler runs, as a click on a state button would
            // leave it.
            button.Checked = true;
            Invoke(grid, "UltraToolbarsManager1_ToolClick", toolbars, new ToolClickEventArgs(button, null));

            Assert.Equal(HeaderClickAction.SortMulti, grid.grid.DisplayLayout.Override.HeaderClickAction);
        }
    }
}
