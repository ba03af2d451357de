using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;

namespace mirevik
{
	public partial class ctlConvertToolbarLayoutsToXML
	{
		public ctlConvertToolbarLayoutsToXML()
		{
			InitializeComponent();
		}

		private void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
		{
			SqlConnection cn = new SqlConnection(Functions.ADONet);
			SqlCommand cm = new SqlCommand("", cn);
			cn.Open();

			SqlConnection cn2 = new SqlConnection(Functions.ADONet);
			SqlCommand cm2 = new SqlCommand("", cn2);
			cn2.Open();

			cm2.CommandText = "Select ProfileToolbarLayoutID, ToolbarLayout from ProfileToolbarLayouts where IsXML is null or IsXML = 0";
			SqlDataReader @do = cm2.ExecuteReader();

			while (@do.Read())
			{
				//Write binary file
				FileStream fs = new FileStream(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Documents\\", @do[0]), "ProfileToolbar"), ".dat")), FileMode.Create, FileAccess.ReadWrite, FileShare.None);
				BinaryWriter bw = new BinaryWriter(fs);
				bw.Write((byte[])@do["ToolbarLayout"]);
				bw.Close();
				fs.Close();

				//Read binary for reader:
				FileStream BinaryFile;
				BinaryFile = new FileStream(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Documents\\", @do[0]), "ProfileToolbar"), ".dat")), FileMode.Open);
				BinaryFile.Seek(0, SeekOrigin.Begin);
				UltraToolbarsManager1.LoadFromBinary(BinaryFile);
				BinaryFile.Close();
			}
			@do.Close();

			cn2.Close();
			cn.Close();

		}

		public void ConvertMainToolbarToXML(int id)
		{
			//Save the XML File
			FileStream XmlFile = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\" + id + "ProfileToolbar.XML", FileMode.Create);
			UltraToolbarsManager1.SaveAsXml(XmlFile, true);
			subs.SaveBarLayoutByProfile(UltraToolbarsManager1, id);
			XmlFile.Close();
		}

		public void ConvertOtherToolbarToXML(int id, string tbarName)
		{
			//Save the XML File
			FileStream XmlFile = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\" + id + "ProfileToolbar.XML", FileMode.Create);
			UltraToolbarsManager1.SaveAsXml(XmlFile, true);
			subs.SaveBarLayoutByProfile(UltraToolbarsManager1, id);
			XmlFile.Close();
		}

	}

}
