/*
 * Builds a tree node for a help desk incident from a data row: the constructor sets Tag and Key
 * from the incident ID, stores the extra text and an image, then calls BuildText to compose the
 * label.
 */
using System.Data;
using Infragistics.Win.UltraWinTree;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public class HelpDeskNode : UltraTreeNode
    {

        public int FavoriteNodeID;
        private string XtraText;

        public int CorporateDivisionID;

        public void BuildText()
        {
            // Text is rebuilt from Tag each time, so repeated calls never stack the extra text.
            Text = Conversions.ToString(Operators.ConcatenateObject("Incident ID: ", Tag));
            if (!string.IsNullOrEmpty(XtraText))
            {
                Text = Text + "\r\n" + XtraText;
            }
        }

        public HelpDeskNode(DataRow dr, string ExtraText, object FavoriteNodeID)
        {
            Tag = dr["HelpDeskIncidentID"];
            if (FavoriteNodeID != null)
            {
                // For incident 42 with favorite 5, the key is "HD%42%5".
                Key = Conversions.ToString(Operators.ConcatenateObject(
                    Operators.ConcatenateObject(
                        Operators.ConcatenateObject("HD%", dr["HelpDeskIncidentID"]),
                        "%"),
                    FavoriteNodeID));
                this.FavoriteNodeID = Conversions.ToInteger(FavoriteNodeID);
            }
            else
            {
                // Without a favorite, incident 42 gives key "HD42".
                Key = Conversions.ToString(Operators.ConcatenateObject("HD", dr["HelpDeskIncidentID"]));
            }
            XtraText = ExtraText;
            LeftImages.Add(Functions.frmLogin.ImageList1.Images[7].Clone());
            // Runs last because it reads Tag and XtraText.
            BuildText();
        }

    }
}
