// Stand-in for Infragistics's PopupColorPickerTool (Infragistics is not served): a tool that picks a colour (in the colour dialog) and then counts as clicked.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class PopupColorPickerTool : ToolBase
    {
        public PopupColorPickerTool(string key) : base(key) { }
        public Color SelectedColor { get; set; }
        public Color ReplaceableColor { get; set; }
        internal override Control CreateControl(UltraToolbarsManager manager)
        {
            var b = new Button { Text = SharedProps.Caption ?? Key, AutoSize = true, Enabled = SharedProps.Enabled };
            b.Click += (s, e) =>
            {
                using (var dialog = new ColorDialog { Color = SelectedColor })
                {
                    if (dialog.ShowDialog(b.FindForm()) != DialogResult.OK) return;
                    SelectedColor = dialog.Color;
                }
                manager.PerformToolClick(this);
            };
            return b;
        }
    }
}
