using System.ComponentModel;

using System.Runtime;

namespace mirevik
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class OrderEntry : System.Windows.Forms.UserControl
	{
		private IContainer components = null;
	}
}
