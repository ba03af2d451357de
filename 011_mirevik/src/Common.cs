/*
 * Non-instantiable holder whose DataPath property yields null to every caller.
 */
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
	public class Common
	{
		private Common()
		{
		}

		public static string DataPath
		{
			get
			{
				string result = null;
				return result;
			}
		}
	}
}
