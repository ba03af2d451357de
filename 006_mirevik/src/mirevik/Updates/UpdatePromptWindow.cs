/*
 * Builds a fixed-width dialog from a PromptContent: a logo, a glyph whose mode follows the prompt
 * kind, a centred headline and body, an optional link and one or two buttons. The constructor
 * creates and configures the controls. Layout waits until OnLoad, when the text heights can be
 * measured. Every size is multiplied by Dpi.Scale. The form owns the two fonts and the icon it
 * creates and frees them in Dispose.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using melbeRel.Shared;

namespace mirevik.Updates
{
    /// <summary>
    /// The one window every update prompt uses: glyph, headline, body, an optional link and one or
    /// two buttons. The primary button closes with OK, the secondary with Cancel.
    /// </summary>
    internal sealed class UpdatePromptWindow : Form
    {
        /// <summary>
        /// Logical client width in unscaled pixels. X scales it like every other measure.
        /// </summary>
        private const int W = 440;

        private readonly LogoBox _logo = new LogoBox { Center = true, TabStop = false };
        private readonly Glyph _glyph = new Glyph { Thickness = 4f, RingScale = 0.58f, TabStop = false };
        private readonly FadeLabel _headline = new FadeLabel { ForeColor = Pal.Text, HAlign = StringAlignment.Center, TabStop = false };
        private readonly FadeLabel _body = new FadeLabel { ForeColor = Pal.Sub, HAlign = StringAlignment.Center, TabStop = false };
        private readonly LinkLabel _link;
        private readonly Button _primary;
        private readonly Button _secondary;
        private readonly Font _bodyFont, _headlineFont;
        private readonly Icon _icon;

        public UpdatePromptWindow(PromptContent content, Action onLink)
        {
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Pal.Bg;
            // Fonts are sized in pixels times Dpi.Scale, and AutoScaleMode is None, so the window
            // scales by this factor alone. The body font is also the form's Font, which NewButton
            // copies onto the buttons.
            Font = _bodyFont = Px("Segoe UI", 12f);
            _headline.Font = _headlineFont = Px("Segoe UI Semilight", 20f);
            _body.Font = Font;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            Text = UpdatePromptText.WindowTitle;
            _icon = Draw.AppIcon();
            if (_icon != null) Icon = _icon;

            // Offer maps to Ready and Problem maps to Warning. Any other glyph shows as Active.
            _glyph.Model.Set(content.Glyph == PromptGlyph.Offer ? GlyphMode.Ready
                : content.Glyph == PromptGlyph.Problem ? GlyphMode.Warning : GlyphMode.Active);
            // The text is set through SetInstant before the window is shown. LayoutAll measures it
            // later.
            _headline.SetInstant(content.Headline);
            _body.SetInstant(content.Body);
            Controls.AddRange(new Control[] { _logo, _glyph, _headline, _body });

            _primary = NewButton(content.Primary, DialogResult.OK, Pal.Accent, Color.White);
            // With a single button it is both accept and cancel button, so Enter and Esc both
            // close the window with OK.
            AcceptButton = CancelButton = _primary;
            if (content.Secondary != null)
            {
                _secondary = NewButton(content.Secondary, DialogResult.Cancel, Pal.Track, Pal.Text);
                // With two buttons, Esc goes to the secondary button and Cancel. Enter stays on
                // the primary button unless SecondaryIsDefault moves it to the secondary one.
                CancelButton = _secondary;
                if (content.SecondaryIsDefault) AcceptButton = _secondary;
            }
            // A link shows only when there is something for it to do.
            if (content.Link != null && onLink != null)
            {
                _link = new LinkLabel { Text = content.Link, TextAlign = ContentAlignment.MiddleCenter, LinkColor = Pal.Accent };
                // Clicking the link only runs onLink. It sets no DialogResult, so the window stays
                // open.
                _link.LinkClicked += delegate { onLink(); };
                Controls.Add(_link);
            }
        }

        private Button NewButton(string text, DialogResult result, Color back, Color fore)
        {
            // The button is flat with no border. UseVisualStyleBackColor is false so the chosen
            // BackColor shows. It is added to Controls here, and the caller only keeps the
            // reference.
            var button = new Button
            {
                Text = text, DialogResult = result, FlatStyle = FlatStyle.Flat, BackColor = back, ForeColor = fore,
                UseVisualStyleBackColor = false, Font = Font
            };
            button.FlatAppearance.BorderSize = 0;
            Controls.Add(button);
            return button;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Layout runs before base.OnLoad so the Load event and the first paint see the final
            // ClientSize. After that, whichever button is AcceptButton gets focus.
            LayoutAll();
            base.OnLoad(e);
            (AcceptButton as Button)?.Select();
        }

        protected override void Dispose(bool disposing)
        {
            // The fonts and the icon were created by this form, so they are disposed only on
            // explicit disposal. This happens after base.Dispose has disposed the controls that
            // use them.
            base.Dispose(disposing);
            if (!disposing) return;
            _bodyFont?.Dispose();
            _headlineFont?.Dispose();
            _icon?.Dispose();
        }

        private static Font Px(string family, float px) => new Font(family, px * Dpi.Scale, GraphicsUnit.Pixel);

        /// <summary>
        /// Rounds to the nearest pixel. For example, at Scale 1.5, X(30f) is 45.
        /// </summary>
        private int X(float v) => (int)Math.Round(v * Dpi.Scale);

        private void LayoutAll()
        {
            // One column, top to bottom, like the forced-install window.
            var w = X(W);
            _logo.Bounds = new Rectangle((w - X(140f)) / 2, X(18f), X(140f), X(28f));
            _glyph.Bounds = new Rectangle((w - X(80f)) / 2, X(50f), X(80f), X(80f));
            // y is the running top edge. Each block adds its own height plus a gap.
            var y = X(134f);
            // The headline wraps within the width less 20 pixels on each side, and the body within
            // the width less 32 on each side. Each label measures its own height for that width.
            var headlineHeight = _headline.MeasureHeight(_headline.Text, w - X(40f));
            _headline.Bounds = new Rectangle(X(20f), y, w - X(40f), headlineHeight);
            y += headlineHeight + X(4f);
            var bodyHeight = _body.MeasureHeight(_body.Text, w - X(64f));
            _body.Bounds = new Rectangle(X(32f), y, w - X(64f), bodyHeight);
            y += bodyHeight + X(8f);
            if (_link != null)
            {
                _link.Bounds = new Rectangle(X(20f), y, w - X(40f), X(20f));
                y += X(24f);
            }
            y += X(6f);
            // The primary button sits right of the secondary, the pair centred.
            int bw = X(120f), gap = X(10f);
            // Example at Scale 1: two buttons need 120 + 10 + 120 = 250 pixels, so left = (440 -
            // 250) / 2 = 95. The secondary button goes at 95 and the primary at 225. A single
            // button starts at (440 - 120) / 2 = 160.
            int left = (w - (_secondary == null ? bw : 2 * bw + gap)) / 2;
            if (_secondary != null)
            {
                _secondary.Bounds = new Rectangle(left, y, bw, X(30f));
                left += bw + gap;
            }
            _primary.Bounds = new Rectangle(left, y, bw, X(30f));
            y += X(30f);
            // The width stays the fixed column. The height is the bottom of the buttons plus a
            // 14-pixel margin.
            ClientSize = new Size(w, y + X(14f));
        }
    }
}
