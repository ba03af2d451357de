/*
 * Collects a support request. The constructor fills the contact fields from the current user and
 * takes a full-screen screenshot. It saves the screenshot as a JPEG under the roaming AppData
 * folder, named by a random number, and shows it. It also formats the exception and machine
 * details into read-only text. The Submit button checks the e-mail and description. For "Question"
 * it sends an Outlook mail with that JPEG attached. For "Error" it inserts a HelpRequests row,
 * with the screenshot bytes if chosen, and updates the user's phone and e-mail. Both branches read
 * the file Snapshot wrote, so they depend on it succeeding.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace mirevik
{

	public partial class helpRequest : System.Windows.Forms.UserControl
	{
		        /// <summary>
		        /// Random key from 1 to 149230 that names the screenshot file. For example, Rnd() =
		        /// 0.5 gives Int(74615 + 1) = 74616, so the file is "74616_ScreenShot.jpg".
		        /// </summary>
		        int MyValue;
        /// <summary>
        /// Set to MyValue at the end of the constructor. The Error branch finds the screenshot by
        /// this field, and the Question branch by MyValue.
        /// </summary>
        int errorImageId;

        string HelpType;
        /// <summary>
        /// True when the stored e-mail was empty at construction. The same rule applies to
        /// UpdatePhone for the phone.
        /// </summary>
        bool UpdateEmail;
        bool UpdatePhone;

        /// <summary>
        /// Set only when a DetailedException is passed in. Otherwise the exception box stays empty.
        /// </summary>
        global::System.Exception _exception;

        /// <summary>
        /// hType picks the submit path by exact, case-sensitive match with "Question" or "Error".
        /// Any other value just closes the parent form on submit. de may be null.
        /// </summary>
        public helpRequest(EMSupport.SubmitErrorToMarketplace.DetailedException de, string hType)
        {
            InitializeComponent();

            HelpType = hType;

            TextBoxEx2.Text = em7User.CurrentUser.email;
            TextBoxEx1.Text = em7User.CurrentUser.MainPhone;
            if (!string.IsNullOrEmpty(TextBoxEx2.Text))
            {
                UpdateEmail = false;
            }
            else
            {
                UpdateEmail = true;
            }
            if (!string.IsNullOrEmpty(TextBoxEx1.Text))
            {
                UpdatePhone = false;
            }
            else
            {
                UpdatePhone = true;
            }

            // Seeds the VB generator from the system timer, so separate controls tend to get
            // different file keys.
            Microsoft.VisualBasic.VBMath.Randomize();
            MyValue = (int)Math.Round(Conversion.Int(149230f * Microsoft.VisualBasic.VBMath.Rnd() + 1f));
            // Snapshot returns null on any failure, which leaves the picture box empty. Submit
            // still expects the file on disk.
            UltraPictureBox1.Image = Snapshot(MyValue);
            if (de != null)
            {
                _exception = de.ex;
                // Builds the report in a fixed order: message, the full text of any inner
                // exception, source, failing method name, then stack trace.
                TextBoxEx3.Text = "Error Message: " + _exception.Message + "\r\n\r\n";
                if (_exception.InnerException != null)
                    TextBoxEx3.Text = TextBoxEx3.Text + "\r\nException: " + _exception.InnerException.ToString() + "\r\n\r\n";
                TextBoxEx3.Text = TextBoxEx3.Text + "\r\nModule: " + _exception.Source + "\r\n\r\nSite Of: " + _exception.TargetSite.Name + "\r\n\r\nStack Trace: " + _exception.StackTrace;
                // SQL errors carry a collection of server messages. One block is added per entry,
                // indexed from 0, so two errors give "Index #0" and "Index #1". MSg starts null,
                // and concatenating null acts as an empty string.
                if (de.ex.GetType() == typeof(SqlException))
                {
                    SqlException SQLex = (SqlException)de.ex;
                    string MSg = null;
                    int i;
                    var loopTo = SQLex.Errors.Count - 1;
                    for (i = 0; i <= loopTo; i++)
                        MSg = MSg + "\r\nIndex #" + i + "\r\nMessage: " + SQLex.Errors[i].Message + "\r\nLineNumber: " + SQLex.Errors[i].LineNumber + "\r\nSource: " + SQLex.Errors[i].Source + "\r\nProcedure: " + SQLex.Errors[i].Procedure + "\r\n\r\n";
                    TextBoxEx3.Text = TextBoxEx3.Text + "\r\n\r\n" + MSg;
                }
            }

            errorImageId = MyValue;
            subs.ErrorList.Remove(MyValue);
            string szMsg;
            // Four CRLF-terminated lines. They are shown in the editable machine box and sent
            // as-is.
            szMsg = "Windows Version: " + Environment.OSVersion.VersionString + "\r\n";
            szMsg = szMsg + "Workstation Name: " + Environment.MachineName + "\r\n";
            szMsg = szMsg + "User Name: " + Environment.UserName + "\r\n";
            szMsg = szMsg + "Domain Name: " + Environment.UserDomainName + "\r\n";
            txtMachineInfo.Text = szMsg;
        }


        #region "Get Screen shot"

        /// <summary>
        /// Static, so every instance shares these fields. The last captured bitmap and screen size
        /// stay referenced after Snapshot returns.
        /// </summary>
        static global::System.Drawing.Bitmap oBackground;
        static int FW;
        static int FH;
        /// <summary>
        /// GDI raster operation that copies source pixels straight to the destination.
        /// </summary>
        const int SRCCOPY = 0xcc0020;
        [DllImport("gdi32", EntryPoint = "CreateDCA")]
        static extern int CreateDC(string lpDriverName, string lpDeviceName, string lpOutput, string lpInitData);

        [DllImport("GDI32", EntryPoint = "CreateCompatibleDC")]
        static extern int CreateCompatibleDC(int hDC);

        [DllImport("GDI32", EntryPoint = "CreateCompatibleBitmap")]
        static extern int CreateCompatibleBitmap(int hDC, int nWidth, int nHeight);

        [DllImport("gdi32", EntryPoint = "GetDeviceCaps")]
        static extern int GetDeviceCaps(int hdc, int nIndex);

        [DllImport("GDI32", EntryPoint = "SelectObject")]
        static extern int SelectObject(int hDC, int hObject);

        [DllImport("GDI32", EntryPoint = "BitBlt")]
        static extern int BitBlt(int srchDC, int srcX, int srcY, int srcW, int srcH, int desthDC, int destX, int destY, int op);

        [DllImport("GDI32", EntryPoint = "DeleteDC")]
        static extern int DeleteDC(int hDC);

        [DllImport("GDI32", EntryPoint = "DeleteObject")]
        static extern int DeleteObject(int hObj);

        /// <summary>
        /// Copies the whole primary display through GDI. It creates a screen DC, plus a memory DC
        /// and bitmap of the same size. BitBlt copies the pixels, and the DCs are then released.
        /// The result is wrapped as a GDI+ bitmap, written as JPEG to
        /// "&lt;AppData&gt;\emanage\Documents\&lt;m&gt;_ScreenShot.jpg", and read back from that
        /// file. Any exception, including a missing folder, returns null.
        /// </summary>
        public static global::System.Drawing.Image Snapshot(int m)
        {
            try
            {
                int hdcSrc;
                int hdcDst;
                int hBitmap;
                int hBitmapPrev;
                int r;
                hdcSrc = CreateDC("DISPLAY", "", "", "");
                hdcDst = CreateCompatibleDC(hdcSrc);
                // GetDeviceCaps indexes 8 and 10 are HORZRES and VERTRES: the screen width and
                // height in pixels.
                FW = GetDeviceCaps(hdcSrc, 8);
                FH = GetDeviceCaps(hdcSrc, 10);
                hBitmap = CreateCompatibleBitmap(hdcSrc, FW, FH);
                hBitmapPrev = SelectObject(hdcDst, hBitmap);
                r = BitBlt(hdcDst, 0, 0, FW, FH, hdcSrc, 0, 0, SRCCOPY);
                // Putting the previous bitmap back detaches hBitmap from the memory DC before the
                // DC is deleted. SelectObject returns the bitmap being replaced, which is hBitmap
                // again.
                hBitmap = SelectObject(hdcDst, hBitmapPrev);
                r = DeleteDC(hdcSrc);
                r = DeleteDC(hdcDst);
                // FromHbitmap makes its own copy, so the GDI bitmap is deleted right after.
                oBackground = global::System.Drawing.Image.FromHbitmap(new System.IntPtr(hBitmap));
                DeleteObject(hBitmap);
                oBackground.Save(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\" + m.ToString() + "_ScreenShot.jpg", ImageFormat.Jpeg);
                // Image.FromFile keeps the file open while the image lives. The later read opens
                // it with FileShare.ReadWrite so it does not conflict with this handle.
                global::System.Drawing.Image ret = global::System.Drawing.Image.FromFile(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\" + m.ToString() + "_ScreenShot.jpg");
                return ret;
            }
            catch
            {
                return null;
            }
        }
        #endregion


        /// <summary>
        /// RTrim removes only trailing spaces, so a field of only spaces counts as empty. A failed
        /// check returns before ParentForm.Close, so the form stays open for correction.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Strings.RTrim(TextBoxEx2.Text)))
            {
                Interaction.MsgBox("Please supply an e-mail where we can reach you and try submitting again.", MsgBoxStyle.OkOnly);
                return;
            }

            if (string.IsNullOrEmpty(Strings.RTrim(txtDescription.Text)))
            {
                Interaction.MsgBox("Please provide additional information to help us recreate this error to fix it :)", MsgBoxStyle.OkOnly);
                return;
            }

            if (HelpType == "Question")
            {
                Microsoft.Office.Interop.Outlook.MailItem myMail = (Microsoft.Office.Interop.Outlook.MailItem)Functions.olApp.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);
                myMail.To = "support@helpdesk.example";
                myMail.Subject = txtSubject.Text;
                myMail.Body = txtDescription.Text + Environment.NewLine + TextBoxEx3.Text + Environment.NewLine + txtMachineInfo.Text;
                // Path built from MyValue. If Snapshot failed, no file exists here and adding the
                // attachment throws.
                string tempFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\" + MyValue.ToString() + "_ScreenShot.jpg";

                myMail.Attachments.Add(tempFile, Type.Missing, Type.Missing, Type.Missing);
                myMail.Send();
                Interaction.MsgBox("Your support request has been sent. Thank you.", MsgBoxStyle.OkOnly);
            }

            else if (HelpType == "Error")
            {
                // Inserts one row through the ADOHelp connection. Parameters are bound by name, so
                // their order need not match the VALUES list.
                var cn = new SqlConnection(Functions.ADOHelp);
                var cmd = new SqlCommand("", cn);
                cmd.CommandType = CommandType.Text;
                cn.Open();

                cmd.CommandText = "Insert HelpRequests(UserName, CompanyName, ContactPhone, ContactEmail, UserID, ContactVia, ContactMe, Subject, Question, ErrorMessage, HelpType, ScreenShot, OtherInformation) VALUES(@Username, @CompanyName, @ContactPhone, @ContactEmail, @UserID, @ContactVia, @ContactMe, @Subject, @Question, @ErrorMessage, @HelpType, @ScreenShot, @OtherInformation)";

                SqlParameter parm = new SqlParameter("@UserID", Functions.UserID);
                cmd.Parameters.Add(parm);
                parm = new SqlParameter("@UserName", em7User.CurrentUser.FullName);
                cmd.Parameters.Add(parm);
                parm = new SqlParameter("@CompanyName", subs.GetMyCompany2());
                cmd.Parameters.Add(parm);
                parm = new SqlParameter("@ContactPhone", TextBoxEx1.Text);
                cmd.Parameters.Add(parm);
                parm = new SqlParameter("@ContactEmail", TextBoxEx2.Text);
                cmd.Parameters.Add(parm);
                parm = new SqlParameter("@ErrorMessage", TextBoxEx3.Text);
                cmd.Parameters.Add(parm);
                // The cast to object makes this call the (name, value) overload. A bare literal 0
                // would pick the (name, SqlDbType) overload instead.
                parm = new SqlParameter("@ContactMe", (object)0);
                cmd.Parameters.Add(parm);
                parm = new SqlParameter("@ContactVia", "");
                cmd.Parameters.Add(parm);
                parm = new SqlParameter("@Subject", txtSubject.Text);
                cmd.Parameters.Add(parm);
                parm = new SqlParameter("@HelpType", HelpType);
                cmd.Parameters.Add(parm);
                parm = new SqlParameter("@Question", txtDescription.Text);
                cmd.Parameters.Add(parm);
                parm = new SqlParameter("@OtherInformation", txtMachineInfo.Text);
                cmd.Parameters.Add(parm);

                // With the box checked, the JPEG bytes go into the Image column. Otherwise the
                // column gets DBNull.
                if (CheckBox1.Checked)
                {
                    var fs = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\" + errorImageId.ToString() + "_ScreenShot.jpg", FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    var br = new BinaryReader(fs);
                    byte[] bin;
                    bin = br.ReadBytes(Convert.ToInt32(fs.Length));
                    br.Close();
                    fs.Close();
                    parm = new SqlParameter("@ScreenShot", SqlDbType.Image);
                    parm.Value = bin;
                }
                else
                {
                    parm = new SqlParameter("@ScreenShot", SqlDbType.Image);
                    parm.Value = DBNull.Value;
                }

                cmd.Parameters.Add(parm);
                cmd.ExecuteNonQuery();
                cn.Close();
                // A second connection, ADONet, stores the entered phone and e-mail on the Users
                // row. They are then copied into CurrentUser, so later controls prefill with them.
                // This row is keyed by CurrentUser.UserID, while the insert above uses
                // Functions.UserID.
                var cn1 = new SqlConnection(Functions.ADONet);
                var cmd1 = new SqlCommand("", cn1);
                cmd1.CommandText = "Update Users set MainPhone = @MainPhone, emailAddress = @EmailAddress where userid = @UserID";
                cmd1.Parameters.AddWithValue("@MainPhone", TextBoxEx1.Text);
                cmd1.Parameters.AddWithValue("@EmailAddress", TextBoxEx2.Text);
                cmd1.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                cn1.Open();
                cmd1.ExecuteNonQuery();
                cn1.Close();
                em7User.CurrentUser.MainPhone = TextBoxEx1.Text;
                em7User.CurrentUser.email = TextBoxEx2.Text;

                Interaction.MsgBox("Your support request has been submitted and logged. Thank you.", MsgBoxStyle.OkOnly);
            }
            // Runs after either branch and after any unmatched HelpType.
            ParentForm.Close();
        }

        private System.Timers.Timer timer;
    }
}
