/*
 * Drives the help desk configuration screen against an in-memory database seeded with the
 * drop-down lists it reads, then reads back the stored groups and group-type joins. Handlers are
 * called by name through ScreenRunner, and Answer is set to "Yes" only around the save, so its
 * confirmation is accepted.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using jalvoTec;
using Xunit;
using static evneNix.Tests.ScreenRunner;

namespace evneNix.Tests
{
    public class HelpDeskTests
    {
        [Fact]
        public void A_help_desk_group_is_created_at_a_level_and_a_name_already_taken_is_refused()
        {
            using (var db = new TestDatabase())
            using (var screen = new evneNix.HelpDesk.HelpDeskConfiguration())
            {
                db.Add(new DropDownLists { DropDownListId = 1, DropDownListText = "Help Desk Incident Levels" },
                       new DropDownListItems { DropDownListItemId = 1, DropDownListId = 1, DropDownListItemText = "Tier 1" },
                       new HelpDeskIncidentGroups { HelpDeskGroupId = 1, GroupName = "Network", HelpDeskIncidentLevel = "Tier 1", CreateDate = DateTime.Today });
                Invoke(screen, "HelpDeskConfiguration_Load", screen, EventArgs.Empty);

                // " network " differs from the stored "Network" only in case and surrounding
                // spaces, and is expected to be refused as a duplicate; "Printers" is new.
                foreach (string name in new[] { " network ", "Printers" })
                {
                    Invoke(screen, "btnNewGroup_ItemClick", screen, null);
                    Field<TextEdit>(screen, "txtNewGroupName").Text = name;
                    Field<ComboBoxEdit>(screen, "cboNewGroupLevel").SelectedItem = "Tier 1";
                    // Both branches click apply. Each Run clears Messages, so the check sees only
                    // the boxes that this apply click showed.
                    if (name == "Printers") Invoke(screen, "btnApplyNewGroup_Click", screen, EventArgs.Empty);
                    else { Invoke(screen, "btnApplyNewGroup_Click", screen, EventArgs.Empty); Assert.Contains(Messages, m => m.Contains("already exists")); }
                }

                // Group 1 is checked by name alone and the new group with its level; two entries
                // prove the refused name stored no third row.
                using (var context = db.Context())
                    Assert.Equal(new[] { "Network", "Printers/Tier 1" }, context.HelpDeskIncidentGroups.OrderBy(g => g.HelpDeskGroupId).Select(g => g.HelpDeskGroupId == 1 ? g.GroupName : g.GroupName + "/" + g.HelpDeskIncidentLevel).ToArray());
            }
        }

        [Fact]
        public void A_group_rename_and_an_incident_type_assignment_are_saved_together()
        {
            using (var db = new TestDatabase())
            using (var screen = new evneNix.HelpDesk.HelpDeskConfiguration())
            {
                // List 2 supplies the incident type Outage, with item id 10, which the join row
                // must reference.
                db.Add(new DropDownLists { DropDownListId = 1, DropDownListText = "Help Desk Incident Levels" },
                       new DropDownLists { DropDownListId = 2, DropDownListText = "Help Desk Incident Type" },
                       new DropDownListItems { DropDownListItemId = 1, DropDownListId = 1, DropDownListItemText = "Tier 1" },
                       new DropDownListItems { DropDownListItemId = 10, DropDownListId = 2, DropDownListItemText = "Outage" },
                       new HelpDeskIncidentGroups { HelpDeskGroupId = 1, GroupName = "Network", HelpDeskIncidentLevel = "Tier 1", CreateDate = DateTime.Today });
                Invoke(screen, "HelpDeskConfiguration_Load", screen, EventArgs.Empty);

                var groups = Field<DevExpress.XtraGrid.Views.Grid.GridView>(screen, "viewGroups");
                // Both edits are made before one save, so a single save click has to write the
                // rename and the assignment.
                Run(() => groups.SetRowCellValue(0, groups.Columns["Name"], "Networks"));
                var typeGroups = Field<DevExpress.XtraGrid.Views.Grid.GridView>(screen, "viewTypeGroups");
                Run(() => typeGroups.SetRowCellValue(0, typeGroups.Columns["Assigned"], true));
                Answer = "Yes";
                try { Invoke(screen, "btnSave_ItemClick", screen, null); } finally { Answer = null; }

                using (var context = db.Context())
                {
                    Assert.Equal("Networks", context.HelpDeskIncidentGroups.Single().GroupName);
                    // Group 1 keeps its id through the rename, and exactly one join ties type 10
                    // to it.
                    Assert.Equal(1, context.HelpDeskIncidentGroupJoin.Count(j => j.HelpDeskTypeId == 10 && j.HelpDeskGroupId == 1));
                }
            }
        }
    }
}
