namespace mirevik;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Reflection;
using System.Windows.Forms;

using Infragistics.Win.UltraWinToolbars;

using mirevik.Updates;

/// <summary>
/// The update tool in the Navigation Ribbon: a glyph that tells the client's update state at a glance —
/// a steady sync glyph when there is nothing to do, a spinning sync glyph while checking, a determinate
/// ring and a percentage while downloading, a pulsing refresh glyph when the downloaded release is
/// waiting for a restart, a check mark when up to date, and a warning glyph when the check failed.
/// </summary>
/// <remarks>
/// Everything is drawn in code. The caption changes with the state, and every line of it is padded with
/// spaces on both sides until it measures the same width as the widest caption, so the tool keeps its
/// size when the state changes.
/// </remarks>
internal sealed class UpdateNavTool : IDisposable
{
	/// <summary>Tool key.</summary>
	public const string Key = "btnUpdateNav";

	/// <summary>The Misc tool's key — the update tool is inserted before it.</summary>
	const string MoreKey = "Misc";

	/// <summary>Edge of the rendered icons, in pixels.</summary>
	const int IconSize = 32;
	/// <summary>
	/// Private-use code points of the icon fonts chosen by IconFont.
	/// </summary>
	const char DownloadGlyph = '\uE896', RestartGlyph = '\uE72C', SyncGlyph = '\uE895', CheckGlyph = '\uE73E', WarningGlyph = '\uE7BA';

	/// <summary>Six-per-em space — the padding unit.</summary>
	const char SixPerEmSpace = '\u2006';
	/// <summary>
	/// A hair space is narrower than a six-per-em space and fine-tunes padding by less than one
	/// six-per-em step.
	/// </summary>
	const char HairSpace = '\u200A';

	static readonly Color Idle = Color.FromArgb(0, 134, 202), Alert = Color.FromArgb(255, 140, 30), Track = Color.FromArgb(110, 128, 128, 128);

	/// <summary>
	/// Infragistics' internal measure of the tool's size, found by reflection; null when the toolbars
	/// version lacks it.
	/// </summary>
	static readonly MethodInfo? NaturalSize = typeof(ButtonTool).GetMethod("CalculateLogicalSizeOfToolInstance", BindingFlags.Instance | BindingFlags.NonPublic, null, Type.EmptyTypes, null);

	readonly UltraToolbarsManager _manager;
	readonly ButtonTool _tool;
	readonly ToolBase _instance;

	/// <summary>Caption ink width the strip lays out around, measured once against the widest frame.</summary>
	int _width;

	/// <summary>Left and right padding per caption shape, measured once.</summary>
	readonly Dictionary<string, (string Left, string Right)> _padding = new();

	/// <summary>
	/// 80 ms per frame: the 12-frame spin turns once in about 0.96 s, and the 18-frame pulse
	/// breathes in about 1.44 s.
	/// </summary>
	readonly Timer _timer = new() { Interval = 80 };
	readonly Lazy<Image[]> _pulseFrames = new(() => RenderPulse(18));
	readonly Lazy<Image[]> _spinFrames = new(() => RenderSpin(12));
	readonly Lazy<Image[]> _idleFrame = new(() => new[] { Render(SyncGlyph, Idle, 0) });
	/// <summary>
	/// One cached frame per whole percent, so at most 101 ring images are ever drawn.
	/// </summary>
	readonly Dictionary<int, Image[]> _ringFrames = new();

	Image[] _frames = Array.Empty<Image>();
	int _frame;
	bool _paused;

	public UpdateStatus Status { get; private set; } = UpdateStatus.Idle;

	public UpdateNavTool(UltraToolbarsManager manager, UltraToolbar strip)
	{
		_manager = manager;
		if (!manager.Tools.Exists(Key))
		{
			var tool = new ButtonTool(Key);
			tool.SharedProps.DisplayStyle = ToolDisplayStyle.ImageAndText;
			manager.Tools.Add(tool);
		}
		_tool = (ButtonTool)manager.Tools[Key];

		// Before Misc when the strip has it, else at the end.
		if (!strip.Tools.Exists(Key))
		{
			// InsertTool at Count appends to the end.
			var index = strip.Tools.Exists(MoreKey) ? strip.Tools.IndexOf(strip.Tools[MoreKey]) : strip.Tools.Count;
			strip.Tools.InsertTool(index, Key);
		}
		_instance = strip.Tools[Key];

		_timer.Tick += (_, _) => ShowFrame(_frame + 1);
		Show(UpdateStatus.Idle);
	}

	/// <summary>Shows the given status; null shows the idle state.</summary>
	public void Show(UpdateStatus status)
	{
		// Null is mapped to idle despite the non-nullable parameter type.
		Status = status ?? UpdateStatus.Idle;
		var frames = Status.State switch
		{
			UpdateUiState.Checking => _spinFrames.Value,
			UpdateUiState.Downloading => Ring(Status.Percent),
			UpdateUiState.Ready => _pulseFrames.Value,
			UpdateUiState.UpToDate => Still(CheckGlyph, Idle),
			UpdateUiState.Failed => Still(WarningGlyph, Alert),
			_ => _idleFrame.Value
		};
		// The caption is padded to a fixed width before it is set, so the tool does not change
		// width between states.
		Set(FixedWidth(Caption(Status.State, Status.Version, Status.Percent)), frames);
	}

	static string Caption(UpdateUiState state, string? version, int percent) => state switch
	{
		UpdateUiState.Checking => "Checking",
		UpdateUiState.Downloading => "Down-\r\nloading\r\n" + percent + "%",
		UpdateUiState.Ready => "Restart &&\r\nupdate to\r\nv" + version,
		UpdateUiState.UpToDate => "Up to\r\ndate\r\nv" + version,
		UpdateUiState.Failed => "Check\r\nfailed",
		_ => "Check for\r\nupdates"
	};

	/// <summary>
	/// Pads the caption's lines so its ink is the width the strip is laid out around. Without the
	/// internal measure the caption is shown as it is.
	/// </summary>
	string FixedWidth(string caption)
	{
		if (NaturalSize is null) return caption;
		try
		{
			// Captions that differ only in their digits share one padding entry.
			var shape = new string(Array.ConvertAll(caption.ToCharArray(), c => char.IsDigit(c) ? '0' : c));
			if (!_padding.TryGetValue(shape, out var pad))
			{
				// Measuring assigns trial captions to the live tool; BeginUpdate stops the ribbon
				// from drawing them.
				_manager.BeginUpdate();
				try
				{
					// The trial captions left behind by measuring are replaced by Set after this
					// returns.
					pad = _padding[shape] = Padding(caption);
				}
				finally
				{
					_manager.EndUpdate();
				}
			}
			return Pad(caption, pad.Left, pad.Right);
		}
		catch (Exception)
		{
			// Any failure falls back to the plain caption.
			return caption;
		}
	}

	(string Left, string Right) Padding(string caption)
	{
		if (_width == 0)
		{
			foreach (UpdateUiState state in Enum.GetValues(typeof(UpdateUiState)))
				_width = Math.Max(_width, NaturalWidth(Caption(state, "0000.0.00", 100)));
		}

		var ink = NaturalWidth(caption);
		if (ink >= _width)
		{
			// A caption wider than every measured one becomes the new width, and all paddings are measured again.
			if (ink > _width)
			{
				_width = ink;
				// Cached paddings were fitted to the old width and would now be too narrow.
				_padding.Clear();
			}
			return ("", "");
		}

		// Growing runs of six-per-em spaces on both sides, each tried with a few extra leading spaces;
		// an exact match wins, else the narrowest padding that is still wide enough.
		var best = ("", "");
		var over = int.MaxValue;
		// The loop stops at 40 spaces, or once a padding overshoots by no more than one pixel.
		for (var rows = 0; rows <= 40 && over > _width + 1; rows++)
		{
			var run = new string(SixPerEmSpace, rows);
			foreach (var prefix in new[] { "", HairSpace.ToString(), SixPerEmSpace.ToString(), "\u2006\u200A" })
			{
				var width = NaturalWidth(Pad(caption, prefix + run, run));
				if (width == _width) return (prefix + run, run);
				if (width > _width && width < over)
				{
					best = (prefix + run, run);
					over = width;
				}
			}
		}
		return best;
	}

	/// <summary>Writes the paddings around every line of the caption.</summary>
	static string Pad(string caption, string left, string right)
		=> string.Join("\r\n", Array.ConvertAll(caption.Split(new[] { "\r\n" }, StringSplitOptions.None), line => left + line + right));

	int NaturalWidth(string caption)
	{
		_tool.SharedProps.Caption = caption;
		return ((Size)NaturalSize!.Invoke(_instance, null)).Width;
	}

	/// <summary>Stops or resumes the animation.</summary>
	public void Pause(bool paused)
	{
		_paused = paused;
		UpdateTimer();
	}

	public void Dispose() => _timer.Dispose();

	void Set(string caption, Image[] frames)
	{
		_tool.SharedProps.Visible = true;
		_tool.SharedProps.Caption = caption;
		_frames = frames;
		ShowFrame(0);
		UpdateTimer();
	}

	void ShowFrame(int index)
	{
		if (_frames.Length == 0) return;
		// The modulo wraps the timer's ever-increasing index back to frame 0.
		_frame = index % _frames.Length;
		_tool.SharedProps.AppearancesLarge.Appearance.Image = _frames[_frame];
	}

	void UpdateTimer()
	{
		// Single-frame states need no timer, so still icons use no ticks.
		if (_frames.Length > 1 && !_paused) _timer.Start();
		else _timer.Stop();
	}

	Image[] Ring(int percent)
	{
		// Clamped to 0–100, so the arc never exceeds a full turn.
		percent = Math.Max(0, Math.Min(100, percent));
		if (!_ringFrames.TryGetValue(percent, out var frames))
			_ringFrames[percent] = frames = new[] { Render(DownloadGlyph, Idle, 0, ring: percent / 100f) };
		return frames;
	}

	static Image[] Still(char glyph, Color colour) => new[] { Render(glyph, colour, 0) };

	/// <summary>One breath: a glow that rises and falls across the frames.</summary>
	static Image[] RenderPulse(int count)
	{
		var frames = new Image[count];
		for (var i = 0; i < count; i++)
		{
			// Triangle wave 0 → 1 → 0 across the cycle: starts and ends at the resting state, so the loop seams cleanly.
			var phase = count == 1 ? 0 : (double)i / (count - 1);
			// For count 18: frame 0 gives p = 0, frames 8 and 9 give about 0.94, and frame 17
			// gives 0.
			var p = (float)(1 - Math.Abs(2 * phase - 1));
			frames[i] = Render(RestartGlyph, Blend(Idle, Alert, p), p);
		}
		return frames;
	}

	static Image[] RenderSpin(int count)
	{
		var frames = new Image[count];
		// For count 12 the frames are 30° apart; 360° is never reached, so the loop does not
		// repeat a frame.
		for (var i = 0; i < count; i++) frames[i] = Render(SyncGlyph, Idle, 0, degrees: 360f * i / count);
		return frames;
	}

	/// <summary>Draws a glyph on a square icon, with an optional glow, rotation and progress ring.</summary>
	static Image Render(char glyph, Color colour, float glow, float degrees = 0, float? ring = null)
	{
		var bmp = new Bitmap(IconSize, IconSize);
		using (var g = Graphics.FromImage(bmp))
		{
			g.SmoothingMode = SmoothingMode.AntiAlias;
			g.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;

			if (glow > 0.01f)
			{
				using var halo = new GraphicsPath();
				halo.AddEllipse(0, 0, IconSize, IconSize);
				using var brush = new PathGradientBrush(halo)
				{
					CenterColor = Color.FromArgb((int)(120 * glow), Alert),
					SurroundColors = new[] { Color.FromArgb(0, Alert) }
				};
				g.FillPath(brush, halo);
			}

			if (ring is not null)
			{
				var bounds = new RectangleF(2, 2, 28, 28);
				using (var trackPen = new Pen(Track, 2.5f)) g.DrawEllipse(trackPen, bounds);
				if (ring.Value > 0)
				{
					using var barPen = new Pen(colour, 2.5f) { StartCap = LineCap.Round, EndCap = LineCap.Round };
					// The arc starts at −90°, the top of the circle, and runs clockwise; 0.25
					// gives a 90° arc.
					g.DrawArc(barPen, bounds, -90, 360 * ring.Value);
				}
			}

			// A glyph that would nearly fill a lone canvas must not crowd its ring's track.
			using var font = IconFont(ring is null ? 25 : 17);
			using var path = new GraphicsPath();
			using var brush2 = new SolidBrush(colour);
			path.AddString(glyph.ToString(), font.FontFamily, (int)font.Style, font.Size, PointF.Empty, StringFormat.GenericTypographic);
			var glyphBounds = path.GetBounds();
			g.TranslateTransform(IconSize / 2f, IconSize / 2f);
			g.RotateTransform(degrees);
			// The glyph's ink box, not its font cell, is centred, so rotation turns it about its
			// visual middle.
			g.TranslateTransform(-(glyphBounds.Left + glyphBounds.Width / 2), -(glyphBounds.Top + glyphBounds.Height / 2));
			g.FillPath(brush2, path);
		}
		return bmp;
	}

	/// <summary>Segoe Fluent Icons where installed, else Segoe MDL2 Assets, else Segoe UI Symbol.</summary>
	static Font IconFont(float size)
	{
		foreach (var family in new[] { "Segoe Fluent Icons", "Segoe MDL2 Assets" })
		{
			var font = new Font(family, size, GraphicsUnit.Pixel);
			// GDI+ silently substitutes a font when the family is missing; a mismatched Name
			// reveals that.
			if (font.Name == family) return font;
			font.Dispose();
		}
		return new Font("Segoe UI Symbol", size, GraphicsUnit.Pixel);
	}

	static Color Blend(Color from, Color to, float t) => Color.FromArgb(
		(int)(from.R + (to.R - from.R) * t), (int)(from.G + (to.G - from.G) * t), (int)(from.B + (to.B - from.B) * t));
}
