/*
 * Keeps static pending-import collections shared by all instances of this control, plus the rule
 * for a part's phase name.
 */
using jalvoTec;
using System.Collections.Generic;

namespace mirevik
{
    public partial class ctlImportProductFiles : DevExpress.XtraEditors.XtraUserControl
    {
        static List<SifPart> SIFPartsToAdd = new List<SifPart>();
        static HashSet<ProjectBomitems> BOMPartsToAdd = new HashSet<ProjectBomitems>();
        static HashSet<Parts> MasterPartsToAdd = new HashSet<Parts>();
        static List<Parts> PartsFailedToAdd = new List<Parts>();
        /// <summary>
        /// Trimmed Phase wins, then trimmed ProductType if the checkbox is clear; a blank Phase
        /// with the box checked gives "Default Phase".
        /// </summary>
        string PhaseNameOf(SifPart p) => !string.IsNullOrWhiteSpace(p.Phase) ? p.Phase.Trim() : (!chkDoNotUseTypeAsPhase.Checked && !string.IsNullOrWhiteSpace(p.ProductType) ? p.ProductType.Trim() : "Default Phase");
        static string Specifier = string.Empty;
    }
}
