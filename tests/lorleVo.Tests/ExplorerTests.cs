/*
 * Opens the explorer after a test sign-in and sets its division box to null. It then raises the
 * box's change handler by reflection and checks that the private division id is unchanged.
 */
using System;
using DevExpress.XtraBars;
using Xunit;
using static lorleVo.Tests.ScreenRunner;

namespace lorleVo.Tests
{
    public class ExplorerTests
    {
        [Fact]
        public void Clearing_the_division_keeps_the_explorer_on_its_division()
        {
            Session.SignIn();
            var explorer = new NewExplorer63();
            int division = Field<int>(explorer, "corpDivID");
            var divisionBox = Field<BarEditItem>(explorer, "corpDivBarEditItem");
            divisionBox.EditValue = null;
            Invoke(explorer, "corpDivBarEditItem_EditValueChanged", divisionBox, EventArgs.Empty);

            Assert.Equal(division, Field<int>(explorer, "corpDivID"));
        }
    }
}
