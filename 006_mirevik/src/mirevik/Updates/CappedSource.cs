/*
 * Wraps another update source so release listings include only assets whose version a WaveCap
 * allows, while downloads pass straight through to the wrapped source unchanged.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Velopack;
using Velopack.Logging;
using Velopack.Sources;

namespace mirevik.Updates
{
    public sealed class CappedSource : IUpdateSource
    {
        private readonly IUpdateSource _inner;
        private readonly WaveCap _cap;

        public CappedSource(IUpdateSource inner, WaveCap cap)
        {
            _inner = inner ?? throw new ArgumentNullException(nameof(inner));
            _cap = cap ?? throw new ArgumentNullException(nameof(cap));
        }

        public async Task<VelopackAssetFeed> GetReleaseFeed(
            IVelopackLogger logger, string appId, string channel,
            Guid? stagingId = null, VelopackAsset latestLocalRelease = null)
        {
            // ConfigureAwait(false) lets the rest of the method continue without returning to the
            // caller's synchronization context.
            var inner = await _inner.GetReleaseFeed(logger, appId, channel, stagingId, latestLocalRelease)
                                    .ConfigureAwait(false);
            // A null feed from the inner source becomes an empty list, and the returned feed is
            // built fresh, holding only the filtered assets.
            return new VelopackAssetFeed
            {
                Assets = (inner?.Assets ?? Array.Empty<VelopackAsset>())
                         .Where(a => _cap.Allows(a.Version))
                         .ToArray()
            };
        }

        public Task DownloadReleaseEntry(
            IVelopackLogger logger, VelopackAsset releaseEntry, string localFile,
            Action<int> progress, CancellationToken cancelToken = default)
            => _inner.DownloadReleaseEntry(logger, releaseEntry, localFile, progress, cancelToken);
    }
}
