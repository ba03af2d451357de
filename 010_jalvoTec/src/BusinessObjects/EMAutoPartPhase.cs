/*
 * Wraps an auto-part phase row: a name, description variants, quantity, unit of measure and
 * picture. The row converts into this object, with its key stored in the inherited ID. The one
 * piece of logic turns a stored name such as "(1) Rough-in" into its display form.
 */
using jalvoTec.BusinessObjects;
using System;
using System.Linq;

namespace jalvoTec.BusinessObjects
{
    public class EMAutoPartPhase : EMObject
    {
        public string Name { get; set; }

        public string DescriptionText { get; set; }

        public string DescriptionHTML { get; set; }

        public string DescriptionCombined { get; set; }

        public int? Qty { get; set; }

        public string UOM { get; set; }

        public byte[] Picture { get; set; }

        /// <summary>
        /// Strips off e.g. "(1)" prefix from name to give just the phase name. Used for displaying phase in UI
        /// </summary>
        public string NameWithoutSortPrefix
        {
            get
            {
                // A null Name becomes an empty string, so the property returns "" instead of
                // throwing.
                string phaseName = this.Name?.Trim() ?? string.Empty;
                // Finds the first ')' anywhere in the trimmed name, not only in a leading prefix.
                // For example, "(2) Trim out" gives "Trim out". A name with no ')' comes back
                // trimmed and otherwise unchanged.
                int closeParen = phaseName.IndexOf(')');
                if (closeParen >= 0)
                {
                    return phaseName.Substring(closeParen + 1).Trim();
                }
                else
                {
                    return phaseName;
                }
            }
        }

        /// <summary>
        /// One-way mapping from the data row. The row's key goes into the inherited ID, and the
        /// Phase-prefixed columns go into the shorter property names.
        /// </summary>
        public static EMAutoPartPhase ConvertBaseProperties(AutoPartPhases input)
        {
            return new EMAutoPartPhase
            {
                ID = input.AutoPartPhaseID,
                Name = input.PhaseName,
                DescriptionText = input.PhaseDescriptionText,
                DescriptionHTML = input.PhaseDescriptionHTML,
                DescriptionCombined = input.PhaseDescriptionCombined,
                Qty = input.PhaseQty,
                UOM = input.PhaseUOM,
                Picture = input.Picture
            };
        }

        public EMAutoPartPhase()
        {
        }
    }
}
