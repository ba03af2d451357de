using System;
using System.Threading.Tasks;

using Velopack;

namespace mirevik.Updates
{
    /// <summary>
    /// The Velopack engine behind the Velopack path.
    /// </summary>
    public interface IUpdateEngine
    {
        /// <summary>The update this device may take, or null.</summary>
        Task<VelopackAsset> CheckAsync(WaveCap cap);

        /// <summary>
        /// Downloads a target CheckAsync returned.
        /// </summary>
        Task<VelopackAsset> DownloadAsync(WaveCap cap, VelopackAsset target, Action<int> progress);

        /// <summary>The release already on disk, or null.</summary>
        VelopackAsset Staged { get; }

        /// <summary>
        /// The restart flag decides whether the app starts again after the apply.
        /// </summary>
        void ApplyAfterExit(VelopackAsset staged, bool restart);

        /// <summary>
        /// Deletes the staged release from disk.
        /// </summary>
        void DiscardStaged(VelopackAsset staged);
    }
}
