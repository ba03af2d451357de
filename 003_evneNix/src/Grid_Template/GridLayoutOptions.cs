/*
 * Collects a layout name and a public flag, prefilling both on Load when a layout id was given,
 * and Save writes the view's current layout. Save is public and the dialog never calls it, so the
 * caller must run it after the dialog closes. It matches rows by grid, name and current user, not
 * by the id the dialog was opened with, so saving under a new name adds a row.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using jalvoTec;
using jalvoTec.Models;
using Microsoft.EntityFrameworkCore;

namespace evneNix.Grid_Template
{
    /// <summary>
    /// The grid template's "save layout" dialog: a name and whether everyone sees the layout.
    /// Save stores the view's layout under that name for the grid (replacing a layout of the same
    /// name the user owns).
    /// </summary>
    public class GridLayoutOptions : XtraForm
    {
        private readonly BaseView _view;
        private readonly string _gridName;
        /// <summary>
        /// Null means a new layout, and Load leaves the fields empty.
        /// </summary>
        private readonly int? _layoutId;
        private readonly TextEdit txtName = new TextEdit { Name = "txtName", Location = new Point(100, 16), Width = 240 };
        private readonly CheckEdit chkPublic = new CheckEdit { Name = "chkPublic", Text = "Everyone can use this layout", Location = new Point(100, 48), Width = 240 };

        public GridLayoutOptions(BaseView view, string gridName, int? layoutId)
        {
            _view = view;
            _gridName = gridName;
            _layoutId = layoutId;
            Text = "Save Layout";
            ClientSize = new Size(360, 124);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            var ok = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(184, 88) };
            var cancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(265, 88) };
            Controls.Add(new LabelControl { Text = "Layout name", Location = new Point(16, 19) });
            Controls.AddRange(new Control[] { txtName, chkPublic, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
            // The lookup runs after the form starts showing, so the fields fill in only once the
            // query completes.
            Load += async (s, e) => await ShowCurrentAsync();
        }

        /// <summary>
        /// Read back trimmed, so "  Q1 " is saved as "Q1" and a name of only spaces counts as
        /// empty.
        /// </summary>
        public string LayoutName { get => txtName.Text?.Trim(); set => txtName.Text = value; }

        public bool Public { get => chkPublic.Checked; set => chkPublic.Checked = value; }

        private async Task ShowCurrentAsync()
        {
            if (_layoutId == null) return;
            using (var ctx = new EMDataContext())
            {
                // A read-only lookup; an id with no matching row leaves the fields as they are.
                var current = await ctx.GridLayout.AsNoTracking().SingleOrDefaultAsync(gl => gl.GridLayoutId == _layoutId);
                if (current == null) return;
                LayoutName = current.Name?.Trim();
                // Pub is stored as a number, and only 1 means public.
                Public = current.Pub == 1;
            }
        }

        public async Task Save()
        {
            // With no name, Save returns without writing anything.
            if (string.IsNullOrEmpty(LayoutName)) return;
            byte[] layout;
            using (var stream = new MemoryStream())
            {
                // The layout is captured into a byte array before the database is opened, and the
                // row stores that array.
                _view.SaveLayoutToStream(stream, null);
                layout = stream.ToArray();
            }
            using (var ctx = new EMDataContext())
            {
                // Only the current user's own layouts are candidates, so another user's layout
                // with the same name gets a new row beside it. DateCreated is set only when the
                // row is new.
                var row = await ctx.GridLayout.SingleOrDefaultAsync(gl => gl.GridName == _gridName && gl.Name == LayoutName && gl.UserId == ctx.CurrentUserID);
                if (row == null)
                {
                    row = new GridLayout { GridName = _gridName, Name = LayoutName, UserId = ctx.CurrentUserID, DateCreated = DateTime.Now };
                    ctx.GridLayout.Add(row);
                }
                row.Pub = (short)(Public ? 1 : 0);
                row.Layout = layout;
                row.IsXml = true;
                await ctx.SaveChangesAsync();
            }
        }
    }
}
