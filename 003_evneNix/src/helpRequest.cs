/*
 * Builds a help-request panel that collects a subject, description, phone and e-mail, fills
 * read-only boxes with exception details and machine facts, and may capture the screen. The
 * constructor draws a random number, MyValue, which names the screenshot file that Snapshot writes
 * under the application-data folder; btnSubmit_Click later reads that same file back under that
 * name. Submitting inserts one HelpRequests row, then writes the phone and e-mail onto the user's
 * Users row over a second connection, and finally closes the hosting form.
 */
using evneNix.Support;
using System;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Timers;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace evneNix
{
    public partial class helpRequest : UserControl
    {
        [DllImport("gdi32", EntryPoint = "CreateDCA")]
        private static extern int CreateDC(string lpDriverName, string lpDeviceName, string lpOutput, string lpInitData);
        [DllImport("GDI32", EntryPoint = "CreateCompatibleDC")]
        private static extern int CreateCompatibleDC(int hDC);
        [DllImport("GDI32", EntryPoint = "CreateCompatibleBitmap")]
        private static extern int CreateCompatibleBitmap(int hDC, int nWidth, int nHeight);
        [DllImport("gdi32", EntryPoint = "GetDeviceCaps")]
        private static extern int GetDeviceCaps(int hdc, int nIndex);
        [DllImport("GDI32", EntryPoint = "SelectObject")]
        private static extern int SelectObject(int hDC, int hObject);
        [DllImport("GDI32", EntryPoint = "BitBlt")]
        private static extern int BitBlt(int srchDC, int srcX, int srcY, int srcW, int srcH, int desthDC, int destX, int destY, int op);
        [DllImport("GDI32", EntryPoint = "DeleteDC")]
        private static extern int DeleteDC(int hDC);
        [DllImport("GDI32", EntryPoint = "DeleteObject")]
        private static extern int DeleteObject(int hObj);
        /// <summary>
        /// Random id from 1 to 149230, set in the constructor; it names the screenshot file so that
        /// Snapshot and btnSubmit_Click refer to the same file.
        /// </summary>
        private int MyValue;
        private string HelpType;
        private bool UpdateEmail;
        private bool UpdatePhone;
        private System.Exception _exception;
        /// <summary>
        /// Raster operation passed to BitBlt to copy the source pixels as they are.
        /// </summary>
        private const int SRCCOPY = 13369376;
        /// <summary>
        /// Static, so shared by all instances; Snapshot stores the last captured bitmap and the
        /// screen size here.
        /// </summary>
        private static Bitmap oBackground;
        private static int FW;
        private static int FH;
        private System.Timers.Timer timer;

        /// <summary>
        /// de may be null, in which case the exception box stays empty; hType is kept and sent as
        /// HelpType on submit.
        /// </summary>
        public helpRequest(DetailedException de, string hType) : base()
        {
            InitializeComponent();
            HelpType = hType;
            TextBoxEx2.Text = "";
            TextBoxEx1.Text = "";
            // This holds true only when the field is empty, so with the field cleared it ends true.
            UpdateEmail = !string.IsNullOrEmpty(TextBoxEx2.Text) == false;
            // TextBoxEx1 was cleared just above, so this always ends true here.
            UpdatePhone = !string.IsNullOrEmpty(TextBoxEx1.Text) == false;
            // Randomize seeds from the clock and Rnd returns a value in [0,1), so 0.5 gives
            // Int(74615 + 1) = 74616; the range is 1 to 149230.
            VBMath.Randomize();
            MyValue = (int)Math.Round(Conversion.Int(149230f * VBMath.Rnd() + 1f));
            if (de != null)
            {
                _exception = de.ex;
                // The exception text is built in order: message, inner exception if any, then
                // source, failing method name and stack trace.
                TextBoxEx3.Text = "Error Message: " + _exception.Message + "\r\n\r\n";
                if (_exception.InnerException != null)
                    TextBoxEx3.Text += "\r\nException: " + _exception.InnerException + "\r\n\r\n";
                TextBoxEx3.Text += "\r\nModule: " + _exception.Source + "\r\n\r\nSite Of: " + _exception.TargetSite.Name + "\r\n\r\nStack Trace: " + _exception.StackTrace;
                // Only an exact SqlException adds a block for each server error; with two errors
                // the text gains Index #0 and Index #1 sections, each with message, line, source
                // and procedure.
                if (de.ex.GetType() == typeof(SqlException))
                {
                    var theExp = (SqlException)de.ex;
                    var strErrors = "";
                    for (int i = 0; i <= theExp.Errors.Count - 1; i++)
                        strErrors += "\r\nIndex #" + i + "\r\n" + "Message: " + theExp.Errors[i].Message + "\r\n" + "LineNumber: " + theExp.Errors[i].LineNumber + "\r\n" + "Source: " + theExp.Errors[i].Source + "\r\n" + "Procedure: " + theExp.Errors[i].Procedure + "\r\n" + "\r\n";
                    TextBoxEx3.Text += "\r\n\r\n" + strErrors;
                }
            }

            // A screenshot is taken only with a single monitor whose primary width is at most 1920
            // pixels; otherwise the picture box stays empty and no image is sent.
            int iTotalScreens = Screen.AllScreens.Count();
            if (iTotalScreens == 1)
            {
                int iWidth;
                iWidth = Screen.PrimaryScreen.Bounds.Width;
                UltraPictureBox1.Image = iWidth <= 1920 ? Snapshot(MyValue) : null;
            }
            else
            {
                UltraPictureBox1.Image = null;
            }

            // These machine facts fill the read-only box and are saved as OtherInformation on
            // submit.
            string strSystem;
            strSystem = "Windows Version: " + Environment.OSVersion.VersionString + "\r\n";
            strSystem += "Workstation Name: " + Environment.MachineName + "\r\n";
            strSystem += "User Name: " + Environment.UserName + "\r\n";
            strSystem += "Domain Name: " + Environment.UserDomainName + "\r\n";
            txtMachineInfo.Text = strSystem;
        }

        /// <summary>
        /// Captures the whole display into a JPEG named from m (m = 74616 writes
        /// 74616ScreenShot.jpg under the application-data Documents folder) and returns the image
        /// loaded back from that file; any failure, such as a missing folder, yields null.
        /// </summary>
        public static Image Snapshot(int m)
        {
            try
            {
                string lpDriverName = "DISPLAY", lpOutput = "", lpInitData = "", z = "";
                int lhWnd = CreateDC(lpDriverName, lpOutput, lpInitData, z);
                int srcHdc = CreateCompatibleDC(lhWnd);
                // FW and FH, read from the display DC, size both the bitmap and the copied area.
                FW = GetDeviceCaps(lhWnd, 8);
                FH = GetDeviceCaps(lhWnd, 10);
                int bmp = CreateCompatibleBitmap(lhWnd, FW, FH);
                int oldBmp = SelectObject(srcHdc, bmp);
                // Win32 BitBlt takes the destination first, so this copies from the screen DC into
                // the memory DC that holds bmp.
                int retval = BitBlt(srcHdc, 0, 0, FW, FH, lhWnd, 0, 0, SRCCOPY);
                // Selecting the old bitmap back detaches bmp from the memory DC before both DCs
                // are deleted and the bitmap is converted.
                bmp = SelectObject(srcHdc, oldBmp);
                retval = DeleteDC(lhWnd);
                retval = DeleteDC(srcHdc);
                // FromHbitmap builds a GDI+ bitmap of its own, so the GDI bitmap can be deleted
                // right after.
                oBackground = Image.FromHbitmap(new IntPtr(bmp));
                DeleteObject(bmp);
                oBackground.Save(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\mirevik\\Documents\\" + m.ToString() + "ScreenShot.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                // The returned image comes from the saved file, so what is shown matches the bytes
                // later sent.
                var img = Image.FromFile(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\mirevik\\Documents\\" + m.ToString() + "ScreenShot.jpg");
                return img;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Phone is checked before e-mail, and only one message shows at a time; RTrim makes a
        /// field of only trailing spaces count as empty, and nothing is saved until both checks
        /// pass.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // TextBoxEx1 holds the phone number and TextBoxEx2 the e-mail; both start out empty.
            if (string.IsNullOrEmpty(Strings.RTrim(TextBoxEx1.Text)))
                Interaction.MsgBox("Please supply a phone number where we can reach you and try submitting again.");
            else if (string.IsNullOrEmpty(Strings.RTrim(TextBoxEx2.Text)))
                Interaction.MsgBox("Please supply an e-mail where we can reach you and try submitting again.");
            else
            {
                // The request row goes to the database named by ADOHelp; the connection is opened
                // before the command runs.
                var adoConn = new SqlConnection(AdminFunctions.ADOHelp);
                var cmdMain = new SqlCommand("", adoConn);
                cmdMain.CommandType = CommandType.Text;
                adoConn.Open();
                cmdMain.CommandText = "Insert HelpRequests(UserName, CompanyName, ContactPhone, ContactEmail, UserID, ContactVia, ContactMe, Subject, Question, ErrorMessage, HelpType, ScreenShot, OtherInformation) VALUES(@Username, @CompanyName, @ContactPhone, @ContactEmail, @UserID, @ContactVia, @ContactMe, @Subject, @Question, @ErrorMessage, @HelpType, @ScreenShot, @OtherInformation)";
                SqlParameter prm;
                // SqlClient binds parameters by name, so the order in which they are added need
                // not match the column list.
                prm = new SqlParameter("@UserID", AdminFunctions.UserID);
                cmdMain.Parameters.Add(prm);
                prm = new SqlParameter("@UserName", AdminFunctions.FullName);
                cmdMain.Parameters.Add(prm);
                prm = new SqlParameter("@CompanyName", "e-manage Administrator App");
                cmdMain.Parameters.Add(prm);
                prm = new SqlParameter("@ContactPhone", TextBoxEx1.Text);
                cmdMain.Parameters.Add(prm);
                prm = new SqlParameter("@ContactEmail", TextBoxEx2.Text);
                cmdMain.Parameters.Add(prm);
                prm = new SqlParameter("@ErrorMessage", TextBoxEx3.Text);
                cmdMain.Parameters.Add(prm);
                prm = new SqlParameter("@ContactMe", (object)0);
                cmdMain.Parameters.Add(prm);
                prm = new SqlParameter("@ContactVia", "");
                cmdMain.Parameters.Add(prm);
                prm = new SqlParameter("@Subject", txtSubject.Text);
                cmdMain.Parameters.Add(prm);
                prm = new SqlParameter("@HelpType", HelpType);
                cmdMain.Parameters.Add(prm);
                prm = new SqlParameter("@Question", txtDescription.Text);
                cmdMain.Parameters.Add(prm);
                prm = new SqlParameter("@OtherInformation", txtMachineInfo.Text);
                cmdMain.Parameters.Add(prm);
                // The screenshot column gets the JPEG bytes only when an image was captured and
                // the box is checked; every other case stores DBNull.
                if (UltraPictureBox1.Image != null)
                {
                    if (CheckBox1.Checked)
                    {
                        byte[] imgData;
                        // FileShare.ReadWrite lets this open succeed while the image loaded by
                        // Image.FromFile still holds the file.
                        var fs = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\mirevik\\Documents\\" + MyValue.ToString() + "ScreenShot.jpg", FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                        var br = new BinaryReader(fs);
                        imgData = br.ReadBytes((int)fs.Length);
                        br.Close();
                        fs.Close();
                        prm = new SqlParameter("@ScreenShot", SqlDbType.Image);
                        prm.Value = imgData;
                    }
                    else
                    {
                        prm = new SqlParameter("@ScreenShot", SqlDbType.Image);
                        prm.Value = DBNull.Value;
                    }
                }
                else
                {
                    prm = new SqlParameter("@ScreenShot", SqlDbType.Image);
                    prm.Value = DBNull.Value;
                }

                cmdMain.Parameters.Add(prm);
                cmdMain.ExecuteNonQuery();
                adoConn.Close();
                // A second connection, AdoNet, stores the entered phone and e-mail on the user's
                // own record, keyed by the same UserID sent with the request.
                var adoCUser = new SqlConnection(AdminFunctions.AdoNet);
                var cmdUser = new SqlCommand("", adoCUser);
                cmdUser.CommandText = "Update Users set MainPhone = @MainPhone, emailAddress = @emailAddress where userid = @userid";
                cmdUser.Parameters.AddWithValue("@MainPhone", TextBoxEx1.Text ?? "");
                cmdUser.Parameters.AddWithValue("@emailAddress", TextBoxEx2.Text ?? "");
                cmdUser.Parameters.AddWithValue("@userid", AdminFunctions.UserID);
                adoCUser.Open();
                cmdUser.ExecuteNonQuery();
                adoCUser.Close();
                // Closing the parent form ends the request once both writes have run.
                ParentForm.Close();
            }
        }
    }
}
