/*
 * Sets up an editor control for one auto-part template: name, description, category, division, and
 * an all-divisions flag. The constructor stores the passed estimate, configure control, template
 * ID and division ID. It fills the category combo through subs.LoadDropDownInfra and the division
 * combo through subs.LoadCorporateDivisionsInfra. When the template ID is positive, it then reads
 * that one AutoPartTemplates row and copies its columns into the editors.
 */
#pragma warning disable CS0219, CS8981
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using System.Data.SqlClient;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace mirevik
{
    public partial class ProjectAutoParts : System.Windows.Forms.UserControl
    {
        mirevikBOM newEst;
        private int AutoPartTemplateID;
        private int cDivID;
        private ctlConfigureAutoPart ctlAuPart;

        public ProjectAutoParts(ctlConfigureAutoPart ctlAPart, mirevikBOM nEst, int APartTemplateID, int DivID)
        {
            InitializeComponent();
            this.newEst = nEst;
            ctlAuPart = ctlAPart;
            cDivID = DivID;
            AutoPartTemplateID = APartTemplateID;
            try
            {
                // A ref argument needs a variable, so the field goes through a local and is
                // written back in case the call replaced it.
                UltraComboEditor cboCat = cboCategory;
                subs.LoadDropDownInfra(DivID, ref cboCat, "Auto Part Categories");
                cboCategory = cboCat;
            }
            catch (Exception)
            {
            }

            subs.LoadCorporateDivisionsInfra(cboDivision);

            // Zero or negative IDs skip the query, leaving the editors blank.
            if (AutoPartTemplateID > 0)
            {
                SqlConnection cn = new(Functions.ADONet);
                SqlCommand cmd = new("", cn);
                cn.Open();
                cmd.CommandText = "Select * from AutoPartTemplates where AutoPartTemplateID = @AutoPartTemplateID";
                cmd.Parameters.AddWithValue("@AutoPartTemplateID", APartTemplateID);
                SqlDataReader dr = cmd.ExecuteReader(CommandBehavior.SingleRow);

                // If no row matches, the editors stay blank.
                if (dr.Read())
                {
                    txtTemplateName.Text = Conversions.ToString(dr["TemplateName"]);
                    // Appending an empty string turns a DBNull description into an empty text.
                    txtDescription.Text = Conversions.ToString((dr["TemplateDescription"] + ""));
                    cboDivision.Value = dr["CorporateDivisionID"];
                    // The stored integer maps straight to CheckState: 0 is Unchecked, 1 is
                    // Checked, 2 is Indeterminate.
                    chkAllDivisions.CheckState = (CheckState)Conversions.ToInteger(dr["AllDivisions"]);
                    cboCategory.Text = Conversions.ToString(dr["Category"]);
                }
                dr.Close();
                cn.Close();
            }
        }
    }
}
#pragma warning restore CS0219, CS8981
