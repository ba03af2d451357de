using System.Linq;

namespace jalvoTec.OFDA.Version04_00_01 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ofdaxml.org/schema")]
    public class PurchaseOrderLineItemType {
        
        private PurchaseOrderLineItemTypeVendorRef vendorRefField;
        
        private PurchaseOrderLineItemTypeStatus statusField;

        private bool statusFieldSpecified;
        
        private string otherStatusField;
        
        private PurchaseOrderLineItemTypeQuantity quantityField;
        
        private string lineItemNumberField;
        
        private string lineItemIdentifierField;
        
        private LaborItemType[] laborField;
        
        private SpecPriceType priceField;
        
        private CommentType[] commentField;
        
        private SpecItemTagType[] tagField;
        
        private object itemField;
        
        private ContractType contractField;
        
        private ProfileType[] profileField;
        
        private string customerLineItemNumberField;
        
        private PurchaseOrderLineItemTypeServiceDate serviceDateField;
        
        private PurchaseOrderLineItemTypeRequestedDate requestedDateField;
        
        private string projectRefField;
        
        private SpecExternalReferenceType[] externalReferenceField;
        
        private UserDefinedType[] userDefinedField;

        public bool ShouldSerializeComment()
        {
            if (Comment == null)
            {
                return false;
            }
            var commentsToRemove = Comment.ToList();
            foreach (var comment in Comment)
            {
                if (string.IsNullOrWhiteSpace(comment.Description))
                {
                    commentsToRemove.Remove(comment);
                }
            }
            Comment = commentsToRemove.ToArray();
            if (Comment.Length == 0)
            {
                return false;
            }
            return true;
        }

        public bool ShouldSerializeTag()
        {
            if (Tag == null)
            {
                return false;
            }
            var tagsToRemove = Tag.ToList();
            foreach (var tag in Tag)
            {
                if (string.IsNullOrWhiteSpace(string.Join("", tag.Value)))
                {
                    tagsToRemove.Remove(tag);
                }
            }
            Tag = tagsToRemove.ToArray();
            if (Tag.Length == 0)
            {
                return false;
            }
            return true;
        }

        public bool ShouldSerializeProfile()
        {
            if (Profile == null)
            {
                return false;
            }
            var profileToRemove = Profile.ToList();
            foreach (var profile in Profile)
            {
                if (string.IsNullOrWhiteSpace(profile.Code))
                {
                    profileToRemove.Remove(profile);
                }
            }
            Profile = profileToRemove.ToArray();
            if (Profile.Length == 0)
            {
                return false;
            }
            return true;
        }

        public bool ShouldSerializeRequestedDate()
        {
            var date = RequestedDate;
            if (date == null)
            {
                return false;
            }
            var _ = date.Value;
            return true;
        }

        public bool ShouldSerializeContract()
        {
            return !string.IsNullOrWhiteSpace(Contract?.Code) && Contract.Code.Trim() != "0";
        }

        public PurchaseOrderLineItemTypeVendorRef VendorRef {
            get {
                return this.vendorRefField;
            }
            set {
                this.vendorRefField = value;
            }
        }
        
        public PurchaseOrderLineItemTypeStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusSpecified {
            get {
                return this.statusFieldSpecified;
            }
            set {
                this.statusFieldSpecified = value;
            }
        }
        
        public string OtherStatus {
            get {
                return this.otherStatusField;
            }
            set {
                this.otherStatusField = value;
            }
        }
        
        public PurchaseOrderLineItemTypeQuantity Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        public string LineItemNumber {
            get {
                return this.lineItemNumberField;
            }
            set {
                this.lineItemNumberField = value;
            }
        }
        
        public string LineItemIdentifier {
            get {
                return this.lineItemIdentifierField;
            }
            set {
                this.lineItemIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Labor")]
        public LaborItemType[] Labor {
            get {
                return this.laborField;
            }
            set {
                this.laborField = value;
            }
        }
        
        public SpecPriceType Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Comment")]
        public CommentType[] Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Tag")]
        public SpecItemTagType[] Tag {
            get {
                return this.tagField;
            }
            set {
                this.tagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SpecGroup", typeof(SpecGroupType))]
        [System.Xml.Serialization.XmlElementAttribute("SpecItem", typeof(SpecItemType))]
        [System.Xml.Serialization.XmlElementAttribute("SpecMisc", typeof(SpecMiscType))]
        [System.Xml.Serialization.XmlElementAttribute("Item", typeof(ItemType))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public ContractType Contract {
            get {
                return this.contractField;
            }
            set {
                this.contractField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Profile")]
        public ProfileType[] Profile {
            get {
                return this.profileField;
            }
            set {
                this.profileField = value;
            }
        }
        
        public string CustomerLineItemNumber {
            get {
                return this.customerLineItemNumberField;
            }
            set {
                this.customerLineItemNumberField = value;
            }
        }
        
        public PurchaseOrderLineItemTypeServiceDate ServiceDate {
            get {
                return this.serviceDateField;
            }
            set {
                this.serviceDateField = value;
            }
        }
        
        public PurchaseOrderLineItemTypeRequestedDate RequestedDate {
            get {
                return this.requestedDateField;
            }
            set {
                this.requestedDateField = value;
            }
        }
        
        public string ProjectRef {
            get {
                return this.projectRefField;
            }
            set {
                this.projectRefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ExternalReference")]
        public SpecExternalReferenceType[] ExternalReference {
            get {
                return this.externalReferenceField;
            }
            set {
                this.externalReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UserDefined")]
        public UserDefinedType[] UserDefined {
            get {
                return this.userDefinedField;
            }
            set {
                this.userDefinedField = value;
            }
        }

        // The line's supplier reference, quantity, unit cost and notes, as OFDAExport's order envelope
        // from a project purchase order fills them.
        public string LineItemSupplierReference { get; set; }
        public decimal LineItemQuantity { get; set; }
        public decimal UnitCost { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("LineItemNote")]
        public NoteType[] LineItemNote { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ofdaxml.org/schema")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.ofdaxml.org/schema", IsNullable=false)]
    public class Envelope {
        
        private EnvelopeHeader1 headerField;
        
        private EnvelopeFunctionalAcknowledgment[] functionalAcknowledgmentField;
        
        private ProposalType[] proposalField;
        
        private PurchaseOrderType[] purchaseOrderField;
        
        private AcknowledgmentType[] acknowledgmentField;
        
        private ShipmentType[] shipmentField;
        
        private InvoiceType[] invoiceField;
        
        private InventoryType[] inventoryField;

        private InventoryOrderType[] inventoryOrderField;
        
        private CreditDebitType[] creditDebitMemoField;
        
        private ARStatementType[] aRStatementField;
        
        private EnvelopeSchemaVersion schemaVersionField;
        
        public EnvelopeHeader1 Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FunctionalAcknowledgment")]
        public EnvelopeFunctionalAcknowledgment[] FunctionalAcknowledgment {
            get {
                return this.functionalAcknowledgmentField;
            }
            set {
                this.functionalAcknowledgmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Proposal")]
        public ProposalType[] Proposal {
            get {
                return this.proposalField;
            }
            set {
                this.proposalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PurchaseOrder")]
        public PurchaseOrderType[] PurchaseOrder {
            get {
                return this.purchaseOrderField;
            }
            set {
                this.purchaseOrderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Acknowledgment")]
        public AcknowledgmentType[] Acknowledgment {
            get {
                return this.acknowledgmentField;
            }
            set {
                this.acknowledgmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Shipment")]
        public ShipmentType[] Shipment {
            get {
                return this.shipmentField;
            }
            set {
                this.shipmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Invoice")]
        public InvoiceType[] Invoice {
            get {
                return this.invoiceField;
            }
            set {
                this.invoiceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Inventory")]
        public InventoryType[] Inventory {
            get {
                return this.inventoryField;
            }
            set {
                this.inventoryField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("InventoryOrder")]
        public InventoryOrderType[] InventoryOrder
        {
            get
            {
                return this.inventoryOrderField;
            }
            set
            {
                this.inventoryOrderField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CreditDebitMemo")]
        public CreditDebitType[] CreditDebitMemo {
            get {
                return this.creditDebitMemoField;
            }
            set {
                this.creditDebitMemoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ARStatement")]
        public ARStatementType[] ARStatement {
            get {
                return this.aRStatementField;
            }
            set {
                this.aRStatementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EnvelopeSchemaVersion SchemaVersion {
            get {
                return this.schemaVersionField;
            }
            set {
                this.schemaVersionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ofdaxml.org/schema")]
    public class EnvelopeHeader1 : EnvelopeHeader {
        
        private EnvelopeHeaderVendor[] vendorField;
        
        private string languageField;
        
        private string currencyField;
        
        public EnvelopeHeader1() {
            this.languageField = "en-US";
            this.currencyField = "USD";
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Vendor")]
        public EnvelopeHeaderVendor[] Vendor {
            get {
                return this.vendorField;
            }
            set {
                this.vendorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="language")]
        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        public string Currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ofdaxml.org/schema")]
    public class VendorType {
        
        private VendorTypeEnterprise enterpriseField;
        
        private string codeField;
        
        private string nameField;
        
        private ContractType contractField;
        
        private UserDefinedType[] userDefinedField;
        
        public VendorTypeEnterprise Enterprise {
            get {
                return this.enterpriseField;
            }
            set {
                this.enterpriseField = value;
            }
        }
        
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public ContractType Contract {
            get {
                return this.contractField;
            }
            set {
                this.contractField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UserDefined")]
        public UserDefinedType[] UserDefined {
            get {
                return this.userDefinedField;
            }
            set {
                this.userDefinedField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ofdaxml.org/schema")]
    public class ShipmentType {
        
        private ShipmentHeaderType headerField;
        
        private ShippingType[] shippingField;
        
        private ProfileType[] profileField;
        
        private ContractType[] contractField;
        
        private ShipmentLineItemType[] orderLineItemField;
        
        private SpecExternalReferenceType[] externalReferenceField;
        
        private UserDefinedType[] userDefinedField;
        
        public ShipmentHeaderType Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Shipping")]
        public ShippingType[] Shipping {
            get {
                return this.shippingField;
            }
            set {
                this.shippingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Profile")]
        public ProfileType[] Profile {
            get {
                return this.profileField;
            }
            set {
                this.profileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Contract")]
        public ContractType[] Contract {
            get {
                return this.contractField;
            }
            set {
                this.contractField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderLineItem")]
        public ShipmentLineItemType[] OrderLineItem {
            get {
                return this.orderLineItemField;
            }
            set {
                this.orderLineItemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ExternalReference")]
        public SpecExternalReferenceType[] ExternalReference {
            get {
                return this.externalReferenceField;
            }
            set {
                this.externalReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UserDefined")]
        public UserDefinedType[] UserDefined {
            get {
                return this.userDefinedField;
            }
            set {
                this.userDefinedField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ofdaxml.org/schema")]
    public class ShipmentHeaderType {
        
        private ProjectType[] projectField;
        
        private string shipmentNumberField;
        
        private string orderSourceField;
        
        private string versionField;
        
        private ShipmentHeaderTypeTransactionCode transactionCodeField;
        
        private bool referenceCopyField;

        private bool referenceCopyFieldSpecified;
        
        private ShipmentHeaderTypeReceivedDate receivedDateField;
        
        private ShipmentHeaderTypeProcessedDate processedDateField;
        
        private ShipmentHeaderTypeCreatedDate createdDateField;
        
        private ShipmentHeaderTypeShipComplete shipCompleteField;

        private bool shipCompleteFieldSpecified;
        
        private ShipmentHeaderTypePlannedDeliveryDate plannedDeliveryDateField;
        
        private ShipmentHeaderTypePlannedShipDate plannedShipDateField;
        
        private ShipmentHeaderTypeRequestedDate requestedDateField;
        
        private ShipmentHeaderTypeShipDate shipDateField;
        
        private ShipmentHeaderTypeServiceDate[] serviceDateField;
        
        private ShippingTrackingType shipmentTrackingField;
        
        private ChangeReasonType[] changeReasonField;
        
        private CommentType[] commentField;
        
        private string orderTypeField;
        
        private string cartonsField;
        
        private string skidsField;
        
        private bool blanketWrapField;

        private bool blanketWrapFieldSpecified;
        
        private OrderReferenceType orderCodeField;
        
        private MeasurementType[] measurementsField;
        
        private UserDefinedType[] userDefinedField;
        
        [System.Xml.Serialization.XmlElementAttribute("Project")]
        public ProjectType[] Project {
            get {
                return this.projectField;
            }
            set {
                this.projectField = value;
            }
        }
        
        public string ShipmentNumber {
            get {
                return this.shipmentNumberField;
            }
            set {
                this.shipmentNumberField = value;
            }
        }
        
        public string OrderSource {
            get {
                return this.orderSourceField;
            }
            set {
                this.orderSourceField = value;
            }
        }
        
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        public ShipmentHeaderTypeTransactionCode TransactionCode {
            get {
                return this.transactionCodeField;
            }
            set {
                this.transactionCodeField = value;
            }
        }
        
        public bool ReferenceCopy {
            get {
                return this.referenceCopyField;
            }
            set {
                this.referenceCopyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReferenceCopySpecified {
            get {
                return this.referenceCopyFieldSpecified;
            }
            set {
                this.referenceCopyFieldSpecified = value;
            }
        }
        
        public ShipmentHeaderTypeReceivedDate ReceivedDate {
            get {
                return this.receivedDateField;
            }
            set {
                this.receivedDateField = value;
            }
        }
        
        public ShipmentHeaderTypeProcessedDate ProcessedDate {
            get {
                return this.processedDateField;
            }
            set {
                this.processedDateField = value;
            }
        }

        public ShipmentHeaderTypeCreatedDate CreatedDate {
            get {
                return this.createdDateField;
            }
            set {
                this.createdDateField = value;
            }
        }
        
        public ShipmentHeaderTypeShipComplete ShipComplete {
            get {
                return this.shipCompleteField;
            }
            set {
                this.shipCompleteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShipCompleteSpecified {
            get {
                return this.shipCompleteFieldSpecified;
            }
            set {
                this.shipCompleteFieldSpecified = value;
            }
        }
        
        public ShipmentHeaderTypePlannedDeliveryDate PlannedDeliveryDate {
            get {
                return this.plannedDeliveryDateField;
            }
            set {
                this.plannedDeliveryDateField = value;
            }
        }
        
        public ShipmentHeaderTypePlannedShipDate PlannedShipDate {
            get {
                return this.plannedShipDateField;
            }
            set {
                this.plannedShipDateField = value;
            }
        }
        
        public ShipmentHeaderTypeRequestedDate RequestedDate {
            get {
                return this.requestedDateField;
            }
            set {
                this.requestedDateField = value;
            }
        }
        
        public ShipmentHeaderTypeShipDate ShipDate {
            get {
                return this.shipDateField;
            }
            set {
                this.shipDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ServiceDate")]
        public ShipmentHeaderTypeServiceDate[] ServiceDate {
            get {
                return this.serviceDateField;
            }
            set {
                this.serviceDateField = value;
            }
        }
        
        public ShippingTrackingType ShipmentTracking {
            get {
                return this.shipmentTrackingField;
            }
            set {
                this.shipmentTrackingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ChangeReason")]
        public ChangeReasonType[] ChangeReason {
            get {
                return this.changeReasonField;
            }
            set {
                this.changeReasonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Comment")]
        public CommentType[] Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        public string OrderType {
            get {
                return this.orderTypeField;
            }
            set {
                this.orderTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Cartons {
            get {
                return this.cartonsField;
            }
            set {
                this.cartonsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Skids {
            get {
                return this.skidsField;
            }
            set {
                this.skidsField = value;
            }
        }
        
        public bool BlanketWrap {
            get {
                return this.blanketWrapField;
            }
            set {
                this.blanketWrapField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BlanketWrapSpecified {
            get {
                return this.blanketWrapFieldSpecified;
            }
            set {
                this.blanketWrapFieldSpecified = value;
            }
        }
        
        public OrderReferenceType OrderCode {
            get {
                return this.orderCodeField;
            }
            set {
                this.orderCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Measurements")]
        public MeasurementType[] Measurements {
            get {
                return this.measurementsField;
            }
            set {
                this.measurementsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UserDefined")]
        public UserDefinedType[] UserDefined {
            get {
                return this.userDefinedField;
            }
            set {
                this.userDefinedField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ofdaxml.org/schema")]
    public class ProjectType {
        
        private string titleField;
        
        private string codeField;
        
        private CommentType[] commentField;
        
        private ProjectTypeSpecifierFile[] specifierFileField;
        
        private ProjectTypeBusinessSoftware businessSoftwareField;
        
        private ProjectTypeDate[] dateField;
        
        private ProjectTypeBudget[] budgetField;
        
        private SpecExternalReferenceType[] externalReferenceField;
        
        private UserDefinedType[] userDefinedField;
        
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Comment")]
        public CommentType[] Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SpecifierFile")]
        public ProjectTypeSpecifierFile[] SpecifierFile {
            get {
                return this.specifierFileField;
            }
            set {
                this.specifierFileField = value;
            }
        }
        
        public ProjectTypeBusinessSoftware BusinessSoftware {
            get {
                return this.businessSoftwareField;
            }
            set {
                this.businessSoftwareField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Date")]
        public ProjectTypeDate[] Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Budget")]
        public ProjectTypeBudget[] Budget {
            get {
                return this.budgetField;
            }
            set {
                this.budgetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ExternalReference")]
        public SpecExternalReferenceType[] ExternalReference {
            get {
                return this.externalReferenceField;
            }
            set {
                this.externalReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UserDefined")]
        public UserDefinedType[] UserDefined {
            get {
                return this.userDefinedField;
            }
            set {
                this.userDefinedField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ofdaxml.org/schema")]
    public class ProjectTypeDate {
        
        private ProjectTypeDateType typeField;
        
        private string otherTypeField;
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ProjectTypeDateType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OtherType {
            get {
                return this.otherTypeField;
            }
            set {
                this.otherTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
