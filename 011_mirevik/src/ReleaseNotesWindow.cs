/*
 * Shows the release notes in one reusable window. The static entry points either bring forward the
 * window held in _open or create a new one. Render then waits for the notes document and the
 * WebView2 start-up, which run side by side, wraps the HTML and navigates to it. A navigation
 * guard lets through only the window's own page and sends every other link to the system browser.
 * A successful navigation runs the caller's callback once through MarkDisplayed, and failures fall
 * back to status text or the online page.
 */
namespace mirevik;

using System;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.Utils.Frames;
using DevExpress.XtraEditors;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;

using mirevik.Updates;

/// <summary>
/// The e-manage|ONE release notes window, rendered inside a WebView2 control under a DevExpress form
/// header.
/// </summary>
public sealed class ReleaseNotesWindow : XtraForm
{
	/// <summary>The product site linked from the footer.</summary>
	const string WebsiteUrl = "https://www.product-site.example/";

	const int WindowWidth = 1000;

	/// <summary>
	/// Created on first use from the app setting, so a construction exception shows up at
	/// Source.Value, inside each caller's try block.
	/// </summary>
	static readonly Lazy<ReleaseNotesSource> Source = new(() => ReleaseNotesSource.CreateDefault(ConfigurationManager.AppSettings["ReleaseNotesPageId"]));

	/// <summary>
	/// At most one window is tracked here; FormClosed clears it only while it still refers to the
	/// closing window.
	/// </summary>
	static ReleaseNotesWindow? _open;

	/// <summary>
	/// Shows the release-notes window, or brings the open one to the front. Nothing is recorded as seen.
	/// </summary>
	public static void ShowManual(IWin32Window? owner)
	{
		try
		{
			// The fetch starts only when no window is open, and its task is handed over unawaited,
			// so the window appears at once with its loading text.
			if (ActivateOpen()) return;
			Open(owner, null, Source.Value.GetAsync(CancellationToken.None));
		}
		catch (Exception ex)
		{
			UpdatesLog.Default.Error("release notes window failed to open", ex);
			// Any failure to build or show the window still gets the notes to the user, as the
			// online page in the browser.
			OpenExternal("https://wiki.product-docs.example/wiki/spaces/ERN/pages/2040332289/Current+Release+Notes");
		}
	}

	/// <summary>
	/// Shows the window and reports the notes as seen only once they are actually in view. When the notes
	/// cannot be obtained nothing is reported, so the pop-up simply tries again next time.
	/// </summary>
	public static async void ShowPopup(IWin32Window? owner, Action onDisplayed)
	{
		try
		{
			// The notes are awaited before any window is shown, so a failed fetch shows nothing
			// and never calls onDisplayed.
			var notes = await Source.Value.GetAsync(CancellationToken.None);
			if (notes is null) return;

			// An already open window counts as showing the notes, so the callback runs straight
			// away.
			if (ActivateOpen())
			{
				onDisplayed();
				return;
			}

			// The notes are already in hand, so they are wrapped in a completed task for Render.
			Open(owner, onDisplayed, Task.FromResult<ReleaseNotesDocument?>(notes));
		}
		catch (Exception ex)
		{
			UpdatesLog.Default.Error("release notes pop-up failed", ex);
		}
	}

	static bool ActivateOpen()
	{
		// A window that has been closed is disposed and counts as none open.
		if (_open is null || _open.IsDisposed) return false;
		if (_open.WindowState == FormWindowState.Minimized) _open.WindowState = FormWindowState.Normal;
		_open.Activate();
		return true;
	}

	static void Open(IWin32Window? owner, Action? onDisplayed, Task<ReleaseNotesDocument?> notes)
	{
		var window = new ReleaseNotesWindow { _onDisplayed = onDisplayed };
		// Registered before Show and Render, so ActivateOpen finds this window from then on.
		_open = window;
		window.Show(owner);
		window.Render(notes);
	}

	/// <summary>
	/// Stays hidden until a navigation completes successfully; until then the status label fills
	/// its space.
	/// </summary>
	readonly WebView2 _web = new() { Dock = DockStyle.Fill, Visible = false };
	readonly LabelControl _status = new();
	readonly LabelControl _offline = new();
	readonly HyperlinkLabelControl _confluenceLink = new();
	/// <summary>
	/// Used for the header link; Render replaces it with the document's WebUrl when that is set.
	/// </summary>
	string _webUrl = "https://wiki.product-docs.example/wiki/spaces/ERN/pages/2040332289/Current+Release+Notes";
	Action? _onDisplayed;
	/// <summary>
	/// Ensures the callback runs at most once, whether from a completed navigation or the browser
	/// fallback.
	/// </summary>
	bool _displayed;
	/// <summary>
	/// Set just before the window's own navigation; NavigationStarting consumes it so only that one
	/// navigation passes.
	/// </summary>
	bool _documentRequested;

	ReleaseNotesWindow()
	{
		var header = new PanelControl
		{
			Dock = DockStyle.Top, Width = WindowWidth, Height = 58, BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder
		};
		var title = new LabelControl { Text = "What's new in e-manage|ONE " + AppInstall.DisplayVersion, Location = new Point(16, 10) };
		title.Appearance.Font = new Font("Segoe UI", 13F, FontStyle.Regular);
		title.Appearance.ForeColor = Color.FromArgb(0, 134, 202);
		_offline.Location = new Point(18, 36);
		_offline.Appearance.ForeColor = Color.DimGray;
		_offline.Visible = false;
		_confluenceLink.Text = "Open in Confluence";
		_confluenceLink.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		_confluenceLink.Location = new Point(header.Width - 140, 16);
		_confluenceLink.Click += (_, _) => OpenExternal(_webUrl);
		header.Controls.Add(title);
		header.Controls.Add(_offline);
		header.Controls.Add(_confluenceLink);

		var footer = new PanelControl
		{
			Dock = DockStyle.Bottom, Width = WindowWidth, Height = 46, BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder
		};
		var website = new HyperlinkLabelControl { Text = "Visit our website", Location = new Point(16, 15) };
		website.Click += (_, _) => OpenExternal(WebsiteUrl);
		var close = new SimpleButton { Text = "Close", Size = new Size(96, 28), Anchor = AnchorStyles.Top | AnchorStyles.Right };
		close.Location = new Point(WindowWidth - close.Width - 14, 9);
		close.Click += (_, _) => Close();
		var version = new LabelControl
		{
			Text = "Version " + AppInstall.DisplayVersion, AutoSizeMode = LabelAutoSizeMode.None,
			Size = new Size(240, 18), Anchor = AnchorStyles.Top | AnchorStyles.Right
		};
		version.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		version.Appearance.Options.UseTextOptions = true;
		// Right-aligned just left of the Close button: Close sits at 1000 - 96 - 14 = 890, so this
		// label starts at 890 - 240 - 16 = 634.
		version.Location = new Point(close.Left - version.Width - 16, 15);
		footer.Controls.Add(website);
		footer.Controls.Add(version);
		footer.Controls.Add(close);

		_status.Text = "Loading release notes…";
		_status.Dock = DockStyle.Fill;
		_status.AutoSizeMode = LabelAutoSizeMode.None;
		_status.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
		_status.Appearance.Options.UseTextOptions = true;

		SuspendLayout();
		Text = "e-manage|ONE Release Notes";
		try
		{
			// A missing icon is only logged; the window opens anyway.
			IconOptions.Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
		}
		catch (Exception ex)
		{
			UpdatesLog.Default.Error("release notes window icon not loaded", ex);
		}
		StartPosition = FormStartPosition.CenterScreen;
		ClientSize = new Size(WindowWidth, 760);
		CancelButton = close;
		MinimumSize = new Size(560, 400);
		ShowInTaskbar = false;
		// Controls added later are docked first, so the header and footer claim the top and bottom
		// edges and the fill controls share what is left.
		Controls.Add(_web);
		Controls.Add(_status);
		Controls.Add(header);
		Controls.Add(footer);
		ResumeLayout(true);

		FormClosed += (_, _) =>
		{
			if (ReferenceEquals(_open, this)) _open = null;
			// The WebView2 is disposed explicitly when the form closes.
			_web.Dispose();
		};
	}

	async void Render(Task<ReleaseNotesDocument?> notes)
	{
		try
		{
			// Started before the notes are awaited so both proceed together; its exception is
			// observed later, at await ready.
			var ready = EnsureWebViewAsync();
			var document = await notes;
			// The user may have closed the window while the notes were loading.
			if (IsDisposed) return;

			if (document is null)
			{
				_status.Text = "Couldn't load the release notes. Use \"Open in Confluence\" to read them online.";
				return;
			}

			_webUrl = document.WebUrl ?? "https://wiki.product-docs.example/wiki/spaces/ERN/pages/2040332289/Current+Release+Notes";
			// The saved time is shown as a local short date.
			if (document.IsFromCache) _offline.Text = "Offline — showing release notes saved " + document.FetchedAtUtc.ToLocalTime().ToString("d");
			_offline.Visible = document.IsFromCache;

			try
			{
				await ready;
			}
			catch (Exception ex)
			{
				// WebView2 or its runtime is missing — the notes still open, in the browser.
				if (IsDisposed) return;
				UpdatesLog.Default.Error("WebView2 unavailable; opening release notes in the browser", ex);
				OpenExternal(_webUrl);
				// Opening the browser counts as displaying the notes, so the pop-up is not
				// repeated, and the empty window is closed.
				MarkDisplayed();
				Close();
				return;
			}

			if (IsDisposed) return;
			var page = ReleaseNotesHtml.Wrap(document.Html, IsDarkSkin);
			// The page size decides between navigating from memory and navigating to a written
			// file.
			if (ReleaseNotesHtml.FitsNavigateToString(page))
			{
				// Must be set before navigating, or the guard would cancel the window's own page.
				_documentRequested = true;
				_web.NavigateToString(page);
			}
			else
			{
				// Too large for NavigateToString: write the same page out and navigate to it. The
				// navigation guard lets exactly this one navigation through.
				var file = Path.Combine(EmanagePaths.ReleaseNotesDir, "view.html");
				System.IO.File.WriteAllText(file, page, System.Text.Encoding.UTF8);
				_documentRequested = true;
				_web.CoreWebView2.Navigate(new Uri(file).AbsoluteUri);
			}
		}
		catch (Exception ex)
		{
			UpdatesLog.Default.Error("release notes render failed", ex);
			if (!IsDisposed) _status.Text = "Couldn't show the release notes. Use \"Open in Confluence\" to read them online.";
		}
	}

	/// <summary>WebView2 keeps its user data under the release-notes folder.</summary>
	async Task EnsureWebViewAsync()
	{
		// With a null browser folder the installed WebView2 runtime is used; the user data goes
		// under the release-notes folder.
		var environment = await CoreWebView2Environment.CreateAsync(null, Path.Combine(EmanagePaths.ReleaseNotesDir, "WebView2"));
		await _web.EnsureCoreWebView2Async(environment);
		_web.DefaultBackgroundColor = ReleaseNotesHtml.BackgroundColor(IsDarkSkin);

		var settings = _web.CoreWebView2.Settings;
		// Scripts, dev tools, context menus and status bar are all turned off, so the page is
		// shown as static content.
		settings.IsScriptEnabled = false;
		settings.AreDevToolsEnabled = false;
		settings.AreDefaultContextMenusEnabled = false;
		settings.IsStatusBarEnabled = false;

		// Any navigation but the window's own is opened in the browser instead.
		_web.CoreWebView2.NavigationStarting += (_, e) =>
		{
			if (_documentRequested)
			{
				// The one navigation this window makes itself: the notes page. Everything else is a link
				// opened in the browser.
				_documentRequested = false;
				return;
			}
			// OpenExternal ignores anything but http, https and mailto, so other link schemes are
			// simply blocked.
			e.Cancel = true;
			OpenExternal(e.Uri);
		};
		_web.CoreWebView2.NewWindowRequested += (_, e) =>
		{
			e.Handled = true;
			OpenExternal(e.Uri);
		};
		_web.CoreWebView2.NavigationCompleted += (_, e) =>
		{
			// A failed navigation keeps the status label showing and does not mark the notes as
			// seen.
			if (!e.IsSuccess) return;
			_status.Visible = false;
			_web.Visible = true;
			MarkDisplayed();
		};
	}

	bool IsDarkSkin => FrameHelper.IsDarkSkin(LookAndFeel.ActiveLookAndFeel);

	void MarkDisplayed()
	{
		if (_displayed) return;
		_displayed = true;
		try
		{
			// Exceptions from the callback are logged here so they don't escape into the
			// navigation event.
			_onDisplayed?.Invoke();
		}
		catch (Exception ex)
		{
			UpdatesLog.Default.Error("release notes seen-version write failed", ex);
		}
	}

	/// <summary>
	/// Prefixes are compared case-insensitively; null or any other scheme is not external.
	/// </summary>
	static bool IsExternal(string? uri)
		=> uri is not null && (uri.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || uri.StartsWith("https://", StringComparison.OrdinalIgnoreCase) || uri.StartsWith("mailto:", StringComparison.OrdinalIgnoreCase));

	static void OpenExternal(string? url)
	{
		if (!IsExternal(url)) return;
		try
		{
			// UseShellExecute has the shell open the URL with its default handler; the returned
			// process, if any, is disposed at once.
			Process.Start(new ProcessStartInfo(url!) { UseShellExecute = true })?.Dispose();
		}
		catch (Exception ex)
		{
			UpdatesLog.Default.Error("could not open " + url, ex);
		}
	}
}
