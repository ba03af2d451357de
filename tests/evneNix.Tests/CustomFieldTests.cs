/*
 * Drives the custom field configuration screen against a TestDatabase and checks the saved
 * CustomFieldDetails rows. The first test saves with required inputs missing and then filled. The
 * second shows an existing required field and then starts a new one.
 */
using System.Linq;
using DevExpress.XtraEditors;
using evneNix.Configuration;
using Xunit;
using static evneNix.Tests.ScreenRunner;

namespace evneNix.Tests
{
    public class CustomFieldTests
    {
        [Fact]
        public void A_custom_field_defined_on_the_custom_fields_screen_is_saved_once_its_required_fields_are_filled()
        {
            using (var db = new TestDatabase())
            using (var screen = new ctlConfigureCustomFields())
            {
                Invoke(screen, "ctlConfigureInstallationModule_Load", screen, System.EventArgs.Empty);
                Field<ComboBoxEdit>(screen, "cboFieldType").SelectedItem = "Text";

                // Only the field type is set, so this save must write nothing.
                Invoke(screen, "btnSaveField_ItemClick", screen, null);
                using (var context = db.Context()) Assert.Empty(context.CustomFieldDetails);

                Field<TextEdit>(screen, "txtFieldName").Text = "DockHeight";
                Field<TextEdit>(screen, "txtFieldLabel").Text = "Dock height";
                Field<ComboBoxEdit>(screen, "cboLevel").SelectedItem = "Project";
                // With the name, label and level filled, the same handler now saves.
                Invoke(screen, "btnSaveField_ItemClick", screen, null);

                Assert.Empty(Messages);
                using (var context = db.Context())
                {
                    var field = context.CustomFieldDetails.Single();
                    // Module InstallationDetails and division 1 are set by the screen, not typed
                    // in.
                    Assert.Equal(("Dock height", "InstallationDetails", "Project", "Text", 1), (field.FieldLabel, field.Module, field.EntityLevel, field.FieldType, field.CorporateDivisionId));
                }
            }
        }

        [Fact]
        public void A_new_field_started_after_a_required_one_was_shown_is_saved_as_not_required()
        {
            using (var db = new TestDatabase())
            using (var screen = new ctlConfigureCustomFields())
            {
                db.Add(new jalvoTec.CustomFieldDetails { CustomFieldId = 1, CorporateDivisionId = 1, FieldName = "DockHeight", FieldLabel = "Dock height", Module = "InstallationDetails", EntityLevel = "Project", FieldType = "Text", TextMaxLength = 100, IsRequired = true, IsActive = true, CreateDate = System.DateTime.Today });
                Invoke(screen, "ctlConfigureInstallationModule_Load", screen, System.EventArgs.Empty);
                var fields = Field<DevExpress.XtraGrid.Views.Grid.GridView>(screen, "viewConfiguredInstallFields");
                // Clicks the seeded row in the configured fields grid so that the screen shows it.
                Invoke(screen, "viewConfiguredInstallFields_RowClick", fields, new DevExpress.XtraGrid.Views.Grid.RowClickEventArgs(System.Windows.Forms.MouseButtons.Left, 2, 0, 0, 0));
                // Showing the field ticks the required box, which is the state the new field must
                // not inherit.
                Assert.True(Field<CheckEdit>(screen, "chkRequired").Checked);

                Invoke(screen, "btnNew_ItemClick", screen, null);
                Field<ComboBoxEdit>(screen, "cboFieldType").SelectedItem = "Text";
                Field<TextEdit>(screen, "txtFieldName").Text = "DoorWidth";
                Field<TextEdit>(screen, "txtFieldLabel").Text = "Door width";
                Field<ComboBoxEdit>(screen, "cboLevel").SelectedItem = "Project";
                Invoke(screen, "btnSaveField_ItemClick", screen, null);

                // DoorWidth comes out not required, so starting a new field cleared the box that
                // DockHeight had left ticked.
                using (var context = db.Context())
                    Assert.False(context.CustomFieldDetails.Single(f => f.FieldName == "DoorWidth").IsRequired);
            }
        }
    }
}
