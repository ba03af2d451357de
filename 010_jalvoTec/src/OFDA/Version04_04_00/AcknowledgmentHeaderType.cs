using jalvoTec.OFDA.Version04_00_01;
namespace jalvoTec.OFDA.Version04_04_00 {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ofdaxml.org/schema")]
    public class AcknowledgmentHeaderType {
        
        private ProjectType[] projectField;
        
        private string acknowledgmentNumberField;
        
        private string orderSourceField;
        
        private string versionField;
        
        private AcknowledgmentHeaderTypePONumber pONumberField;
        
        private AcknowledgmentHeaderTypeProposalNumber proposalNumberField;
        
        private AcknowledgmentHeaderTypeInventoryOrderNumber inventoryOrderNumberField;
        
        private AcknowledgmentHeaderTypePurposeCode purposeCodeField;
        
        private AcknowledgmentHeaderTypeTransactionCode transactionCodeField;
        
        private bool referenceCopyField;
        
        private bool referenceCopyFieldSpecified;
        
        private AcknowledgmentHeaderTypeBillType billTypeField;
        
        private bool billTypeFieldSpecified;
        
        private AcknowledgmentHeaderTypeReceivedDate receivedDateField;
        
        private AcknowledgmentHeaderTypeProcessedDate processedDateField;
        
        private AcknowledgmentHeaderTypeCreatedDate createdDateField;
        
        private AcknowledgmentHeaderTypeServiceDate[] serviceDateField;
        
        private AcknowledgmentHeaderTypePercentComplete[] percentCompleteField;
        
        private bool shipCompleteField;
        
        private bool shipCompleteFieldSpecified;
        
        private AcknowledgmentHeaderTypePlannedDeliveryDate plannedDeliveryDateField;
        
        private AcknowledgmentHeaderTypePlannedShipDate plannedShipDateField;
        
        private AcknowledgmentHeaderTypeRequestedDate requestedDateField;
        
        private string freightTermsField;
        
        private string creditTermsField;
        
        private OrderTotalsType orderTotalsField;
        
        private CommentType[] commentField;
        
        private ContractType[] contractField;
        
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
        
        public string AcknowledgmentNumber {
            get {
                return this.acknowledgmentNumberField;
            }
            set {
                this.acknowledgmentNumberField = value;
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
        
        public AcknowledgmentHeaderTypePONumber PONumber {
            get {
                return this.pONumberField;
            }
            set {
                this.pONumberField = value;
            }
        }
        
        public AcknowledgmentHeaderTypeProposalNumber ProposalNumber {
            get {
                return this.proposalNumberField;
            }
            set {
                this.proposalNumberField = value;
            }
        }
        
        public AcknowledgmentHeaderTypeInventoryOrderNumber InventoryOrderNumber {
            get {
                return this.inventoryOrderNumberField;
            }
            set {
                this.inventoryOrderNumberField = value;
            }
        }
        
        public AcknowledgmentHeaderTypePurposeCode PurposeCode {
            get {
                return this.purposeCodeField;
            }
            set {
                this.purposeCodeField = value;
            }
        }
        
        public AcknowledgmentHeaderTypeTransactionCode TransactionCode {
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
        
        public AcknowledgmentHeaderTypeBillType BillType {
            get {
                return this.billTypeField;
            }
            set {
                this.billTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BillTypeSpecified {
            get {
                return this.billTypeFieldSpecified;
            }
            set {
                this.billTypeFieldSpecified = value;
            }
        }
        
        public AcknowledgmentHeaderTypeReceivedDate ReceivedDate {
            get {
                return this.receivedDateField;
            }
            set {
                this.receivedDateField = value;
            }
        }
        
        public AcknowledgmentHeaderTypeProcessedDate ProcessedDate {
            get {
                return this.processedDateField;
            }
            set {
                this.processedDateField = value;
            }
        }
        
        public AcknowledgmentHeaderTypeCreatedDate CreatedDate {
            get {
                return this.createdDateField;
            }
            set {
                this.createdDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ServiceDate")]
        public AcknowledgmentHeaderTypeServiceDate[] ServiceDate {
            get {
                return this.serviceDateField;
            }
            set {
                this.serviceDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PercentComplete")]
        public AcknowledgmentHeaderTypePercentComplete[] PercentComplete {
            get {
                return this.percentCompleteField;
            }
            set {
                this.percentCompleteField = value;
            }
        }
        
        public bool ShipComplete {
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
        
        public AcknowledgmentHeaderTypePlannedDeliveryDate PlannedDeliveryDate {
            get {
                return this.plannedDeliveryDateField;
            }
            set {
                this.plannedDeliveryDateField = value;
            }
        }
        
        public AcknowledgmentHeaderTypePlannedShipDate PlannedShipDate {
            get {
                return this.plannedShipDateField;
            }
            set {
                this.plannedShipDateField = value;
            }
        }
        
        public AcknowledgmentHeaderTypeRequestedDate RequestedDate {
            get {
                return this.requestedDateField;
            }
            set {
                this.requestedDateField = value;
            }
        }
        
        public string FreightTerms {
            get {
                return this.freightTermsField;
            }
            set {
                this.freightTermsField = value;
            }
        }
        
        public string CreditTerms {
            get {
                return this.creditTermsField;
            }
            set {
                this.creditTermsField = value;
            }
        }
        
        public OrderTotalsType OrderTotals {
            get {
                return this.orderTotalsField;
            }
            set {
                this.orderTotalsField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("Contract")]
        public ContractType[] Contract {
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
}
