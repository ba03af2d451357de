/*
 * Drives the surveys screen. One test adds a survey through the accordion's context buttons and
 * saves it, and the other edits a survey other than the selected one. Context button clicks are
 * simulated by building ContextItemClickEventArgs with a button named as on the screen, and for an
 * edit the clicked element is passed as DataItem.
 */
using System.Linq;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using evneNix.Configuration;
using Xunit;
using static evneNix.Tests.ScreenRunner;

namespace evneNix.Tests
{
    public class SurveyTests
    {
        [Fact]
        public void A_survey_defined_on_the_surveys_screen_is_saved()
        {
            using (var db = new TestDatabase())
            using (var screen = new ConfigureSurveys())
            {
                Invoke(screen, "ConfigureSurveys_Load", screen, System.EventArgs.Empty);
                Invoke(screen, "accordionConfiguredSurveys_ContextButtonClick", screen, new DevExpress.Utils.ContextItemClickEventArgs { Item = new DevExpress.Utils.ContextButton { Name = "btnAddSurvey" } });

                // Saving with an empty name is refused with the required-name message.
                Invoke(screen, "btnSaveSurvey_Click", screen, System.EventArgs.Empty);
                Assert.Contains(Messages, m => m.Contains("Survey Name is Required."));

                Field<TextEdit>(screen, "txtSurveyNames").Text = "Showroom visit";
                Field<MemoEdit>(screen, "txtSurveyDescription").Text = "After the first visit";
                Invoke(screen, "btnSaveSurvey_Click", screen, System.EventArgs.Empty);

                // The survey is stored under its display name with the typed description.
                using (var context = db.Context())
                    Assert.Equal("After the first visit", context.SurveyNames.Single(s => s.DisplayName == "Showroom visit").Description);
                // The new survey also appears in the accordion's surveys list.
                Assert.Contains(Field<AccordionControlElement>(screen, "accordionElementSurveys").Elements, e => e.Text == "Showroom visit");
            }
        }

        [Fact]
        public void A_survey_edited_through_its_own_edit_button_is_the_one_saved()
        {
            using (var db = new TestDatabase())
            using (var screen = new ConfigureSurveys())
            {
                db.Add(new jalvoTec.SurveyNames { SurveyId = 1, SurveyName = "Intake", DisplayName = "Intake", PrintOnReports = false },
                       new jalvoTec.SurveyNames { SurveyId = 2, SurveyName = "Exit", DisplayName = "Exit", PrintOnReports = false });
                Invoke(screen, "ConfigureSurveys_Load", screen, System.EventArgs.Empty);

                // Intake is selected on load; the edit button is clicked on Exit.
                var exit = Field<AccordionControlElement>(screen, "accordionElementSurveys").Elements.Single(e => e.Text == "Exit");
                // DataItem carries the clicked element, so the edit targets Exit rather than the
                // selected Intake.
                Invoke(screen, "accordionConfiguredSurveys_ContextButtonClick", screen, new DevExpress.Utils.ContextItemClickEventArgs { Item = new DevExpress.Utils.ContextButton { Name = "btnEditSurvey" }, DataItem = exit });
                Field<TextEdit>(screen, "txtSurveyNames").Text = "Exit interview";
                Invoke(screen, "btnSaveSurvey_Click", screen, System.EventArgs.Empty);

                // Ordered by ID: Intake is untouched and Exit is renamed.
                using (var context = db.Context())
                    Assert.Equal(new[] { "Intake", "Exit interview" }, context.SurveyNames.OrderBy(s => s.SurveyId).Select(s => s.DisplayName).ToArray());
            }
        }
    }
}
