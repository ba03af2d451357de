namespace mirevik.CDYNEPhone
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.cdyne.com/NotifyWS/", ConfigurationName="CDYNEPhone.PhoneNotifySoap")]
    public interface PhoneNotifySoap
    {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/GetVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetVersion();
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/ReturnSoundFileIDs", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string[] ReturnSoundFileIDs(string LicenseKey);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/RemoveSoundFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool RemoveSoundFile(string SoundFileID, string LicenseKey);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/RenameSoundFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool RenameSoundFile(string SoundFileID, string NewSoundFileID, string LicenseKey);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/UploadSoundFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        mirevik.CDYNEPhone.UploadSoundFileResponse UploadSoundFile(mirevik.CDYNEPhone.UploadSoundFileRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/GetSoundFileLength", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        double GetSoundFileLength(string SoundFileID, string LicenseKey);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/GetSoundFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        mirevik.CDYNEPhone.GetSoundFileResponse GetSoundFile(mirevik.CDYNEPhone.GetSoundFileRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/GetTTSInULAW", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        mirevik.CDYNEPhone.GetTTSInULAWResponse GetTTSInULAW(mirevik.CDYNEPhone.GetTTSInULAWRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/GetTTSInMP3", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        mirevik.CDYNEPhone.GetTTSInMP3Response GetTTSInMP3(mirevik.CDYNEPhone.GetTTSInMP3Request request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/GetSoundFileInMP3", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        mirevik.CDYNEPhone.GetSoundFileInMP3Response GetSoundFileInMP3(mirevik.CDYNEPhone.GetSoundFileInMP3Request request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/GetSoundFileURL", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetSoundFileURL(string SoundFileID, string LicenseKey);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/GetSoundFileInUlaw", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        mirevik.CDYNEPhone.GetSoundFileInUlawResponse GetSoundFileInUlaw(mirevik.CDYNEPhone.GetSoundFileInUlawRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/RecordSoundViaPhoneCall", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool RecordSoundViaPhoneCall(string PhoneNumberToDial, string SoundFileID, string LicenseKey);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/GetQueueIDStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        mirevik.CDYNEPhone.NotifyReturn GetQueueIDStatus(long QueueID);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/GetQueueIDStatusesByPhoneNumber", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        mirevik.CDYNEPhone.NotifyReturn[] GetQueueIDStatusesByPhoneNumber(string PhoneNumber, string LicenseKey);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/GetQueueIDStatusWithAdvancedInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        mirevik.CDYNEPhone.NotifyReturn GetQueueIDStatusWithAdvancedInfo(long QueueID, string LicenseKey);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/NotifyPhoneEnglishBasic", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        mirevik.CDYNEPhone.NotifyReturn NotifyPhoneEnglishBasic(string PhoneNumberToDial, string TextToSay, string LicenseKey);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/NotifyPhoneBasicWithTransfer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        mirevik.CDYNEPhone.NotifyReturn NotifyPhoneBasicWithTransfer(string PhoneNumberToDial, string TransferNumber, string TextToSay, string CallerID, string CallerIDname, string VoiceID, string LicenseKey);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/GetMultipleQueueIdStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        mirevik.CDYNEPhone.NotifyReturn[] GetMultipleQueueIdStatus(string QueueIDs, string LicenseKey);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/NotifyPhoneBasic", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        mirevik.CDYNEPhone.NotifyReturn NotifyPhoneBasic(string PhoneNumberToDial, string TextToSay, string CallerID, string CallerIDname, string VoiceID, string LicenseKey);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/NotifyPhoneBasicWithTryCount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        mirevik.CDYNEPhone.NotifyReturn NotifyPhoneBasicWithTryCount(short TryCount, string PhoneNumberToDial, string TextToSay, string CallerID, string CallerIDname, string VoiceID, string LicenseKey);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/NotifyPhoneAdvanced", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        mirevik.CDYNEPhone.NotifyReturn NotifyPhoneAdvanced(mirevik.CDYNEPhone.AdvancedNotifyRequest anr);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/NotifyMultiplePhoneBasic", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        mirevik.CDYNEPhone.NotifyReturn[] NotifyMultiplePhoneBasic(string PhoneNumbersToDial, string TextToSay, string CallerID, string CallerIDname, string VoiceID, string LicenseKey);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/NotifyMultiplePhoneBasicWithCPM", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        mirevik.CDYNEPhone.NotifyReturn[] NotifyMultiplePhoneBasicWithCPM(string PhoneNumbersToDial, string TextToSay, string CallerID, string CallerIDname, string VoiceID, int CallsPerMinute, string LicenseKey);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/NotifyMultiplePhoneBasicWithCPMandReferenceID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        mirevik.CDYNEPhone.NotifyReturn[] NotifyMultiplePhoneBasicWithCPMandReferenceID(string PhoneNumbersToDial, string TextToSay, string CallerID, string CallerIDname, string VoiceID, int CallsPerMinute, string ReferenceID, string LicenseKey);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/NotifyMultiplePhoneAdvanced", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        mirevik.CDYNEPhone.NotifyReturn[] NotifyMultiplePhoneAdvanced(mirevik.CDYNEPhone.AdvancedNotifyRequest[] MultipleANR);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/CancelConference", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void CancelConference(string ConferenceKey);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/CancelNotify", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool CancelNotify(long QueueID, string LicenseKey);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/CancelNotifyByReferenceID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int CancelNotifyByReferenceID(string ReferenceID, string LicenseKey);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/ScriptList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string[] ScriptList(bool IncludeGlobalScripts, string LicenseKey);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/ScriptSave", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool ScriptSave(string ScriptName, string ScriptText, string LicenseKey);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/ScriptDelete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool ScriptDelete(string ScriptName, string LicenseKey);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/ScriptLoad", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string ScriptLoad(string ScriptName, string LicenseKey);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/LicenseKeyVariableLoad", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string LicenseKeyVariableLoad(string VariableName, string LicenseKey);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/LicenseKeyVariableSave", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool LicenseKeyVariableSave(string VariableName, string VariableValue, string LicenseKey);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/LM_GetListIDsByLicensekey", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        mirevik.CDYNEPhone.LM_GetListIDsByLicensekeyResponse LM_GetListIDsByLicensekey(mirevik.CDYNEPhone.LM_GetListIDsByLicensekeyRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/LM_GetListMembersByListID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        mirevik.CDYNEPhone.LM_GetListMembersByListIDResponse LM_GetListMembersByListID(mirevik.CDYNEPhone.LM_GetListMembersByListIDRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/LM_DialList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        mirevik.CDYNEPhone.LM_DialReturn LM_DialList(int ListID, bool DialRecursiveLists, string CallerID, string CallerIDName, byte VoiceID, string TextToSay, string LicenseKey);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/LM_DialListAdvanced", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        mirevik.CDYNEPhone.LM_DialReturn LM_DialListAdvanced(mirevik.CDYNEPhone.LM_Functions lmFunctions);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/LM_AddNewList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int LM_AddNewList(string ListName, int ParentListID, string LicenseKey);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/LM_AddListMember", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int LM_AddListMember(int ListID, string LicenseKey, string PhoneNumber, string ClientID, string FirstName, string LastName);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/LM_DeleteList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool LM_DeleteList(int ListID, string LicenseKey);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/LM_DeleteListMember", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool LM_DeleteListMember(int ListMemberID, string LicenseKey);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/LM_AlterListMember", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool LM_AlterListMember(int ListMemberID, string licensekey, string ClientID, string FirstName, string LastName, string PhoneNumber);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/LM_AlterListID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool LM_AlterListID(int ListID, int ParentListID, string ListName, string Licensekey);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/GetResponseCodes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        mirevik.CDYNEPhone.Response[] GetResponseCodes();
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/GetAvailableAreaCodes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        mirevik.CDYNEPhone.AreaCode[] GetAvailableAreaCodes();
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/GetAvailableIncomingNumbers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string[] GetAvailableIncomingNumbers(string AreaCodeFilter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/GetAssignedNumbers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string[] GetAssignedNumbers(string LicenseKey);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/getVoices", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        mirevik.CDYNEPhone.Voice[] getVoices();
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/AssignIncomingNumber", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool AssignIncomingNumber(string IncomingPhoneNumber, string LicenseKey);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/SetIncomingCallScript", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool SetIncomingCallScript(string PhoneNumber, string Script, string LicenseKey);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.cdyne.com/NotifyWS/GetIncomingCallScript", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetIncomingCallScript(string PhoneNumber, string LicenseKey);
    }
}

namespace mirevik.CompaniesAndContacts.Contacts.ContactImport
{
    // Enum: import field types
    // This enum identifies the different fields that can be included in an import/export file.
    public enum ImportField
    {
        CompanyName = 0,
        LocationName = 1,
        Address1 = 2,
        Address2 = 3,
        City = 4,
        State = 5,
        ZipCode = 6,
        MainPhone = 7,
        Fax = 8,
        TollFree = 9,
        WebSite = 10,
        User1 = 11,
        User2 = 12,
        User3 = 13,
        User4 = 14,
        TaxExempt = 15,
        ShipTo = 16,
        BillTo = 17,
        CompanyStatus = 18,
        CompanyType = 19,
        MarketType = 20,
        ReferredBy = 21,
        SalesTerritory = 22,
        Salutation = 23,
        FirstName = 24,
        MiddleName = 25,
        LastName = 26,
        Title = 27,
        Department = 28,
        WorkEmail = 29,
        DirectPhone = 30,
        DirectFax = 31,
        Extension = 32,
        MobilePhone = 33,
        ContactType = 34,
        ContactStatus = 35,
        Interest = 36,
        DecisionDate = 37,
        ApproxValue = 38,
        LeadType = 39,
        LeadStatus = 40,
        LeadPriority = 41,
        LeadProbability = 42,
        LeadReferredBy = 43
    }
}

namespace mirevik.Email.ComposeEmail
{
    #region Enum DocumentParentType
        // Enum: document parent types.
        //
        // This enum identifies the different kinds of objects that a document can
        // be attached to.
        public enum DocumentParentType
        { 
            Undefined,
            Company, 
            Contact, 
            Project, 
            ProjectPunchList, 
            ServiceAgreement, 
            ServiceTicket, 
            ServiceableItem, 
            Employee, 
            Asset, 
            HelpDeskIncident, 
            MyCompanyDocument, 
            KBArticle, // knowledge base article.
            Briefcase 
        };
    #endregion

    // Receives exceptions that should be reported.
    public interface IExceptionSink
    {
        void Report(System.Exception ex);
    }

    // The kinds of recipients an e-mail can be addressed to.
    public enum RecipientKind
    {
        Contact,
        User,
        ContactGroup,
        UserGroup,
        Unknown
    };
}

namespace mirevik.Finance
{
    // The kinds of objects a Collections entry can belong to.
    public enum CollectionsParentType { Unknown, Project, ServiceTicket, ServiceAgreement }
}

namespace mirevik.GalteZa
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ARStatementLineItemTypeDateType", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Order")]
    public enum ARStatementLineItemTypeDateType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DiscountDue = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NetDue = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OtherType = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Reference = 3,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AcknowledgmentHeaderTypeBillType", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Order")]
    public enum AcknowledgmentHeaderTypeBillType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Dealer = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Direct = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Warehouse = 2,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AcknowledgmentHeaderTypePercentCompleteType", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Order")]
    public enum AcknowledgmentHeaderTypePercentCompleteType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Product = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Service = 1,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AcknowledgmentHeaderTypePurposeCode", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Order")]
    public enum AcknowledgmentHeaderTypePurposeCode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Proposal = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PurchaseOrder = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InventoryOrder = 2,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AcknowledgmentHeaderTypeServiceDateType", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Order")]
    public enum AcknowledgmentHeaderTypeServiceDateType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestedStart = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestedFinish = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Complete = 2,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AcknowledgmentHeaderTypeTransactionCode", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Order")]
    public enum AcknowledgmentHeaderTypeTransactionCode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        New = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Change = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cancel = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Reject = 3,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AcknowledgmentLineItemTypeServiceDateType", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Order")]
    public enum AcknowledgmentLineItemTypeServiceDateType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestedStart = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestedFinish = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Complete = 2,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AcknowledgmentLineItemTypeStatus", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Order")]
    public enum AcknowledgmentLineItemTypeStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Accepted = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InProcess = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OnHold = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OtherStatus = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Picked = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pull = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rejected = 6,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AddressTypeCountryType", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Order")]
    public enum AddressTypeCountryType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ISO3166ALPHA3 = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ISO3166ALPHA2 = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FreeForm = 2,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContactTypeNameType", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Order")]
    public enum ContactTypeNameType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CommonName = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FirstName = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FullName = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LastName = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MiddleName = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Prefix = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Suffix = 6,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreditDebitHeaderTypeDateType", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Order")]
    public enum CreditDebitHeaderTypeDateType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Created = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DiscountDue = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DisputeDate = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NetDue = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OtherType = 4,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreditDebitHeaderTypeType", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Order")]
    public enum CreditDebitHeaderTypeType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Credit = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Debit = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OtherType = 2,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EnvelopeFunctionalAcknowledgmentStatus", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Order")]
    public enum EnvelopeFunctionalAcknowledgmentStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Accept = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProcesswithErrors = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Reject = 2,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EnvelopeSchemaVersion", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Order")]
    public enum EnvelopeSchemaVersion : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Item040001 = 0,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FATransactionSentTypeType", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Order")]
    public enum FATransactionSentTypeType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Proposal = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PurchaseOrder = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Acknowledgment = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Shipment = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Invoice = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Inventory = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InventoryOrder = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreditDebitMemo = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ARStatement = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OtherType = 9,
    }
}
