
/*
 * Carries a single settable error message string and nothing else.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using QBFC13Lib;

namespace QBPIntegration
{
    public class ResaleNumError
    {
        public string ErrorMsg { get; set; }
    }
}
