/*
 * Checks how the database settings screen maps between the stored global settings row and its
 * editors, saving through btnSave_ItemClick.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using Xunit;
using static evneNix.Tests.ScreenRunner;

namespace evneNix.Tests
{
    public class DatabaseSettingsTests
    {
        [Fact]
        public void The_default_profit_is_saved_as_a_fraction_of_the_percent_typed()
        {
            using (var db = new TestDatabase())
            using (var screen = new DatabaseSettings())
            {
                db.Add(new jalvoTec.GlobalSettings { CustomerId = "C1", DefaultProfit = 0.3, TimeZoneValue = 0, CurrencyConversionFactor = 1 });
                Invoke(screen, "DatabaseSettings_Load", screen, EventArgs.Empty);
                var profit = Field<TextEdit>(screen, "txtDefaultProfit");
                // The profit is stored as a fraction and shown as a percent, so 0.3 shows as 30.
                Assert.Equal("30", profit.Text);

                profit.Text = "35";
                Invoke(screen, "btnSave_ItemClick", screen, null);

                Assert.Contains(Messages, m => m.Contains("Settings saved successfully"));
                // The typed 35 is saved as 35 / 100 = 0.35, compared to six decimal places because
                // it is a double.
                using (var context = db.Context()) Assert.Equal(0.35, context.GlobalSettings.Single().DefaultProfit.Value, 6);
            }
        }

        [Fact]
        public void Switching_off_job_number_assignment_leaves_the_project_number_as_job_number_off()
        {
            using (var db = new TestDatabase())
            using (var screen = new DatabaseSettings())
            {
                db.Add(new jalvoTec.GlobalSettings { CustomerId = "C1", DefaultProfit = 0.3, TimeZoneValue = 0, CurrencyConversionFactor = 1, AutoAssignJobNumber = 1, UseProjectAsJob = 0 });
                Invoke(screen, "DatabaseSettings_Load", screen, EventArgs.Empty);

                // Only auto-assign is switched off here; project-as-job was already 0.
                Field<ToggleSwitch>(screen, "chkAutoAssignJob").EditValue = false;
                Invoke(screen, "btnSave_ItemClick", screen, null);

                // Both flags must read back as 0 after the save.
                using (var context = db.Context()) Assert.Equal(new short?[] { 0, 0 }, new[] { context.GlobalSettings.Single().AutoAssignJobNumber, context.GlobalSettings.Single().UseProjectAsJob });
            }
        }
    }
}
