/*
 * Shows one report parameter as a prompt and one editor picked by its data type, and keeps the
 * parameter's BaseValue in step with that editor. The TelerikParameter setter chooses the editor,
 * seeds a default and then attaches handlers, each of which writes back only while its own editor
 * is visible.
 */
using System;
using System.Windows.Forms;
using Telerik.Reporting;

namespace mirevik
{
    public partial class ctlCustomParameter
    {
        private TelerikReportParameter tParam;

        public ctlCustomParameter(TelerikReportParameter telParam) : base()
        {
            InitializeComponent();
            TelerikParameter = telParam;
        }

        public TelerikReportParameter TelerikParameter
        {
            get { return tParam; }
            set
            {
                {
                    tParam = value;
                    lblPrompt.Text = tParam.ParameterPrompt;
                    // Compare returns a positive number only for a non-empty list name, so a null
                    // or empty DropDownList skips the combo and leaves a typed editor to be chosen
                    // below.
                    if (string.Compare(tParam.DropDownList, "", false) > 0)
                    {
                        cboParam.Visible = true;
                        // The combo goes by reference through a local that is copied back to the
                        // field; its items come from the list named by DropDownList for the
                        // current user's default corporate division.
                        Infragistics.Win.UltraWinEditors.UltraComboEditor cboParamTemp = cboParam;
                        subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref cboParamTemp, tParam.DropDownList);
                        cboParam = cboParamTemp;
                    }

                    // Typed branches apply only when no list is named, so at most one editor
                    // shows; String, Integer and Boolean seed an empty string, 0 or false, while
                    // DateTime seeds nothing.
                    if (tParam.ParameterDataType == "String" & string.IsNullOrEmpty(tParam.DropDownList))
                    {
                        txtParam.Visible = true;
                        tParam.BaseValue = "";
                    }

                    if (tParam.ParameterDataType == "DateTime" & string.IsNullOrEmpty(tParam.DropDownList))
                        dtParam.Visible = true;
                    if (tParam.ParameterDataType == "Integer" & string.IsNullOrEmpty(tParam.DropDownList))
                    {
                        numParam.Visible = true;
                        numParam.Value = 0;
                        tParam.BaseValue = 0;
                    }

                    if (tParam.ParameterDataType == "Boolean" & string.IsNullOrEmpty(tParam.DropDownList))
                    {
                        chkParam.Text = tParam.ParameterName;
                        chkParam.Visible = true;
                        tParam.BaseValue = false;
                    }


                    // Handlers are attached after the defaults above, so setting numParam.Value to
                    // 0 does not run numParam_ValueChanged.
                    this.cboParam.SelectionChanged += cboParam_SelectionChanged;
                    this.chkParam.CheckedChanged += chkParam_CheckedChanged;
                    this.dtParam.ValueChanged += dtParam_ValueChanged;
                    this.numParam.ValueChanged += numParam_ValueChanged;
                    this.txtParam.TextChanged += txtParam_TextChanged;
                }
            }
        }

        private void cboParam_SelectionChanged(object sender, EventArgs e)
        {
            if (cboParam.Visible)
            {
                // With no item selected, SelectedIndex is -1 and BaseValue becomes null, which the
                // Continue button treats as missing.
                if (cboParam.SelectedIndex > -1)
                {
                    tParam.BaseValue = cboParam.Value;
                }
                else
                {
                    tParam.BaseValue = null;
                }
            }
        }

        private void chkParam_CheckedChanged(object sender, EventArgs e)
        {
            if (chkParam.Visible)
                tParam.BaseValue = chkParam.Checked;
        }

        private void dtParam_ValueChanged(object sender, EventArgs e)
        {
            if (dtParam.Visible)
                tParam.BaseValue = dtParam.Value;
        }

        private void numParam_ValueChanged(object sender, EventArgs e)
        {
            if (numParam.Visible)
                tParam.BaseValue = numParam.Value;
        }

        private void txtParam_TextChanged(object sender, EventArgs e)
        {
            if (txtParam.Visible)
                tParam.BaseValue = txtParam.Text;
        }
    }
}
