#pragma warning disable IDE1006 // Naming Styles
namespace mirevik
{
    public partial class ctlNewInstallItem : DevExpress.XtraEditors.XtraUserControl
    {
        private async void btnAdd_Click(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (!string.IsNullOrEmpty(e.Button.Tag?.ToString()))
            {
                using (var dataContext = new jalvoTec.EMDataContext())
                {
                    var EMRepo = new jalvoTec.Repositories.EMProjectInstallationRepository(dataContext);

                    int InstID = 0;
                    int PoID = 0;
                    InstID = togglePOAcks.IsOn || cboInstallAckPOs.EditValue is null ? 0 : (cboInstallAckPOs.EditValue as jalvoTec.BusinessObjects.EMVendorAcknowledgement).ID;
                    PoID = togglePOAcks.IsOn && cboInstallAckPOs.EditValue is not null ? (cboInstallAckPOs.EditValue as jalvoTec.BusinessObjects.EMVendorPurchaseOrder).ID : 0;
                    string btnName = e.Button.Tag?.ToString();
                    short i = 0;
                    switch (btnName ?? "")
                    {
                        case "btnAdd":
                            {
                                loadingPanel.Visible = true;
                                try
                                {
                                    if (cboInstallAckPOs.EditValue is not null)
                                    {
                                        if (MultiDaySaveIDs.Count > 0 && (layoutItemUpdateAllExisting.Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Always ? false : chkUpdateAllExisting.Checked))
                                        {
                                            short loopTo = (short)(MultiDaySaveIDs.Count - 1);
                                            for (i = 0; i <= loopTo; i++)
                                            {
                                                if (togglePOAcks.IsOn)
                                                {
                                                    await EMRepo.InsertInstallationItemsFromPO(System.Convert.ToInt32(MultiDaySaveIDs[i]), PoID, corpDivId);
                                                }
                                                else
                                                {
                                                    await EMRepo.InsertInstallationItemsFromAck(System.Convert.ToInt32(MultiDaySaveIDs[i]), InstID, corpDivId);
                                                }
                                            }
                                        }
                                        else if (togglePOAcks.IsOn)
                                        {
                                            await EMRepo.InsertInstallationItemsFromPO(CurrentInstID, PoID, corpDivId);
                                        }
                                        else
                                        {
                                            await EMRepo.InsertInstallationItemsFromAck(CurrentInstID, InstID, corpDivId);
                                        }
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                                finally
                                {
                                    await LoadInstallPOs();
                                    loadingPanel.Visible = false;
                                }

                                break;
                            }

                        case "btnAddAll":
                            {
                                loadingPanel.Visible = true;
                                try
                                {
                                    if (!togglePOAcks.IsOn)
                                    {
                                        if (cboInstallAckPOs.Properties.DataSource is System.Collections.Generic.List<jalvoTec.BusinessObjects.EMVendorAcknowledgement> myAckList)
                                        {
                                            foreach (var Ack in myAckList)
                                            {
                                                if (MultiDaySaveIDs.Count > 0 && (layoutItemUpdateAllExisting.Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Always ? false : chkUpdateAllExisting.Checked))
                                                {
                                                    short loopTo1 = (short)(MultiDaySaveIDs.Count - 1);
                                                    for (i = 0; i <= loopTo1; i++)
                                                        await EMRepo.InsertInstallationItemsFromAck(System.Convert.ToInt32(MultiDaySaveIDs[i]), Ack.ID, corpDivId);
                                                }
                                                else
                                                {
                                                    await EMRepo.InsertInstallationItemsFromAck(CurrentInstID, Ack.ID, corpDivId);
                                                }
                                            }

                                            myAckList = null;
                                        }
                                        else
                                        {
                                            return;
                                        }
                                    }
                                    else if (cboInstallAckPOs.Properties.DataSource is System.Collections.Generic.List<jalvoTec.BusinessObjects.EMVendorPurchaseOrder> myPOList)
                                    {
                                        foreach (var PurchaseOrder in myPOList)
                                        {
                                            if (MultiDaySaveIDs.Count > 0 && (layoutItemUpdateAllExisting.Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Always ? false : chkUpdateAllExisting.Checked))
                                            {
                                                short loopTo2 = (short)(MultiDaySaveIDs.Count - 1);
                                                for (i = 0; i <= loopTo2; i++)
                                                    await EMRepo.InsertInstallationItemsFromPO(System.Convert.ToInt32(MultiDaySaveIDs[i]), PurchaseOrder.ID, corpDivId);
                                            }
                                            else
                                            {
                                                await EMRepo.InsertInstallationItemsFromPO(CurrentInstID, PurchaseOrder.ID, corpDivId);
                                            }
                                        }

                                        myPOList = null;
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                                finally
                                {
                                    await LoadInstallPOs();
                                    loadingPanel.Visible = false;
                                }

                                break;
                            }
                    }

                    EMRepo = null;
                }
            }
        }
    }
}
