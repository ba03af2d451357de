using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace mirevik
{
    /// <summary>
    /// The inventory allocation window the inventory selection screens open for a part of a project (allocate, view
    /// allocations or available inventory, take from other projects, replace with like parts). No part of this
    /// snapshot holds the window itself, only the screens that open it, and the data layer keeps no allocations by
    /// part; so this is the tool window those screens host, holding what they pass, with its purpose as its text.
    /// </summary>
    public class Allocation : UserControl
    {
        public Allocation(int partId, AllocationType allocationType, int projectId)
        {
            PartID = partId;
            AllocationKind = allocationType;
            ProjectID = projectId;
            Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                TextAlign = System.Drawing.ContentAlignment.MiddleCenter,
                Text = $"Inventory allocation ({allocationType}) of part {partId} for project {projectId}: this window is not in this build.",
            });
        }

        /// <summary>Opened from a row of the older inventory selection screen, which it would refresh.</summary>
        public Allocation(int partId, AllocationType allocationType, int projectId, UltraGridRow row, Control owner)
            : this(partId, allocationType, projectId)
        {
            SourceRow = row;
            OwnerScreen = owner;
        }

        public int PartID { get; }
        public AllocationType AllocationKind { get; }
        public int ProjectID { get; }
        public UltraGridRow SourceRow { get; }
        public Control OwnerScreen { get; }
    }
}
