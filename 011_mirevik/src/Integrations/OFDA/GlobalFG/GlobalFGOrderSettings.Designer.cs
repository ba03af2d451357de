namespace mirevik.Integrations.OFDA.GlobalFG
{
    using System;
    using System.Windows.Forms;

    public partial class GlobalFGOrderSettings
    {
        /// <summary>
        /// Builds the order settings layout: one captioned editor per order field, each bound to
        /// the order the binding source makes current, and the Save button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl { Dock = DockStyle.Fill, AutoScroll = true };
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.dataLayoutControl1.Root = this.Root;

            this.CompanyIdLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.ContractNameLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.BillNameComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.SalesCreditCodeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.MarkForMemoEdit = new DevExpress.XtraEditors.MemoEdit { Height = 50 };
            this.SpecialInstructionsMemoEdit = new DevExpress.XtraEditors.MemoEdit { Height = 50 };
            this.OfdadeliveryRequestComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.OfdadealerOrderContactLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.OfdadeliveryApptContactIdLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.OfdadeliverySiteContactIdLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.ShipCompleteCheckEdit = new DevExpress.XtraEditors.CheckEdit { Text = "Ship Complete" };
            this.AppointmentCheckEdit = new DevExpress.XtraEditors.CheckEdit { Text = "Appointment" };
            this.ProofOfDeliveryCheckEdit = new DevExpress.XtraEditors.CheckEdit { Text = "Proof Of Delivery" };
            this.ExportPapersCheckEdit = new DevExpress.XtraEditors.CheckEdit { Text = "Export Papers" };
            this.DriverAssistCheckEdit = new DevExpress.XtraEditors.CheckEdit { Text = "Driver Assist" };
            this.RampRequestedCheckEdit = new DevExpress.XtraEditors.CheckEdit { Text = "Ramp Requested" };
            this.InsideDeliveryCheckEdit = new DevExpress.XtraEditors.CheckEdit { Text = "Inside Delivery" };
            this.SaveButton = new DevExpress.XtraEditors.SimpleButton { Text = "Save" };

            // BillName is stored by the name of a bill type, which GenerateOrderXML parses back.
            this.BillNameComboBoxEdit.Properties.Items.AddRange(Enum.GetNames(typeof(jalvoTec.OFDA.Version02_04_02.PurchaseOrderHeaderTypeBillType)));

            Bind(this.CompanyIdLookUpEdit, "CompanyId");
            Bind(this.ContractNameLookUpEdit, "ContractName");
            Bind(this.BillNameComboBoxEdit, "BillName");
            Bind(this.SalesCreditCodeLookUpEdit, "SalesCreditCode");
            Bind(this.MarkForMemoEdit, "MarkFor");
            Bind(this.SpecialInstructionsMemoEdit, "SpecialInstructions");
            Bind(this.OfdadeliveryRequestComboBoxEdit, "OfdadeliveryRequest");
            Bind(this.OfdadealerOrderContactLookUpEdit, "OfdadealerOrderContact");
            Bind(this.OfdadeliveryApptContactIdLookUpEdit, "OfdadeliveryApptContactId");
            Bind(this.OfdadeliverySiteContactIdLookUpEdit, "OfdadeliverySiteContactId");
            Bind(this.ShipCompleteCheckEdit, "ShipComplete");
            Bind(this.AppointmentCheckEdit, "Appointment");
            Bind(this.ProofOfDeliveryCheckEdit, "ProofOfDelivery");
            Bind(this.ExportPapersCheckEdit, "ExportPapers");
            Bind(this.DriverAssistCheckEdit, "DriverAssist");
            Bind(this.RampRequestedCheckEdit, "RampRequested");
            Bind(this.InsideDeliveryCheckEdit, "InsideDelivery");

            this.ItemForCompanyId = this.dataLayoutControl1.AddItem("Company", this.CompanyIdLookUpEdit);
            this.ItemForContractName = this.dataLayoutControl1.AddItem("Contract", this.ContractNameLookUpEdit);
            this.ItemForBillName = this.dataLayoutControl1.AddItem("Bill Type", this.BillNameComboBoxEdit);
            this.ItemForSalesCreditCode = this.dataLayoutControl1.AddItem("Sales Credit Code", this.SalesCreditCodeLookUpEdit);
            this.ItemForMarkFor = this.dataLayoutControl1.AddItem("Mark For", this.MarkForMemoEdit);
            this.ItemForSpecialInstructions = this.dataLayoutControl1.AddItem("Special Instructions", this.SpecialInstructionsMemoEdit);
            this.ItemForOfdadeliveryRequest = this.dataLayoutControl1.AddItem("Delivery Request", this.OfdadeliveryRequestComboBoxEdit);
            this.ItemForOfdadealerOrderContact = this.dataLayoutControl1.AddItem("Dealer Order Contact", this.OfdadealerOrderContactLookUpEdit);
            this.ItemForOfdadeliveryApptContactId = this.dataLayoutControl1.AddItem("Appointment Contact", this.OfdadeliveryApptContactIdLookUpEdit);
            this.ItemForOfdadeliverySiteContactId = this.dataLayoutControl1.AddItem("Site Contact", this.OfdadeliverySiteContactIdLookUpEdit);
            this.ItemForShipComplete = this.dataLayoutControl1.AddItem("", this.ShipCompleteCheckEdit);
            this.ItemForAppointment = this.dataLayoutControl1.AddItem("", this.AppointmentCheckEdit);
            this.ItemForProofOfDelivery = this.dataLayoutControl1.AddItem("", this.ProofOfDeliveryCheckEdit);
            this.ItemForExportPapers = this.dataLayoutControl1.AddItem("", this.ExportPapersCheckEdit);
            this.ItemForDriverAssist = this.dataLayoutControl1.AddItem("", this.DriverAssistCheckEdit);
            this.ItemForRampRequested = this.dataLayoutControl1.AddItem("", this.RampRequestedCheckEdit);
            this.ItemForInsideDelivery = this.dataLayoutControl1.AddItem("", this.InsideDeliveryCheckEdit);
            this.layoutControlItem1 = this.dataLayoutControl1.AddItem("", this.SaveButton);

            this.SaveButton.Click += new EventHandler(this.SaveButton_Click);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "GlobalFGOrderSettings";
            this.Size = new System.Drawing.Size(560, 720);
            this.Load += new EventHandler(this.GlobalFGOrderSettings_Load);
        }

        /// <summary>Binds an editor's value to a property of the order the layout's data source makes current.</summary>
        private static void Bind(Control editor, string property) =>
            editor.DataBindings.Add(new Binding("EditValue", typeof(jalvoTec.ProjectPurchaseOrders), property, true));
    }
}
