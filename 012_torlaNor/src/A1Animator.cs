using System;

namespace torlaNor
{
    /// <summary>
    /// What the dialog shows on a given tick, after the animator has sampled its curves.
    /// </summary>
    public sealed class A1Visual
    {
        public bool Visible;
        /// <summary>True once the closing fade has completed and the dialog should shut quietly.</summary>
        public bool Finished;
        public float Opacity;
        public string Label = "";
        public float LabelAlpha = 1;
        public float LabelPulse = 1;
        public string Still = "";
        public string RollFrom = "";
        public string RollTo = "";
        public float Roll;
        public string Percent = "";
        public float Bar;
        /// <summary>Sweep position across the fill, 0..1, or null while no sweep plays.</summary>
        public float? Shimmer;
        public float Green;
        public float Check;
    }

    /// <summary>
    /// Turns a <see cref="TrackerView"/> stream into A1's frame-by-frame picture. Deliberately
    /// WinForms-free so the harness drives it with synthetic time.
    ///
    /// One instance is one dialog life: it is never reset, because once the panel has closed its
    /// world is frozen and a later close changes nothing at all.
    /// </summary>
    public sealed class A1Animator
    {
        static readonly TimeSpan Fade = TimeSpan.FromMilliseconds(300);
        static readonly TimeSpan RollDelay = TimeSpan.FromMilliseconds(450);
        static readonly TimeSpan RollTime = TimeSpan.FromMilliseconds(1400);
        static readonly TimeSpan LabelHalf = TimeSpan.FromMilliseconds(220);
        static readonly TimeSpan BarTime = TimeSpan.FromMilliseconds(300);
        static readonly TimeSpan ShimmerPeriod = TimeSpan.FromMilliseconds(1100);
        static readonly TimeSpan GreenTime = TimeSpan.FromMilliseconds(300);
        static readonly TimeSpan CheckTime = TimeSpan.FromMilliseconds(420);

        // cubic-bezier(0.3, 1.35, 0.5, 1): the version roll overshoots briefly before settling.
        static readonly CubicBezier RollCurve = new CubicBezier(0.30, 1.35, 0.50, 1.0);

        // While the update is under way the status line pulses gently on a 1.6 s cycle and
        // never goes fully away (full bright -> faded -> back).
        const float PulseFloor = 0.45f;
        static readonly TimeSpan PulseCycle = TimeSpan.FromMilliseconds(1600);

        // How long a status line stays on screen, without meaning anything about progress:
        // swapping takes seconds to minutes.
        static readonly TimeSpan SwapLabelStep = TimeSpan.FromSeconds(8);
        static readonly string[] SwapLabels =
        {
            "Swapping it in",
            "Tidying up",
            "Almost there",
        };

        // The version split once into its still part and the rolling pair.
        readonly string _still;
        readonly string _rollFrom;
        readonly string _rollTo;

        DialogPhase _phase;
        int? _percent;
        TimeSpan? _shownAt;
        TimeSpan? _closedAt;
        TimeSpan? _swapAt;
        TimeSpan? _updatedAt;

        TimeSpan? _labelChangedAt;
        string _labelFrom = "";
        string _labelTo = "";

        float _barFrom;
        float _barTo;
        TimeSpan _barChangedAt;

        public A1Animator(string fromVersion, string toVersion)
        {
            var v = VersionRoll.Split(fromVersion ?? "", toVersion ?? "");
            _still = v.Item1;
            _rollFrom = v.Item2;
            _rollTo = v.Item3;
        }

        /// <summary>
        /// Takes one tracker tick. Nothing shows while the tracker is still waiting for the app
        /// to exit; the first tick past that is when the panel appears. A close replaces
        /// whatever was playing.
        /// </summary>
        public void Apply(TrackerView view, TimeSpan now)
        {
            // Once closed, the world is frozen: a repeated close must not retime the fade.
            if (_closedAt != null)
                return;

            if (view.Close)
            {
                _closedAt = now;
                return;
            }

            if (view.Phase == DialogPhase.Waiting)
                return;

            // Entering Swapping or any later phase stamps the shimmer's start once; a tick that
            // jumps straight past Swapping still sets it, so the sweep has a zero point.
            if ((int)view.Phase >= (int)DialogPhase.Swapping && _swapAt == null)
                _swapAt = now;

            var label = LabelFor(view.Phase, now);
            if (_shownAt == null)
            {
                _shownAt = now;
                _labelTo = label;
            }
            else if (label != _labelTo)
            {
                // The outgoing text is whatever is on screen right now, so a change that lands
                // mid-crossfade starts from the half-faded label instead of snapping.
                _labelFrom = LabelAt(now).label;
                _labelTo = label;
                _labelChangedAt = now;
            }

            // The bar restarts from wherever it was standing, not from zero.
            float bar = view.Phase == DialogPhase.Installing ? (view.Percent ?? 0) / 100f : 1f;
            // Exact float compare is enough here: the target comes from an integer percent or a
            // literal 1, so an unchanged view never restarts the ease.
            if (!bar.Equals(_barTo))
            {
                // Sampled before the new target is stored, so the restart begins at the current
                // eased width.
                _barFrom = BarAt(now);
                _barTo = bar;
                _barChangedAt = now;
            }

            // Latched on the first Updated tick only; the green, check and pulse hold all time
            // from this stamp.
            if (view.Phase == DialogPhase.Updated && _updatedAt == null)
                _updatedAt = now;

            _phase = view.Phase;
            _percent = view.Percent;
        }

        /// <summary>
        /// Fades out now, wherever the label and bar happen to be.
        /// </summary>
        public void CloseQuietly(TimeSpan now)
        {
            if (_closedAt == null)
                _closedAt = now;
        }

        public A1Visual Frame(TimeSpan now)
        {
            // Before the panel has appeared there is nothing to draw; a close that arrives first
            // still reports Finished so the dialog can shut without ever showing.
            if (_shownAt == null)
                return new A1Visual { Finished = _closedAt != null };

            var shownAt = _shownAt.Value;
            float opacity = CubicBezier.Ease.At(CubicBezier.Fraction(now, shownAt, Fade));
            bool finished = false;

            if (_closedAt != null)
            {
                double fraction = CubicBezier.Fraction(now, _closedAt.Value, Fade);
                // Taking the minimum means a close during the opening fade never brightens the
                // panel: at 100 ms in, the fade-out starts from that partial opacity.
                opacity = Math.Min(opacity, 1 - CubicBezier.Ease.At(fraction));
                finished = fraction >= 1;
            }

            var (label, alpha) = LabelAt(now);
            return new A1Visual
            {
                Visible = !finished,
                Finished = finished,
                Opacity = opacity,
                Label = label,
                LabelAlpha = alpha,
                LabelPulse = PulseAt(now, shownAt),
                Still = _still,
                RollFrom = _rollFrom,
                RollTo = _rollTo,
                Roll = RollCurve.At(CubicBezier.Fraction(now, shownAt + RollDelay, RollTime)),
                Percent = _phase == DialogPhase.Installing && _percent != null ? _percent + "%" : "",
                Bar = BarAt(now),
                Shimmer = _swapAt != null && _updatedAt == null
                    ? (float)(((now - _swapAt.Value).TotalMilliseconds % ShimmerPeriod.TotalMilliseconds) / ShimmerPeriod.TotalMilliseconds)
                    : (float?)null,
                Green = _updatedAt == null ? 0 : CubicBezier.Ease.At(CubicBezier.Fraction(now, _updatedAt.Value, GreenTime)),
                Check = _updatedAt == null ? 0 : CubicBezier.EaseOut.At(CubicBezier.Fraction(now, _updatedAt.Value, CheckTime)),
            };
        }

        string LabelFor(DialogPhase phase, TimeSpan now)
        {
            switch (phase)
            {
                case DialogPhase.Swapping:
                    // _swapAt is always set by this point, since Apply stamps it before asking for
                    // the label. The index is clamped, so at 24 s and beyond it stays on the last
                    // line.
                    long step = (now - _swapAt.Value).Ticks / SwapLabelStep.Ticks;
                    return SwapLabels[(int)Math.Min(step, SwapLabels.Length - 1)];
                case DialogPhase.Starting:
                    // Says plainly what the app-shown wait is, so a slow restart reads as one,
                    // not as a hang.
                    return "Starting e-manage" + '|' + "ONE";
                case DialogPhase.Updated:
                    return "Updated";
                default:
                    return "Installing update";
            }
        }

        /// <summary>
        /// Old text dips to nothing by the midpoint, the new rises after it: two halves on the
        /// same curve sharing one crossing point.
        /// </summary>
        (string label, float alpha) LabelAt(TimeSpan now)
        {
            if (_labelChangedAt == null)
                return (_labelTo, 1);

            double fraction = CubicBezier.Fraction(now, _labelChangedAt.Value, LabelHalf);
            // The change spans two LabelHalf periods, 440 ms in all: the first fades the old text
            // out, the second brings the new one in.
            if (fraction < 1)
                return (_labelFrom, 1 - CubicBezier.Ease.At(fraction));
            return (_labelTo, CubicBezier.Ease.At(fraction - 1));
        }

        /// <summary>
        /// The status pulse: 1.0 -> 0.45 -> 1.0 on a 1.6 s cycle phased from when the panel
        /// appeared, held at 1 once the terminal label has come in.
        /// </summary>
        float PulseAt(TimeSpan now, TimeSpan shownAt)
        {
            // The pulse is held at 1 only once Updated's label has fully risen, 220 ms after
            // Updated, so the fade-in is not fighting the pulse.
            if (_updatedAt != null && now >= _updatedAt.Value + LabelHalf)
                return 1;

            double phase = ((now - shownAt).TotalMilliseconds % PulseCycle.TotalMilliseconds) / PulseCycle.TotalMilliseconds;
            // A cosine starting at its peak: 1 at phase 0, 0.45 at phase 0.5 (800 ms), back to 1
            // at 1600 ms.
            return (float)(PulseFloor + (1 - PulseFloor) * (0.5 + 0.5 * Math.Cos(2 * Math.PI * phase)));
        }

        /// <summary>
        /// The bar restarts eased from wherever it was standing rather than freezing on a fixed
        /// start time: the switch to Updated retargets it to 100%, and that must start from the
        /// current width.
        /// </summary>
        float BarAt(TimeSpan now)
        {
            return _barFrom + (_barTo - _barFrom) * CubicBezier.EaseOut.At(CubicBezier.Fraction(now, _barChangedAt, BarTime));
        }
    }
}
