/*
 * Remembers the size a user gives a checked combo box popup and restores it the next time the
 * popup opens. It also defines alert controls whose forms are painted with their own back color.
 * Each alert control creates a MyAlertForm, and that form creates a MyAlertPainter. The
 * InfoAlertControl subclass gathers hint strings and shows them as one alert through another
 * control.
 */
#pragma warning disable 1591

namespace mirevik.Integrations.WebServices
{
    using System;
    using System.Drawing;
    using System.Data.SqlTypes;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Xml.Serialization;

    using DevExpress.Utils;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Card;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Layout;

    using Infragistics.Win.UltraWinTree;
    using Infragistics.Win.UltraWinToolbars;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinListView;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout.Utils;
    using DevExpress.XtraEditors.Popup;
    using DevExpress.XtraRichEdit.Export;

    using jalvoTec;
    using jalvoTec.OFDA.Version04_00_01;

    using jalvoTec.BusinessObjects;
    using DevExpress.Data;
    using Microsoft.EntityFrameworkCore;
    using DevExpress.XtraLayout;
    using System.Collections.Immutable;
    using DevExpress.XtraBars.Alerter;
    using DevExpress.Skins;

    public partial class OFDAWebServiceControl : UserControl
    {
        /// <summary>
        /// Hooks the popup form's VisibleChanged once, then detaches this BeforePopup handler so
        /// that later openings do not stack duplicate handlers. The field corpDivAcctPopupSize
        /// carries the size from one opening to the next.
        /// </summary>
        private void GenPoFilter_BeforePopup(object sender, EventArgs e)
        {
            (sender as CheckedComboBoxEdit).GetPopupEditForm().VisibleChanged += (a, b) =>
            {
                var popup = a as CheckedPopupContainerForm;
                // When the popup shows, the saved size is applied; when it hides, the current size
                // is saved. Empty sizes are skipped on both sides, so an unset field or a
                // zero-size form never overwrites a real size.
                if (popup.Visible)
                {
                    if (!corpDivAcctPopupSize.IsEmpty)
                        popup.Size = corpDivAcctPopupSize;
                }
                else
                {
                    if (!popup.Size.IsEmpty)
                        corpDivAcctPopupSize = popup.Size;
                }
            };
            (sender as CheckedComboBoxEdit).BeforePopup -= GenPoFilter_BeforePopup;
        }

        // https://documentation.devexpress.com/WindowsForms/125104/Controls-and-Libraries/Alerter
        // https://supportcenter.devexpress.com/ticket/details/t937740/alert-control-how-to-change-the-form-backcolor
        public class MyAlertControl : AlertControl
        {
            public MyAlertControl() { }
            public MyAlertControl(System.ComponentModel.IContainer container) : base(container) { }

            /// <summary>
            /// Overriding this factory routes each alert this control shows through MyAlertForm,
            /// and so through MyAlertPainter.
            /// </summary>
            protected override AlertForm CreateAlertForm(Point location, AlertControl control, AlertInfo info)
            {
                return new MyAlertForm(location, control, info);
            }

            /// <summary>Shows this control's content through the control on screen; a plain alert control has none.</summary>
            public virtual void Populate(MyAlertControl target) { }
        }
        /// <summary>The send tab's readiness hints, shown together in one alert through the control on screen.</summary>
        public class InfoAlertControl : MyAlertControl
        {
            /// <summary>
            /// Hints accumulate in the order they are added; nothing here removes them, so repeated
            /// Populate calls show the same list again.
            /// </summary>
            private readonly System.Collections.Generic.List<string> hints = new System.Collections.Generic.List<string>();
            public void AddHint(string hint) => hints.Add(hint);
            /// <summary>
            /// Joins the hints one per line, so "A" and "B" become "A" and "B" on two lines under
            /// the caption "OKA Orders". With no hints, nothing is shown.
            /// </summary>
            public override void Populate(MyAlertControl target)
            {
                if (hints.Count > 0)
                    target.Show(null, "OKA Orders", string.Join(Environment.NewLine, hints), true);
            }
        }
        /// <summary>The send tab's empty state: with no orders there is nothing to report.</summary>
        public class NoAlertControl : MyAlertControl { }
        public class MyAlertForm : AlertForm
        {
            public MyAlertForm(Point location, IAlertControl control, AlertInfo info) : base(location, control, info) { }

            /// <summary>
            /// Supplying the custom painter here is the only link between the alert form and the
            /// back-color fill.
            /// </summary>
            protected override AlertPainter CreatePainter()
            {
                return new MyAlertPainter(this);
            }
        }
        public class MyAlertPainter : AlertPainter
        {
            public MyAlertPainter(AlertFormCore form) : base(form) { }
            protected override void DrawContent(DevExpress.Utils.Drawing.GraphicsCache graphicsCache, Skin skin)
            {
                // The skin content is drawn first and the fill is painted on top of it.
                // Inflate(-2, -2) shrinks the rectangle by 2 pixels on each side: a 300x100 client
                // area at (0,0) becomes 296x96 at (2,2), leaving a 2-pixel skin edge visible.
                base.DrawContent(graphicsCache, skin);

                var clr = Owner.BackColor;
                var r = new Rectangle(Owner.ClientRectangle.Location, Owner.ClientRectangle.Size);
                r.Inflate(-2, -2);
                using (var brush = new SolidBrush(clr))
                    graphicsCache.Graphics.FillRectangle(brush, r);
            }
        }
    }
}
