using System.Data.SqlClient;
using System.Windows.Forms;
using QBFC13Lib;

namespace QBPIntegration
{
    /// <summary>
    /// Represents the SalesRepRef type.
    /// </summary>
    public class SalesRepRef
    {
    }
}
