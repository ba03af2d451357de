namespace mirevik.IxrelinOrdersProduction {

    /// <summary>
    /// The order service answer's result code, which the Ixrelin integration reads ("0" when the
    /// service accepted the call); the rest of the answer stands with the service's other types.
    /// </summary>
    public partial class KIIResponse {

        private string CodeField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Code {
            get {
                return this.CodeField;
            }
            set {
                this.CodeField = value;
                this.RaisePropertyChanged("Code");
            }
        }
    }
}
