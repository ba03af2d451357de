/*
 * Drives the user groups screen through its handlers against an in-memory database, then checks
 * what it stored and which message boxes it showed. Each test seeds rows, runs Groups_Load, and
 * edits grid cells inside Run so the screen's async handlers finish. Answer is set to "Yes" only
 * around the step that asks for confirmation and cleared in finally, so any later box is closed
 * instead.
 */
using System;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using Xunit;
using static evneNix.Tests.ScreenRunner;

namespace evneNix.Tests
{
    public class GroupTests
    {
        [Fact]
        public void A_user_ticked_as_member_of_a_group_is_saved_with_it()
        {
            using (var db = new TestDatabase())
            using (var screen = new evneNix.Users.Groups())
            {
                db.Add(new UserGroups { UserGroupId = 1, GroupName = "Installers" },
                       new jalvoTec.Users { UserId = 2, FullName = "Jane Doe", UserName = "jdoe", Password = "x", UserType = "User" },
                       new jalvoTec.Users { UserId = 3, FullName = "Sam Roe", UserName = "sroe", Password = "x", UserType = "User" });
                Invoke(screen, "Groups_Load", screen, EventArgs.Empty);

                var users = Field<GridView>(screen, "viewUsers");
                // The row handle is found by the bound EMUser's ID, so the test does not depend on
                // the order the grid lists users in.
                int sam = Enumerable.Range(0, users.RowCount).Single(r => ((jalvoTec.BusinessObjects.EMUser)users.GetRow(r)).ID == 3);
                Run(() => users.SetRowCellValue(sam, users.Columns["Member"], true));
                Answer = "Yes";
                try { Invoke(screen, "btnSave_ItemClick", screen, null); } finally { Answer = null; }

                // Messages holds only the boxes of the last run, which here is the save click.
                Assert.Contains(Messages, m => m.Contains("Save changes to Installers?") && m.Contains("1 user added, 0 removed"));

                // Single also proves that Jane, left unticked, got no member row.
                using (var context = db.Context())
                    Assert.Equal(3, context.UserGroupMembers.Single(m => m.UserGroupId == 1).UserId);
            }
        }

        [Fact]
        public void A_failed_save_when_switching_groups_is_warned_and_keeps_the_edited_group_selected()
        {
            using (var db = new TestDatabase())
            using (var screen = new evneNix.Users.Groups())
            {
                db.Add(new UserGroups { UserGroupId = 1, GroupName = "Installers" },
                       new UserGroups { UserGroupId = 2, GroupName = "Painters" });
                Invoke(screen, "Groups_Load", screen, EventArgs.Empty);

                var groups = Field<GridView>(screen, "viewGroups");
                int Row(int id) => Enumerable.Range(0, groups.RowCount).Single(r => ((jalvoTec.BusinessObjects.EMUserGroup)groups.GetRow(r)).ID == id);
                Run(() => groups.FocusedRowHandle = Row(1));
                // Renaming group 1 to group 2's name makes the save that the focus change brings
                // on fail.
                Run(() => groups.SetRowCellValue(Row(1), groups.Columns["Name"], "Painters"));
                Answer = "Yes";
                try { Run(() => groups.FocusedRowHandle = Row(2)); } finally { Answer = null; }

                Assert.Contains(Messages, m => m.Contains("already exists"));
                Assert.Equal(Row(1), groups.FocusedRowHandle);
            }
        }
    }
}
