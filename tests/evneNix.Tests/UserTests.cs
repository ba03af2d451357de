/*
 * Drives the user screens end to end against a seeded test database. Each test builds its rows
 * through Seeded, opens a screen, calls its handlers by name through Invoke, and edits its grids
 * and editors through Field and Run. It then reads the stored rows back through a fresh context. A
 * reply to a confirmation prompt is set in the static Answer only around the click that raises it,
 * and is cleared in finally so it never carries into a later step or test. Granted reads user 2's
 * stored flag, so assertions check what reached the database rather than what the screen shows.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using UserRecord = evneNix.Users.UserRecord;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Xunit;
using static evneNix.Tests.ScreenRunner;

namespace evneNix.Tests
{
    /// <summary>The user record: a user of profile "Sales" holding right 10 (denied) and right 11 (granted); profile "Managers" grants right 10 only.</summary>
    public class UserTests
    {
        /// <summary>
        /// In the seed, user 2 belongs to profile 1 with right 10 denied and right 11 granted,
        /// while profile 2 grants 10 and denies 11, so applying profile 2 must flip both flags.
        /// Each test owns the returned database and disposes it.
        /// </summary>
        private static TestDatabase Seeded()
        {
            var db = new TestDatabase();
            db.Add(new jalvoTec.RightsProfiles { RightsProfileId = 1, RightsProfileName = "Sales", CreateDate = DateTime.Today },
                   new jalvoTec.RightsProfiles { RightsProfileId = 2, RightsProfileName = "Managers", CreateDate = DateTime.Today },
                   new RightsProfileItems { RightsProfileId = 2, ApplicationRightId = 10, Granted = 1 },
                   new RightsProfileItems { RightsProfileId = 2, ApplicationRightId = 11, Granted = 0 },
                   new ApplicationRights { ApplicationRightId = 10, ApplicationRight = "Edit Orders", Category = "Orders" },
                   new ApplicationRights { ApplicationRightId = 11, ApplicationRight = "Delete Orders", Category = "Orders" },
                   new jalvoTec.Users { UserId = 2, FullName = "Jane Doe", UserName = "jdoe", EmailAddress = "jane@example.com", Password = "x", UserType = "User", RightsProfileId = 1 },
                   new UserRights { UserId = 2, ApplicationRightId = 10, Granted = 0, DateGrantedDenied = DateTime.Today },
                   new UserRights { UserId = 2, ApplicationRightId = 11, Granted = 1, DateGrantedDenied = DateTime.Today });
            return db;
        }

        /// <summary>
        /// Single throws unless user 2 has exactly one row for the right, so a duplicate row
        /// written by a save fails here instead of passing unnoticed.
        /// </summary>
        private static short Granted(TestDatabase db, int right)
        {
            using (var context = db.Context()) return context.UserRights.Single(r => r.UserId == 2 && r.ApplicationRightId == right).Granted;
        }

        [Fact]
        public void A_user_is_saved_with_a_right_granted_on_its_record()
        {
            using (var db = Seeded())
            using (var screen = new UserRecord(2))
            {
                Invoke(screen, "LoadAsync", screen, EventArgs.Empty);
                Field<TextEdit>(screen, "txtFullName").Text = "Jane Q. Doe";
                Invoke(screen, "btnSave_ItemClick", screen, null);

                var rights = Field<GridView>(screen, "viewUserApplicationRights");
                // The row is looked up by ApplicationRightId rather than by position, because the
                // test does not fix the grid's order of rights; Single also fails if right 10 is
                // listed twice.
                int row = Enumerable.Range(0, rights.RowCount).Single(r => Convert.ToInt32(rights.GetRowCellValue(r, "ApplicationRightId")) == 10);
                // No save follows this cell change, so the assertion on right 10 expects the grid
                // edit itself to store the flag, turning the seeded 0 into 1.
                Run(() => rights.SetRowCellValue(row, rights.Columns["Granted"], (short)1));

                using (var context = db.Context()) Assert.Equal("Jane Q. Doe", context.Users.Single(u => u.UserId == 2).FullName);
                Assert.Equal(1, Granted(db, 10));
            }
        }

        [Fact]
        public void A_rights_profile_applied_to_a_user_replaces_its_rights_with_the_profiles()
        {
            using (var db = Seeded())
            using (var screen = new UserRecord(2))
            {
                Invoke(screen, "LoadAsync", screen, EventArgs.Empty);
                var profiles = Field<LookUpEdit>(screen, "cboRightProfile");
                // The editor's value is set to the EMRightProfile object taken by name from the
                // editor's own data source, not to an id.
                profiles.EditValue = ((System.Collections.IEnumerable)profiles.Properties.DataSource).Cast<EMRightProfile>().Single(p => p.Name == "Managers");
                Answer = "Yes";
                // With Answer "Yes" the prompt is accepted. The expected result is the profile's
                // flags: right 10 goes from 0 to 1, right 11 from 1 to 0, and the user now points
                // at profile 2.
                try { Invoke(screen, "btnApplyRights_ItemClick", screen, null); } finally { Answer = null; }

                Assert.Equal((1, 0), (Granted(db, 10), Granted(db, 11)));
                using (var context = db.Context()) Assert.Equal(2, context.Users.Single(u => u.UserId == 2).RightsProfileId);
            }
        }

        [Fact]
        public void A_right_granted_on_a_rights_profile_is_saved_and_passed_to_its_users()
        {
            using (var db = Seeded())
            using (var screen = new evneNix.Users.RightsProfiles())
            {
                // Profile 1 gets an item for right 10 before the screen loads, so the Sales
                // profile has a right to show; row 0 of viewRights is then taken to be that right.
                db.Add(new RightsProfileItems { RightsProfileId = 1, ApplicationRightId = 10, Granted = 0 });
                Invoke(screen, "RightsProfiles_Load", screen, EventArgs.Empty);
                var profiles = Field<GridView>(screen, "viewProfiles");
                Run(() => profiles.FocusedRowHandle = Enumerable.Range(0, profiles.RowCount).Single(r => ((EMRightProfile)profiles.GetRow(r)).Name == "Sales"));

                var rights = Field<GridView>(screen, "viewRights");
                Run(() => rights.SetRowCellValue(0, rights.Columns["Granted"], true));
                Answer = "Yes";
                // Saving with "Yes" is expected to store the item as 1 and pass it on to user 2,
                // the Sales member, whose right 10 goes from 0 to 1.
                try { Invoke(screen, "btnSave_ItemClick", screen, null); } finally { Answer = null; }

                using (var context = db.Context()) Assert.Equal(1, context.RightsProfileItems.Single(i => i.RightsProfileId == 1 && i.ApplicationRightId == 10).Granted);
                Assert.Equal(1, Granted(db, 10));
            }
        }

        [Fact]
        public void Users_moved_to_another_profile_stay_there_when_their_old_profile_is_saved_later()
        {
            using (var db = Seeded())
            using (var screen = new evneNix.Users.RightsProfiles())
            {
                db.Add(new RightsProfileItems { RightsProfileId = 1, ApplicationRightId = 10, Granted = 0 });
                Invoke(screen, "RightsProfiles_Load", screen, EventArgs.Empty);
                var profiles = Field<GridView>(screen, "viewProfiles");
                Run(() => profiles.FocusedRowHandle = Enumerable.Range(0, profiles.RowCount).Single(r => ((EMRightProfile)profiles.GetRow(r)).Name == "Sales"));

                // User 2 is the only member of Sales, so row 0 of viewUsers is that user.
                Run(() => Field<GridView>(screen, "viewUsers").SelectRow(0));
                Invoke(screen, "btnMoveUsers_ItemClick", screen, null);
                var moveTo = Field<LookUpEdit>(screen, "cboMoveToProfile");
                moveTo.EditValue = ((System.Collections.IEnumerable)moveTo.Properties.DataSource).Cast<EMRightProfile>().Single(p => p.Name == "Managers");
                Answer = "No";
                // The move prompt is answered "No", yet the assertion that follows expects the
                // user already stored under profile 2.
                try { Invoke(screen, "btnApplyMoveUsers_Click", screen, EventArgs.Empty); } finally { Answer = null; }
                using (var context = db.Context()) Assert.Equal(2, context.Users.Single(u => u.UserId == 2).RightsProfileId);

                var rights = Field<GridView>(screen, "viewRights");
                Run(() => rights.SetRowCellValue(0, rights.Columns["Granted"], true));
                Answer = "Yes";
                // Saving the old Sales profile afterwards must not pull the moved user back: the
                // last assertion still expects profile 2.
                try { Invoke(screen, "btnSave_ItemClick", screen, null); } finally { Answer = null; }

                using (var context = db.Context()) Assert.Equal(2, context.Users.Single(u => u.UserId == 2).RightsProfileId);
            }
        }

        [Fact]
        public void A_user_is_disabled_on_the_users_grid_and_the_support_administrator_cannot_be()
        {
            using (var db = Seeded())
            {
                // An Administrator row with id 1 is added, so the grid holds both the support
                // account and an ordinary user.
                db.Add(new jalvoTec.Users { UserId = 1, FullName = "Administrator", UserName = "admin", Password = "x", UserType = "User" });
                evneNix.Users.UserGrid screen = null;
                // The grid is built inside Run and then disposed by the using statement on the
                // same variable.
                Run(() => screen = new evneNix.Users.UserGrid());
                using (screen)
                {
                    var users = Field<GridView>(screen, "gridUsers");
                    // Finds the user's row by EMUser.ID, then focuses it and clears Enabled within
                    // one Run call.
                    void Disable(int id)
                    {
                        int row = Enumerable.Range(0, users.RowCount).Single(r => ((EMUser)users.GetRow(r)).ID == id);
                        Run(() => { users.FocusedRowHandle = row; users.SetRowCellValue(row, users.Columns["Enabled"], false); });
                    }
                    Disable(1);
                    // The refusal for the administrator shows up as a message, which the test
                    // reads from Messages.
                    Assert.Contains(Messages, m => m.Contains("The Administrator user is for support purposes"));
                    Disable(2);

                    // Ordered by id, the stored Disabled flags are expected to be 0 for the
                    // administrator, whose change was refused, and 1 for user 2.
                    using (var context = db.Context())
                        Assert.Equal(new short[] { 0, 1 }, context.Users.OrderBy(u => u.UserId).Select(u => u.Disabled).ToArray());
                }
            }
        }
    }
}
