/*
 * Wraps one equipment data row as a tree node. The constructor reads the row's ID, salespeople and
 * division, builds a unique key and adds an icon. It then calls BuildText, which needs Tag and the
 * extra text already set.
 */
using System.Data;
using Infragistics.Shared;
using Infragistics.Win.UltraWinTree;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik;

public class ServiceableItemNode : UltraTreeNode
{
	public int FavoriteNodeID;

	public string Salespeople;

	private string XtraText;

	public int CorporateDivisionID;

	public void BuildText()
	{
		Text = Conversions.ToString(Operators.ConcatenateObject("Serviceable Item ID: ", ((SubObjectBase)this).Tag));
		// A null or empty extra text sorts as equal to "", so no second line is added.
		if (Operators.CompareString(XtraText, "", TextCompare: false) > 0)
		{
			Text = Text + "\r\n" + XtraText;
		}
	}

	public ServiceableItemNode(DataRow dr, string ExtraText, object FavoriteNodeID)
	{
		((SubObjectBase)this).Tag = dr["EquipmentID"];
		if (Conversions.ToBoolean(FavoriteNodeID != null))
		{
			((KeyedSubObjectBase)this).Key = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("SI%", dr["EquipmentID"]), "%"), FavoriteNodeID));
			this.FavoriteNodeID = Conversions.ToInteger(FavoriteNodeID);
		}
		else
		{
			((KeyedSubObjectBase)this).Key = Conversions.ToString(Operators.ConcatenateObject("SI", dr["EquipmentID"]));
		}
		Salespeople = Conversions.ToString(dr["Salespeople"]);
		CorporateDivisionID = Conversions.ToInteger(dr["CorporateDivisionID"]);
		XtraText = ExtraText;
		base.LeftImages.Add(Functions.frmLogin.ImageList1.Images[5].Clone());
		BuildText();
	}
}
