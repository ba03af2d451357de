/*
 * Lets the user pick associated parts in a grid and passes them to the BOM parts control. The
 * constructor binds the supplied list to the grid, so edits in the Qty To Add column land on the
 * same EMAssociatedPart objects that both button handlers read. Each handler builds EMMasterPart
 * entries holding the master part ID, the quantity and the associated part ID. It awaits
 * AddPartsToBOM only when the list is non-empty, then closes the hosting form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using mirevik.Grid_Template;
using jalvoTec.BusinessObjects;

namespace mirevik
{
    public partial class ctlManuallyAddAssociatedParts : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// BOM control that receives the built parts; the caller supplies it.
        /// </summary>
        ctlBOMParts BOMPartsForm;
        BindingList<EMAssociatedPart> Parts;


        public ctlManuallyAddAssociatedParts(ctlBOMParts bomParts, List<EMAssociatedPart> associatedParts)
        {
            InitializeComponent();
            this.BOMPartsForm = bomParts;
            // BindingList wraps the caller's list rather than copying it, so grid edits change the
            // caller's objects.
            this.Parts = new BindingList<EMAssociatedPart>(associatedParts);
            gridManuallyAddAssociatedParts.DataSource = this.Parts;
        }

        private async void btnAddWithQty_Click(object sender, EventArgs e)
        {
            // Keeps only rows with a positive quantity; rows with quantities 2, 0 and 1 give two
            // entries.
            List<EMAssociatedPart> toAdd = Parts.Where(p => p.QuantityToAdd > 0).ToList();
            List<EMMasterPart> toAddList = new List<EMMasterPart>();
            foreach(EMAssociatedPart part in toAdd)
            {
                EMMasterPart newPart = new EMMasterPart
                {
                    ID = part.MasterPart.ID,
                    QuantityToAdd = part.QuantityToAdd,
                    AssociatedPartID = part.ID
                };
                toAddList.Add(newPart);
            }
            viewAssociatedParts.LoadingPanelVisible = true;
            // When nothing qualifies, AddPartsToBOM is skipped but the form still closes below.
            if (toAddList.Any())
                await BOMPartsForm.AddPartsToBOM(toAddList, null);


            viewAssociatedParts.LoadingPanelVisible = false;
            this.ParentForm.Close();
        }

        private async void btnAddAll_Click(object sender, EventArgs e)
        {
            List<EMMasterPart> toAddList = new List<EMMasterPart>();
            // Sends every row, including those whose quantity is still zero.
            foreach (EMAssociatedPart part in Parts)
            {
                EMMasterPart newPart = new EMMasterPart
                {
                    ID = part.MasterPart.ID,
                    QuantityToAdd = part.QuantityToAdd,
                    AssociatedPartID = part.ID
                };
                toAddList.Add(newPart);

            }
            viewAssociatedParts.LoadingPanelVisible = true;
            if (toAddList.Any())
                await BOMPartsForm.AddPartsToBOM(toAddList, null);


            viewAssociatedParts.LoadingPanelVisible = false;
            this.ParentForm.Close();
        }
    }
}
