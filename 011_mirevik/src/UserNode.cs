/*
 * A tree node for one user. Both constructors tag and key it by the user ID and make it multiline.
 * Callers then fill the public fields, and BuildText turns them into display lines and a status
 * image. The node's text changes only when BuildText runs, so it must be called after the fields
 * are set and again after any change.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using static jalvoTec.BusinessObjects.Globals;

namespace mirevik
{
    public class UserNode : UltraTreeNode
    {
        public UserNode(int UID, string fav)
        {
            base.Tag = UID;
            base.Override.NodeSpacingAfter = 12;
            // Multiline display is needed because BuildText separates every detail with a CR LF
            // line break.
            base.Override.Multiline = DefaultableBoolean.True;
            // The key is the user ID as text, for example 42 becomes "42".
            base.Key = UID.ToString();
        }

        public UserNode(int UID)
        {
            base.Tag = UID;
            base.Override.NodeSpacingAfter = 12;
            base.Override.Multiline = DefaultableBoolean.True;
            base.Key = UID.ToString();
        }

        public void BuildText()
        {
            // Starting again from FullName means each call rebuilds the text rather than appending
            // to the previous result.
            Text = FullName;
            // CompareString returns a value above zero only when email sorts after the empty
            // string. Visual Basic treats a null string as empty, so both null and empty addresses
            // add no line.
            if (Operators.CompareString(email, "", false) > 0)
            {
                this.Text = Text + "\r\ne-mail Address: " + email;
            }
            if (Operators.CompareString(Mobile, "", false) > 0)
            {
                this.Text = Text + "\r\nMobile Phone #: " + Mobile;
            }
            this.Text = Text + "\r\ne-manage Privilege Level: " + this.PrivilegeLevel;
            // Clearing first keeps exactly one status image, even when BuildText runs repeatedly.
            LeftImages.Clear();
            if (this.LoggedIn)
            {
                // A null or empty LoginTime shows a fallback line instead of a blank timestamp.
                if (!string.IsNullOrEmpty(LoginTime))
                {
                    this.Text = Text + "\r\nLogged In At: " + LoginTime;
                }
                else
                {
                    Text = Text + "\r\nNo Login Data Available";
                }
                this.Text = Text + "\r\nLogin Method: " + this.LoginType;
                // Each node gets its own clone of the shared image-list entry, index 56 when
                // logged in and 57 otherwise.
                this.LeftImages.Add(Functions.frmLogin.ImageList1.Images[56].Clone());
            }
            else
            {
                this.LeftImages.Add(Functions.frmLogin.ImageList1.Images[57].Clone());
                this.Text = Text + "\r\nNot Logged In";
                if (Operators.CompareString(this.LogoutTime, "", false) > 0)
				{
					Text = Text + "\r\nLogout Time: " + this.LogoutTime;
				}
                else
				{
					Text = Text + "\r\nNo Logout Data Available";
				}
            }
            if (this.NotifyLogin)
            {
                Text = Text + "\r\nYou are Being Notified of Login";
            }
            if (this.NotifyLogout)
            {
                Text = Text + "\r\nYou are Being Notified of Logout";
            }
        }

        public int FavoriteNodeID;

        public string FullName;

        public string PrivilegeLevel;

        public bool LoggedIn;

        public string LoginTime;

        public string LogoutTime;

        public string LoginType;

        public bool NotifyLogin;

        public bool NotifyLogout;

        public int SessionID;

        public string email;

        public string Mobile;

        public string MobileCarrier;
    }
}
