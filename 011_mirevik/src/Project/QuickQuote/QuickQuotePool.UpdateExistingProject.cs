using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using jalvoTec;
using jalvoTec.BusinessObjects;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik.Project.QuickQuote
{
    public partial class QuickQuotePool : XtraUserControl
    {
        private async Task UpdateExistingProject(bool newProject)
        {
            // Equipment
            if (newProject)
                CopyPartsList();

            // Control Panel
            if (newProject)
                copyControlPanel();

            // IVC Key Pad
            if (newProject)
                CopyKeyPad();

            GeneralCalculations();
            // Calculations run in this order: general, quick-quote, then copy. The copy takes the
            // values the first two produce.
            QuickQuoteCaluations(false);
            CopyCalculations();

            // Set Delivery date and time appropriately
            GrabProjectDeliveryDateAndTime(projectId);

            // Only the three listed module names get project setup; any other result skips setup.
            switch (EMUtilities.CheckModulesConfigured())
            {
                case "TDS":
                    EMUtilities.TDSProjSetup(projectId);
                    break;
                case "FP":
                    EMUtilities.FPProjSetup(projectId);
                    break;
                case "MMRG":
                    EMUtilities.MMRGProjSetup(projectId);
                    break;
            }

            MirevikChouse choseDlg = new(projectId);
            choseDlg.ShowChouseNew(projectId);

            await ParentProject.GetProjectInformation(projectId);
        }
    }
}
