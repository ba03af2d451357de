using System;
using System.Linq;

using Velopack;

namespace mirevik.Updates
{
    /// <summary>
    /// A release that has been ORDERED onto machines (ForceVersion on MarketplaceCustomers/RolloutWaves).
    /// It travels separately from the wave cap.
    /// </summary>
    public sealed class ForceOrder
    {
        /// <summary>A value that orders nothing.</summary>
        public static ForceOrder None { get; } = new ForceOrder(null, null);

        public ForceOrder(string version, DateTime? requestedAt)
        {
            // A null, empty or unparsable version leaves Release null, which Highest and ToString
            // treat as no order.
            if (!SemanticVersion.TryParse(version ?? "", out var parsed))
                return; // nonsense means no order, and no order must never force an install

            // All three fields are set together, so a non-null Release always comes with its
            // original text.
            Version = version;
            RequestedAt = requestedAt;
            Release = parsed;
        }

        public string Version { get; }
        public DateTime? RequestedAt { get; }

        /// <summary>The ordered release as a version, null when nothing was ordered.</summary>
        public SemanticVersion Release { get; }

        /// <summary>
        /// The order to obey when several apply at once. Version first; ties go to the most recently
        /// requested.
        /// </summary>
        public static ForceOrder Highest(params ForceOrder[] orders)
        {
            // Orders that failed to parse are dropped first; with none left, None is returned
            // instead of null.
            return orders
                .Where(o => o.Release != null)
                .OrderByDescending(o => o.Release)
                .ThenByDescending(o => o.RequestedAt)
                .FirstOrDefault() ?? None;
        }

        /// <summary>
        /// The text form comes from the stored Version, so it shows exactly what the database held.
        /// </summary>
        public override string ToString() => Release == null ? "no force" : $"force {Version}";
    }
}
