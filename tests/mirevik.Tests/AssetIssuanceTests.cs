using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using evneNix.Tests;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.BusinessObjects.User;
using mirevik;
using Xunit;
using static evneNix.Tests.ScreenRunner;

// The asset issuance window (AssetIssuanceDetails, opened by the asset's Issue button and by its issuance grid),
// saved over the data layer: what it stores of the issuance and what it does to the asset's issued count.
[Collection("Screens")]
public class AssetIssuanceTests
{
    /// <summary>Signed in as the login leaves it: the data layer's user and the program's session, on SQLite.</summary>
    private static TestDatabase SignIn()
    {
        var db = new TestDatabase();
        Functions.ADONet = Globals.ConnectionString;
        var user = new em7User();
        // The settings are taken; the rights that follow are read from a SQL Server view, which is not here.
        try { user.Initialize(new EMInitUserSettings { UserID = 1, FullName = "Test User" }); }
        catch (System.Data.SqlClient.SqlException) { }
        em7User.StartSession(user);
        db.AddRows(new Employees { EmployeeId = 4, FirstName = "Sam", LastName = "Cole", EmployeeCoverage = "" },
            new CompanyAssets { CompanyAssetId = 1, Qty = 5, QtyIssued = 0, CompanyAssetDivision = "Tools", CompanyAssetType = "Drill", AssetName = "Drill" });
        return db;
    }

    /// <summary>Opens the window in its own form, as the tool window hosts it, lets it load and saves what <paramref name="edit"/> entered.</summary>
    private static void Save(Func<AssetIssuanceDetails> open, Action<AssetIssuanceDetails> edit)
    {
        using (var window = new Form())
        {
            AssetIssuanceDetails screen = null;
            Run(() => screen = open());
            window.Controls.Add(screen);
            Run(window.Show);
            Run(() => edit(screen));
            Invoke(screen, "btnSave_Click", screen, EventArgs.Empty);
        }
    }

    [Fact]
    public void A_new_issuance_to_the_chosen_employee_adds_its_quantity_to_the_assets_issued_count()
    {
        using (var db = SignIn())
        {
            Save(() => new AssetIssuanceDetails(1, 5), screen =>
            {
                // The employee list's value member is the ID, so picking Sam leaves his ID in the box.
                Field<LookUpEdit>(screen, "cboEmployee").EditValue = 4;
                Field<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(screen, "nuQty").Value = 2;
                Field<DateEdit>(screen, "dtDateOut").EditValue = DateTime.Today;
            });
            using (var context = db.Context())
            {
                CompanyAssetIssuance issuance = context.CompanyAssetIssuance.Single();
                Assert.Equal((4, 2d, (DateTime?)null), (issuance.EmployeeId, issuance.Qty, issuance.DateIn));
                Assert.Equal(2d, context.CompanyAssets.Single().QtyIssued);
            }
        }
    }

    [Fact]
    public void Saving_a_note_on_an_issuance_already_checked_in_leaves_the_assets_issued_count()
    {
        using (var db = SignIn())
        {
            db.AddRows(new CompanyAssetIssuance { CompanyAssetIssuanceId = 9, CompanyAssetId = 1, EmployeeId = 4, Qty = 2,
                DateOut = DateTime.Today.AddDays(-3), DateIn = DateTime.Today.AddDays(-1) });
            Save(() => new AssetIssuanceDetails(1, 9, 5, true), screen => Field<MemoEdit>(screen, "txtNoteIn").Text = "Cleaned");
            using (var context = db.Context())
            {
                Assert.Equal("Cleaned", context.CompanyAssetIssuance.Single().NoteIn);
                Assert.Equal(0d, context.CompanyAssets.Single().QtyIssued);
            }
        }
    }
}
