/*
 * Drives the automation configuration screen through the ScreenRunner helpers against a seeded
 * TestDatabase. Field reads a control by its field name and Invoke calls a named handler with a
 * sender and arguments. Messages holds what the screen reported, and Answer sets the reply given
 * to a prompt. Each test picks the only corporate division, switches the screen into one mode with
 * its toggle button, picks the salesperson Bob, and checks what was saved or shown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AutomationConfig = evneNix.Configuration.AutomationConfig;
using jalvoTec;
using Xunit;
using static evneNix.Tests.ScreenRunner;

namespace evneNix.Tests
{
    public class AutomationTests
    {
        [Fact]
        public void A_user_ticked_on_a_salespersons_team_is_saved_as_a_team_member()
        {
            using (var db = new TestDatabase())
            {
                // Bob reaches the division through the Salespeople drop-down link and Jane Doe
                // through the division user row, so she is the only candidate team member.
                db.Add(new CorporateDivision { CorporateDivisionId = 1, Name = "Main", Description = "Main", Active = 1 },
                       new DropDownLists { DropDownListId = 1, DropDownListText = "Salespeople" },
                       new DropDownListItems { DropDownListItemId = 1, DropDownListId = 1, DropDownListItemText = "Bob" },
                       new CorporateDivisionDropDown { CorporateDivisionDropDownId = 1, CorporateDivisionId = 1, DropDownListItemId = 1, Active = 1 },
                       new jalvoTec.Users { UserId = 2, FullName = "Jane Doe", UserName = "jdoe", Password = "x", UserType = "User" },
                       new CorporateDivisionUser { CorporateDivisionUserId = 1, CorporateDivisionId = 1, UserId = 2, Active = 1 });
                // Declared outside Run so that the screen built inside it can be disposed by the
                // using below.
                AutomationConfig screen = null;
                Run(() => screen = new AutomationConfig());
                using (screen)
                {
                    var divisions = Field<LookUpEdit>(screen, "cboCorpDiv");
                    // Single throws unless the lookup lists exactly one division.
                    Run(() => divisions.EditValue = ((System.Collections.IEnumerable)divisions.Properties.DataSource).Cast<jalvoTec.BusinessObjects.EMCorporateDivision>().Single());
                    Run(() => Field<CheckButton>(screen, "chkSalesTeamsConfig").Checked = true);
                    Run(() => Field<ComboBoxEdit>(screen, "cboSalespeople").EditValue = "Bob");

                    var team = Field<CheckedListBoxControl>(screen, "listTeamMembers");
                    // After the steps above, the member list must be enabled and hold only Jane.
                    Assert.Equal((true, 1), (team.Enabled, team.ItemCount));
                    // The check handler is called directly with row 0 checked, and no save handler
                    // follows, so the row below is written by the check itself.
                    Invoke(screen, "listTeamMembers_ItemCheck", team, new DevExpress.XtraEditors.Controls.ItemCheckEventArgs { Index = 0, State = CheckState.Checked });
                    Assert.Empty(Messages);

                    // The saved row keeps the salesperson's text and the member's full name, not
                    // the user name.
                    using (var context = db.Context())
                        Assert.Equal(("Bob", "Jane Doe"), context.SalesTeams.AsEnumerable().Select(s => (s.Salesperson, s.TeamMemberName)).Single());
                }
            }
        }

        [Fact]
        public void A_salespersons_goals_stored_with_a_padded_type_open_without_a_prompt_to_retype_them()
        {
            using (var db = new TestDatabase())
            {
                // The goal's type is stored padded with trailing spaces to ten characters.
                db.Add(new CorporateDivision { CorporateDivisionId = 1, Name = "Main", Description = "Main", Active = 1 },
                       new DropDownLists { DropDownListId = 1, DropDownListText = "Salespeople" },
                       new DropDownListItems { DropDownListItemId = 1, DropDownListId = 1, DropDownListItemText = "Bob" },
                       new CorporateDivisionDropDown { CorporateDivisionDropDownId = 1, CorporateDivisionId = 1, DropDownListItemId = 1, Active = 1 },
                       new CommissionPlans { CommissionPlanId = 1, CommissionPlanName = "Standard" },
                       new CommissionPlanGoals { GoalCommPlanId = 1, Salesperson = "Bob", Amount = 5000, Type = "Sales     ", CommPlanId = 1 });
                AutomationConfig screen = null;
                Run(() => screen = new AutomationConfig());
                using (screen)
                {
                    var divisions = Field<LookUpEdit>(screen, "cboCorpDiv");
                    Run(() => divisions.EditValue = ((System.Collections.IEnumerable)divisions.Properties.DataSource).Cast<jalvoTec.BusinessObjects.EMCorporateDivision>().Single());
                    Run(() => Field<CheckButton>(screen, "chkConfigureCommGoals").Checked = true);
                    // A prompt to retype the goals would be answered Yes, so a run with it still ends.
                    Answer = "Yes";
                    // Answer is reset in finally so that no later test inherits it.
                    try { Run(() => Field<ComboBoxEdit>(screen, "cboSalespeople").EditValue = "Bob"); } finally { Answer = null; }

                    Assert.Empty(Messages);
                    // The type box shows the trimmed value Sales, so the padded stored value still
                    // matched a known type.
                    Assert.Equal("Sales", Field<ComboBoxEdit>(screen, "cboCommGoalType").Text);
                }
            }
        }
    }
}
