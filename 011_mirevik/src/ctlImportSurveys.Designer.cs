using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace mirevik;

[DesignerGenerated]
public partial class ctlImportSurveys : UserControl
{
	private IContainer components;

	internal UltraComboEditor cboProfiles;

	private UltraLabel UltraLabel26;

	internal UltraListView UltraListView1;

	internal UltraButton UltraButton1;
}
