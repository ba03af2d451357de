// Stand-in for DevExpress's GroupCaptionCustomDrawEventArgs (DevExpress is not served): a group caption being drawn; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class GroupCaptionCustomDrawEventArgs : EventArgs
    {
        public GroupCaptionCustomDrawEventArgs(DevExpress.Utils.Drawing.GraphicsCache cache, Rectangle bounds) { Cache = cache; Bounds = bounds; }
        public DevExpress.Utils.Drawing.GraphicsCache Cache { get; }
        public Rectangle Bounds { get; }
        public bool Handled { get; set; }
        public Rectangle CaptionBounds { get; set; }
        public GroupCaptionInfo Info { get; } = new GroupCaptionInfo();
        /// <summary>
        /// These two draw nothing in this stub, unlike DevExpress, which draws the caption's
        /// buttons and image.
        /// </summary>
        public void DefaultDrawButtons() { }
        public void DefaultDrawImage() { }
        /// <summary>Draws the caption text in the caption appearance.</summary>
        public void DefaultDrawText()
        {
            if (Cache?.Graphics == null) return;
            TextRenderer.DrawText(Cache.Graphics, Info.Caption, Info.AppearanceCaption.Font ?? Control.DefaultFont, CaptionBounds, Info.AppearanceCaption.ForeColor.IsEmpty ? SystemColors.ControlText : Info.AppearanceCaption.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }
}
