using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace torlaNor
{
    /// <summary>
    /// The A1 panel: polls the apply through ApplyWatcher, lets ApplyTracker decide, and paints
    /// what A1Animator makes of it. Hidden while the app is still running; gone once the
    /// animator's closing fade ends.
    /// </summary>
    public sealed class UpdateDialog : Form
    {
        static readonly TimeSpan PollEvery = TimeSpan.FromMilliseconds(250);

        readonly ApplyWatcher _watcher;
        readonly ApplyTracker _tracker;
        readonly A1Animator _animator;
        readonly Stopwatch _clock = Stopwatch.StartNew();
        readonly Timer _frames = new Timer { Interval = 16 };
        readonly float _scale;
        TimeSpan? _polledAt;
        string _lastReason;
        A1Visual _frame = new A1Visual();

        public UpdateDialog(DialogArgs args, ApplyWatcher watcher)
        {
            _watcher = watcher;
            _tracker = new ApplyTracker(args.To, args.Restart);
            _animator = new A1Animator(args.From, args.To);
            using (var g = Graphics.FromHwnd(IntPtr.Zero))
                _scale = g.DpiX / 96f;

            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
            DoubleBuffered = true;
            // Centred on the monitor the app was on.
            Rectangle monitor = args.Bounds.IsEmpty ? Screen.PrimaryScreen.Bounds : args.Bounds;
            Size size = A1Painter.SizeAt(_scale);
            Bounds = new Rectangle(monitor.X + (monitor.Width - size.Width) / 2,
                monitor.Y + (monitor.Height - size.Height) / 2, size.Width, size.Height);

            _frames.Tick += delegate { Step(); };
            _frames.Start();
        }

        void Step()
        {
            TimeSpan now = _clock.Elapsed;
            if (_polledAt == null || now - _polledAt.Value >= PollEvery)
            {
                _polledAt = now;
                TrackerView view = _tracker.Next(_watcher.Observe(now, _tracker.NeedsInstalledVersion));
                // A closed tracker repeats its last view; its reason is written once.
                if (view.Reason != null && view.Reason != _lastReason)
                    Console.WriteLine("{0:0.0}s {1}: {2}", now.TotalSeconds, view.Phase, view.Reason);
                _lastReason = view.Reason ?? _lastReason;
                _animator.Apply(view, now);
            }

            _frame = _animator.Frame(now);
            if (_frame.Finished)
            {
                _frames.Stop();
                Close();
                Application.ExitThread();
                return;
            }
            if (!_frame.Visible)
                return;
            Opacity = _frame.Opacity;
            if (!Visible)
                Show();
            Invalidate();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // A1Painter clears the whole card itself.
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            A1Painter.Paint(e.Graphics, _scale, _frame);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // Closed by hand: the dialog leaves, the apply goes on without it.
            Application.ExitThread();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _frames.Dispose();
            base.Dispose(disposing);
        }
    }
}
