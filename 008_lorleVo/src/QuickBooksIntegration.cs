using System.Data.SqlClient;

namespace lorleVo
{
    public partial class QuickBooksIntegration : System.Windows.Forms.UserControl
    {
    }
}
