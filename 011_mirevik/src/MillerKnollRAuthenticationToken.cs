/*
 * Plain settable property bag holding an API reply's environment, request id, integer status,
 * version, authorization and exception strings.
 */
namespace mirevik {
    public class MillerKnollRAuthenticationToken {
        public MillerKnollRAuthenticationToken() { }

        public string ApiEnvironment { get; set; }
        public string ApiRequestId { get; set; }
        public int ApiStatus { get; set; }
        public string ApiVersion { get; set; }
        public string Authorization { get; set; }
        public string ApiException { get; set; }
    }
}
