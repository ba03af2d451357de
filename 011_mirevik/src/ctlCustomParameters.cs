/*
 * Builds one parameter editor per parameter in the collection, stacked in a scrolling panel, and
 * closes its parent form on Continue only when every parameter has a non-null BaseValue.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Telerik.Reporting;

namespace mirevik
{
    public partial class ctlCustomParameters
    {
        private TelerikParameterCollection cParamCollection;

        public ctlCustomParameters(ref TelerikParameterCollection c) : base()
        {
            InitializeComponent();
            cParamCollection = c;
            foreach (TelerikReportParameter tParam in cParamCollection)
            {
                var ctl = new ctlCustomParameter(tParam);
                ctl.Dock = DockStyle.Top;
                pnlParameters.Controls.Add(ctl);
            }
        }

        private void UltraButton1_Click(object sender, System.EventArgs e)
        {
            foreach (TelerikReportParameter prm in cParamCollection)
            {
                // The first parameter still null shows a message and returns, leaving the form
                // open.
                if (prm.BaseValue == null)
                {
                    Interaction.MsgBox(prm.ParameterName + " must have a value assigned.");
                    return;
                }
            }

            this.ParentForm.Close();
        }

        private void ctlCustomParameters_ParentChanged(object sender, EventArgs e)
        {
            if (this.ParentForm !=null)
            {
                // Rows take 105 pixels each: 3 parameters give h = 315 and a form height of 315 +
                // 29 + 80 = 424; 4 or more exceed 385, leave the height alone and let the panel
                // scroll.
                int h = cParamCollection.Count * 105;
                if (h <= 385)
                {
                    this.ParentForm.Height = (h + Panel1.Height) + 80;
                }
            }
        }
    }
}
