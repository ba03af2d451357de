// Stand-in for com.prilatra.MessageProcessor's MessageProcessor (the library is not served): it keeps the
// common code list the host registers and hands out copies; only the called member.
using System.Collections.Generic;
using System.Linq;

namespace com.prilatra.MessageProcessor
{
    public static class MessageProcessor
    {
        /// <summary>The codes registered by the host; empty until it adds some.</summary>
        public static List<CommonCode> CommonCodes { get; } = new List<CommonCode>();

        public static List<CommonCode> GetCommonCodeList()
        {
            lock (CommonCodes) return CommonCodes.ToList();
        }
    }
}
