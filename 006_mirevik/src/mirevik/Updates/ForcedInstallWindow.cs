/*
 * Shows a topmost countdown window that does not take focus and forces an update to install when
 * time runs out or the user clicks Install now. The constructor builds the fonts and controls and
 * wires the button and a one-second timer to the shared countdown object. Each tick advances the
 * countdown and refreshes the clock; when the countdown fires or InstallNow succeeds, End stops
 * the timer, disables the button and raises Ended. User closes are cancelled until the owner calls
 * Finish. OnLoad lays the controls out at the current DPI scale and centres the window on the
 * shell's screen before starting the timer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using melbeRel.Shared;

namespace mirevik.Updates
{
    internal sealed class ForcedInstallWindow : Form
    {
        /// <summary>
        /// Logical client width in unscaled pixels; LayoutAll scales it through X, so at a scale of
        /// 1.25 the window is 550 pixels wide.
        /// </summary>
        private const int W = 440;
        private const int WS_EX_TOPMOST = 0x8;          // always on top of working app windows
        /// <summary>
        /// Keeps the window from becoming the foreground window when clicked, pairing with
        /// ShowWithoutActivation so it never pulls focus from the app.
        /// </summary>
        private const int WS_EX_NOACTIVATE = 0x08000000;

        private readonly LogoBox _logo = new LogoBox { Center = true, TabStop = false };
        private readonly Glyph _glyph = new Glyph { Thickness = 4f, RingScale = 0.58f, TabStop = false };
        private readonly FadeLabel _headline = new FadeLabel { ForeColor = Pal.Text, HAlign = StringAlignment.Center, TabStop = false };
        private readonly FadeLabel _body = new FadeLabel { ForeColor = Pal.Sub, HAlign = StringAlignment.Center, TabStop = false };
        private readonly FadeLabel _clock = new FadeLabel { ForeColor = Pal.Text, HAlign = StringAlignment.Center, TabStop = false };
        private readonly FadeLabel _uploadWait = new FadeLabel { ForeColor = Pal.Sub, HAlign = StringAlignment.Center, TabStop = false };
        private readonly Button _installNow;
        /// <summary>
        /// Started only at the end of OnLoad, so the countdown does not advance before the window
        /// is laid out and placed.
        /// </summary>
        private readonly System.Windows.Forms.Timer _ticks = new System.Windows.Forms.Timer { Interval = 1000 };
        private readonly ForcedInstallCountdown _countdown;
        private readonly Control _shell;
        /// <summary>
        /// Each of these fonts is a new Font from Px, owned by this window and disposed in Dispose.
        /// </summary>
        private readonly Font _bodyFont, _headlineFont, _clockFont;
        private readonly Icon _icon;
        /// <summary>
        /// Set only by Finish; until then OnFormClosing cancels user closes.
        /// </summary>
        private bool _finished;

        public ForcedInstallWindow(PromptContent content, ForcedInstallCountdown countdown, Control shell)
        {
            _countdown = countdown;
            _shell = shell;
            // Sizes come from Dpi.Scale through Px and X rather than from WinForms auto-scaling.
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Pal.Bg;
            Font = _bodyFont = Px("Segoe UI", 12f);
            _headline.Font = _headlineFont = Px("Segoe UI Semilight", 20f);
            _clock.Font = _clockFont = Px("Segoe UI Semilight", 32f);
            // The body and upload-wait labels share the form's font object, so disposing _bodyFont
            // covers all three.
            _body.Font = _uploadWait.Font = Font;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            // Manual because OnLoad computes the location itself.
            StartPosition = FormStartPosition.Manual;
            Text = UpdatePromptText.WindowTitle;
            // Draw.AppIcon is this window's taskbar and Alt-Tab icon.
            _icon = Draw.AppIcon();
            // The form's default icon stays when Draw.AppIcon returns null.
            if (_icon != null) Icon = _icon;

            _installNow = new Button
            {
                Text = content.Primary,
                FlatStyle = FlatStyle.Flat,
                BackColor = Pal.Accent,
                ForeColor = Color.White,
                UseVisualStyleBackColor = false,
                Font = Font
            };
            _installNow.FlatAppearance.BorderSize = 0;
            // When InstallNow returns false the window stays open and the timer keeps counting.
            _installNow.Click += delegate { if (_countdown.InstallNow()) End(); };

            Controls.AddRange(new Control[] { _logo, _glyph, _headline, _body, _clock, _uploadWait, _installNow });
            _glyph.Model.Set(GlyphMode.Active);
            _headline.SetInstant(content.Headline);
            _body.SetInstant(content.Body);
            _clock.SetInstant(_countdown.TimeLeft);
            _ticks.Tick += delegate
            {
                // Tick returns whether the countdown has just reached its end; the clock is
                // redrawn first so the final value shows before End runs.
                var fired = _countdown.Tick();
                _clock.SetInstant(_countdown.TimeLeft);
                if (fired) End();
            };
        }

        /// <summary>The one exit path: the countdown hit zero or Install now was clicked. A user close
        /// stays vetoed until Finish.</summary>
        public event EventHandler Ended;

        public void ShowUploadWait(bool waiting)
        {
            // An empty string clears the line, and its row is reserved in LayoutAll either way, so
            // toggling it never resizes the window.
            _uploadWait.SetInstant(waiting ? UpdatePromptText.WaitingForUploads : "");
        }

        /// <summary>Lifts the close veto and closes the window.</summary>
        public void Finish()
        {
            _finished = true;
            Close();
        }

        /// <summary>
        /// Show does not activate the window, leaving focus with whatever the user is working in.
        /// </summary>
        protected override bool ShowWithoutActivation => true;

        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                // The flags are OR'd into the base ex-styles rather than replacing them.
                cp.ExStyle |= WS_EX_TOPMOST | WS_EX_NOACTIVATE;
                return cp;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            LayoutAll();
            // The monitor is the one showing the shell control, and WorkingArea excludes the
            // taskbar; a 1920×1040 area and a 440×300 window give a location of (740, 370).
            var area = Screen.FromControl(_shell).WorkingArea;
            Location = new Point(
                area.Left + (area.Width - Width) / 2,
                area.Top + (area.Height - Height) / 2);
            base.OnLoad(e);
            _ticks.Start();
        }

        /// <summary>
        /// Only CloseReason.UserClosing is vetoed; other close reasons, such as a Windows shutdown,
        /// pass through.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // A user close before the end is vetoed; the app owns the exit.
            if (e.CloseReason == CloseReason.UserClosing && !_finished) e.Cancel = true;
            base.OnFormClosing(e);
        }

        protected override void Dispose(bool disposing)
        {
            // The base call disposes the child controls; the timer, fonts and icon are released
            // only on the disposing path, not from a finalizer.
            base.Dispose(disposing);
            if (!disposing) return;
            _ticks.Dispose();
            if (_bodyFont != null) _bodyFont.Dispose();
            if (_headlineFont != null) _headlineFont.Dispose();
            if (_clockFont != null) _clockFont.Dispose();
            if (_icon != null) _icon.Dispose();
        }

        /// <summary>
        /// Reached from both the button and the timer; stopping the timer and disabling the button
        /// shut off both callers, so neither path calls End again.
        /// </summary>
        private void End()
        {
            _ticks.Stop();
            _clock.SetInstant(_countdown.TimeLeft);
            _installNow.Enabled = false;
            if (Ended != null) Ended(this, EventArgs.Empty);
        }

        /// <summary>
        /// Font size is given in pixels and scaled, so 12 px at a scale of 1.5 becomes an 18-pixel
        /// font.
        /// </summary>
        private static Font Px(string family, float px) => new Font(family, px * Dpi.Scale, GraphicsUnit.Pixel);

        /// <summary>
        /// Rounds to the nearest pixel, so 4 at a scale of 1.25 gives 5.
        /// </summary>
        private int X(float v) => (int)Math.Round(v * Dpi.Scale);

        /// <summary>
        /// Stacks the controls top to bottom with y as a running cursor; the headline and body
        /// heights are measured at their wrap widths, so longer text makes the window taller, and
        /// the client height ends 14 logical pixels below the button.
        /// </summary>
        private void LayoutAll()
        {
            // Logical pixels, scaled through X wherever it is used.
            const int clockHeight = 44;
            var w = X(W);
            _logo.Bounds = new Rectangle((w - X(140f)) / 2, X(18f), X(140f), X(28f));
            _glyph.Bounds = new Rectangle((w - X(96f)) / 2, X(50f), X(96f), X(96f));
            var y = X(146f);
            var headlineHeight = _headline.MeasureHeight(_headline.Text, w - X(40f));
            _headline.Bounds = new Rectangle(X(20f), y, w - X(40f), headlineHeight);
            y += headlineHeight + X(4f);
            var bodyHeight = _body.MeasureHeight(_body.Text, w - X(64f));
            _body.Bounds = new Rectangle(X(32f), y, w - X(64f), bodyHeight);
            y += bodyHeight + X(8f);
            _clock.Bounds = new Rectangle(X(20f), y, w - X(40f), X(clockHeight));
            y += X(clockHeight);
            _uploadWait.Bounds = new Rectangle(X(20f), y, w - X(40f), X(20f));
            // The 20-pixel upload-wait row is kept even when its text is empty.
            y += X(20f) + X(10f);
            _installNow.Bounds = new Rectangle((w - X(120f)) / 2, y, X(120f), X(30f));
            y += X(30f);
            ClientSize = new Size(w, y + X(14f));
        }
    }
}
