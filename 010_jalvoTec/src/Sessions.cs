using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    /// <summary>
    /// The Sessions entity class defines the fields of a user session record. 
    /// </summary>
    public class Sessions
    {
        /// <summary>
        /// Sessions with SessionEnd null have no recorded end.
        /// </summary>
        public int SessionId { get; set; }
        public int UserId { get; set; }
        public string SessionType { get; set; }
        public DateTime SessionStart { get; set; }
        public DateTime? SessionEnd { get; set; }
        /// <summary>
        /// Non-nullable Int16 used as a flag.
        /// </summary>
        public Int16 PossibleError { get; set; }
        /// <summary>
        /// Optional link to a web session; null for sessions without one.
        /// </summary>
        public Int32? WebSessionId { get; set; }

    }
}
