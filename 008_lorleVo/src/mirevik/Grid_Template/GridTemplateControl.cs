using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace mirevik.Grid_Template
{
    /// <summary>
    /// Holds a screen's grid in the second panel of its split container; the first panel is the
    /// place for the grid's layouts. The screens' designers fill the panels.
    /// </summary>
    [Designer(typeof(GridTemplateControlDesigner))]
    public class GridTemplateControl : XtraUserControl
    {
        public GridTemplateControl()
        {
            SplitContainer = new SplitContainerControl { Name = "SplitContainer", Dock = DockStyle.Fill };
            Controls.Add(SplitContainer);
        }

        public SplitContainerControl SplitContainer { get; }

        /// <summary>
        /// Gives every grid view in the second panel the default grouping, footer and summary
        /// menu options.
        /// </summary>
        public Task ApplyDefaults()
        {
            foreach (var view in SplitContainer.Panel2.Controls.OfType<GridControl>().SelectMany(g => g.ViewCollection).OfType<GridView>())
            {
                view.OptionsView.ShowGroupedColumns = true;
                view.OptionsMenu.ShowGroupSummaryEditorItem = true;
                view.OptionsMenu.EnableGroupRowMenu = true;
                view.OptionsMenu.ShowFooterItem = true;
                view.OptionsMenu.ShowAddNewSummaryItem = DefaultBoolean.True;
                view.OptionsMenu.ShowSummaryItemMode = DefaultBoolean.True;
                view.OptionsMenu.ShowConditionalFormattingItem = true;
            }
            return Task.CompletedTask;
        }
    }
}
