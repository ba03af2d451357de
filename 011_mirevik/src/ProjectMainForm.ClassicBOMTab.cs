using System;
using Infragistics.Win.UltraWinToolbars;

namespace mirevik
{
    public partial class ProjectMainForm
    {
        // The classic BOM tab as an estimating window of its own (mirevikBOM) with an Infragistics toolbar: its
        // GST/PST template or tax box and direct-bill setting. The tab now opens ctlMainBOMWindow, which works out
        // the project's tax, GST/PST template and direct billing as it loads.
        private void OpenClassicBOMTab(string windowCaption, string windowName)
        {
            switch ("qtBOM")
            {
                case "qtBOM":
                    var bom = new mirevikBOM(EntityID, ThisProject.CorporateDivision?.ID ?? 0, this);
                    StandardControlSettings(bom);
                    CreateNewTab(bom, windowCaption, windowName);
                    // The main grid is loaded after the tab is created, so the control is already
                    // sited when it fills.
                    bom.LoadMainGrid(null, 0);
                    //load GST tax if its enabled
                    if (em7User.CurrentUser.UseGST)
                    {
                        // The template tool may not exist on this toolbar. In that case the tax
                        // box is left as it is.
                        if (bom.UltraToolbarsManager1.Tools.Exists("cboGSTPSTTemplate"))
                        {
                            bom.UltraToolbarsManager1.Tools["cboGSTPSTTemplate"].SharedProps.Visible = true;
                            bom.UltraToolbarsManager1.Tools["sTax"].SharedProps.Visible = false;
                            var cboGSTPST = (ComboBoxTool)bom.UltraToolbarsManager1.Tools["cboGSTPSTTemplate"];
                            ddlists.LoadGSTDropDown(ref cboGSTPST, ThisProject.CorporateDivision?.ID ?? 0);
                            var g = ThisProject?.Company?.GSTPSTTemplate?.ID;
                            if (g.HasValue)
                            {
                                ((ComboBoxTool)bom.UltraToolbarsManager1.Tools["cboGSTPSTTemplate"]).Value = Convert.ToInt32(g);
                            }
                        }
                    }
                    else
                    {
                        // TaxRate may hold either a percentage or a fraction. A value above 1 is
                        // shown as it is (8.25 stays "8.25"), and a fraction is scaled (0.0825
                        // becomes "8.25").
                        if (TaxRate > 1)
                        {
                            ((TextBoxTool)bom.UltraToolbarsManager1.Tools["sTax"]).Text = TaxRate.ToString();
                        }
                        else
                        {
                            ((TextBoxTool)bom.UltraToolbarsManager1.Tools["sTax"]).Text = (TaxRate * 100M).ToString();
                        }
                    }

                    // Set after the grid loads, so it carries the project's direct-bill setting.
                    bom.DirectBill = ThisProject.DirectBill;
                    break;
            }
        }
    }
}
