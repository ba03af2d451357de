// The phone notification web reference's message contracts and data types that its interface and client
// name: the messages carry the client's calls; no screen reads the data
// types' members, so each keeps the elements and attributes the service sends.
namespace mirevik.CDYNEPhone {


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadSoundFile", WrapperNamespace="http://ws.cdyne.com/NotifyWS/", IsWrapped=true)]
    public partial class UploadSoundFileRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cdyne.com/NotifyWS/", Order=0)]
        public byte[] FileBinary;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cdyne.com/NotifyWS/", Order=1)]
        public string SoundFileID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cdyne.com/NotifyWS/", Order=2)]
        public string LicenseKey;

        public UploadSoundFileRequest() {
        }

        public UploadSoundFileRequest(byte[] FileBinary, string SoundFileID, string LicenseKey) {
            this.FileBinary = FileBinary;
            this.SoundFileID = SoundFileID;
            this.LicenseKey = LicenseKey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadSoundFileResponse", WrapperNamespace="http://ws.cdyne.com/NotifyWS/", IsWrapped=true)]
    public partial class UploadSoundFileResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cdyne.com/NotifyWS/", Order=0)]
        public UploadFileResponse UploadSoundFileResult;

        public UploadSoundFileResponse() {
        }

        public UploadSoundFileResponse(UploadFileResponse UploadSoundFileResult) {
            this.UploadSoundFileResult = UploadSoundFileResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSoundFile", WrapperNamespace="http://ws.cdyne.com/NotifyWS/", IsWrapped=true)]
    public partial class GetSoundFileRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cdyne.com/NotifyWS/", Order=0)]
        public string SoundFileID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cdyne.com/NotifyWS/", Order=1)]
        public string LicenseKey;

        public GetSoundFileRequest() {
        }

        public GetSoundFileRequest(string SoundFileID, string LicenseKey) {
            this.SoundFileID = SoundFileID;
            this.LicenseKey = LicenseKey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSoundFileResponse", WrapperNamespace="http://ws.cdyne.com/NotifyWS/", IsWrapped=true)]
    public partial class GetSoundFileResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cdyne.com/NotifyWS/", Order=0)]
        public byte[] GetSoundFileResult;

        public GetSoundFileResponse() {
        }

        public GetSoundFileResponse(byte[] GetSoundFileResult) {
            this.GetSoundFileResult = GetSoundFileResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTTSInULAW", WrapperNamespace="http://ws.cdyne.com/NotifyWS/", IsWrapped=true)]
    public partial class GetTTSInULAWRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cdyne.com/NotifyWS/", Order=0)]
        public string TextToSay;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cdyne.com/NotifyWS/", Order=1)]
        public int VoiceID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cdyne.com/NotifyWS/", Order=2)]
        public byte TTSrate;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cdyne.com/NotifyWS/", Order=3)]
        public byte TTSvolume;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cdyne.com/NotifyWS/", Order=4)]
        public string LicenseKey;

        public GetTTSInULAWRequest() {
        }

        public GetTTSInULAWRequest(string TextToSay, int VoiceID, byte TTSrate, byte TTSvolume, string LicenseKey) {
            this.TextToSay = TextToSay;
            this.VoiceID = VoiceID;
            this.TTSrate = TTSrate;
            this.TTSvolume = TTSvolume;
            this.LicenseKey = LicenseKey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTTSInULAWResponse", WrapperNamespace="http://ws.cdyne.com/NotifyWS/", IsWrapped=true)]
    public partial class GetTTSInULAWResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cdyne.com/NotifyWS/", Order=0)]
        public byte[] GetTTSInULAWResult;

        public GetTTSInULAWResponse() {
        }

        public GetTTSInULAWResponse(byte[] GetTTSInULAWResult) {
            this.GetTTSInULAWResult = GetTTSInULAWResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTTSInMP3", WrapperNamespace="http://ws.cdyne.com/NotifyWS/", IsWrapped=true)]
    public partial class GetTTSInMP3Request {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cdyne.com/NotifyWS/", Order=0)]
        public string TextToSay;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cdyne.com/NotifyWS/", Order=1)]
        public int VoiceID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cdyne.com/NotifyWS/", Order=2)]
        public int BitRate;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cdyne.com/NotifyWS/", Order=3)]
        public byte TTSrate;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cdyne.com/NotifyWS/", Order=4)]
        public byte TTSvolume;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cdyne.com/NotifyWS/", Order=5)]
        public string LicenseKey;

        public GetTTSInMP3Request() {
        }

        public GetTTSInMP3Request(string TextToSay, int VoiceID, int BitRate, byte TTSrate, byte TTSvolume, string LicenseKey) {
            this.TextToSay = TextToSay;
            this.VoiceID = VoiceID;
            this.BitRate = BitRate;
            this.TTSrate = TTSrate;
            this.TTSvolume = TTSvolume;
            this.LicenseKey = LicenseKey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTTSInMP3Response", WrapperNamespace="http://ws.cdyne.com/NotifyWS/", IsWrapped=true)]
    public partial class GetTTSInMP3Response {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cdyne.com/NotifyWS/", Order=0)]
        public byte[] GetTTSInMP3Result;

        public GetTTSInMP3Response() {
        }

        public GetTTSInMP3Response(byte[] GetTTSInMP3Result) {
            this.GetTTSInMP3Result = GetTTSInMP3Result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSoundFileInMP3", WrapperNamespace="http://ws.cdyne.com/NotifyWS/", IsWrapped=true)]
    public partial class GetSoundFileInMP3Request {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cdyne.com/NotifyWS/", Order=0)]
        public string SoundFileID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cdyne.com/NotifyWS/", Order=1)]
        public int BitRate;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cdyne.com/NotifyWS/", Order=2)]
        public string LicenseKey;

        public GetSoundFileInMP3Request() {
        }

        public GetSoundFileInMP3Request(string SoundFileID, int BitRate, string LicenseKey) {
            this.SoundFileID = SoundFileID;
            this.BitRate = BitRate;
            this.LicenseKey = LicenseKey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSoundFileInMP3Response", WrapperNamespace="http://ws.cdyne.com/NotifyWS/", IsWrapped=true)]
    public partial class GetSoundFileInMP3Response {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cdyne.com/NotifyWS/", Order=0)]
        public byte[] GetSoundFileInMP3Result;

        public GetSoundFileInMP3Response() {
        }

        public GetSoundFileInMP3Response(byte[] GetSoundFileInMP3Result) {
            this.GetSoundFileInMP3Result = GetSoundFileInMP3Result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSoundFileInUlaw", WrapperNamespace="http://ws.cdyne.com/NotifyWS/", IsWrapped=true)]
    public partial class GetSoundFileInUlawRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cdyne.com/NotifyWS/", Order=0)]
        public string SoundFileID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cdyne.com/NotifyWS/", Order=1)]
        public string LicenseKey;

        public GetSoundFileInUlawRequest() {
        }

        public GetSoundFileInUlawRequest(string SoundFileID, string LicenseKey) {
            this.SoundFileID = SoundFileID;
            this.LicenseKey = LicenseKey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSoundFileInUlawResponse", WrapperNamespace="http://ws.cdyne.com/NotifyWS/", IsWrapped=true)]
    public partial class GetSoundFileInUlawResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cdyne.com/NotifyWS/", Order=0)]
        public byte[] GetSoundFileInUlawResult;

        public GetSoundFileInUlawResponse() {
        }

        public GetSoundFileInUlawResponse(byte[] GetSoundFileInUlawResult) {
            this.GetSoundFileInUlawResult = GetSoundFileInUlawResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LM_GetListIDsByLicensekey", WrapperNamespace="http://ws.cdyne.com/NotifyWS/", IsWrapped=true)]
    public partial class LM_GetListIDsByLicensekeyRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cdyne.com/NotifyWS/", Order=0)]
        public string licensekey;

        public LM_GetListIDsByLicensekeyRequest() {
        }

        public LM_GetListIDsByLicensekeyRequest(string licensekey) {
            this.licensekey = licensekey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LM_GetListIDsByLicensekeyResponse", WrapperNamespace="http://ws.cdyne.com/NotifyWS/", IsWrapped=true)]
    public partial class LM_GetListIDsByLicensekeyResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cdyne.com/NotifyWS/", Order=0)]
        public LM_ListIDs[] LM_GetListIDsByLicensekeyResult;

        public LM_GetListIDsByLicensekeyResponse() {
        }

        public LM_GetListIDsByLicensekeyResponse(LM_ListIDs[] LM_GetListIDsByLicensekeyResult) {
            this.LM_GetListIDsByLicensekeyResult = LM_GetListIDsByLicensekeyResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LM_GetListMembersByListIDResponse", WrapperNamespace="http://ws.cdyne.com/NotifyWS/", IsWrapped=true)]
    public partial class LM_GetListMembersByListIDResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cdyne.com/NotifyWS/", Order=0)]
        public LM_ListMembers[] LM_GetListMembersByListIDResult;

        public LM_GetListMembersByListIDResponse() {
        }

        public LM_GetListMembersByListIDResponse(LM_ListMembers[] LM_GetListMembersByListIDResult) {
            this.LM_GetListMembersByListIDResult = LM_GetListMembersByListIDResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.cdyne.com/NotifyWS/")]
    public partial class NotifyReturn {

        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.cdyne.com/NotifyWS/")]
    public partial class AdvancedNotifyRequest {

        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.cdyne.com/NotifyWS/")]
    public partial class LM_DialReturn {

        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.cdyne.com/NotifyWS/")]
    public partial class LM_Functions {

        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.cdyne.com/NotifyWS/")]
    public partial class LM_ListIDs {

        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.cdyne.com/NotifyWS/")]
    public partial class LM_ListMembers {

        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.cdyne.com/NotifyWS/")]
    public partial class Response {

        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.cdyne.com/NotifyWS/")]
    public partial class AreaCode {

        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.cdyne.com/NotifyWS/")]
    public partial class Voice {

        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.cdyne.com/NotifyWS/")]
    public partial class UploadFileResponse {

        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }
}
