using DevExpress.Utils;
using DevExpress.XtraLayout;
using System.Data.SqlClient;
using System.IO;

namespace mirevik.CustomizableLayoutControl
{
    public static class LayoutControlExtensions
    {
        /// <summary>
        /// Builds the layout's key by prefixing each ancestor's name, so a form named MainForm
        /// holding tabInst holding layoutControl1 gives "MainForm.tabInst.layoutControl1".
        /// </summary>
        public static string GetFullName(this LayoutControl layoutctl)
        {
            var name = layoutctl.Name;
            
            // We have some form with multiple edit control the controls dont really have unique name so need to create unique naming convention for the layout
            // to make scenario like this is to named them individually and add it to this if else checking if the layout control name matches to it
            // INST TAB - Institution Details Form
            // 1) Compaines Section is now added here since its located outside of layoutControlInstDetails
            if (name == "layoutControlInstDetailsCompanies")
            {
                // This name is returned alone, without any parent prefix, so its saved rows are
                // keyed by the bare control name.
                return name;
            }
            else
            {
                // We have some form with multiple edit control the controls dont really have unique name so need to create unique naming convention for the layout
                for (var parent = layoutctl.Parent; parent != null; parent = parent.Parent)
                    name = parent.Name + "." + name;

                return name;
            }
        }

        public static void EnableEmanageCustomization(this LayoutControl layoutctl)
        {
            // These store options are set before any layout is restored, so restored and saved
            // layouts carry text, spacing, enabled state and appearance.
            layoutctl.OptionsSerialization.StoreText = layoutctl.OptionsSerialization.StoreSpaceOptions = DefaultBoolean.True;
            layoutctl.OptionsSerialization.StoreEnabledState = layoutctl.OptionsSerialization.StoreAppearance = DefaultBoolean.True;
            if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Save Form Layouts"))
            {
                // The default is captured here, before the saved layout is restored below, so a
                // reset returns to the designer layout.
                layoutctl.SetDefaultLayout();
                layoutctl.RegisterUserCustomizationForm(typeof(LayoutCustomizationForm));
            }

            using (var conn = new SqlConnection(jalvoTec.BusinessObjects.Globals.ConnectionString))
            {
                // Matches the full name itself, or any stored name that ends with "." plus the full name;
                // the exact name is preferred, then the shortest.
                using (var cmd = new SqlCommand("SELECT * FROM FormLayouts WHERE FullControlName = @FullControlName" +
                    " OR FullControlName LIKE '%.' + REPLACE(REPLACE(REPLACE(@FullControlName, '[', '[[]'), '%', '[%]'), '_', '[_]')" +
                    " ORDER BY CASE WHEN FullControlName = @FullControlName THEN 0 ELSE 1 END, LEN(FullControlName)", conn))
                {
                    cmd.Parameters.AddWithValue("@FullControlName", layoutctl.GetFullName() ?? string.Empty);
                    conn.Open();
                    using (var rdr = cmd.ExecuteReader())
                    {
                        // Only the first matching row is applied; with no row the designer layout
                        // stays.
                        if (rdr.Read())
                            using (var ms = new MemoryStream(rdr["Layout"] as byte[]))
                                layoutctl.RestoreLayoutFromStream(ms);
                    }
                }
            }
        }
    }
}
