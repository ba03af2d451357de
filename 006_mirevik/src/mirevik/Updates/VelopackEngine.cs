using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Velopack;
using Velopack.Locators;
using Velopack.Sources;

namespace mirevik.Updates
{
    /// <summary>
    /// The Velopack engine: Velopack's UpdateManager over the feed the program's settings name (a web
    /// address or a folder), offered only what the wave cap allows (<see cref="CappedSource"/>).
    /// </summary>
    public sealed class VelopackEngine : IUpdateEngine
    {
        private readonly IUpdateSource _feed;
        private readonly IVelopackLocator _locator;
        private UpdateInfo _offer;

        /// <param name="locator">null for the running install's own</param>
        public VelopackEngine(string feed, IVelopackLocator locator = null)
        {
            if (string.IsNullOrWhiteSpace(feed)) throw new ArgumentException("no update feed address is set", nameof(feed));
            _feed = Uri.TryCreate(feed, UriKind.Absolute, out var uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps)
                ? new SimpleWebSource(uri)
                : (IUpdateSource)new SimpleFileSource(new DirectoryInfo(feed));
            _locator = locator ?? (VelopackLocator.IsCurrentSet ? VelopackLocator.Current : VelopackLocator.CreateDefaultForPlatform());
        }

        /// <summary>A manager per call, since the cap it filters by may change between calls.</summary>
        private UpdateManager Manager(WaveCap cap) => new UpdateManager(new CappedSource(_feed, cap), null, _locator);

        /// <summary>The install's root, which holds current\ and packages\.</summary>
        public string RootDir => _locator.RootAppDir;

        /// <summary>The folder the program runs from, which an apply replaces.</summary>
        public string ContentDir => _locator.AppContentDir;

        public async Task<VelopackAsset> CheckAsync(WaveCap cap)
        {
            _offer = await Manager(cap).CheckForUpdatesAsync().ConfigureAwait(false);
            return _offer?.TargetFullRelease;
        }

        public async Task<VelopackAsset> DownloadAsync(WaveCap cap, VelopackAsset target, Action<int> progress)
        {
            var offer = _offer?.TargetFullRelease.Version == target.Version ? _offer : new UpdateInfo(target, false);
            var manager = Manager(cap);
            await manager.DownloadUpdatesAsync(offer, progress).ConfigureAwait(false);
            return manager.UpdatePendingRestart;
        }

        public VelopackAsset Staged => Manager(WaveCap.Unavailable).UpdatePendingRestart;

        /// <summary>Velopack's own window stays hidden: the update dialog (torlaNor.exe) shows the apply.</summary>
        public void ApplyAfterExit(VelopackAsset staged, bool restart) =>
            Manager(WaveCap.Unavailable).WaitExitThenApplyUpdates(staged, silent: true, restart: restart);

        public void DiscardStaged(VelopackAsset staged) => File.Delete(Path.Combine(_locator.PackagesDir, staged.FileName));

        /// <summary>The last error line of Velopack's own log for this app, or null.</summary>
        public string LastLoggedError()
        {
            var log = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "velopack",
                "velopack_" + _locator.AppId + ".log");
            return File.Exists(log) ? File.ReadAllLines(log).LastOrDefault(line => line.Contains("ERROR")) : null;
        }
    }
}
