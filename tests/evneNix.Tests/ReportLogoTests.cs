/*
 * Checks that ticking OnDesktop on a work order note row of the report logo settings screen writes
 * the note's OnOff flag.
 */
using System;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec.BusinessObjects;
using Xunit;
using static evneNix.Tests.ScreenRunner;

namespace evneNix.Tests
{
    public class ReportLogoTests
    {
        [Fact]
        public void A_note_type_put_on_the_desktop_work_order_is_saved()
        {
            using (var db = new TestDatabase())
            using (var screen = new ReportLogoSettings())
            {
                db.Add(new jalvoTec.DefaultInstallNotes { DefaultNoteId = 7, NoteType = "Site access", TypeName = "Note", OnOff = 0 });
                Invoke(screen, "ReportLogoSettings_Load", screen, EventArgs.Empty);
                Assert.Empty(Messages);

                var notes = Field<GridView>(screen, "viewConfigWorkOrderNotes");
                // The note's NoteType shows as the row's Name.
                Assert.Equal("Site access", ((EMDefaultInstallNote)notes.GetRow(0)).Name);
                // No save handler is called, so setting the cell alone must turn the seeded OnOff
                // from 0 to 1.
                Run(() => notes.SetRowCellValue(0, notes.Columns["OnDesktop"], true));

                using (var context = db.Context()) Assert.Equal(1, context.DefaultInstallNotes.Find(7).OnOff);
            }
        }
    }
}
