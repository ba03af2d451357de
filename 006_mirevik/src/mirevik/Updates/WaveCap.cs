using System;

using Velopack;

namespace mirevik.Updates
{
    /// <summary>
    /// What the signed-in device may take, from MarketplaceCustomers -> RolloutWaves.
    ///
    ///  * Unavailable - the lookup FAILED. Must read as NO: an outage that meant uncapped would hand a
    ///    ring-0 install to every customer at once.
    ///  * NoWave      - the lookup worked and the customer is not in a wave.
    ///  * Uncapped    - the customer IS in a wave whose Cap is NULL: everything.
    /// </summary>
    public sealed class WaveCap
    {
        /// <summary>The lookup failed. Never read as uncapped.</summary>
        public static WaveCap Unavailable { get; } = new WaveCap(WaveCapKind.Unavailable, null);

        /// <summary>The lookup worked - the customer is in no wave.</summary>
        public static WaveCap NoWave { get; } = new WaveCap(WaveCapKind.NoWave, null);

        /// <summary>The customer is in a wave with no cap: every version is allowed.</summary>
        public static WaveCap Uncapped { get; } = new WaveCap(WaveCapKind.Uncapped, null);

        /// <summary>
        /// Private so that only the four kinds below exist; Capped is the only one carrying a
        /// version.
        /// </summary>
        private WaveCap(WaveCapKind kind, SemanticVersion version)
        {
            Kind = kind;
            Version = version;
        }

        public WaveCapKind Kind { get; }
        public SemanticVersion Version { get; }

        /// <summary>
        /// True only for an uncapped or capped wave; NoWave and Unavailable allow nothing.
        /// </summary>
        public bool CanInstall => Kind == WaveCapKind.Uncapped || Kind == WaveCapKind.Capped;

        /// <summary>
        /// Invoked only from FromLookup, with the wave cap or a higher override.
        /// </summary>
        public static WaveCap Capped(SemanticVersion version) => new WaveCap(WaveCapKind.Capped, version);

        /// <summary>
        /// Whether a candidate release may be staged on this device.
        /// </summary>
        public bool Allows(SemanticVersion version)
        {
            // Uncapped allows any version, prereleases included.
            if (Kind == WaveCapKind.Uncapped) return true;
            // Inclusive: with a cap of 2.3.0, 2.3.0 is allowed and 2.3.1 is not.
            if (Kind == WaveCapKind.Capped) return version <= Version;
            return false; // NoWave and Unavailable both mean: take nothing
        }

        /// <summary>
        /// Interprets the columns MarketplaceCustomers + RolloutWaves hand back for this installation.
        ///
        /// No row, or a row with no wave, is NoWave. A wave with no cap is Uncapped.
        /// </summary>
        public static WaveCap FromLookup(bool tenantFound, int? waveId, string waveCap, string overrideVersion)
        {
            // A missing tenant or a NULL wave id counts as NoWave even when a cap value is
            // present.
            if (!tenantFound || waveId == null) return NoWave;
            // A NULL cap on a real wave opens every version, with no parsing involved.
            if (waveCap == null) return Uncapped;

            // An unparsable cap is treated like a failed lookup, so CanInstall becomes false.
            if (!SemanticVersion.TryParse(waveCap, out var parsedCap))
                return Unavailable; // a cap we cannot read must hold, not open wide

            // An override may only push a device UP past the wave. A lower or garbled override is ignored.
            if (SemanticVersion.TryParse(overrideVersion ?? "", out var parsedOverride) && parsedOverride > parsedCap)
                return Capped(parsedOverride);

            return Capped(parsedCap);
        }

        public override string ToString()
        {
            // Only a capped value shows its version; the rest show the kind's name, as used in the
            // log.
            return Kind == WaveCapKind.Capped ? "cap " + Version : Kind.ToString();
        }
    }

    /// <summary>
    /// Only Uncapped and Capped permit an install; the other two both block it.
    /// </summary>
    public enum WaveCapKind
    {
        Unavailable,
        NoWave,
        Uncapped,
        Capped
    }
}
