/*
 * Checks that the zip code screen writes a typed state tax rate only to the rows selected in its
 * grid. Of three seeded codes the grid lists two, and only one of them is selected. After the save
 * handler runs, the stored rates are read back in id order.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static evneNix.Tests.ScreenRunner;
using ZipCode = jalvoTec.ZipCodes;

namespace evneNix.Tests
{
    public class ZipCodeTests
    {
        [Fact]
        public void A_state_tax_rate_set_on_the_checked_zip_codes_of_a_state_is_saved_for_them_only()
        {
            using (var db = new TestDatabase())
            {
                db.Add(new ZipCode { ZipCodeId = 1, ZipCode = "10001", City = "New York", State = "NY", StateTax = 4 },
                       new ZipCode { ZipCodeId = 2, ZipCode = "10002", City = "New York", State = "NY", StateTax = 4 },
                       new ZipCode { ZipCodeId = 3, ZipCode = "07001", City = "Avenel", State = "NJ", StateTax = 6.625 });
                ZipCodes screen = null;
                Run(() => screen = new ZipCodes());
                using (screen)
                {
                    var zips = Field<GridView>(screen, "GridView1");
                    Assert.Equal(2, zips.RowCount);
                    // Row handles are matched to ZipCodeId because the grid's sort order is not
                    // assumed; only the row for code 1 is selected.
                    int first = Enumerable.Range(0, 2).Single(r => ((ZipCode)zips.GetRow(r)).ZipCodeId == 1);
                    zips.SelectRow(first);
                    Field<TextEdit>(screen, "txtStateRate").Text = "4.5";
                    Invoke(screen, "btnSave_Click", screen, EventArgs.Empty);

                    // Expected: 4.5 for code 1, the unchanged 4 for code 2 even though it is in
                    // the same state, and 6.625 for code 3.
                    using (var context = db.Context())
                        Assert.Equal(new[] { 4.5, 4, 6.625 }, context.ZipCodes.OrderBy(z => z.ZipCodeId).Select(z => z.StateTax).ToArray());
                }
            }
        }
    }
}
