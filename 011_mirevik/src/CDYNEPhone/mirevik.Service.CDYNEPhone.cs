namespace mirevik.CDYNEPhone {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LM_GetListMembersByListID", WrapperNamespace="http://ws.cdyne.com/NotifyWS/", IsWrapped=true)]
    public class LM_GetListMembersByListIDRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cdyne.com/NotifyWS/", Order=0)]
        public int ListID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cdyne.com/NotifyWS/", Order=1)]
        public string Licensekey;
        
        public LM_GetListMembersByListIDRequest() {
        }
        
        public LM_GetListMembersByListIDRequest(int ListID, string Licensekey) {
            this.ListID = ListID;
            this.Licensekey = Licensekey;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PhoneNotifySoapClient : System.ServiceModel.ClientBase<PhoneNotifySoap>, PhoneNotifySoap {
        
        public PhoneNotifySoapClient() {
        }
        
        public PhoneNotifySoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PhoneNotifySoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PhoneNotifySoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PhoneNotifySoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string GetVersion() {
            return base.Channel.GetVersion();
        }
        
        public string[] ReturnSoundFileIDs(string LicenseKey) {
            return base.Channel.ReturnSoundFileIDs(LicenseKey);
        }
        
        public bool RemoveSoundFile(string SoundFileID, string LicenseKey) {
            return base.Channel.RemoveSoundFile(SoundFileID, LicenseKey);
        }

        public bool RenameSoundFile(string SoundFileID, string NewSoundFileID, string LicenseKey) {
            return base.Channel.RenameSoundFile(SoundFileID, NewSoundFileID, LicenseKey);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadSoundFileResponse PhoneNotifySoap.UploadSoundFile(UploadSoundFileRequest request) {
            return base.Channel.UploadSoundFile(request);
        }
        
        public UploadFileResponse UploadSoundFile(byte[] FileBinary, string SoundFileID, string LicenseKey) {
            UploadSoundFileRequest inValue = new UploadSoundFileRequest();
            inValue.FileBinary = FileBinary;
            inValue.SoundFileID = SoundFileID;
            inValue.LicenseKey = LicenseKey;
            UploadSoundFileResponse retVal = ((PhoneNotifySoap)(this)).UploadSoundFile(inValue);
            return retVal.UploadSoundFileResult;
        }
        
        public double GetSoundFileLength(string SoundFileID, string LicenseKey) {
            return base.Channel.GetSoundFileLength(SoundFileID, LicenseKey);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSoundFileResponse PhoneNotifySoap.GetSoundFile(GetSoundFileRequest request) {
            return base.Channel.GetSoundFile(request);
        }
        
        public byte[] GetSoundFile(string SoundFileID, string LicenseKey) {
            GetSoundFileRequest inValue = new GetSoundFileRequest();
            inValue.SoundFileID = SoundFileID;
            inValue.LicenseKey = LicenseKey;
            GetSoundFileResponse retVal = ((PhoneNotifySoap)(this)).GetSoundFile(inValue);
            return retVal.GetSoundFileResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTTSInULAWResponse PhoneNotifySoap.GetTTSInULAW(GetTTSInULAWRequest request) {
            return base.Channel.GetTTSInULAW(request);
        }
        
        public byte[] GetTTSInULAW(string TextToSay, int VoiceID, byte TTSrate, byte TTSvolume, string LicenseKey) {
            GetTTSInULAWRequest inValue = new GetTTSInULAWRequest();
            inValue.TextToSay = TextToSay;
            inValue.VoiceID = VoiceID;
            inValue.TTSrate = TTSrate;
            inValue.TTSvolume = TTSvolume;
            inValue.LicenseKey = LicenseKey;
            GetTTSInULAWResponse retVal = ((PhoneNotifySoap)(this)).GetTTSInULAW(inValue);
            return retVal.GetTTSInULAWResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTTSInMP3Response PhoneNotifySoap.GetTTSInMP3(GetTTSInMP3Request request) {
            return base.Channel.GetTTSInMP3(request);
        }
        
        public byte[] GetTTSInMP3(string TextToSay, int VoiceID, int BitRate, byte TTSrate, byte TTSvolume, string LicenseKey) {
            GetTTSInMP3Request inValue = new GetTTSInMP3Request();
            inValue.TextToSay = TextToSay;
            inValue.VoiceID = VoiceID;
            inValue.BitRate = BitRate;
            inValue.TTSrate = TTSrate;
            inValue.TTSvolume = TTSvolume;
            inValue.LicenseKey = LicenseKey;
            GetTTSInMP3Response retVal = ((PhoneNotifySoap)(this)).GetTTSInMP3(inValue);
            return retVal.GetTTSInMP3Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSoundFileInMP3Response PhoneNotifySoap.GetSoundFileInMP3(GetSoundFileInMP3Request request) {
            return base.Channel.GetSoundFileInMP3(request);
        }
        
        public byte[] GetSoundFileInMP3(string SoundFileID, int BitRate, string LicenseKey) {
            GetSoundFileInMP3Request inValue = new GetSoundFileInMP3Request();
            inValue.SoundFileID = SoundFileID;
            inValue.BitRate = BitRate;
            inValue.LicenseKey = LicenseKey;
            GetSoundFileInMP3Response retVal = ((PhoneNotifySoap)(this)).GetSoundFileInMP3(inValue);
            return retVal.GetSoundFileInMP3Result;
        }
        
        public string GetSoundFileURL(string SoundFileID, string LicenseKey) {
            return base.Channel.GetSoundFileURL(SoundFileID, LicenseKey);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSoundFileInUlawResponse PhoneNotifySoap.GetSoundFileInUlaw(GetSoundFileInUlawRequest request) {
            return base.Channel.GetSoundFileInUlaw(request);
        }
        
        public byte[] GetSoundFileInUlaw(string SoundFileID, string LicenseKey) {
            GetSoundFileInUlawRequest inValue = new GetSoundFileInUlawRequest();
            inValue.SoundFileID = SoundFileID;
            inValue.LicenseKey = LicenseKey;
            GetSoundFileInUlawResponse retVal = ((PhoneNotifySoap)(this)).GetSoundFileInUlaw(inValue);
            return retVal.GetSoundFileInUlawResult;
        }
        
        public bool RecordSoundViaPhoneCall(string PhoneNumberToDial, string SoundFileID, string LicenseKey) {
            return base.Channel.RecordSoundViaPhoneCall(PhoneNumberToDial, SoundFileID, LicenseKey);
        }
        
        public NotifyReturn GetQueueIDStatus(long QueueID) {
            return base.Channel.GetQueueIDStatus(QueueID);
        }
        
        public NotifyReturn[] GetQueueIDStatusesByPhoneNumber(string PhoneNumber, string LicenseKey) {
            return base.Channel.GetQueueIDStatusesByPhoneNumber(PhoneNumber, LicenseKey);
        }
        
        public NotifyReturn GetQueueIDStatusWithAdvancedInfo(long QueueID, string LicenseKey) {
            return base.Channel.GetQueueIDStatusWithAdvancedInfo(QueueID, LicenseKey);
        }
        
        public NotifyReturn NotifyPhoneEnglishBasic(string PhoneNumberToDial, string TextToSay, string LicenseKey) {
            return base.Channel.NotifyPhoneEnglishBasic(PhoneNumberToDial, TextToSay, LicenseKey);
        }
        
        public NotifyReturn NotifyPhoneBasicWithTransfer(string PhoneNumberToDial, string TransferNumber, string TextToSay, string CallerID, string CallerIDname, string VoiceID, string LicenseKey) {
            return base.Channel.NotifyPhoneBasicWithTransfer(PhoneNumberToDial, TransferNumber, TextToSay, CallerID, CallerIDname, VoiceID, LicenseKey);
        }
        
        public NotifyReturn[] GetMultipleQueueIdStatus(string QueueIDs, string LicenseKey) {
            return base.Channel.GetMultipleQueueIdStatus(QueueIDs, LicenseKey);
        }
        
        public NotifyReturn NotifyPhoneBasic(string PhoneNumberToDial, string TextToSay, string CallerID, string CallerIDname, string VoiceID, string LicenseKey) {
            return base.Channel.NotifyPhoneBasic(PhoneNumberToDial, TextToSay, CallerID, CallerIDname, VoiceID, LicenseKey);
        }
        
        public NotifyReturn NotifyPhoneBasicWithTryCount(short TryCount, string PhoneNumberToDial, string TextToSay, string CallerID, string CallerIDname, string VoiceID, string LicenseKey) {
            return base.Channel.NotifyPhoneBasicWithTryCount(TryCount, PhoneNumberToDial, TextToSay, CallerID, CallerIDname, VoiceID, LicenseKey);
        }
        
        public NotifyReturn NotifyPhoneAdvanced(AdvancedNotifyRequest anr) {
            return base.Channel.NotifyPhoneAdvanced(anr);
        }
        
        public NotifyReturn[] NotifyMultiplePhoneBasic(string PhoneNumbersToDial, string TextToSay, string CallerID, string CallerIDname, string VoiceID, string LicenseKey) {
            return base.Channel.NotifyMultiplePhoneBasic(PhoneNumbersToDial, TextToSay, CallerID, CallerIDname, VoiceID, LicenseKey);
        }
        
        public NotifyReturn[] NotifyMultiplePhoneBasicWithCPM(string PhoneNumbersToDial, string TextToSay, string CallerID, string CallerIDname, string VoiceID, int CallsPerMinute, string LicenseKey) {
            return base.Channel.NotifyMultiplePhoneBasicWithCPM(PhoneNumbersToDial, TextToSay, CallerID, CallerIDname, VoiceID, CallsPerMinute, LicenseKey);
        }
        
        public NotifyReturn[] NotifyMultiplePhoneBasicWithCPMandReferenceID(string PhoneNumbersToDial, string TextToSay, string CallerID, string CallerIDname, string VoiceID, int CallsPerMinute, string ReferenceID, string LicenseKey) {
            return base.Channel.NotifyMultiplePhoneBasicWithCPMandReferenceID(PhoneNumbersToDial, TextToSay, CallerID, CallerIDname, VoiceID, CallsPerMinute, ReferenceID, LicenseKey);
        }
        
        public NotifyReturn[] NotifyMultiplePhoneAdvanced(AdvancedNotifyRequest[] MultipleANR) {
            return base.Channel.NotifyMultiplePhoneAdvanced(MultipleANR);
        }
        
        public void CancelConference(string ConferenceKey) {
            base.Channel.CancelConference(ConferenceKey);
        }
        
        public bool CancelNotify(long QueueID, string LicenseKey) {
            return base.Channel.CancelNotify(QueueID, LicenseKey);
        }
        
        public int CancelNotifyByReferenceID(string ReferenceID, string LicenseKey) {
            return base.Channel.CancelNotifyByReferenceID(ReferenceID, LicenseKey);
        }
        
        public string[] ScriptList(bool IncludeGlobalScripts, string LicenseKey) {
            return base.Channel.ScriptList(IncludeGlobalScripts, LicenseKey);
        }
        
        public bool ScriptSave(string ScriptName, string ScriptText, string LicenseKey) {
            return base.Channel.ScriptSave(ScriptName, ScriptText, LicenseKey);
        }
        
        public bool ScriptDelete(string ScriptName, string LicenseKey) {
            return base.Channel.ScriptDelete(ScriptName, LicenseKey);
        }
        
        public string ScriptLoad(string ScriptName, string LicenseKey) {
            return base.Channel.ScriptLoad(ScriptName, LicenseKey);
        }
        
        public string LicenseKeyVariableLoad(string VariableName, string LicenseKey) {
            return base.Channel.LicenseKeyVariableLoad(VariableName, LicenseKey);
        }
        
        public bool LicenseKeyVariableSave(string VariableName, string VariableValue, string LicenseKey) {
            return base.Channel.LicenseKeyVariableSave(VariableName, VariableValue, LicenseKey);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LM_GetListIDsByLicensekeyResponse PhoneNotifySoap.LM_GetListIDsByLicensekey(LM_GetListIDsByLicensekeyRequest request) {
            return base.Channel.LM_GetListIDsByLicensekey(request);
        }
        
        public LM_ListIDs[] LM_GetListIDsByLicensekey(string licensekey) {
            LM_GetListIDsByLicensekeyRequest inValue = new LM_GetListIDsByLicensekeyRequest();
            inValue.licensekey = licensekey;
            LM_GetListIDsByLicensekeyResponse retVal = ((PhoneNotifySoap)(this)).LM_GetListIDsByLicensekey(inValue);
            return retVal.LM_GetListIDsByLicensekeyResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LM_GetListMembersByListIDResponse PhoneNotifySoap.LM_GetListMembersByListID(LM_GetListMembersByListIDRequest request) {
            return base.Channel.LM_GetListMembersByListID(request);
        }
        
        public LM_ListMembers[] LM_GetListMembersByListID(int ListID, string Licensekey) {
            LM_GetListMembersByListIDRequest inValue = new LM_GetListMembersByListIDRequest();
            inValue.ListID = ListID;
            inValue.Licensekey = Licensekey;
            LM_GetListMembersByListIDResponse retVal = ((PhoneNotifySoap)(this)).LM_GetListMembersByListID(inValue);
            return retVal.LM_GetListMembersByListIDResult;
        }
        
        public LM_DialReturn LM_DialList(int ListID, bool DialRecursiveLists, string CallerID, string CallerIDName, byte VoiceID, string TextToSay, string LicenseKey) {
            return base.Channel.LM_DialList(ListID, DialRecursiveLists, CallerID, CallerIDName, VoiceID, TextToSay, LicenseKey);
        }
        
        public LM_DialReturn LM_DialListAdvanced(LM_Functions lmFunctions) {
            return base.Channel.LM_DialListAdvanced(lmFunctions);
        }
        
        public int LM_AddNewList(string ListName, int ParentListID, string LicenseKey) {
            return base.Channel.LM_AddNewList(ListName, ParentListID, LicenseKey);
        }
        
        public int LM_AddListMember(int ListID, string LicenseKey, string PhoneNumber, string ClientID, string FirstName, string LastName) {
            return base.Channel.LM_AddListMember(ListID, LicenseKey, PhoneNumber, ClientID, FirstName, LastName);
        }
        
        public bool LM_DeleteList(int ListID, string LicenseKey) {
            return base.Channel.LM_DeleteList(ListID, LicenseKey);
        }
        
        public bool LM_DeleteListMember(int ListMemberID, string LicenseKey) {
            return base.Channel.LM_DeleteListMember(ListMemberID, LicenseKey);
        }
        
        public bool LM_AlterListMember(int ListMemberID, string licensekey, string ClientID, string FirstName, string LastName, string PhoneNumber) {
            return base.Channel.LM_AlterListMember(ListMemberID, licensekey, ClientID, FirstName, LastName, PhoneNumber);
        }
        
        public bool LM_AlterListID(int ListID, int ParentListID, string ListName, string Licensekey) {
            return base.Channel.LM_AlterListID(ListID, ParentListID, ListName, Licensekey);
        }

        public Response[] GetResponseCodes() {
            return base.Channel.GetResponseCodes();
        }

        public AreaCode[] GetAvailableAreaCodes() {
            return base.Channel.GetAvailableAreaCodes();
        }

        public string[] GetAvailableIncomingNumbers(string AreaCodeFilter) {
            return base.Channel.GetAvailableIncomingNumbers(AreaCodeFilter);
        }

        public string[] GetAssignedNumbers(string LicenseKey) {
            return base.Channel.GetAssignedNumbers(LicenseKey);
        }

        public Voice[] getVoices() {
            return base.Channel.getVoices();
        }

        public bool AssignIncomingNumber(string IncomingPhoneNumber, string LicenseKey) {
            return base.Channel.AssignIncomingNumber(IncomingPhoneNumber, LicenseKey);
        }

        public bool SetIncomingCallScript(string PhoneNumber, string Script, string LicenseKey) {
            return base.Channel.SetIncomingCallScript(PhoneNumber, Script, LicenseKey);
        }

        public string GetIncomingCallScript(string PhoneNumber, string LicenseKey) {
            return base.Channel.GetIncomingCallScript(PhoneNumber, LicenseKey);
        }
    }
}
