using System;
using System.Linq;
using DevExpress.XtraEditors;
using evneNix.Tests;
using mirevik.Search;
using mirevik.Tests;
using Xunit;

// The explorer's search (Search.Search, one SearchPane per record type, as the main window's load puts it
// in its search button). Its queries are raw T-SQL on SQL Server, so only what runs before them is tested.
[Collection("Screens")]
public class SearchTests : IDisposable
{
    private readonly mirevik.Main main = MainWindow.Open();

    public void Dispose() => MainWindow.Dispose(main);

    // A double click on a list with no row chosen (here the recent records, empty) opens nothing.
    [Fact]
    public void A_double_click_on_a_list_with_no_row_chosen_opens_nothing()
    {
        Search search = null;
        ScreenRunner.Run(() => search = new Search("Project"));
        using (search)
        {
            SearchPane pane = search.Controls.Cast<System.Windows.Forms.Control>().SelectMany(Panes).First(p => ScreenRunner.Field<string>(p, "recordType") == "Project");
            var recents = ScreenRunner.Field<ListBoxControl>(pane, "recentsListBoxControl");

            ScreenRunner.Invoke(pane, "listBoxControls_DoubleClick", recents, EventArgs.Empty);

            Assert.Equal(-1, recents.SelectedIndex);
            Assert.Empty(ScreenRunner.Messages);
        }
    }

    private static System.Collections.Generic.IEnumerable<SearchPane> Panes(System.Windows.Forms.Control control) =>
        control is SearchPane pane ? new[] { pane } : control.Controls.Cast<System.Windows.Forms.Control>().SelectMany(Panes);
}
