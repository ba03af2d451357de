using System;
using mirevik.Integrations.OFDA;
using jalvoTec;

namespace mirevik.Integrations.OFDA
{
    /// <summary>
    /// Per-workflow configuration injected into the shared ACK engine.
    /// NOT generic — these are Zalvovex/Ixrelin settings.
    /// </summary>
    public class AckProcessSettings
    {
        /// <summary>Note source stamped on created objectnotes ("Zalvovex Web Services" etc.).</summary>
        public string NoteSource { get; init; }

        /// <summary>
        /// When a queue has no DocType set, fall back to this vendor/project
        /// category for the item master lookup. Zalvovex leaves null; Ixrelin must
        /// set "Ixrelin" so aggregate DPIs / ACC etc are still recognized.
        /// </summary>
        public string? DocTypeFallback { get; init; }

        /// <summary>The order-queue doc id for the points+names note and inputhdr.docid.</summary>
        public Func<SavedOfdaxml, string?> LynxDocId { get; init; }

        /// <summary>
        /// Apply the Ixrelin deposit re-points to unconfirmed MTO/BAL-DEP queue rows
        /// whose SO is already confirmed.
        /// Toggle false to disable entirely.
        /// </summary>
        public bool FixDepositPOInvoices { get; init; } = false;

        /// <summary>Build Match options for a queue row, honoring direct-bill so confirmation/Plan-B can't
        /// re-point a direct bill (mixed direct/consolidated customers).</summary>
        public Func<SavedOfdaxml, bool, AckMatchOptions>? BuildOptions { get; init; }

        /// <summary>
        /// Short vendor code for the workflow, "HAW" or "KIM" in the presets.
        /// </summary>
        public string VendorRef { get; init; }

        /// <summary>
        /// Zalvovex keeps DocTypeFallback null and FixDepositPOInvoices false, and passes the
        /// caller's direct-bill flag through unchanged without consulting the row's own DirectBill
        /// field.
        /// </summary>
        public static AckProcessSettings Zalvovex { get; } = new()
        {
            NoteSource = "Zalvovex Web Services",
            LynxDocId = sox => sox.ZalvovexDocId,
            BuildOptions = (sox, dbInd) => new AckMatchOptions { DirectBill = dbInd },

            VendorRef = "HAW",
        };

        /// <summary>
        /// Ixrelin has no LynxDocId, so that delegate stays null; callers must check it before
        /// invoking. Its BuildOptions treats a row as direct-bill when either the caller's flag is
        /// set or sox.DirectBill equals 1, so either source alone is enough.
        /// </summary>
        public static AckProcessSettings Ixrelin { get; } = new()
        {
            NoteSource = "Ixrelin / National Web Services",
            DocTypeFallback = "Ixrelin",
            FixDepositPOInvoices = true,
            BuildOptions = (sox, dbInd) => IxrelinRules.Options(dbInd || (sox.DirectBill == 1)),
            VendorRef = "KIM",

        };
    }

}
