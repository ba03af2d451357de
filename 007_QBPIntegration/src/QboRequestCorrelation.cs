using System;
using System.Diagnostics;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using jalvoTec.BusinessObjects;

namespace QBPIntegration
{
    // Per-call QuickBooks correlation + diagnostics: a TraceId (W3C trace context) and an
    // Idempotency-Key per call. Add keys are deterministic (sha256 of the exact outbound XML)
    // so replaying the same record yields the same key.
    [Serializable]
    public class QboCallInfo
    {
        public string  TraceId        { get; set; }
        public string  IdempotencyKey { get; set; }
        public int?    HttpStatus     { get; set; }
        public int?    DurationMs     { get; set; }
        public string  Outcome        { get; set; }
    }

    public static class QboRequestCorrelation
    {
        private const string CallDataKey = "QBPIntegration.QboCall";

        // ----- deterministic write keys (off the exact outbound XML) -----

        // Create: keyed on the entity + company (+ type + id for non-customers) + hash of the
        // exact XML body. Body-hash in the key means an edited replay gets a new key.
        public static string AddKey(string entity, int? companyId, string emType, int? emId, string bodyXml)
        {
            // Without a company id there is nothing stable to key on, so each call gets a new
            // random key and a retry is not deduplicated.
            if (companyId == null) return Guid.NewGuid().ToString();

            // Customer keys leave out emType and emId, so two customer adds for one company with
            // identical XML share a key.
            if (entity == "Customer")
                return $"Add:Customer:{companyId}:{Hash16(bodyXml)}";

            // A non-customer add needs both type and id; if either is missing the key falls back
            // to a random Guid.
            if (string.IsNullOrEmpty(emType) || emId == null) return Guid.NewGuid().ToString();
            return $"Add:{entity}:{companyId}:{emType}:{emId}:{Hash16(bodyXml)}";
        }

        // Update: keyed on the server row id + hash of the patch XML; a fresh key when no id is known.
        public static string UpdateKey(string entity, string qboId, string patchXml)
        {
            return !string.IsNullOrEmpty(qboId)
                ? $"Update:{entity}:{qboId}:{Hash16(patchXml)}"
                : Guid.NewGuid().ToString();
        }

        // ----- W3C trace context -----

        // Root activity for a whole operation (e.g. the batch export run), so callers holding a
        // reference can continue the same trace id across many calls.
        public static Activity StartActivity()
        {
            var a = new Activity("QboProxy.Send");
            // Forces the W3C id format so TraceId follows W3C trace context regardless of the
            // process default.
            a.SetIdFormat(ActivityIdFormat.W3C);
            return a.Start();
        }

        // ----- call info (attach from the proxy, recover at the catch sites) -----

        public static Exception Attach(Exception ex, QboCallInfo call)
        {
            // Overwrites any call info already attached under this key.
            ex.Data[CallDataKey] = call;
            return ex;
        }

        // Walk the inner chain: the info may sit on a wrapped inner exception rather than on
        // the exception's own Data.
        public static QboCallInfo Find(Exception ex)
        {
            for (var e = ex; e != null; e = e.InnerException)
                if (e.Data[CallDataKey] is QboCallInfo call) return call;
            return null;
        }

        /// <summary>
        /// Builds a snapshot from the Globals values as they stand now, so it reflects whichever
        /// call last set them.
        /// </summary>
        public static QboCallInfo LastCall() => new QboCallInfo
        {
            TraceId        = Globals.QBTraceId,
            IdempotencyKey = Globals.QBIdempotencyKey,
            HttpStatus     = Globals.QBHttpStatus,
            DurationMs     = Globals.QBDurationMs,
            Outcome        = Globals.QBOutcome,
        };

        private static string Hash16(string value)
        {
            using var sha = SHA256.Create();
            // A null body hashes the same as an empty one, so null and "" produce one key for the
            // same record.
            var bytes = sha.ComputeHash(Encoding.UTF8.GetBytes(value ?? string.Empty));
            var sb    = new StringBuilder(16);
            // Keeps only the first 8 digest bytes, each as two lowercase hex digits, so the suffix
            // is always 16 chars; e.g. bytes 0x0a,0xff give "0aff".
            for (var i = 0; i < 8; i++) sb.Append(bytes[i].ToString("x2"));   // 16 hex chars
            return sb.ToString();
        }
    }

    // A write whose outcome is unknown: the request may already have been applied at the server.
    public class QboRequestPendingException : Exception
    {
        public QboRequestPendingException(string message, Exception inner) : base(message, inner) { }
    }

    // Read-only QBO Term shape (what a payment-terms query returns).
    public class QBTerm
    {
        public string  ListID   { get; set; }
        public string  Name     { get; set; }
        public int?    DueDays  { get; set; }
    }
}
