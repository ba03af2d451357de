using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using DevExpress.XtraBars.FluentDesignSystem;
using Xunit;
using static evneNix.Tests.ScreenRunner;

namespace evneNix.Tests
{
    public class AdminMenuTests
    {
        /// <summary>
        /// The administrator's item opens its screen in the window's container. The window is taken
        /// as its items use it, its container alone: its constructor reads SQL Server.
        /// </summary>
        [Theory]
        [InlineData("mnuUserRightsProfile_Click", typeof(evneNix.Users.RightsProfiles))]
        [InlineData("mnuActionItems_Click", typeof(evneNix.Configuration.ActionItemConfiguration))]
        [InlineData("mnuLogoReportSeetings_Click", typeof(ReportLogoSettings))]
        public void A_menu_item_opens_its_screen(string item, Type screen)
        {
            var admin = (AdminMDI)FormatterServices.GetUninitializedObject(typeof(AdminMDI));
            GC.SuppressFinalize(admin);
            using (new TestDatabase())
            using (var container = new FluentDesignFormContainer())
            {
                typeof(AdminMDI).GetField("fluentDesignFormContainer1", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(admin, container);
                Invoke(admin, item, null, EventArgs.Empty);
                Assert.IsType(screen, Assert.Single(container.Controls.Cast<Control>()));
            }
        }

        /// <summary>
        /// Text typed into the title bar's editable user box that names no listed user opens no
        /// user, on its change and on a click of the item.
        /// </summary>
        [Fact]
        public void Text_typed_in_the_active_users_box_that_names_no_user_opens_nothing()
        {
            var admin = (AdminMDI)FormatterServices.GetUninitializedObject(typeof(AdminMDI));
            GC.SuppressFinalize(admin);
            using (new TestDatabase())
            using (var container = new FluentDesignFormContainer())
            using (var shown = new Control())
            {
                container.Controls.Add(shown);
                typeof(AdminMDI).GetField("fluentDesignFormContainer1", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(admin, container);
                typeof(AdminMDI).GetField("comboActiveUsers", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(admin, new DevExpress.XtraBars.BarEditItem { EditValue = "Jane" });
                Invoke(admin, "comboActiveUsers_EditValueChanged", null, EventArgs.Empty);
                Invoke(admin, "comboActiveUsers_ItemClick", null, null);
                Assert.Same(shown, Assert.Single(container.Controls.Cast<Control>()));
            }
        }
    }
}
