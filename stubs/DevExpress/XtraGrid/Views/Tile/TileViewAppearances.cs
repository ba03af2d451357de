// Stand-in for DevExpress's TileViewAppearances (DevExpress is not served): the appearances of a tile view's parts; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Tile
{
    /// <summary>
    /// One appearance object for each tile state and for groups, empty space and the caption, each
    /// made with the view.
    /// </summary>
    public class TileViewAppearances
    {
        public DevExpress.Utils.AppearanceObject Group { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject ItemNormal { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject ItemFocused { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject ItemSelected { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject ItemHovered { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject EmptySpace { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject ViewCaption { get; } = new DevExpress.Utils.AppearanceObject();
    }
}
