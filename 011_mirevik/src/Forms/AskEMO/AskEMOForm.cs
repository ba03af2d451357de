/*
 * Hosts a web page in a borderless, always-on-top WebView2 window that slides up from near the
 * lower-right corner of a given rectangle and slides down to hide or close. The constructor picks
 * a theme, then builds the window chrome, a custom header with drag, pin, hide, close and help
 * controls, and three 25 ms animation timers, and then starts WebView2 setup asynchronously.
 * ShowAt sizes and places the window on first use and reuses the last hidden position afterwards,
 * while StartHideAnimation and StartCloseAnimation move it 160 px down as it fades. Shared flags
 * decide which timer's ticks act, and WndProc supplies resize edges and sends system close and
 * minimize to those animations.
 */
using DevExpress.XtraEditors;
using Microsoft.Web.WebView2.Core;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace mirevik.Forms.AskEMO
{
    public class AskEMOForm : XtraForm
    {
        const string AskEMOWebsiteUrl = "https://assistant.example";

        /// <summary>
        /// Each timer fires every 25 ms, but a tick does nothing unless its matching _isShowing,
        /// _isHiding or _isClosing flag is set, so clearing a flag silences a timer without
        /// stopping it.
        /// </summary>
        private System.Windows.Forms.Timer _showTimer;
        private System.Windows.Forms.Timer _hideTimer;
        private System.Windows.Forms.Timer _closeTimer;
        /// <summary>
        /// Resting position where the show animation stops; hide and close end once the window is
        /// 160 px below this Y, measured from here rather than from where the slide began.
        /// </summary>
        private Point _targetLocation;
        /// <summary>
        /// Position recorded when a hide starts, so the next ShowAt returns the window to where the
        /// user left it instead of recomputing its placement.
        /// </summary>
        private Point _lastLocation;
        private bool _isShowing;
        private bool _isHiding;
        private bool _isClosing;
        private ToolStrip _titleStrip;
        /// <summary>
        /// Width in pixels of the band along each client edge that WndProc reports as a resize
        /// border.
        /// </summary>
        private const int _resizeBorder = 8;
        private AskEMOTheme _theme;
        private Microsoft.Web.WebView2.WinForms.WebView2 webView21;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Set only by the pin button; while it is true, losing focus does not trigger a hide.
        /// </summary>
        public bool IsPinned { get; private set; }

        [DllImport("user32.dll")]
        static extern bool ReleaseCapture();

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// The theme must exist before SetupFormChrome and SetupHeader run, because both read
        /// padding, header height, font and pin color from it. InitializeWebView returns at its
        /// first await, so the constructor finishes before the browser is ready.
        /// </summary>
        public AskEMOForm(bool useNewTheme = false)
        {
            if (useNewTheme)
            {
                _theme = new NewTheme();
            }
            else
            {
                _theme = new OldTheme();
            }

            InitializeComponent();

            SetupFormChrome();
            SetupHeader();
            SetupAnimation();
            InitializeWebView();
        }

        private void SetupFormChrome()
        {
            // With no border the system draws no title bar or frame, so dragging and resizing come
            // from Header_MouseDown and the WM_NCHITTEST handling in WndProc.
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Padding = _theme.WinPadding;
            this.DoubleBuffered = true;
        }

        private void SetupHeader()
        {
            // Docked to the top; because it is added to Controls after the WebView2 from
            // InitializeComponent, docking lays it out first and the Fill-docked browser takes the
            // remaining area below it.
            var header = new DevExpress.XtraEditors.PanelControl
            {
                Dock = DockStyle.Top,
                Height = _theme.HeaderHeight,
                BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder,
                Padding = _theme.FramePadding
            };

            var title = new DevExpress.XtraEditors.LabelControl
            {
                Text = "Ask e-manage|ONE",
                Height = _theme.HeaderHeight,
                Width = 140,
                BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder,
                Dock = DockStyle.Left,
                AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal,
                Padding = Padding.Empty,
                Margin = Padding.Empty,
            };
            title.Appearance.Font = _theme.Font;
            title.Appearance.Options.UseTextOptions = true;
            title.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            title.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;

            var btnClose = new DevExpress.XtraEditors.SimpleButton
            {
                Text = "✕",
                Font = _theme.Font,
                Dock = DockStyle.Right,
                Width = _theme.HeaderHeight,
                ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder
            };
            btnClose.Appearance.Options.UseTextOptions = true;
            btnClose.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnClose.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            btnClose.Cursor = Cursors.Hand;
            btnClose.Click += (_, __) => StartCloseAnimation();

            var btnHide = new DevExpress.XtraEditors.SimpleButton
            {
                Text = "–",
                Dock = DockStyle.Right,
                Width = _theme.HeaderHeight,
                ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder,
                Font = _theme.Font
            };
            btnHide.Appearance.Options.UseTextOptions = true;
            btnHide.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnHide.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            btnHide.Cursor = Cursors.Hand;
            btnHide.Click += (_, __) => StartHideAnimation();

            var btnPin = new DevExpress.XtraEditors.SimpleButton
            {
                Text = "📌",
                Dock = DockStyle.Right,
                Width = _theme.HeaderHeight,
                ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder,
                Font = _theme.Font
            };
            btnPin.Appearance.Options.UseTextOptions = true;
            btnPin.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnPin.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            btnPin.Cursor = Cursors.Hand;
            btnPin.ToolTip = "Pin window (stay open when clicking outside)";
            btnPin.Click += (_, __) =>
            {
                // The deactivate handler reads IsPinned. The pinned color comes from the theme,
                // and turning UseForeColor off returns the glyph to its default appearance color.
                IsPinned = !IsPinned;
                if (IsPinned)
                {
                    btnPin.Appearance.ForeColor = _theme.BtnPinned;
                    btnPin.Appearance.Options.UseForeColor = true;
                }
                else
                {
                    btnPin.Appearance.Options.UseForeColor = false;
                }
            };


            var btnHelp = new DevExpress.XtraEditors.SimpleButton
            {
                Text = "?",
                Dock = DockStyle.Right,
                Width = _theme.HeaderHeight,
                ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder,
                Font = _theme.Font,
                Height = _theme.HeaderHeight
            };
            btnHelp.Appearance.Options.UseTextOptions = true;
            btnHelp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnHelp.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            btnHelp.Cursor = Cursors.Hand;
            btnHelp.ToolTip = "Open Ask e-manage|ONE help guide";

            // Opens the guide in the default browser through the shell. If that throws, it retries
            // with cmd's start command, where the empty quoted argument is the window title so the
            // quoted address is the target. An error box appears only when both attempts fail.
            btnHelp.Click += (_, __) =>
            {
                string url = "https://help.example/wiki/spaces/HelpGuide/pages/2251554820/Ask-Assistant";
                try
                {
                    var psi = new ProcessStartInfo(url)
                    {
                        UseShellExecute = true
                    };

                    Process.Start(psi);
                }
                catch
                {
                    try
                    {
                        var psi = new ProcessStartInfo("cmd", $"/c start \"\" \"{url}\"")
                        {
                            CreateNoWindow = true,
                            UseShellExecute = false
                        };

                        Process.Start(psi);
                    }
                    catch
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "Unable to open link in your browser.", "Open Link",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

            };

            // Reads the icon from MainForm's resources rather than this form's; if the resource is
            // absent, the cast yields null and the ?. leaves the logo without an image.
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            var logo = new System.Windows.Forms.PictureBox
            {
                Image = ((System.Drawing.Icon)(resources.GetObject("MainForm.IconOptions.Icon")))?.ToBitmap(),
                SizeMode = PictureBoxSizeMode.CenterImage,
                Width = 24,
                Height = 24,
                Dock = DockStyle.Left,
                Margin = Padding.Empty,
                Padding = Padding.Empty,
                BackColor = System.Drawing.Color.Transparent
            };

            // Only the header panel and the title label start a drag; the buttons and the logo
            // keep their own mouse handling.
            header.MouseDown += Header_MouseDown;
            title.MouseDown += Header_MouseDown;

            // Docking works from the last added control backwards, so the logo ends up leftmost
            // with the title beside it, and on the right close is outermost, then hide, pin and
            // help.
            header.Controls.Add(btnHelp);
            header.Controls.Add(btnPin);
            header.Controls.Add(btnHide);
            header.Controls.Add(btnClose);
            header.Controls.Add(title);
            header.Controls.Add(logo);

            Controls.Add(header);
        }

        private void SetupAnimation()
        {
            _showTimer = new System.Windows.Forms.Timer { Interval = 25 };
            _hideTimer = new System.Windows.Forms.Timer { Interval = 25 };
            _closeTimer = new System.Windows.Forms.Timer { Interval = 25 };


            // Raises the window 28 px per tick and adds 0.12 opacity until it reaches or passes
            // the target, then snaps to the target at full opacity. Starting 160 px below, the
            // offsets are 132, 104, 76, 48, 20 and -8, so the seventh tick snaps, with opacity at
            // 0.72 just before.
            _showTimer.Tick += (s, e) =>
            {
                if (!_isShowing) return;

                const int animateStepPx = 28;
                var loc = Location;

                if (loc.Y <= _targetLocation.Y)
                {
                    Location = _targetLocation;
                    _showTimer.Stop();
                    _isShowing = false;
                    Opacity = 1.0;
                }
                else
                {
                    Location = new Point(loc.X, loc.Y - animateStepPx);
                    Opacity = Math.Min(1.0, Opacity + 0.12);
                }
            };


            // Lowers the window 28 px per tick and removes 0.12 opacity until it is at least 160
            // px below _targetLocation. Starting from the target, the offsets are 28, 56, 84, 112,
            // 140 and 168, so the seventh tick hides it. Opacity is then set to 0, so the next
            // show starts transparent.
            _hideTimer.Tick += (s, e) =>
            {
                if (!_isHiding) return;

                const int animateStepPx = 28;
                var loc = Location;

                if (loc.Y >= (_targetLocation.Y + 160))
                {
                    _hideTimer.Stop();
                    _isHiding = false;
                    Hide();
                    Opacity = 0.0;
                }
                else
                {
                    Location = new Point(loc.X, loc.Y + animateStepPx);
                    Opacity = Math.Max(0.0, Opacity - 0.12);
                }
            };


            // Same slide as the hide timer but ends in Close. Clearing _isInitialized makes the
            // next ShowAt recompute size and placement from the given bounds instead of reusing
            // _lastLocation.
            _closeTimer.Tick += (s, e) =>
            {
                if (!_isClosing) return;

                const int animateStepPx = 28;
                var loc = Location;

                if (loc.Y >= (_targetLocation.Y + 160))
                {
                    _closeTimer.Stop();
                    _isClosing = false;
                    Close();
                    Opacity = 0.0;

                    _isInitialized = false;
                }
                else
                {
                    Location = new Point(loc.X, loc.Y + animateStepPx);
                    Opacity = Math.Max(0.0, Opacity - 0.12);
                }
            };

            // Focus loss hides the window unless it is pinned, already hidden, or mid-hide or
            // mid-close, so a second hide never starts on top of one in progress.
            this.Deactivate += (_, __) =>
            {
                if (!IsPinned && Visible && !_isHiding && !_isClosing)
                    StartHideAnimation();
            };
        }

        private bool _isInitialized = false;

        private async void InitializeWebView()
        {
            // A dedicated user data folder under local application data keeps this browser's
            // profile, cookies and cache apart from other WebView2 hosts.
            var userDataFolder = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                "emanage", "AskEMO", "WebView2"
            );

            var env = await CoreWebView2Environment.CreateAsync(
                browserExecutableFolder: null,
                userDataFolder: userDataFolder,
                options: null
            );

            // CoreWebView2 stays null until this completes, so Navigate must come after it; the
            // 0.75 zoom replaces the 1.0 set in InitializeComponent.
            await webView21.EnsureCoreWebView2Async(env);
            webView21.CoreWebView2.Navigate(AskEMOWebsiteUrl);
            webView21.ZoomFactor = 0.75;
        }

        /// <summary>
        /// The first call, and the first call after a close, sizes the window from mainBounds and
        /// places it at the lower right; later calls reuse the position saved by the last hide.
        /// Either way the window starts 160 px below its target and transparent, and the show timer
        /// slides it up.
        /// </summary>
        public void ShowAt(Rectangle mainBounds)
        {
            if (_isInitialized)
            {
                _targetLocation = _lastLocation;
                Location = new Point(_lastLocation.X, _lastLocation.Y + 160);
                Opacity = 0.0;
                _isShowing = true;
                Show();
                BringToFront();
                _showTimer.Start();
            }
            else
            {
                // Size is 28% of the width and 48% of the height, clamped to 320–420 by 240–560.
                // For a 1600 by 900 rectangle, 448 clamps to 420 and 432 stays, so the window is
                // 420 by 432. Setting MinimumSize here replaces the 600 by 600 from
                // InitializeComponent, which would otherwise hold the window at least that large.
                var maxSize = new Size(420, 560);
                var minSize = new Size(320, 240);
                int desiredW = (int)(mainBounds.Width * 0.28);
                int desiredH = (int)(mainBounds.Height * 0.48);
                int w = Math.Max(minSize.Width, Math.Min(maxSize.Width, desiredW));
                int h = Math.Max(minSize.Height, Math.Min(maxSize.Height, desiredH));
                MinimumSize = minSize;
                Size = new Size(w, h);

                // Leaves 24 px to the right edge and 54 px to the bottom. With the rectangle at
                // the origin and a 420 by 432 size, the target is (1156, 414) and the slide starts
                // at Y 574.
                int x = mainBounds.Right - w - 24;
                int y = mainBounds.Bottom - h - 54;

                Location = new Point(x, y + 160);

                _targetLocation = new Point(x, y);
                Opacity = 0.0;

                // Clearing the other flags stops a leftover hide or close timer from acting during
                // this show.
                _isHiding = false;
                _isClosing = false;
                _isShowing = true;
                Show();
                BringToFront();
                _showTimer.Start();

                _isInitialized = true;
            }
        }

        /// <summary>
        /// Saves the current position for the next ShowAt before sliding down; does nothing if the
        /// window is already hidden.
        /// </summary>
        public void StartHideAnimation()
        {
            if (!Visible) return;

            _lastLocation = Location;

            _isShowing = false;
            _isClosing = false;
            _isHiding = true;
            _hideTimer.Start();
        }

        /// <summary>
        /// Unlike a hide, this saves no position, because the close tick resets _isInitialized and
        /// the next ShowAt recomputes placement.
        /// </summary>
        public void StartCloseAnimation()
        {
            if (!Visible) return;
            _isShowing = false;
            _isHiding = false;
            _isClosing = true;
            _closeTimer.Start();
        }

        private void Header_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                DragMove();
        }

        /// <summary>
        /// Releasing mouse capture and sending WM_NCLBUTTONDOWN with HTCAPTION (0xA1 and 2) makes
        /// the system run its own title-bar drag loop for this borderless window.
        /// </summary>
        private void DragMove()
        {
            ReleaseCapture();
            SendMessage(this.Handle, 0xA1, new IntPtr(0x2), IntPtr.Zero);
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x84) // WM_NCHITTEST
            {
                // The screen point is packed as two signed 16-bit words, so each is cast through
                // short to keep negative coordinates on monitors left of or above the primary one.
                // For example, a low word of 0x0064 and a high word of 0xFFF6 give (100, -10).
                int lParamInt = unchecked((int)m.LParam.ToInt64());
                int screenX = unchecked((short)(lParamInt & 0xFFFF));
                int screenY = unchecked((short)((lParamInt >> 16) & 0xFFFF));
                Point client = this.PointToClient(new Point(screenX, screenY));

                Rectangle rect = ClientRectangle;

                // With a width of 420 and the 8 px border, X up to 8 counts as left and X from 412
                // counts as right; Y is tested the same way against the height.
                bool left = client.X <= _resizeBorder;
                bool right = client.X >= rect.Width - _resizeBorder;
                bool top = client.Y <= _resizeBorder;
                bool bottom = client.Y >= rect.Height - _resizeBorder;

                // Corners are tested before single edges, so a point inside two bands gets the
                // diagonal resize code.
                if (top && left)
                {
                    m.Result = (IntPtr)13; // HTTOPLEFT
                    return;
                }
                else if (top && right)
                {
                    m.Result = (IntPtr)14; // HTTOPRIGHT
                    return;
                }
                else if (bottom && left)
                {
                    m.Result = (IntPtr)16; // HTBOTTOMLEFT
                    return;
                }
                else if (bottom && right)
                {
                    m.Result = (IntPtr)17; // HTBOTTOMRIGHT
                    return;
                }
                else if (left)
                {
                    m.Result = (IntPtr)10; // HTLEFT
                    return;
                }
                else if (right)
                {
                    m.Result = (IntPtr)11; // HTRIGHT
                    return;
                }
                else if (top)
                {
                    m.Result = (IntPtr)12; // HTTOP
                    return;
                }
                else if (bottom)
                {
                    m.Result = (IntPtr)15; // HTBOTTOM
                    return;
                }

                if (_titleStrip != null)
                {
                    if (_titleStrip.Bounds.Contains(client))
                    {
                        m.Result = (IntPtr)2;
                        return;
                    }
                }

                // Default - client area
                m.Result = (IntPtr)1; // HTCLIENT
                // Every hit test returns without reaching base.WndProc, so the form's own
                // non-client handling never decides hit areas.
                return;
            }
            else if (m.Msg == 0x112)
            {
                // 0x112 = WM_SYSCOMMAND; SC_CLOSE = 0xF060; SC_MINIMIZE = 0xF020
                int sc = m.WParam.ToInt32() & 0xFFF0;
                // The mask drops the low four bits of wParam so the command value compares
                // exactly. Close and minimize from the system menu or keyboard become the close
                // and hide animations, and other commands fall through to base.
                if (sc == 0xF060) // Title-bar X clicked
                {
                    StartCloseAnimation();
                    return;
                }
                if (sc == 0xF020) // Title-bar minimize clicked
                {
                    StartHideAnimation();
                    return;
                }
            }

            // Messages other than those handled above get default processing here.
            base.WndProc(ref m);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The browser fills the client area. The 600 by 600 minimum and the 1096 by 943 client
        /// size set here are replaced when ShowAt first sizes the window.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AskEMOForm));
            this.webView21 = new Microsoft.Web.WebView2.WinForms.WebView2();
            ((System.ComponentModel.ISupportInitialize)(this.webView21)).BeginInit();
            this.SuspendLayout();
            // 
            // webView21
            // 
            this.webView21.AllowExternalDrop = true;
            this.webView21.CreationProperties = null;
            this.webView21.DefaultBackgroundColor = System.Drawing.Color.White;
            this.webView21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webView21.Location = new System.Drawing.Point(0, 0);
            this.webView21.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.webView21.Name = "webView21";
            this.webView21.Size = new System.Drawing.Size(1096, 943);
            this.webView21.TabIndex = 0;
            this.webView21.ZoomFactor = 1D;
            // 
            // AskEMOForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1096, 943);
            this.Controls.Add(this.webView21);
            this.HelpButton = true;
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("AskEMOForm.IconOptions.Image")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MinimumSize = new System.Drawing.Size(600, 600);
            this.Name = "AskEMOForm";
            this.Text = "Ask e-manage|ONE";
            ((System.ComponentModel.ISupportInitialize)(this.webView21)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
