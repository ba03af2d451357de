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

                Invoke(screen, "btnSaveField_ItemClick", screen, null);
                using (var context = db.Context()) Assert.Empty(context.CustomFieldDetails);

                Field<TextEdit>(screen, "txtFieldName").Text = "DockHeight";
                Field<TextEdit>(screen, "txtFieldLabel").Text = "Dock height";
                Field<ComboBoxEdit>(screen, "cboLevel").SelectedItem = "Project";
                Invoke(screen, "btnSaveField_ItemClick", screen, null);

                Assert.Empty(Messages);
                using (var context = db.Context())
                {
                    var field = context.CustomFieldDetails.Single();
                    Assert.Equal(("Dock height", "InstallationDetails", "Project", "Text", 1), (field.FieldLabel, field.Module, field.EntityLevel, field.FieldType, field.CorporateDivisionId));
                }
            }
        }
    }
}
