/*
 * Lets the user pick one purchase order for a job from a grid and hands its POID back to the
 * calling control that created it. The constructor keeps the non-null caller references, trims the
 * job number and loads the grid. The button writes the selected POID to a caller and closes the
 * hosting form. A non-numeric job sets a flag, and the Load handler then closes the form instead.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using Infragistics.Win.UltraWinGrid;
using System.Runtime.CompilerServices;

namespace mirevik
{
    public partial class ctlChoosePOForUpload : System.Windows.Forms.UserControl
    {

        public ctlChoosePOForUpload(ctlUploadAcknowledgements ofd, ctlUploadAcknowledgementsTellevan spc, string jNumber, CALBENEXCommunicator ofd2, ctlHermanMillerOM45 ofd4, ctlZalvovexServices ofd5)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            if (ofd is not null)
            {
                OFDAWind = ofd;
            }

            if (spc is not null)
            {
                SpaceWind = spc;
            }

            if (ofd2 is not null)
            {
                CALBENEXWind = ofd2;
            }

            if (ofd4 is not null)
            {
                ZALVEBEXWind = ofd4;
            }

            if (ofd5 is not null)
            {
                hawWind = ofd5;
            }

            // Keeps the text before the first '-' and then before the first '/', so "1234-A/2"
            // becomes "1234".
            string job = jNumber.Split('-')[0];
            job = job.Split('/')[0];
            // The grid control is created in code and docked into pnlPOGrid; POGrid then points at
            // its inner grid so the click handler can read the selection.
            POCTL = new GridTemplate(null, "", DragRecordType.None);
            POCTL.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlPOGrid.Controls.Add(POCTL);
            CloseMe = false;
            POGrid = POCTL.grid;
            // Only a numeric job is appended to the "LoadPurchaseOrders" command text; otherwise
            // the grid is left without data.
            if (Information.IsNumeric(job))
            {
                POGrid.DataSource = subs.CreateDataTable("LoadPurchaseOrders " + job);
                POCTL.GridName = "Purchase Order Listing V7";
            }
            else
            {
                // The form can't be closed here because the control has no parent form yet, so
                // closing waits for the Load handler.
                CloseMe = true;
            }
        }

        private UltraGrid _POGrid;

        private bool CloseMe;

        private ctlUploadAcknowledgements OFDAWind;

        private ctlUploadAcknowledgementsTellevan SpaceWind;

        private CALBENEXCommunicator CALBENEXWind;

        private ctlHermanMillerOM45 ZALVEBEXWind;

        private ctlZalvovexServices hawWind;

        private GridTemplate POCTL;

        private void UltraButton1_Click(object sender, EventArgs e)
        {
            // Exactly one selected data row is required; no selection, several rows, or a non-data
            // row such as a group-by row shows the message instead.
            if (POGrid.Selected.Rows.Count == 1 && POGrid.Selected.Rows[0].IsDataRow)
            {
                // Callers are checked in this order, and only the first non-null one receives the
                // POID.
                if (OFDAWind is not null)
                {
                    OFDAWind.POIDToUse = Conversions.ToInteger(POGrid.Selected.Rows[0].Cells["POID"].Value);
                }
                else if (SpaceWind is not null)
                {
                    SpaceWind.POIDtoUse = Conversions.ToInteger(POGrid.Selected.Rows[0].Cells["POID"].Value);
                }
                else if (CALBENEXWind is not null)
                {
                    CALBENEXWind.POIDToUse = Conversions.ToInteger(POGrid.Selected.Rows[0].Cells["POID"].Value);
                }
                else if (ZALVEBEXWind is not null)
                {
                    ZALVEBEXWind.POIDToUse = Conversions.ToInteger(POGrid.Selected.Rows[0].Cells["POID"].Value);
                }

                ParentForm.Close();
            }
            else
            {
                Interaction.MsgBox("No Row Selected. Please try again.");
            }
        }

        private void ctlChoosePOForUpload_Load(object sender, EventArgs e)
        {
            if (CloseMe)
            {
                ParentForm.Close();
            }
        }
    }
}
