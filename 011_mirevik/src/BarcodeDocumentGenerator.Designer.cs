using System.Data.SqlClient;
using Infragistics.Win.UltraWinListView;
namespace mirevik
{
    public partial class BarcodeDocumentGenerator
    {
        public BarcodeDocumentGenerator()
        {
            InitializeComponent();
            SqlConnection cn = new SqlConnection(Functions.ADONet);
            SqlCommand cmd = new SqlCommand("", cn);
            cn.Open();
            cmd.CommandText = "Select * from BarcodeDocumentTemplates";
            SqlDataReader dr;
            dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                UltraListViewItem lvi = new UltraListViewItem();
                lvi.Value = dr["BarcodeDocumentTemplateName"];
                lvi.Tag = dr[0];
                UltraListView1.Items.Add(lvi);
            }
            dr.Close();
            cn.Close();
        }
    }
}
