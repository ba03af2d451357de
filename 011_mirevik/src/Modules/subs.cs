using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinTree;
using jalvoTec.BusinessObjects;
using Microsoft.VisualBasic;
using Microsoft.Win32;

namespace mirevik
{
    /// <summary>
    /// The main program's shared routines (its old VB module, kept under the same name by the
    /// administrator and the QuickBooks programs): queries on the session's connection
    /// (Functions.ADONet), drop-down loading, opening record windows and tool windows, theme
    /// colours, phone and text formatting, and the small record lookups that screens share.
    /// Values in new SQL go as parameters; SQL that a caller hands in runs as given.
    /// </summary>
    public static class subs
    {
        public enum DueType
        {
            Current,
            ZeroToThirty,
            ThiryOneToSixty,
            SixtyOneToNinety,
            OverNinety
        }

        public delegate void InvoiceListChangedEventHandler();
        public delegate void PaymentListChangedEventHandler();
        public delegate void POInvoiceListChangedEventHandler();
        public delegate void TempDocumentMovedToRecordEventHandler(HistoryType recordType, int recordID);

        /// <summary>Raised when customer invoices are added, changed or removed anywhere.</summary>
        public static event InvoiceListChangedEventHandler InvoiceListChanged;
        /// <summary>Raised when payments are added, changed or removed anywhere.</summary>
        public static event PaymentListChangedEventHandler PaymentListChanged;
        /// <summary>Raised when vendor (PO) invoices are added, changed or removed anywhere.</summary>
        public static event POInvoiceListChangedEventHandler POInvoiceListChanged;
        /// <summary>Raised when a temporary document has been filed with a record.</summary>
        public static event TempDocumentMovedToRecordEventHandler TempDocumentMovedToRecord;

        /// <summary>The numbers of the screenshots taken at errors and not yet sent with a help request (which takes them off).</summary>
        public static List<int> ErrorList { get; } = new List<int>();

        /// <summary>The last HTML body with its images linked for Outlook (see LinkImages).</summary>
        public static string ReplacedHTML { get; set; }

        public static void OnInvoiceListChanged() => InvoiceListChanged?.Invoke();

        public static void OnPaymentListChanged() => PaymentListChanged?.Invoke();

        public static void OnPOInvoiceListChanged() => POInvoiceListChanged?.Invoke();

        internal static void OnTempDocumentMovedToRecord(HistoryType recordType, int recordID) => TempDocumentMovedToRecord?.Invoke(recordType, recordID);

        #region Queries

        /// <summary>
        /// Runs a query on the session's database and returns its rows. The timeout is an hour, as
        /// the analysis windows run long queries.
        /// </summary>
        public static DataTable CreateDataTable(string sql) => CreateDataTable(sql, Functions.ADONet);

        /// <summary>Runs a query on another database (e.g. the help database, Functions.ADOHelp).</summary>
        public static DataTable CreateDataTable(string sql, string connectionString)
        {
            var dt = new DataTable();
            using (var cn = new SqlConnection(connectionString))
            using (var da = new SqlDataAdapter(sql, cn))
            {
                da.SelectCommand.CommandTimeout = 3600;
                da.Fill(dt);
            }
            return dt;
        }

        /// <summary>Runs a query on a connection the caller holds (opened here when closed, and left as found).</summary>
        public static DataTable CreateDataTableOtherConnection(string sql, SqlConnection connection)
        {
            var dt = new DataTable();
            using (var da = new SqlDataAdapter(sql, connection))
            {
                da.SelectCommand.CommandTimeout = 3600;
                da.Fill(dt);
            }
            return dt;
        }

        /// <summary>Runs a query from a background thread (its own connection, nothing shared with the UI).</summary>
        public static DataTable CreateDataTableThreaded(string sql) => Task.Run(() => CreateDataTable(sql)).GetAwaiter().GetResult();

        /// <summary>
        /// Runs the caller's command on a new connection to the session's database. A command
        /// without text does nothing.
        /// </summary>
        public static void PerformUpdateQry(SqlCommand sqlCommand)
        {
            if (string.IsNullOrEmpty(sqlCommand?.CommandText))
            {
                return;
            }
            SqlConnection callersConnection = sqlCommand.Connection;
            using (var cn = new SqlConnection(Functions.ADONet))
            {
                cn.Open();
                sqlCommand.Connection = cn;
                sqlCommand.CommandTimeout = 3600;
                try
                {
                    sqlCommand.ExecuteNonQuery();
                }
                finally
                {
                    sqlCommand.Connection = callersConnection;
                }
            }
        }

        public static void PerformUpdateQry(string sql)
        {
            if (string.IsNullOrEmpty(sql))
            {
                return;
            }
            using (var cmd = new SqlCommand(sql))
            {
                PerformUpdateQry(cmd);
            }
        }

        /// <summary>
        /// Runs the caller's command and returns the first column of the first row: null when
        /// there is no row, DBNull.Value for a SQL NULL.
        /// </summary>
        public static object PerformScalarQry(SqlCommand sqlCommand)
        {
            if (string.IsNullOrEmpty(sqlCommand?.CommandText))
            {
                return null;
            }
            SqlConnection callersConnection = sqlCommand.Connection;
            using (var cn = new SqlConnection(Functions.ADONet))
            {
                cn.Open();
                sqlCommand.Connection = cn;
                sqlCommand.CommandTimeout = 3600;
                try
                {
                    return sqlCommand.ExecuteScalar();
                }
                finally
                {
                    sqlCommand.Connection = callersConnection;
                }
            }
        }

        public static object PerformScalarQry(string sql)
        {
            if (string.IsNullOrEmpty(sql))
            {
                return null;
            }
            using (var cmd = new SqlCommand(sql))
            {
                return PerformScalarQry(cmd);
            }
        }

        /// <summary>A scalar query with parameters (name, value pairs); null for no row or a SQL NULL.</summary>
        internal static object Scalar(string sql, params object[] nameValuePairs)
        {
            using (var cmd = new SqlCommand(sql))
            {
                AddParameters(cmd, nameValuePairs);
                object value = PerformScalarQry(cmd);
                return value == DBNull.Value ? null : value;
            }
        }

        /// <summary>An update with parameters (name, value pairs).</summary>
        internal static void Execute(string sql, params object[] nameValuePairs)
        {
            using (var cmd = new SqlCommand(sql))
            {
                AddParameters(cmd, nameValuePairs);
                PerformUpdateQry(cmd);
            }
        }

        /// <summary>A query with parameters (name, value pairs).</summary>
        internal static DataTable Query(string sql, params object[] nameValuePairs)
        {
            var dt = new DataTable();
            using (var cn = new SqlConnection(Functions.ADONet))
            using (var da = new SqlDataAdapter(sql, cn))
            {
                AddParameters(da.SelectCommand, nameValuePairs);
                da.Fill(dt);
            }
            return dt;
        }

        private static void AddParameters(SqlCommand cmd, object[] nameValuePairs)
        {
            for (int i = 0; i + 1 < nameValuePairs.Length; i += 2)
            {
                cmd.Parameters.AddWithValue((string)nameValuePairs[i], nameValuePairs[i + 1] ?? DBNull.Value);
            }
        }

        /// <summary>The command text that runs a stored procedure taking one integer, e.g. "MoveTempDocs 12".</summary>
        public static string BuildIntegerPassingInsertQry(string procedureName, int value) => procedureName + " " + value.ToString(CultureInfo.InvariantCulture);

        /// <summary>The project window's figures (job state, tax exemption and rates) read off the UI thread.</summary>
        public static Task<DataTable> subGetProjectMainFormInfo(int infoType, int projectID)
        {
            return Task.Run(() =>
            {
                using (var cmd = new SqlCommand("GetProjectMainFormInfo"))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@InfoType", infoType);
                    cmd.Parameters.AddWithValue("@ProjectID", projectID);
                    var dt = new DataTable();
                    using (var cn = new SqlConnection(Functions.ADONet))
                    using (var da = new SqlDataAdapter(cmd))
                    {
                        cmd.Connection = cn;
                        da.Fill(dt);
                    }
                    return dt;
                }
            });
        }

        /// <summary>A table with one column per named property of the items, in the order given (nullable values unwrapped).</summary>
        public static DataTable CreateDataTableFromList<T>(IEnumerable<T> items, string[] columnNames)
        {
            var dt = new DataTable();
            var properties = columnNames.Select(name => typeof(T).GetProperty(name) ?? throw new ArgumentException("No property " + name + " on " + typeof(T).Name, nameof(columnNames))).ToArray();
            foreach (PropertyInfo property in properties)
            {
                dt.Columns.Add(property.Name, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
            }
            foreach (T item in items)
            {
                dt.Rows.Add(properties.Select(p => p.GetValue(item) ?? DBNull.Value).ToArray());
            }
            return dt;
        }

        /// <summary>A data set as an XML document (schema included), for the clipboard.</summary>
        public static XmlDocument ToStringAsXml(DataSet dataSet)
        {
            var document = new XmlDocument();
            using (var writer = new StringWriter(CultureInfo.InvariantCulture))
            {
                dataSet.WriteXml(writer, XmlWriteMode.WriteSchema);
                document.LoadXml(writer.ToString());
            }
            return document;
        }

        /// <summary>Column captions User1..User4 (or "User 1".."User 4") become the names the company gave those fields.</summary>
        public static void ReplaceUserColumns(ref DataTable dt)
        {
            if (dt == null)
            {
                return;
            }
            string[] names = { Functions.User1Name, Functions.User2Name, Functions.User3Name, Functions.User4Name };
            for (int i = 0; i < names.Length; i++)
            {
                if (string.IsNullOrEmpty(names[i]))
                {
                    continue;
                }
                foreach (string columnName in new[] { "User" + (i + 1), "User " + (i + 1) })
                {
                    if (dt.Columns.Contains(columnName))
                    {
                        dt.Columns[columnName].Caption = names[i].Trim();
                    }
                }
            }
        }

        /// <summary>
        /// A fixed-width field of a payroll export: empty values are blanks; numbers are right
        /// aligned and zero filled with the given number of decimals (e.g. 12.5 in 8 with 2 gives
        /// "00012.50", month 5 in 2 gives "05"); other text is left aligned and blank filled. Text
        /// longer than the field is cut.
        /// </summary>
        public static string BufferVal(object value, int length, int decimals)
        {
            string text = value == null || value == DBNull.Value ? "" : Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
            if (text.Length == 0)
            {
                return new string(' ', length);
            }
            if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal number) && number >= 0)
            {
                string formatted = number.ToString("F" + decimals, CultureInfo.InvariantCulture);
                return formatted.Length >= length ? formatted.Substring(formatted.Length - length) : formatted.PadLeft(length, '0');
            }
            return text.Length >= length ? text.Substring(0, length) : text.PadRight(length);
        }

        /// <summary>Pasted rows (comma separated) whose first line names the columns: the columns are added as needed, then the rows.</summary>
        public static void GetClipboardHeaderColumns(StreamReader reader, DataTable table, StreamReader secondReader)
        {
            ReadClipboardRows(reader, table, true);
        }

        /// <summary>Pasted rows (comma separated) with no header line: columns Column1..n are added as needed.</summary>
        public static void GetClipboardData(StreamReader reader, DataTable table, StreamReader secondReader)
        {
            ReadClipboardRows(reader, table, false);
        }

        private static void ReadClipboardRows(TextReader reader, DataTable table, bool firstLineIsHeader)
        {
            using (var parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(reader))
            {
                parser.SetDelimiters(",");
                parser.HasFieldsEnclosedInQuotes = true;
                bool first = true;
                while (!parser.EndOfData)
                {
                    string[] fields = parser.ReadFields();
                    // The clipboard's CSV ends with a NUL character, read as a last empty line.
                    if (fields == null || (fields.Length == 1 && fields[0].Trim('\0', ' ').Length == 0))
                    {
                        continue;
                    }
                    if (first && firstLineIsHeader)
                    {
                        foreach (string header in fields)
                        {
                            string name = header.Trim();
                            if (!table.Columns.Contains(name))
                            {
                                table.Columns.Add(name);
                            }
                        }
                        first = false;
                        continue;
                    }
                    first = false;
                    while (table.Columns.Count < fields.Length)
                    {
                        table.Columns.Add("Column" + (table.Columns.Count + 1));
                    }
                    DataRow row = table.NewRow();
                    for (int i = 0; i < fields.Length; i++)
                    {
                        row[i] = fields[i].Trim('\0');
                    }
                    table.Rows.Add(row);
                }
            }
        }

        #endregion

        #region Text, phone numbers, links, registry and files

        /// <summary>
        /// A phone number in the program's form: 10 digits as "(555) 123-4567", 7 as "123-4567",
        /// 11 starting with 1 as "1 (555) 123-4567", and further digits as an extension
        /// ("(555) 123-4567 x89"). Text with fewer than 7 digits is returned trimmed.
        /// </summary>
        public static string FormatPhoneFromText(string phone)
        {
            if (string.IsNullOrWhiteSpace(phone))
            {
                return "";
            }
            string digits = new string(phone.Where(char.IsDigit).ToArray());
            string prefix = "";
            if (digits.Length >= 11 && digits[0] == '1')
            {
                prefix = "1 ";
                digits = digits.Substring(1);
            }
            if (digits.Length == 7)
            {
                return digits.Substring(0, 3) + "-" + digits.Substring(3);
            }
            if (digits.Length < 10)
            {
                return phone.Trim();
            }
            string formatted = prefix + "(" + digits.Substring(0, 3) + ") " + digits.Substring(3, 3) + "-" + digits.Substring(6, 4);
            return digits.Length > 10 ? formatted + " x" + digits.Substring(10) : formatted;
        }

        /// <summary>Puts the number in a phone box into the program's form (see FormatPhoneFromText).</summary>
        public static void FormatPhone2(UltraTextEditor txt)
        {
            txt.Text = FormatPhoneFromText(txt.Text);
        }

        /// <summary>Entering an empty phone box starts it with the area code of the record's zip code.</summary>
        public static void AreaCodeEnter2(UltraTextEditor txt, ZipCode zCode)
        {
            if (string.IsNullOrWhiteSpace(txt.Text) && !string.IsNullOrWhiteSpace(zCode?.AreaCode))
            {
                txt.Text = "(" + zCode.AreaCode.Trim() + ") ";
                txt.SelectionStart = txt.Text.Length;
            }
        }

        /// <summary>Leaving a phone box that holds only the area code clears it.</summary>
        public static void AreaCodeLeave2(UltraTextEditor txt)
        {
            string digits = new string((txt.Text ?? "").Where(char.IsDigit).ToArray());
            if (digits.Length <= 3)
            {
                txt.Text = "";
            }
        }

        /// <summary>True for a syntactically valid e-mail address (surrounding blanks ignored).</summary>
        public static bool ValidateEmailAddressBoolean(string address)
        {
            if (string.IsNullOrWhiteSpace(address))
            {
                return false;
            }
            try
            {
                var mail = new System.Net.Mail.MailAddress(address.Trim());
                return mail.Address == address.Trim();
            }
            catch (FormatException)
            {
                return false;
            }
        }

        /// <summary>A name that Windows accepts as a file name: invalid characters become "_".</summary>
        public static string CleanFileName(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                return "";
            }
            var invalid = Path.GetInvalidFileNameChars();
            return new string(fileName.Select(c => invalid.Contains(c) ? '_' : c).ToArray()).Trim();
        }

        /// <summary>
        /// HTML from the editors reduced to what the report HTML text boxes render: the document
        /// wrapper, head, styles, scripts and comments go; the body's content stays.
        /// </summary>
        public static string CleanHTMLTextForTelerik(object html)
        {
            string text = html as string ?? Convert.ToString(html, CultureInfo.InvariantCulture);
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            const RegexOptions options = RegexOptions.IgnoreCase | RegexOptions.Singleline;
            text = Regex.Replace(text, "<!--.*?-->", "", options);
            text = Regex.Replace(text, "<!DOCTYPE[^>]*>", "", options);
            text = Regex.Replace(text, "<head[^>]*>.*?</head>", "", options);
            text = Regex.Replace(text, "<(style|script)[^>]*>.*?</\\1>", "", options);
            text = Regex.Replace(text, "</?(html|body)[^>]*>", "", options);
            return text.Trim();
        }

        /// <summary>Encrypts a value with the program's key (social security numbers, stored passwords).</summary>
        public static string Encrypt(string text) => Functions.strKey.Encrypt(text ?? "");

        /// <summary>
        /// Opens a link: "http"/"Web" targets in the browser (an address without a scheme gets
        /// "http://"), "e-mail" targets in the mail program. The link is also kept as a shortcut
        /// named after the third argument in the user's e-manage Links folder.
        /// </summary>
        public static void CreateALink(string linkType, string target, string name = "")
        {
            if (string.IsNullOrWhiteSpace(target))
            {
                return;
            }
            target = target.Trim();
            string address;
            if (string.Equals(linkType, "e-mail", StringComparison.OrdinalIgnoreCase))
            {
                address = target.StartsWith("mailto:", StringComparison.OrdinalIgnoreCase) ? target : "mailto:" + target;
            }
            else
            {
                address = Regex.IsMatch(target, "^[a-z][a-z0-9+.-]*://", RegexOptions.IgnoreCase) ? target : "http://" + target;
                string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "emanage", "Links");
                Directory.CreateDirectory(folder);
                System.IO.File.WriteAllText(Path.Combine(folder, CleanFileName(string.IsNullOrEmpty(name) ? "Link" : name) + ".url"), "[InternetShortcut]\r\nURL=" + address + "\r\n");
            }
            Process.Start(new ProcessStartInfo(address) { UseShellExecute = true });
        }

        /// <summary>
        /// The HTML body with its local images (src="C:\...") turned into attachments that the body
        /// refers to by content ID, so Outlook sends them inline. The new body is kept in
        /// ReplacedHTML and set on the mail, which is returned.
        /// </summary>
        public static Microsoft.Office.Interop.Outlook.MailItem LinkImages(string html, ref Microsoft.Office.Interop.Outlook.MailItem mail)
        {
            string body = html ?? "";
            int number = 0;
            foreach (Match match in Regex.Matches(body, "src=\"(?<path>(file:///)?[A-Za-z]:[^\"]+)\"", RegexOptions.IgnoreCase).Cast<Match>().ToList())
            {
                string path = match.Groups["path"].Value.Replace("file:///", "").Replace('/', '\\');
                if (!System.IO.File.Exists(path))
                {
                    continue;
                }
                number++;
                string contentID = "image" + number + Path.GetExtension(path);
                var attachment = mail.Attachments.Add(path, Microsoft.Office.Interop.Outlook.OlAttachmentType.olByValue, 0, Path.GetFileName(path));
                attachment.PropertyAccessor.SetProperty("http://schemas.microsoft.com/mapi/proptag/0x3712001F", contentID);
                body = body.Replace(match.Value, "src=\"cid:" + contentID + "\"");
            }
            ReplacedHTML = body;
            mail.HTMLBody = body;
            return mail;
        }

        /// <summary>A value the VB settings functions keep (HKCU\Software\VB and VBA Program Settings\app\section), or the default.</summary>
        public static string GetRegistryString(string folder, string item, string key, string defaultValue = "") => Registry.GetValue(@"HKEY_CURRENT_USER\Software\VB and VBA Program Settings\" + folder + @"\" + item, key, defaultValue) as string ?? defaultValue;

        public static void SaveRegistryString(string folder, string item, string key, string value) => Registry.SetValue(@"HKEY_CURRENT_USER\Software\VB and VBA Program Settings\" + folder + @"\" + item, key, value ?? "", RegistryValueKind.String);

        /// <summary>Whether the named window (e.g. "Time") is set to open when the program starts.</summary>
        public static bool CheckOpenOnStartup(string windowName) => Interaction.GetSetting("mirevik", "Startup", "OpenOnStartup" + windowName, "0") == "1";

        /// <summary>Sets (check state 1) or clears (0) opening the named window when the program starts.</summary>
        public static void StartupAddRemove(short checkState, string windowName)
        {
            Interaction.SaveSetting("mirevik", "Startup", "OpenOnStartup" + windowName, checkState == 1 ? "1" : "0");
        }

        /// <summary>True when .NET Framework 4.8 or later is installed (the release number Windows records for it).</summary>
        public static bool getFrameworkVersion()
        {
            object release = Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full", "Release", null);
            return release is int number && number >= 528040;
        }

        /// <summary>A message box with the program's title.</summary>
        public static void Msg(string message)
        {
            XtraMessageBox.Show(message, "e-manage|ONE", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult AskQuestionYesNo(string question, string title, IWin32Window owner = null)
        {
            return XtraMessageBox.Show(owner, question, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>Speaks the text with the main window's voice when the user has voice feedback on.</summary>
        public static void VoiceFeedback(string text)
        {
            if (em7User.CurrentUser?.UseVoiceFeedback == true && Functions.ShowExplorer != null && !string.IsNullOrEmpty(text))
            {
                Functions.ShowExplorer.synth.SpeakAsync(text);
            }
        }

        /// <summary>Deletes the temporary files the program wrote this session (the user's e-manage Temp folder).</summary>
        public static void DeleteFiles()
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "emanage", "Temp");
            if (!Directory.Exists(folder))
            {
                return;
            }
            foreach (string file in Directory.GetFiles(folder))
            {
                // A file still open elsewhere stays for the next run.
                try
                {
                    System.IO.File.Delete(file);
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
        }

        #endregion

        #region Images

        /// <summary>
        /// The image scaled to fit within the given size, keeping its proportions (never enlarged),
        /// re-encoded as PNG, or as JPEG when the type asked for is "jpg"/"jpeg".
        /// </summary>
        public static Image ResizeImagesCustom(Image oldImage, int wide, int tall, string imgType)
        {
            if (oldImage == null)
            {
                return null;
            }
            Size size = FitWithin(oldImage.Size, wide, tall);
            using (var resized = new Bitmap(size.Width, size.Height))
            {
                using (var g = Graphics.FromImage(resized))
                {
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.DrawImage(oldImage, 0, 0, size.Width, size.Height);
                }
                string type = (imgType ?? "").Trim().TrimStart('.').ToLowerInvariant();
                var stream = new MemoryStream();
                resized.Save(stream, type == "jpg" || type == "jpeg" ? ImageFormat.Jpeg : ImageFormat.Png);
                // Image.FromStream needs the stream for the image's lifetime.
                stream.Position = 0;
                return Image.FromStream(stream);
            }
        }

        /// <summary>The size that fits within wide x tall with the same proportions; a size that already fits stays.</summary>
        internal static Size FitWithin(Size size, int wide, int tall)
        {
            if (size.Width <= wide && size.Height <= tall)
            {
                return size;
            }
            double scale = Math.Min((double)wide / size.Width, (double)tall / size.Height);
            return new Size(Math.Max(1, (int)Math.Round(size.Width * scale)), Math.Max(1, (int)Math.Round(size.Height * scale)));
        }

        /// <summary>The small picture a record keeps beside its large one (fits 150 x 150).</summary>
        public static Image ResizeImages(Image image) => ResizeImagesCustom(image, 150, 150, "png");

        /// <summary>The large picture of a record (fits 800 x 600).</summary>
        public static Image ResizeImagesLarge(Image image) => ResizeImagesCustom(image, 800, 600, "png");

        /// <summary>A user's profile picture (256 x 256) and thumbnail (48 x 48), as PNG, or JPEG unless a PNG is to be kept.</summary>
        public static (byte[] picBytes, byte[] thumbBytes) MakeProfileVariants(Image image, bool keepPng)
        {
            string type = keepPng ? "png" : "jpg";
            return (ImageBytes(ResizeImagesCustom(image, 256, 256, type), type), ImageBytes(ResizeImagesCustom(image, 48, 48, type), type));
        }

        private static byte[] ImageBytes(Image image, string type)
        {
            using (image)
            using (var stream = new MemoryStream())
            {
                image.Save(stream, type == "png" ? ImageFormat.Png : ImageFormat.Jpeg);
                return stream.ToArray();
            }
        }

        #endregion

        #region Themes

        /// <summary>The back colour of forms and user controls in the chosen theme.</summary>
        internal static Color ThemeBackColor(string theme)
        {
            switch (theme ?? "")
            {
                case "Dark Gray":
                    return Color.FromArgb(43, 43, 43);
                case "Light Gray":
                    return Color.FromArgb(238, 238, 238);
                case "Light Blue":
                    return Color.AliceBlue;
                case "Paperwhite":
                case "Windows10":
                case "e-manage One":
                case "e-manage ONE":
                case "Modern":
                    return Color.White;
                default:
                    return Color.Gainsboro;
            }
        }

        /// <summary>Gives a form (or a control hosting a screen) the theme's background; scaling stays off so layouts keep their size.</summary>
        public static void FormBackgroundChangerRemade(Control f)
        {
            if (f is ContainerControl container)
            {
                container.AutoScaleMode = AutoScaleMode.None;
            }
            f.BackColor = ThemeBackColor(Functions.Theme);
        }

        public static void UserControlBackgroundChanger(Control f) => FormBackgroundChangerRemade(f);

        /// <summary>
        /// Themes the editors and plain panels below a control: editors lose auto size and get the
        /// default border and the spell checker; panels take the theme's background unless their
        /// AccessibleName is "a".
        /// </summary>
        public static void ReccursiveColorChangeRemade(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                switch (c)
                {
                    case UltraTextEditor text:
                        text.AutoSize = false;
                        text.BorderStyle = UIElementBorderStyle.Default;
                        text.SpellChecker = Functions.Spell;
                        break;
                    case UltraComboEditor combo:
                        combo.AutoSize = false;
                        combo.BorderStyle = UIElementBorderStyle.Default;
                        break;
                    case UltraNumericEditor numeric:
                        numeric.AutoSize = false;
                        numeric.BorderStyle = UIElementBorderStyle.Default;
                        break;
                    case UltraDateTimeEditor date:
                        date.AutoSize = false;
                        date.BorderStyle = UIElementBorderStyle.Default;
                        break;
                    case UltraCurrencyEditor currency:
                        currency.AutoSize = false;
                        currency.BorderStyle = UIElementBorderStyle.Default;
                        break;
                }
                if (c.GetType() == typeof(Panel) && c.AccessibleName != "a")
                {
                    c.BackColor = Functions.Theme == "Light Gray" ? Color.Transparent : ThemeBackColor(Functions.Theme);
                }
                ReccursiveColorChangeRemade(c);
            }
        }

        /// <summary>A tile panel in the theme's background.</summary>
        public static void FormatTilePanel(UltraTilePanel tilePanel)
        {
            tilePanel.BackColor = ThemeBackColor(Functions.Theme);
        }

        #endregion

        #region Spelling menu

        /// <summary>Fills the spelling menu with the suggestions for the word under the pointer, then "Add to Dictionary" and "Ignore All".</summary>
        public static void spellingContextMenu_Popup(object sender, EventArgs e)
        {
            var menu = Functions.spellingContextMenu;
            foreach (MenuItem item in menu.MenuItems.Cast<MenuItem>().ToList())
            {
                item.Dispose();
            }
            menu.MenuItems.Clear();
            var error = Functions.lastClickedError;
            if (error == null)
            {
                menu.MenuItems.Add("No Suggestions").Enabled = false;
                return;
            }
            if (error.Suggestions.Count == 0)
            {
                menu.MenuItems.Add("(no spelling suggestions)").Enabled = false;
            }
            foreach (string suggestion in error.Suggestions.Cast<string>().Take(5))
            {
                menu.MenuItems.Add(suggestion, (s, args) =>
                {
                    if (Functions.lastClickedControl is TextBoxBase box)
                    {
                        box.Select(error.StartIndex, error.EndIndex - error.StartIndex + 1);
                        box.SelectedText = ((MenuItem)s).Text;
                    }
                });
            }
            menu.MenuItems.Add("-");
            menu.MenuItems.Add("Add to Dictionary", (s, args) =>
            {
                Functions.Spell.AddWordToUserDictionary(error.CheckedWord);
                AddToGlobalDictionary(error.CheckedWord);
            });
            menu.MenuItems.Add("Ignore All", (s, args) => Functions.Spell.IgnoreAll(error.CheckedWord));
        }

        /// <summary>Adds a word to the company's dictionary, once, whoever adds it.</summary>
        public static void AddToGlobalDictionary(string word)
        {
            if (string.IsNullOrWhiteSpace(word))
            {
                return;
            }
            if (Convert.ToInt32(Scalar("Select Count(DictionaryID) from UserDictionary where DictionaryItem = @DictionaryItem", "@DictionaryItem", word.Trim())) == 0)
            {
                Execute("Insert UserDictionary(DictionaryItem, UserID) VALUES(@DictionaryItem, @UserID)", "@DictionaryItem", word.Trim(), "@UserID", Functions.UserID);
            }
        }

        #endregion

        #region Windows

        /// <summary>The main window's open child windows (both main windows when the newer one is open).</summary>
        private static IEnumerable<Form> OpenChildWindows()
        {
            var forms = new List<Form>();
            if (Functions.ShowExplorer != null && !Functions.ShowExplorer.IsDisposed)
            {
                forms.AddRange(Functions.ShowExplorer.MdiChildren);
            }
            if (Functions.NewMainForm != null && !Functions.NewMainForm.IsDisposed)
            {
                forms.AddRange(Functions.NewMainForm.MdiChildren);
            }
            return forms;
        }

        /// <summary>The screen a generic window hosts, or the form itself.</summary>
        private static Control HostedScreen(Form form)
        {
            if (form is frmGenericMDI generic && generic.Panel1.Controls.Count > 0)
            {
                return generic.Panel1.Controls[0];
            }
            if (form is dxGenericMDIWindow dx)
            {
                return dx.Controls.OfType<UserControl>().FirstOrDefault() ?? (Control)form;
            }
            return form;
        }

        private static void ActivateWindow(Form form)
        {
            if (form.WindowState == FormWindowState.Minimized)
            {
                form.WindowState = FormWindowState.Normal;
            }
            form.Show();
            form.Activate();
            form.BringToFront();
        }

        /// <summary>
        /// If a window showing the given type (full type name, e.g. "mirevik.DocSearch") is open,
        /// it is brought forward and true returned, so the caller opens no second one.
        /// </summary>
        public static bool CheckIfSingletonWindow(string windowName)
        {
            foreach (Form form in OpenChildWindows())
            {
                if (form.GetType().ToString() == windowName || HostedScreen(form).GetType().ToString() == windowName)
                {
                    ActivateWindow(form);
                    return true;
                }
            }
            return false;
        }

        /// <summary>The open record window tagged with the key (record ID plus type, e.g. "123prj"), brought forward; null when none.</summary>
        public static Form DoesWindowExists(string windowName)
        {
            Form form = OpenChildWindows().FirstOrDefault(f => string.Equals(f.Tag?.ToString(), windowName, StringComparison.OrdinalIgnoreCase));
            if (form != null)
            {
                ActivateWindow(form);
            }
            return form;
        }

        /// <summary>True (and the window brought forward) when a window with this caption is open in the newer main window.</summary>
        public static bool DoesWindowExistFromCaptionDevExpress(string caption)
        {
            Form form = OpenChildWindows().FirstOrDefault(f => f.Text == caption);
            if (form != null)
            {
                ActivateWindow(form);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Opens a screen as a tab of the main window: a form becomes a child window itself, a
        /// user control is hosted in a generic child window titled by its Text (or its
        /// AccessibleDescription).
        /// </summary>
        public static void AddNewMDIWindow(Control nwnd)
        {
            if (nwnd is Form form)
            {
                form.TopLevel = false;
                form.MdiParent = Functions.ShowExplorer;
                form.Show();
                form.WindowState = FormWindowState.Maximized;
                return;
            }
            var window = new frmGenericMDI();
            UserControlBackgroundChanger(nwnd);
            ReccursiveColorChangeRemade(nwnd);
            Functions.Perform = false;
            nwnd.Dock = DockStyle.Fill;
            window.Panel1.Controls.Add(nwnd);
            window.Text = !string.IsNullOrEmpty(nwnd.Text) ? nwnd.Text : nwnd.AccessibleDescription ?? "";
            window.MdiParent = Functions.ShowExplorer;
            Functions.Perform = true;
            window.Show();
            window.WindowState = FormWindowState.Maximized;
        }

        /// <summary>Opens a screen as a document of the newer main window (or the main window when it is not open).</summary>
        public static void AddNewMDIWindowDevExpress(Control nwnd)
        {
            var window = new dxGenericMDIWindow();
            nwnd.Dock = DockStyle.Fill;
            window.Controls.Add(nwnd);
            nwnd.BringToFront();
            window.Text = !string.IsNullOrEmpty(nwnd.Text) ? nwnd.Text : nwnd.AccessibleDescription ?? "";
            window.MdiParent = (Form)Functions.NewMainForm ?? Functions.ShowExplorer;
            window.Show();
            window.WindowState = FormWindowState.Maximized;
        }

        /// <summary>Opens a SQL grid of a query as a document of the newer main window.</summary>
        public static async Task AddNewSQLGridMDIWindow(string sql, string gridName, string title)
        {
            var template = new Grid_Template.SQLGridTemplateControl { Text = title, Name = gridName };
            var grid = new DevExpress.XtraGrid.GridControl { Name = gridName, Dock = DockStyle.Fill };
            var view = new DevExpress.XtraGrid.Views.Grid.GridView(grid) { Name = gridName + "View" };
            grid.MainView = view;
            template.Controls.Add(grid);
            AddNewMDIWindowDevExpress(template);
            await BindDevXSQLGridAsync(grid, view, sql, gridTemplate: template);
        }

        /// <summary>
        /// Fills a grid from a query, read off the UI thread. With a detail query, the two are
        /// related on relationKey under relationName, so each row expands to its detail rows. The
        /// grid's template gets the query and applies the saved layout.
        /// </summary>
        public static async Task BindDevXSQLGridAsync(DevExpress.XtraGrid.GridControl grid, DevExpress.XtraGrid.Views.Grid.GridView view, string sql, string detailSql = null, string relationKey = null, bool showDetail = false, string relationName = null, Grid_Template.SQLGridTemplateControl gridTemplate = null)
        {
            DataSet data = await Task.Run(() =>
            {
                var ds = new DataSet();
                DataTable master = CreateDataTable(sql);
                master.TableName = "Master";
                ds.Tables.Add(master);
                if (showDetail && !string.IsNullOrEmpty(detailSql) && !string.IsNullOrEmpty(relationKey))
                {
                    DataTable detail = CreateDataTable(detailSql);
                    detail.TableName = string.IsNullOrEmpty(relationName) ? "Detail" : relationName;
                    ds.Tables.Add(detail);
                    if (master.Columns.Contains(relationKey) && detail.Columns.Contains(relationKey))
                    {
                        ds.Relations.Add(detail.TableName, master.Columns[relationKey], detail.Columns[relationKey], false);
                    }
                }
                return ds;
            });
            grid.MainView = view;
            grid.DataSource = data;
            grid.DataMember = "Master";
            if (gridTemplate != null)
            {
                gridTemplate.grid = grid;
                gridTemplate.SQLQuery = sql;
                gridTemplate.ApplyDefaultLayout();
            }
        }

        /// <summary>
        /// Opens a screen in a tool window over the main window, sized to the screen; the caption
        /// is the title, or the screen's AccessibleDescription when the title is empty. The
        /// handler, when given, runs when the window closes.
        /// </summary>
        public static void AddV7ToolWindow(Control x, string title, FormClosedEventHandler onClosed = null)
        {
            NewToolWindow window = NewToolWindowFor(x, title);
            if (onClosed != null)
            {
                window.FormClosed += onClosed;
            }
            window.Show(Functions.ShowExplorer);
            window.BringToFront();
        }

        /// <summary>As AddV7ToolWindow, but modal: returns when the window closes.</summary>
        public static void AddV7ToolWindowDialog(Control x, string title)
        {
            NewToolWindow window = NewToolWindowFor(x, title);
            window.ShowDialog(Functions.ShowExplorer);
        }

        /// <summary>A main-window pane (today, recent, searches…) opened in a tool window.</summary>
        public static void AddV7ToolWindowFromMain(Control x, string title) => AddV7ToolWindow(x, title);

        private static NewToolWindow NewToolWindowFor(Control x, string title)
        {
            var window = new NewToolWindow();
            window.Text = string.IsNullOrEmpty(title) ? x.AccessibleDescription : title;
            window.Owner = Functions.ShowExplorer;
            int captionHeight = SystemInformation.CaptionHeight + SystemInformation.FrameBorderSize.Height;
            int borderWidth = window.Width - window.ClientSize.Width;
            window.Width = x.Width + borderWidth;
            window.Height = x.Height + captionHeight + 4;
            x.Dock = DockStyle.Fill;
            window.WindowPanel.Controls.Add(x);
            return window;
        }

        /// <summary>Opens a screen in a tool window of the newer look; the handler, when given, runs when it closes.</summary>
        public static void AddDXToolWindow(Control ownerForm, string title, FormClosedEventHandler onMdiClosed = null)
        {
            DevExpreessToolWindow window = DXToolWindowFor(ownerForm, title);
            if (onMdiClosed != null)
            {
                window.FormClosed += onMdiClosed;
            }
            window.Show(Functions.ShowExplorer);
            window.BringToFront();
        }

        /// <summary>
        /// A record screen in a tool window: the caption is the title, else the window name, with
        /// the record number (e.g. "New Installer 12").
        /// </summary>
        public static void AddDXToolWindow(Control ownerForm, string title, string windowName, int recordID)
        {
            string caption = !string.IsNullOrEmpty(title) ? title : windowName;
            if (recordID > 0)
            {
                caption += " " + recordID;
            }
            AddDXToolWindow(ownerForm, caption);
        }

        private static DevExpreessToolWindow DXToolWindowFor(Control x, string title)
        {
            var window = new DevExpreessToolWindow();
            window.Text = string.IsNullOrEmpty(title) ? x.AccessibleDescription : title;
            window.Owner = Functions.ShowExplorer;
            window.ClientSize = x.Size;
            x.Dock = DockStyle.Fill;
            window.WindowPanel.Controls.Add(x);
            return window;
        }

        /// <summary>Shows a tool window form (e.g. driving directions) over the main window.</summary>
        public static void StartToolWindow(DrivingDirections newForm)
        {
            newForm.Owner = Functions.ShowExplorer;
            newForm.Show();
            newForm.BringToFront();
        }

        /// <summary>
        /// An analysis window over the criteria screen's query: the grid (named by the window
        /// title, its rows of the analysis table) with the tools of the analysis type, and the
        /// report heading the criteria screen built. Whether the user may export is checked by the
        /// criteria screen, which passes it on; the analysis window's tools have no export switch.
        /// </summary>
        public static void AddNewAnalysisMDIWindow(string windowTitle, string caption, string criteria, string tableName, DragRecordType recordType, bool canExport, string analysisType, string reportString)
        {
            var analysis = new Analysis(false, criteria, windowTitle, tableName, analysisType, recordType) { Text = caption, RepString = reportString };
            AddNewMDIWindow(analysis);
        }

        /// <summary>The same analysis as a pivot of the query's rows.</summary>
        public static void AddPivotAnalysisMDIWindow(string windowTitle, string caption, string criteria, string tableName, DragRecordType recordType, bool canExport, string analysisType, string reportString)
        {
            var analysis = new Analysis(true, criteria, windowTitle, tableName, analysisType, recordType) { Text = caption + " (Pivot)", RepString = reportString };
            AddNewMDIWindow(analysis);
        }

        #endregion

        #region Desktop alerts and tool tips

        /// <summary>A desktop alert of the main window; pinned alerts stay until closed.</summary>
        private static void ShowAlert(string caption, string text, bool pinned, string footer, object data)
        {
            if (Functions.ShowExplorer == null)
            {
                return;
            }
            var info = new UltraDesktopAlertShowWindowInfo(caption, text, footer ?? "");
            info.Pinned = pinned;
            info.Data = data;
            Functions.ShowExplorer.UltraDesktopAlert1.Show(info);
        }

        public static void GenerateShowInfo(string caption, string text, bool pinned) => ShowAlert(caption, text, pinned, "", null);

        public static void GenerateShowInfo2(string caption, string text, bool pinned = false, string footer = "") => ShowAlert(caption, text, pinned, footer, null);

        /// <summary>An alert whose data (e.g. "company:project:division" for the quick contact link) goes to the alert's link handler.</summary>
        public static void GenerateShowInfo3(string caption, string text, bool pinned, string data = "") => ShowAlert(caption, text, pinned, "", data);

        /// <summary>A manufacturer pricing alert: the footer link opens the pricing's page (see Main.handleclick).</summary>
        public static void GenerateShowInfo4(string caption, string text, bool pinned, string footer, objAutoMFGPricing pricing) => ShowAlert(caption, text, pinned, footer, pricing);

        /// <summary>A note that a company is on credit hold, shown when one of its records opens.</summary>
        public static void ShowCreditHoldStatus(string companyName, string recordType)
        {
            ShowAlert("Credit Hold", (companyName ?? "").Trim() + " is on credit hold.<br />Check with accounting before committing to work on this " + (recordType ?? "record").ToLower() + ".", true, "", null);
        }

        /// <summary>A DevExpress super tip with a bold title and a text.</summary>
        public static DevExpress.Utils.SuperToolTip CreateSuperToolTip(string title, string text)
        {
            var tip = new DevExpress.Utils.SuperToolTip();
            tip.Items.Add(new DevExpress.Utils.ToolTipTitleItem { Text = title });
            tip.Items.Add(new DevExpress.Utils.ToolTipItem { Text = text });
            return tip;
        }

        private static UltraToolTipManager toolTipManager;

        /// <summary>Shows a tool tip for a control at a screen point (schedule views show the appointment under the pointer).</summary>
        public static void DisplayToolTip(Control owner, string title, string text, Point location, ToolTipImage toolTipImage = ToolTipImage.Default, Image image = null, double opacity = 1, int autoPopDelay = 0, ToolTipDisplayStyle displayStyle = ToolTipDisplayStyle.Standard)
        {
            if (toolTipManager == null)
            {
                toolTipManager = new UltraToolTipManager();
            }
            var tip = new UltraToolTipInfo(text, toolTipImage, title, DefaultableBoolean.True);
            if (image != null)
            {
                tip.ToolTipImage = ToolTipImage.Custom;
                tip.Image = image;
            }
            toolTipManager.ToolTipImage = toolTipImage;
            toolTipManager.DisplayStyle = displayStyle;
            toolTipManager.Opacity = (float)opacity;
            if (autoPopDelay > 0)
            {
                toolTipManager.AutoPopDelay = autoPopDelay * 100;
            }
            toolTipManager.SetUltraToolTip(owner, tip);
            toolTipManager.ShowToolTip(owner, location);
        }

        #endregion

        #region Toolbar layouts

        private static string ToolbarName(UltraToolbarsManager toolbars) => (toolbars.DockWithinContainer as Control)?.Name ?? "";

        private static string LayoutXml(UltraToolbarsManager toolbars)
        {
            using (var stream = new MemoryStream())
            {
                toolbars.SaveAsXml(stream, true);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        private static void ApplyLayoutXml(UltraToolbarsManager toolbars, string xml)
        {
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(xml)))
            {
                toolbars.LoadFromXml(stream);
            }
        }

        private static string UserLayoutFile(UltraToolbarsManager toolbars) => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "emanage", ToolbarName(toolbars) + "Toolbar.xml");

        /// <summary>Saves a window's toolbar layout for this user (this computer) only.</summary>
        public static void SaveBarLayout(UltraToolbarsManager toolbars)
        {
            string file = UserLayoutFile(toolbars);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            System.IO.File.WriteAllText(file, LayoutXml(toolbars));
        }

        /// <summary>Saves the main window's toolbar layout for a rights profile.</summary>
        public static void SaveBarLayoutByProfile(UltraToolbarsManager toolbars, int rightsProfileID)
        {
            Execute("Update RightsProfiles set ToolBarLayout = @Layout where RightsProfileID = @RightsProfileID", "@Layout", LayoutXml(toolbars), "@RightsProfileID", rightsProfileID);
        }

        /// <summary>Saves another window's toolbar layout for a rights profile (one row per toolbar and profile).</summary>
        public static void SaveNamedBarLayoutByProfile(UltraToolbarsManager toolbars, int rightsProfileID)
        {
            string name = ToolbarName(toolbars);
            Execute("Delete From ProfileToolbarLayouts where ToolbarName = @ToolbarName and RightsProfileID = @RightsProfileID; " +
                    "Insert ProfileToolbarLayouts(ToolbarName, RightsProfileID, ToolbarLayout, IsXML) VALUES(@ToolbarName, @RightsProfileID, @Layout, 1)",
                "@ToolbarName", name, "@RightsProfileID", rightsProfileID, "@Layout", LayoutXml(toolbars));
        }

        /// <summary>Loads a window's toolbar layout: the user's own, else the one saved for the user's rights profile.</summary>
        public static void LoadToolBarLayout(UltraToolbarsManager toolbars)
        {
            string file = UserLayoutFile(toolbars);
            if (System.IO.File.Exists(file))
            {
                ApplyLayoutXml(toolbars, System.IO.File.ReadAllText(file));
                Functions.HasGridToolbarLayout = true;
                return;
            }
            string name = ToolbarName(toolbars);
            object layout = name == "Main"
                ? Scalar("Select ToolBarLayout from RightsProfiles where RightsProfileID = @RightsProfileID", "@RightsProfileID", em7User.CurrentUser.RightsProfileID)
                : Scalar("Select ToolbarLayout from ProfileToolbarLayouts where ToolbarName = @ToolbarName and RightsProfileID = @RightsProfileID and IsXML = 1", "@ToolbarName", name, "@RightsProfileID", em7User.CurrentUser.RightsProfileID);
            if (layout is string xml && xml.Length > 0)
            {
                ApplyLayoutXml(toolbars, xml);
            }
        }

        #endregion

        #region Drop-down lists (the company's lists by division)

        /// <summary>
        /// Fills a box with the items of a drop-down list of a division, by priority, after a blank
        /// item. The box takes typed text when the list is empty or any item is free form; a list
        /// with one item has it selected.
        /// </summary>
        public static void LoadDropDownInfra(int corpDivID, ref UltraComboEditor cbo, string listName)
        {
            DataRow[] rows = ddlists.GetListRows(listName, corpDivID);
            cbo.Items.Clear();
            cbo.Items.Add("", "");
            cbo.DropDownStyle = DropDownStyle.DropDownList;
            foreach (DataRow row in rows)
            {
                cbo.Items.Add(row["DropDownListItemText"], row["DropDownListItemText"].ToString());
                if (Convert.ToInt16(row["FreeForm"]) == 1)
                {
                    cbo.DropDownStyle = DropDownStyle.DropDown;
                    cbo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
                    cbo.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
                }
            }
            if (cbo.Items.Count == 1)
            {
                cbo.DropDownStyle = DropDownStyle.DropDown;
            }
            else if (cbo.Items.Count == 2)
            {
                cbo.SelectedIndex = 1;
            }
        }

        /// <summary>As LoadDropDownInfra, for a box the caller does not hand by reference.</summary>
        public static void LoadDropDownInfra2(int corpDivID, UltraComboEditor cbo, string listName) => LoadDropDownInfra(corpDivID, ref cbo, listName);

        /// <summary>The items of a list with their item IDs as values (for lists stored by ID, e.g. incident types).</summary>
        public static void LoadDropDownInfraWithID(int corpDivID, UltraComboEditor cbo, string listName)
        {
            cbo.Items.Clear();
            foreach (DataRow row in ddlists.GetListRows(listName, corpDivID))
            {
                cbo.Items.Add(row["DropDownListItemID"], row["DropDownListItemText"].ToString());
            }
            if (cbo.Items.Count == 1)
            {
                cbo.SelectedIndex = 0;
            }
        }

        /// <summary>The items of a list in every division the user has, each text once.</summary>
        public static void LoadDropDownNoDivision(UltraComboEditor cbo, string listName)
        {
            cbo.Items.Clear();
            foreach (string text in ListTextsOfAllDivisions(listName))
            {
                cbo.Items.Add(text, text);
            }
        }

        private static IEnumerable<string> ListTextsOfAllDivisions(string listName)
        {
            var texts = new List<string>();
            foreach (EMCorporateDivision division in jalvoTec.BusinessObjects.Globals.LoggedInUser.CorporateDivisions)
            {
                foreach (DataRow row in ddlists.GetListRows(listName, division.ID))
                {
                    string text = row["DropDownListItemText"].ToString();
                    if (!texts.Contains(text))
                    {
                        texts.Add(text);
                    }
                }
            }
            return texts;
        }

        /// <summary>The items of a list of a division as a value list (for grid columns and toolbar combos).</summary>
        public static ValueList LoadDropDownValueList(int corpDivID, string listName)
        {
            var list = new ValueList();
            foreach (DataRow row in ddlists.GetListRows(listName, corpDivID))
            {
                list.ValueListItems.Add(row["DropDownListItemText"], row["DropDownListItemText"].ToString());
            }
            return list;
        }

        public static ValueList LoadDropDownValueListNoDivision(string listName)
        {
            var list = new ValueList();
            foreach (string text in ListTextsOfAllDivisions(listName))
            {
                list.ValueListItems.Add(text, text);
            }
            return list;
        }

        /// <summary>The rows of a list of a division (DevExpress combos build their items from them).</summary>
        public static DataRow[] LoadDevExDropDownList(int corpDivID, string listName) => ddlists.GetListRows(listName, corpDivID);

        /// <summary>The settings row of one item of a list (taxable, free form, requires implementation…), or null.</summary>
        public static DataRow LoadDropDownListItemSettings(int corpDivID, string listName, string itemText)
        {
            return ddlists.GetListRows(listName, corpDivID).FirstOrDefault(r => string.Equals(r["DropDownListItemText"].ToString(), (itemText ?? "").Trim(), StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The items of a list of a division as checkable list view items (an empty first item when asked).</summary>
        public static void NewLoadDropDownCorpLVICorp(UltraListView view, string listName, bool blankRow, int corpDivID)
        {
            view.Items.Clear();
            if (blankRow)
            {
                view.Items.Add(new UltraListViewItem("", new object[0]) { Key = "" });
            }
            foreach (DataRow row in ddlists.GetListRows(listName, corpDivID))
            {
                string text = row["DropDownListItemText"].ToString();
                if (!view.Items.Exists(text))
                {
                    view.Items.Add(new UltraListViewItem(text, new object[0]) { Key = text, Tag = row["DropDownListItemID"] });
                }
            }
        }

        /// <summary>Copies the items (and the free-form style) of one box into another.</summary>
        public static void CloneInfraDropDown(UltraComboEditor source, UltraComboEditor target)
        {
            target.Items.Clear();
            foreach (ValueListItem item in source.Items)
            {
                target.Items.Add(item.DataValue, item.DisplayText);
            }
            target.DropDownStyle = source.DropDownStyle;
        }

        /// <summary>Whether a contact type of a division puts new contacts on the mailing list.</summary>
        public static bool CheckMailingList(string contactType, int corpDivID) => ItemFlag("Contact Types", corpDivID, contactType, "AddToMailingList");

        /// <summary>Whether a contact type of a division requires an e-mail address (the list's "User1Required" flag).</summary>
        public static bool CheckemailRequired(string contactType, int corpDivID) => ItemFlag("Contact Types", corpDivID, contactType, "User1Required");

        private static bool ItemFlag(string listName, int corpDivID, string itemText, string column)
        {
            DataRow row = LoadDropDownListItemSettings(corpDivID, listName, itemText);
            return row != null && row[column] != DBNull.Value && Convert.ToInt32(row[column]) == 1;
        }

        /// <summary>
        /// Marks the fields a company type of a division requires with " *" on the quick company
        /// screen (its save checks for the marker): the standard fields when the type requires
        /// company fields, and the location name and User 1-4 by their own flags.
        /// </summary>
        public static void CheckRequireCompanyFields(string companyType, ctlQuickCompany company, int corpDivID)
        {
            DataRow row = LoadDropDownListItemSettings(corpDivID, "Company Types", companyType);
            bool Flag(string column) => row != null && row[column] != DBNull.Value && Convert.ToInt32(row[column]) == 1;
            bool standard = Flag("RequireCompanyFields");
            foreach (UltraLabel label in new[] { company.lblMarket, company.lblReferredBy, company.lblSalesTerritory, company.lblStatus, company.lblNumberofEmployees, company.lblDefaultTerms })
            {
                MarkRequired(label, standard);
            }
            MarkRequired(company.lblLocation, Flag("LocationNameRequired"));
            MarkRequired(company.lblUser1, Flag("User1Required"));
            MarkRequired(company.lblUser2, Flag("User2Required"));
            MarkRequired(company.lblUser3, Flag("User3Required"));
            MarkRequired(company.lblUser4, Flag("User4Required"));
        }

        internal static string RequiredText(string text, bool required)
        {
            string plain = (text ?? "").EndsWith(" *", StringComparison.Ordinal) ? text.Substring(0, text.Length - 2) : text ?? "";
            return required ? plain + " *" : plain;
        }

        private static void MarkRequired(UltraLabel label, bool required) => label.Text = RequiredText(label.Text, required);

        /// <summary>
        /// Fills a criteria tree with the drop-down lists a stored procedure names (one node per
        /// list, a checkable child per item) and returns the report heading: the lists' names,
        /// comma separated.
        /// </summary>
        public static string LoadDropDownLists(string procedureName, UltraTree tree)
        {
            tree.Nodes.Clear();
            var names = new List<string>();
            DataTable lists;
            using (var cmd = new SqlCommand(procedureName) { CommandType = CommandType.StoredProcedure })
            {
                cmd.Parameters.AddWithValue("@UserID", Functions.UserID);
                lists = new DataTable();
                using (var cn = new SqlConnection(Functions.ADONet))
                using (var da = new SqlDataAdapter(cmd))
                {
                    cmd.Connection = cn;
                    da.Fill(lists);
                }
            }
            foreach (DataRow row in lists.Rows)
            {
                string listName = row[0].ToString().Trim();
                if (!names.Contains(listName))
                {
                    names.Add(listName);
                    tree.Nodes.Add(new UltraTreeNode(listName, listName));
                }
                if (lists.Columns.Count > 1 && row[1] != DBNull.Value)
                {
                    UltraTreeNode listNode = tree.GetNodeByKey(listName);
                    string item = row[1].ToString().Trim();
                    var child = new UltraTreeNode(listName + ":" + item, item);
                    child.Override.NodeStyle = NodeStyle.CheckBox;
                    listNode.Nodes.Add(child);
                }
            }
            return string.Join(", ", names);
        }

        /// <summary>Configures a DevExpress look-up from a list of the dictionary the list repository returned (items, free form, default).</summary>
        public static void ConfigureDevXDropDownFromDictionary(LookUpEdit cbo, string listName, Dictionary<string, EMDropDownListItemData> lists)
        {
            ConfigureLookUp(cbo.Properties, listName, lists);
            if (lists != null && lists.TryGetValue(listName, out var data) && !string.IsNullOrEmpty(data.DefaultValue) && cbo.EditValue == null)
            {
                cbo.EditValue = data.DefaultValue;
            }
        }

        public static void ConfigureDevXRepositoryEditFromDictionary(RepositoryItemLookUpEdit cbo, string listName, Dictionary<string, EMDropDownListItemData> lists) => ConfigureLookUp(cbo, listName, lists);

        private static void ConfigureLookUp(RepositoryItemLookUpEdit properties, string listName, Dictionary<string, EMDropDownListItemData> lists)
        {
            var items = new List<string>();
            bool freeForm = false;
            if (lists != null && lists.TryGetValue(listName, out var data))
            {
                items = data.Items ?? items;
                freeForm = data.IsFreeForm == 1;
            }
            properties.Columns.Clear();
            properties.DataSource = items.Select(i => new { Item = i }).ToList();
            properties.DisplayMember = "Item";
            properties.ValueMember = "Item";
            properties.Columns.Add(new LookUpColumnInfo("Item", listName));
            properties.ShowHeader = false;
            properties.NullText = "";
            properties.TextEditStyle = freeForm ? TextEditStyles.Standard : TextEditStyles.DisableTextEditor;
        }

        /// <summary>
        /// Binds a DevExpress look-up to a list of objects: the columns shown, the key and display
        /// members, sorted ascending on the given column; the popup fits its columns.
        /// </summary>
        public static void LoadDevExpressDropDown<T>(LookUpEdit cbo, IEnumerable<T> datalist, LookUpColumnInfo[] columnList, string valueMember, string displayMember, int colNum = 0)
        {
            BindLookUp(cbo.Properties, datalist?.Cast<object>().ToList(), columnList, valueMember, displayMember, colNum);
            cbo.Properties.BestFit();
        }

        /// <summary>A checked combo bound to a list of objects (values and texts from the given members).</summary>
        public static void LoadDevExpressDropDown(CheckedComboBoxEdit cbo, IEnumerable<object> datalist, LookUpColumnInfo[] columnList, string valueMember, string displayMember, int colNum = 0)
        {
            cbo.Properties.DataSource = datalist?.ToList();
            cbo.Properties.ValueMember = valueMember;
            cbo.Properties.DisplayMember = displayMember;
        }

        public static void LoadDevExpressRepositoryLookUpEdit<T>(RepositoryItemLookUpEdit cbo, IEnumerable<T> datalist, LookUpColumnInfo[] columnList, string valueMember, string displayMember, int colNum = 0)
        {
            BindLookUp(cbo, datalist?.Cast<object>().ToList(), columnList, valueMember, displayMember, colNum);
            cbo.SearchMode = SearchMode.AutoSearch;
        }

        private static void BindLookUp(RepositoryItemLookUpEdit properties, List<object> datalist, LookUpColumnInfo[] columnList, string valueMember, string displayMember, int colNum)
        {
            properties.Columns.Clear();
            properties.DataSource = datalist;
            properties.ValueMember = valueMember;
            properties.KeyMember = valueMember;
            properties.DisplayMember = displayMember;
            properties.NullText = "";
            if (columnList != null && columnList.Length > 0)
            {
                properties.Columns.AddRange(columnList);
                if (colNum >= 0 && colNum < columnList.Length)
                {
                    properties.SortColumnIndex = colNum;
                    properties.Columns[colNum].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                }
            }
            properties.PopupWidth = 600;
        }

        /// <summary>Makes every editor in a layout read only (a completed project can be looked at, not changed).</summary>
        public static void DisableDevexpressControls(DevExpress.XtraLayout.LayoutControl layout) => SetEditorsReadOnly(layout, true);

        public static void EnableDevexpressControls(DevExpress.XtraLayout.LayoutControl layout) => SetEditorsReadOnly(layout, false);

        private static void SetEditorsReadOnly(Control parent, bool readOnly)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is BaseEdit editor)
                {
                    editor.ReadOnly = readOnly;
                }
                else if (c is SimpleButton button)
                {
                    button.Enabled = !readOnly;
                }
                SetEditorsReadOnly(c, readOnly);
            }
        }

        #endregion

        #region Other lists (divisions, users, orders, parts, settings)

        /// <summary>The divisions the user has access to; one division is selected, none disables the box.</summary>
        public static void LoadCorporateDivisionsInfra(UltraComboEditor box)
        {
            box.Items.Clear();
            foreach (CorporateDivision division in em7User.CurrentUser.GrantedCorporateDivisions)
            {
                box.Items.Add(division.CorporateDivisionID, division.Name);
            }
            box.DropDownStyle = DropDownStyle.DropDownList;
            box.Enabled = box.Items.Count > 0;
            if (box.Items.Count == 1)
            {
                box.SelectedIndex = 0;
            }
        }

        /// <summary>The user's divisions after an "All Divisions" item (value 0).</summary>
        public static void LoadCorporateDivisionsInfraWithAll(UltraComboEditor box)
        {
            LoadCorporateDivisionsInfra(box);
            box.Enabled = true;
            box.Items.Insert(0, 0, "All Divisions");
            box.SelectedIndex = 0;
        }

        /// <summary>The user's divisions other than the given one.</summary>
        public static void LoadCorporateDivisionsExcluding(UltraComboEditor box, int corpDivID)
        {
            box.Items.Clear();
            foreach (CorporateDivision division in em7User.CurrentUser.GrantedCorporateDivisions)
            {
                if (division.CorporateDivisionID != corpDivID)
                {
                    box.Items.Add(division.CorporateDivisionID, division.Name);
                }
            }
        }

        /// <summary>The divisions of the signed-in user in a toolbar combo.</summary>
        public static void FillQBDivisionDropDown(ComboBoxTool cbo)
        {
            cbo.ValueList.ValueListItems.Clear();
            foreach (EMCorporateDivision division in jalvoTec.BusinessObjects.Globals.LoggedInUser.CorporateDivisions)
            {
                cbo.ValueList.ValueListItems.Add(division.ID, division.Name);
            }
        }

        /// <summary>A division's name ("" for an unknown one).</summary>
        public static string ReturnCorpDivision(int corpDivID) => ReturnCorpDivisionObject(corpDivID)?.Name ?? Convert.ToString(Scalar("Select rtrim(Name) from CorporateDivision where CorporateDivisionID = @ID", "@ID", corpDivID)) ?? "";

        /// <summary>The signed-in user's division of that ID, or null when the user has no access to it.</summary>
        public static CorporateDivision ReturnCorpDivisionObject(int corpDivID) => em7User.CurrentUser.GrantedCorporateDivisions.Cast<CorporateDivision>().FirstOrDefault(d => d.CorporateDivisionID == corpDivID);

        /// <summary>The salespeople of a division after "All Salespeople" (value 0); a salesperson user gets himself selected.</summary>
        public static void LoadSalespeople(UltraComboEditor cbo, int corpDivID)
        {
            LoadDropDownInfra(corpDivID, ref cbo, "Salespeople");
            cbo.Items.Insert(1, 0, "All Salespeople");
            if (em7User.CurrentUser.IsPrimarySalesperson)
            {
                cbo.Text = em7User.CurrentUser.PrimeSales;
            }
        }

        public static void LoadSalespeopleFromAllDivisions(UltraComboEditor cbo) => LoadDropDownNoDivision(cbo, "Salespeople");

        /// <summary>The enabled users of a division (value the user ID).</summary>
        public static void LoadAllUsers(UltraComboEditor cbo, int corpDivID) => ddlists.ListCurrentUsersInCorpDiv(corpDivID, cbo);

        public static void LoadAllUsersInfra(UltraComboEditor cbo) => FillBox(cbo, "Select UserID, rtrim(FullName) from Users order by FullName");

        public static void LoadEnabledUsersInfra(UltraComboEditor cbo) => FillBox(cbo, "Select UserID, rtrim(FullName) from Users where Disabled = 0 order by FullName");

        /// <summary>The users whose schedules are public, and the signed-in user.</summary>
        public static void ListVisibleUsersInfra(UltraComboEditor cbo) => FillBox(cbo, "Select UserID, rtrim(FullName) from Users where Disabled = 0 and (ScheduleIsPublic = 1 or UserID = @UserID) order by FullName", "@UserID", Functions.UserID);

        /// <summary>Fills a box from a query whose first column is the value and second the text.</summary>
        private static void FillBox(UltraComboEditor cbo, string sql, params object[] nameValuePairs)
        {
            cbo.Items.Clear();
            foreach (DataRow row in Query(sql, nameValuePairs).Rows)
            {
                cbo.Items.Add(row[0], row[1].ToString());
            }
        }

        /// <summary>The orders of a project (value the order ID).</summary>
        public static void LoadOrdersForOther(int projectID, UltraComboEditor box) => FillBox(box, "Select ProjectOrderID, rtrim(Name) from ProjectOrderEntry where ProjectID = @ProjectID order by CreateDate", "@ProjectID", projectID);

        /// <summary>The orders of a project that purchase orders can be raised for: the booked ones not yet invoiced.</summary>
        public static void LoadOrdersForPOs(int projectID, UltraComboEditor box) => FillBox(box, "Select ProjectOrderID, rtrim(Name) from ProjectOrderEntry where ProjectID = @ProjectID and OrderInvoiceDate is null order by CreateDate", "@ProjectID", projectID);

        public static void LoadOrdersForActionItemDetails(int projectID, UltraComboEditor box)
        {
            LoadOrdersForOther(projectID, box);
            box.Items.Insert(0, 0, "");
        }

        /// <summary>A project's phases into the first box and its orders into the second.</summary>
        public static void LoadProjectPhasesAndOrders(int projectID, UltraComboEditor phases, UltraComboEditor orders)
        {
            FillBox(phases, "Select ProjectPhaseID, rtrim(PhaseName) from ProjectPhases where ProjectID = @ProjectID order by PhaseSort", "@ProjectID", projectID);
            LoadOrdersForPOs(projectID, orders);
        }

        /// <summary>The auto-part phases (for the phase column of the auto-part grids), also put into the box when given.</summary>
        public static ValueList LoadPhases(UltraComboEditor cbo = null)
        {
            ValueList list = ddlists.QueryValueList("Select AutoPartPhaseID, rtrim(PhaseName) from AutoPartPhases order by PhaseName", null);
            if (cbo != null)
            {
                cbo.Items.Clear();
                foreach (ValueListItem item in list.ValueListItems)
                {
                    cbo.Items.Add(item.DataValue, item.DisplayText);
                }
            }
            return list;
        }

        /// <summary>The enabled inventory warehouses of the user's divisions.</summary>
        public static void LoadWarehouses(UltraComboEditor cbo) => FillBox(cbo, "Select InvWarehouseID, rtrim(Warehouse) from InventoryWarehouse where Enabled = 1 and CorporateDivisionID in (Select CorporateDivisionID from CorporateDivisionUser where UserID = @UserID) order by Warehouse", "@UserID", Functions.UserID);

        /// <summary>The warehouses after a blank item (no warehouse chosen).</summary>
        public static void LoadWarehouseDropDown(UltraComboEditor cbo)
        {
            LoadWarehouses(cbo);
            cbo.Items.Insert(0, 0, "");
        }

        /// <summary>The warehouses after an "All Warehouses" item (value 0, no warehouse filter).</summary>
        public static void LoadWarehouseDropDownWithAll(UltraComboEditor cbo)
        {
            LoadWarehouses(cbo);
            cbo.Items.Insert(0, 0, "All Warehouses");
        }

        /// <summary>The warehouses; a single one is selected.</summary>
        public static void LoadWarehouseDropDown2(UltraComboEditor cbo)
        {
            LoadWarehouses(cbo);
            if (cbo.Items.Count == 1)
            {
                cbo.SelectedIndex = 0;
            }
        }

        /// <summary>The user's contact groups.</summary>
        public static void LoadGroups(UltraComboEditor cbo) => FillBox(cbo, "Select ContactGroupID, rtrim(GroupName) from ContactGroups where UserID = @UserID order by GroupName", "@UserID", Functions.UserID);

        /// <summary>The user groups.</summary>
        public static void ListGroups(UltraComboEditor cbo) => FillBox(cbo, "Select UserGroupID, rtrim(GroupName) from UserGroups where Deleted = 0 order by GroupName");

        public static void ListAppRights(UltraComboEditor cbo) => FillBox(cbo, "Select ApplicationRightID, rtrim(ApplicationRight) from ApplicationRights order by ApplicationRight");

        /// <summary>The manufacturers of the vendor reference set-up.</summary>
        public static void ListManufacturers(UltraComboEditor cbo) => FillBox(cbo, "Select Distinct rtrim(Manufacturer), rtrim(Manufacturer) from VendorRefConfig where isnull(Manufacturer, '') <> '' order by 1");

        public static void ListProductLines(UltraComboEditor cbo) => FillBox(cbo, "Select Distinct rtrim(ProductLine), rtrim(ProductLine) from VendorRefConfig where isnull(ProductLine, '') <> '' order by 1");

        /// <summary>The vendor references of the user's divisions.</summary>
        public static void ListVendorRef(UltraComboEditor cbo) => FillBox(cbo, "Select VendorRefID, rtrim(VendorRef) from VendorRefConfig where CorporateDivisionID in (Select CorporateDivisionID from CorporateDivisionUser where UserID = @UserID) order by VendorRef", "@UserID", Functions.UserID);

        public static void ListVendorRefAll(UltraComboEditor cbo) => FillBox(cbo, "Select VendorRefID, rtrim(VendorRef) from VendorRefConfig order by VendorRef");

        /// <summary>The accounts of a division, shown number first or name first as the user prefers.</summary>
        public static void LoadChartofAccounts(UltraComboEditor cbo, int corpDivID)
        {
            string accountColumns = em7User.CurrentUser.AccountDisplay ? "rtrim(AccountNumber) + ' - ' + rtrim(Name)" : "rtrim(Name) + ' - ' + rtrim(AccountNumber)";
            FillBox(cbo, "Select AccountID, " + accountColumns + " from Accounts where CorporateDivisionID = @CorporateDivisionID order by AccountNumber", "@CorporateDivisionID", corpDivID);
        }

        /// <summary>An account's number and name as the user prefers to see them ("" when there is none).</summary>
        public static string LoadAccountName(int accountID)
        {
            string accountColumns = em7User.CurrentUser.AccountDisplay ? "rtrim(AccountNumber) + ' - ' + rtrim(Name)" : "rtrim(Name) + ' - ' + rtrim(AccountNumber)";
            return Convert.ToString(Scalar("Select " + accountColumns + " from Accounts where AccountID = @AccountID", "@AccountID", accountID)) ?? "";
        }

        /// <summary>The tax codes; the label shows the chosen code's description.</summary>
        public static void LoadTaxCodes(UltraComboEditor cbo, UltraLabel description)
        {
            DataTable codes = Query("Select rtrim(TaxCode) as TaxCode, rtrim(isnull(Description, '')) as Description from TaxCodeTable order by TaxCode");
            cbo.Items.Clear();
            foreach (DataRow row in codes.Rows)
            {
                cbo.Items.Add(row["TaxCode"], row["TaxCode"].ToString());
            }
            cbo.ValueChanged += (s, e) =>
            {
                DataRow chosen = codes.Rows.Cast<DataRow>().FirstOrDefault(r => Equals(r["TaxCode"], cbo.Value));
                description.Text = chosen?["Description"].ToString() ?? "";
            };
        }

        /// <summary>
        /// The discount templates (group contracts), after a blank item; the text selects one by
        /// name. Group contracts belong to no division, so every one is offered.
        /// </summary>
        public static void LoadDiscountTemplates(UltraComboEditor cbo, string selected, int corpDivID)
        {
            FillBox(cbo, "Select GroupContractID, rtrim(GroupContractName) from GroupContracts order by GroupContractName");
            cbo.Items.Insert(0, 0, "");
            if (!string.IsNullOrEmpty(selected))
            {
                cbo.Text = selected;
            }
        }

        /// <summary>The GST/PST templates of a division into a box (and as a value list), or of every division when none is given.</summary>
        public static ValueList LoadGSTTemplates(UltraComboEditor cbo = null, int corpDivID = 0)
        {
            ValueList list = corpDivID > 0
                ? ddlists.QueryValueList("Select GSTPSTTemplateID, rtrim(TemplateName) from GSTPSTTemplates where CorporateDivisionID = @CorporateDivisionID order by TemplateName", p => p.AddWithValue("@CorporateDivisionID", corpDivID))
                : ddlists.QueryValueList("Select GSTPSTTemplateID, rtrim(TemplateName) from GSTPSTTemplates order by TemplateName", null);
            if (cbo != null)
            {
                cbo.Items.Clear();
                foreach (ValueListItem item in list.ValueListItems)
                {
                    cbo.Items.Add(item.DataValue, item.DisplayText);
                }
            }
            return list;
        }

        /// <summary>
        /// The incident levels that help desk groups handle (the levels are kept on the groups,
        /// not per incident type, so every type offers the same levels).
        /// </summary>
        public static void LoadHelpDeskLevels(UltraComboEditor cbo, int incidentTypeID) => FillBox(cbo, "Select Distinct rtrim(HelpDeskIncidentLevel), rtrim(HelpDeskIncidentLevel) from HelpDeskIncidentGroups where Deleted = 0 and isnull(HelpDeskIncidentLevel, '') <> '' order by 1");

        /// <summary>January to December (value the month number).</summary>
        public static void LoadMonths(UltraComboEditor cbo)
        {
            cbo.Items.Clear();
            for (int month = 1; month <= 12; month++)
            {
                cbo.Items.Add(month, CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(month));
            }
        }

        /// <summary>The map providers the schedule map offers; the user's default is selected.</summary>
        public static void LoadMapProviders(UltraComboEditor cbo)
        {
            cbo.Items.Clear();
            foreach (string provider in new[] { "Bing", "BingHybrid", "BingSatellite", "Google", "GoogleHybrid", "GoogleSatellite", "GoogleTerrain", "OpenStreetMap" })
            {
                cbo.Items.Add(provider, provider);
            }
            cbo.Value = Functions.defaultMapProvider ?? "Bing";
        }

        /// <summary>The categories of the user's quick notes and tasks.</summary>
        public static void LoadQuickNoteCategories(UltraComboEditor cbo) => FillBox(cbo, "Select Distinct rtrim(Category), rtrim(Category) from QuickNotesTask where UserID = @UserID and isnull(Category, '') <> '' order by 1", "@UserID", Functions.UserID);

        private static readonly string[] SecurityLevels = { "Low", "Medium", "High" };

        /// <summary>The document security levels up to the user's own.</summary>
        private static IEnumerable<string> UserSecurityLevels()
        {
            int highest = Array.IndexOf(SecurityLevels, em7User.CurrentUser.DocumentSecurityLevel?.Trim());
            return SecurityLevels.Take(highest < 0 ? 1 : highest + 1);
        }

        public static void LoadSecurityDropDown(UltraComboEditor cbo)
        {
            cbo.Items.Clear();
            foreach (string level in UserSecurityLevels())
            {
                cbo.Items.Add(level, level);
            }
        }

        public static void LoadSecurityDropDownDevExpressGrid(RepositoryItemComboBox cbo)
        {
            cbo.Items.Clear();
            cbo.Items.AddRange(UserSecurityLevels().ToArray());
        }

        public static ValueList LoadSecurityValueListn()
        {
            var list = new ValueList();
            foreach (string level in UserSecurityLevels())
            {
                list.ValueListItems.Add(level, level);
            }
            return list;
        }

        /// <summary>The user's e-mail signatures (value the name), the default one selected.</summary>
        public static void LoadSignatures(UltraComboEditor cbo)
        {
            DataTable signatures = Query("Select rtrim(Name) as Name, isnull(IsDefault, 0) as IsDefault from EmailSignature where UserID = @UserID order by Name", "@UserID", Functions.UserID);
            cbo.Items.Clear();
            foreach (DataRow row in signatures.Rows)
            {
                cbo.Items.Add(row["Name"], row["Name"].ToString());
                if (Convert.ToBoolean(row["IsDefault"]))
                {
                    cbo.Value = row["Name"];
                }
            }
        }

        /// <summary>The e-mail templates the user may use (his own and the shared ones).</summary>
        public static void LoademailTemplates(UltraComboEditor cbo) => FillBox(cbo, "Select cast(EmailTemplateID as varchar(12)) + '@' + cast(isnull(IsPublic, 0) as varchar(12)) + '@' + cast(isnull(UserID, 0) as varchar(12)), rtrim(TemplateName) from EmailTemplates where UserID = @UserID or isnull(IsPublic, 0) = 1 order by TemplateName", "@UserID", Functions.UserID);

        public static void LoadSnippetCategories(UltraComboEditor cbo) => FillBox(cbo, "Select Distinct rtrim(SnippetCategory), rtrim(SnippetCategory) from Snippets where isnull(SnippetCategory, '') <> '' order by 1");

        public static void LoadSnippetTypes(UltraComboEditor cbo) => FillBox(cbo, "Select Distinct rtrim(SnippetType), rtrim(SnippetType) from Snippets where isnull(SnippetType, '') <> '' order by 1");

        /// <summary>The time slots of a day at the given interval into the shared interval list (value the time of day).</summary>
        public static void LoadIntervalValueList(TimeSlotInterval interval)
        {
            if (Functions.IntervalValueList == null)
            {
                Functions.IntervalValueList = new ValueList();
            }
            var items = Functions.IntervalValueList.ValueListItems;
            items.Clear();
            int minutes = IntervalMinutes(interval);
            for (int m = 0; m < 24 * 60; m += minutes)
            {
                DateTime time = DateTime.Today.AddMinutes(m);
                items.Add(time, time.ToShortTimeString());
            }
        }

        internal static int IntervalMinutes(TimeSlotInterval interval)
        {
            string name = interval.ToString();
            foreach (var (word, minutes) in new[] { ("Five", 5), ("Six", 6), ("Ten", 10), ("Fifteen", 15), ("Twenty", 20), ("Thirty", 30), ("Sixty", 60) })
            {
                if (name.StartsWith(word, StringComparison.Ordinal))
                {
                    return minutes;
                }
            }
            return 30;
        }

        /// <summary>How the freight cap of an auto part is figured (a grid column's choices).</summary>
        public static ValueList loadCapCalcValueList()
        {
            var list = new ValueList();
            list.ValueListItems.Add(0, "Sell");
            list.ValueListItems.Add(1, "Cost");
            return list;
        }

        /// <summary>The freight parts (parts of the Freight category).</summary>
        public static ValueList LoadFreightParts() => ddlists.QueryValueList("Select PartID, rtrim(PartNumber) + ' - ' + rtrim(Description) from Parts where PartsCategory = 'Freight' order by PartNumber", null);

        /// <summary>The accounting program's currencies (value the currency code).</summary>
        public static ValueList LoadCurrencies() => ddlists.QueryValueList("Select CurrencyCode, rtrim(CurrencyName) + ' [' + rtrim(CurrencyCode) + ']' from QBCurrencies order by CurrencyName", null);

        /// <summary>Puts the company's names of the user-defined fields on their labels (labels without a name keep theirs).</summary>
        public static void GetUserFields(UltraLabel user1, UltraLabel user2, UltraLabel user3, UltraLabel user4)
        {
            var labels = new[] { (user1, Functions.User1Name), (user2, Functions.User2Name), (user3, Functions.User3Name), (user4, Functions.User4Name) };
            foreach (var (label, name) in labels)
            {
                if (!string.IsNullOrWhiteSpace(name))
                {
                    label.Text = name.Trim();
                }
            }
        }

        /// <summary>The items a quick search box offers (value "ID@related ID"): open opportunities, open orders or open service tickets.</summary>
        public static void LoadSearchItems(UltraComboEditor cbo, string searchType)
        {
            string sql;
            switch (searchType)
            {
                case "Opportunities":
                    sql = "Select cast(P.ProjectID as varchar(12)) + '@' + cast(P.CompanyID as varchar(12)), cast(P.ProjectID as varchar(12)) + ' - ' + rtrim(P.ProjectName) + ' (' + rtrim(C.CompanyName) + ')' " +
                          "from Projects P inner join Companies C on C.CompanyID = P.CompanyID where P.BookDate is null and isnull(P.Cancelled, 0) = 0 and isnull(P.Completed, 0) = 0 " + DivisionFilter("P") + " order by P.ProjectID desc";
                    break;
                case "Orders":
                    sql = "Select cast(O.ProjectOrderID as varchar(12)) + '@' + cast(O.ProjectID as varchar(12)), rtrim(P.JobNumber) + ' - ' + rtrim(O.Name) + ' (' + rtrim(C.CompanyName) + ')' " +
                          "from ProjectOrderEntry O inner join Projects P on P.ProjectID = O.ProjectID inner join Companies C on C.CompanyID = P.CompanyID where O.OrderBookDate is not null and O.OrderInvoiceDate is null " + DivisionFilter("P") + " order by O.ProjectID desc";
                    break;
                default:
                    sql = "Select cast(T.ServiceTicketID as varchar(12)) + '@' + cast(T.CompanyID as varchar(12)), cast(T.ServiceTicketID as varchar(12)) + ' - ' + rtrim(C.CompanyName) " +
                          "from ServiceTickets T inner join Companies C on C.CompanyID = T.CompanyID where T.CompletedDate is null " + DivisionFilter("T") + " order by T.ServiceTicketID desc";
                    break;
            }
            FillBox(cbo, sql, "@UserID", Functions.UserID);
        }

        private static string DivisionFilter(string alias) => "and " + alias + ".CorporateDivisionID in (Select CorporateDivisionID from CorporateDivisionUser where UserID = @UserID)";

        /// <summary>The orders that can be invoiced in a batch (value "order@project@division").</summary>
        public static void LoadBatchSearchItems(UltraComboEditor cbo, string searchType)
        {
            FillBox(cbo, "Select cast(O.ProjectOrderID as varchar(12)) + '@' + cast(O.ProjectID as varchar(12)) + '@' + cast(P.CorporateDivisionID as varchar(12)), rtrim(P.JobNumber) + ' - ' + rtrim(O.Name) " +
                         "from ProjectOrderEntry O inner join Projects P on P.ProjectID = O.ProjectID where O.OrderBookDate is not null and O.OrderInvoiceDate is null " + DivisionFilter("P") + " order by O.ProjectID desc", "@UserID", Functions.UserID);
        }

        /// <summary>
        /// The purchase orders of orders or of service tickets not fully invoiced (value
        /// "PO@project or ticket@division@invoiced@total").
        /// </summary>
        public static void LoadBatchPOSearchItems(UltraComboEditor cbo, string searchType)
        {
            string parent = searchType == "Service Tickets" ? "ServiceTicketID" : "ProjectID";
            FillBox(cbo, "Select cast(PO.POID as varchar(12)) + '@' + cast(PO." + parent + " as varchar(12)) + '@' + cast(isnull(P.CorporateDivisionID, T.CorporateDivisionID) as varchar(12)) + '@' + " +
                         "cast(isnull((Select sum(I.Total) from POInvoices I where I.POID = PO.POID), 0) as varchar(30)) + '@' + cast(isnull(PO.Total, 0) as varchar(30)), " +
                         "cast(PO.POID as varchar(12)) + ' - ' + rtrim(V.CompanyName) from ProjectPurchaseOrders PO inner join Companies V on V.CompanyID = PO.VendorID " +
                         "left join Projects P on P.ProjectID = PO.ProjectID left join ServiceTickets T on T.ServiceTicketID = PO.ServiceTicketID " +
                         "where PO.Deleted = 0 and PO." + parent + " is not null and isnull(PO.RemoveFromBatch, 0) = 0 order by PO.POID desc");
        }

        /// <summary>The purchase orders awaiting acknowledgement (value "PO@project@division").</summary>
        public static void LoadBatchAckSearchItems(UltraComboEditor cbo, string searchType)
        {
            FillBox(cbo, "Select cast(PO.POID as varchar(12)) + '@' + cast(PO.ProjectID as varchar(12)) + '@' + cast(P.CorporateDivisionID as varchar(12)), cast(PO.POID as varchar(12)) + ' - ' + rtrim(V.CompanyName) " +
                         "from ProjectPurchaseOrders PO inner join Projects P on P.ProjectID = PO.ProjectID inner join Companies V on V.CompanyID = PO.VendorID " +
                         "where PO.Deleted = 0 and isnull(PO.IgnoreAcks, 0) = 0 " + DivisionFilter("P") + " order by PO.POID desc", "@UserID", Functions.UserID);
        }

        /// <summary>The purchase orders that can take a vendor invoice (value "PO@division").</summary>
        public static void LoadBatchInvPOSearchItems(UltraComboEditor cbo, string searchType)
        {
            FillBox(cbo, "Select cast(PO.POID as varchar(12)) + '@' + cast(P.CorporateDivisionID as varchar(12)), cast(PO.POID as varchar(12)) + ' - ' + rtrim(V.CompanyName) " +
                         "from ProjectPurchaseOrders PO inner join Projects P on P.ProjectID = PO.ProjectID inner join Companies V on V.CompanyID = PO.VendorID " +
                         "where PO.Deleted = 0 and isnull(PO.RemoveFromBatch, 0) = 0 " + DivisionFilter("P") + " order by PO.POID desc", "@UserID", Functions.UserID);
        }

        /// <summary>Opens a grid's drop down with the saved layout of the named grid; the text is searched for when given.</summary>
        public static void FormatCombo(UltraCombo combo, string layoutName, string text)
        {
            combo.DisplayLayout.Override.AllowColSizing = AllowColSizing.Free;
            combo.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            combo.Tag = layoutName;
            if (!string.IsNullOrEmpty(text))
            {
                combo.Text = text;
            }
        }

        #endregion

        #region Record names and links between records

        private static string Text(object value) => value == null || value == DBNull.Value ? "" : value.ToString().Trim();

        private static int Int(object value) => value == null || value == DBNull.Value ? 0 : Convert.ToInt32(value);

        public static string GetCompanyName(int companyID) => Text(Scalar("Select CompanyName from Companies where CompanyID = @ID", "@ID", companyID));

        /// <summary>A company's name with its location, e.g. "Acme - Downtown".</summary>
        public static string GetCompanyTitle(int companyID) => Text(Scalar("Select rtrim(CompanyName) + isnull(nullif(' - ' + rtrim(LocationName), ' - '), '') from Companies where CompanyID = @ID", "@ID", companyID));

        public static string GetContactTitle(int contactID) => Text(Scalar("Select ContactName from Contacts where ContactID = @ID", "@ID", contactID));

        public static string getProjectName(int projectID) => Text(Scalar("Select ProjectName from Projects where ProjectID = @ID", "@ID", projectID));

        /// <summary>"Project 123 - name".</summary>
        public static string GetProjectTitle(int projectID) => "Project " + projectID + " - " + getProjectName(projectID);

        /// <summary>A project's title from its ID (number or numeric text); other text is a title already.</summary>
        public static string GetProject(object project)
        {
            string text = Text(project);
            return int.TryParse(text, out int projectID) && projectID > 0 ? GetProjectTitle(projectID) : text;
        }

        public static string GetServiceAgreementTitle(int serviceAgreementID) => "Service Agreement #: " + serviceAgreementID + " - " + GetCompanyName(GetCompanyIDFromServiceAgreementID(serviceAgreementID));

        public static string GetServiceTicketTitle(int serviceTicketID) => "Service Ticket #: " + serviceTicketID + " - " + GetCompanyName(GetCompanyIDFromServiceTicketID(serviceTicketID));

        public static string GetServiceableItemTitle(int equipmentID) => "Serviceable Item #: " + equipmentID + " - " + Text(Scalar("Select rtrim(isnull(EquipmentType, '')) + ' ' + rtrim(isnull(Model, '')) from Equipment where EquipmentID = @ID", "@ID", equipmentID));

        public static string GetHelpDeskIncidentTitle(int helpDeskIncidentID) => "Help Desk Incident #: " + helpDeskIncidentID + " - " + Text(Scalar("Select Regarding from HelpDeskIncidents where HelpDeskIncidentID = @ID", "@ID", helpDeskIncidentID));

        public static string GetAssetTitle(int assetID) => "Asset #: " + assetID + " - " + Text(Scalar("Select AssetName from CompanyAssets where CompanyAssetID = @ID", "@ID", assetID));

        public static string GetEmployeeTitle(int employeeID) => Text(Scalar("Select rtrim(isnull(FirstName, '')) + ' ' + rtrim(isnull(LastName, '')) from Employees where EmployeeID = @ID", "@ID", employeeID));

        /// <summary>A company's name, location, address and main phone, one per line ("" for an unknown company).</summary>
        internal static string CompanyAddressBlock(int companyID)
        {
            DataTable dt = Query("Select C.CompanyName, C.LocationName, C.Address, C.Address2, C.MainPhone, Z.City, Z.Region, Z.ZipCode from Companies C left join ZipCodes Z on Z.ZipCodeID = C.ZipCodeID where C.CompanyID = @ID", "@ID", companyID);
            if (dt.Rows.Count == 0)
            {
                return "";
            }
            DataRow r = dt.Rows[0];
            var lines = new List<string> { Text(r["CompanyName"]), Text(r["LocationName"]), Text(r["Address"]), Text(r["Address2"]) };
            string cityLine = (Text(r["City"]) + ", " + Text(r["Region"]) + " " + Text(r["ZipCode"])).Trim().Trim(',').Trim();
            lines.Add(cityLine);
            lines.Add(Text(r["MainPhone"]));
            return string.Join(Environment.NewLine, lines.Where(l => l.Length > 0));
        }

        /// <summary>A contact's name and the address of the contact's company.</summary>
        public static string ContactAddress(int contactID) => GetContactTitle(contactID) + Environment.NewLine + CompanyAddressBlock(GetCompanyIDFromContact(contactID));

        public static string GetProjectText(int projectID) => GetProjectTitle(projectID) + Environment.NewLine + CompanyAddressBlock(GetCompanyIDFromProjectID(projectID));

        public static string GetServiceAgreementText(int serviceAgreementID) => "Service Agreement #: " + serviceAgreementID + Environment.NewLine + CompanyAddressBlock(GetCompanyIDFromServiceAgreementID(serviceAgreementID));

        public static string GetServiceTicketText(int serviceTicketID) => "Service Ticket #: " + serviceTicketID + Environment.NewLine + CompanyAddressBlock(GetCompanyIDFromServiceTicketID(serviceTicketID));

        public static string GetServiceableItemText(int equipmentID) => GetServiceableItemTitle(equipmentID) + Environment.NewLine + CompanyAddressBlock(GetCompanyIDFromEquipmentID(equipmentID));

        public static string GetHelpDeskIncidentText(int helpDeskIncidentID) => GetHelpDeskIncidentTitle(helpDeskIncidentID) + Environment.NewLine + CompanyAddressBlock(GetCompanyIDFromHelpDeskIncidentID(helpDeskIncidentID));

        public static string GetAssetText(int assetID) => GetAssetTitle(assetID);

        /// <summary>A company's address block on a label (e.g. the ship-to of a purchase order).</summary>
        public static void CompanyAddress(int companyID, UltraLabel label) => label.Text = CompanyAddressBlock(companyID);

        /// <summary>A company's tax code and accounting ID into two boxes.</summary>
        public static void CompanyTaxCodeAndID(UltraTextEditor taxCode, UltraTextEditor accountingID, int companyID)
        {
            DataTable dt = Query("Select TaxCode, AccountingID from Companies where CompanyID = @ID", "@ID", companyID);
            taxCode.Text = dt.Rows.Count > 0 ? Text(dt.Rows[0]["TaxCode"]) : "";
            accountingID.Text = dt.Rows.Count > 0 ? Text(dt.Rows[0]["AccountingID"]) : "";
        }

        public static int GetCompanyIDFromContact(int contactID) => Int(Scalar("Select CompanyID from Contacts where ContactID = @ID", "@ID", contactID));

        public static int GetCompanyIDFromProjectID(int projectID) => Int(Scalar("Select CompanyID from Projects where ProjectID = @ID", "@ID", projectID));

        public static int GetCompanyIDFromServiceAgreementID(int serviceAgreementID) => Int(Scalar("Select CompanyID from ServiceAgreements where ServiceAgreementID = @ID", "@ID", serviceAgreementID));

        public static int GetCompanyIDFromServiceTicketID(int serviceTicketID) => Int(Scalar("Select CompanyID from ServiceTickets where ServiceTicketID = @ID", "@ID", serviceTicketID));

        public static int GetCompanyIDFromEquipmentID(int equipmentID) => Int(Scalar("Select CompanyID from Equipment where EquipmentID = @ID", "@ID", equipmentID));

        public static int GetCompanyIDFromHelpDeskIncidentID(int helpDeskIncidentID) => Int(Scalar("Select CompanyID from HelpDeskIncidents where HelpDeskIncidentID = @ID", "@ID", helpDeskIncidentID));

        public static int GetContactIDFromSalesLead(int salesLeadID) => Int(Scalar("Select ContactID from SalesLeads where SalesLeadID = @ID", "@ID", salesLeadID));

        /// <summary>The employee record of a program user (0 when the user is no employee).</summary>
        public static int GetEmployeeIDFromUserID(int userID) => Int(Scalar("Select top 1 EmployeeID from Employees where EmanageUserID = @ID", "@ID", userID));

        /// <summary>The company the user's logo settings name as the user's own company.</summary>
        public static int GetMyCompanyID() => Int(Scalar("Select MyCompanyID from MyCompanyLogos where CrystalLogoCompanyID = (Select isnull(CrystalLogoCompanyID, 0) from Users where UserID = @UserID)", "@UserID", Functions.UserID));

        /// <summary>The name of the user's own company.</summary>
        public static string GetMyCompany2() => GetCompanyName(GetMyCompanyID());

        /// <summary>The division a record belongs to (a company's own, or that of the company of a contact), 0 when unknown.</summary>
        public static int getDivisionFromRecord(HistoryType recordType, int recordID)
        {
            switch (recordType)
            {
                case HistoryType.Project:
                    return Int(Scalar("Select CorporateDivisionID from Projects where ProjectID = @ID", "@ID", recordID));
                case HistoryType.Company:
                    return Int(Scalar("Select CorporateDivisionID from Companies where CompanyID = @ID", "@ID", recordID));
                case HistoryType.Contact:
                    return Int(Scalar("Select C.CorporateDivisionID from Companies C inner join Contacts T on T.CompanyID = C.CompanyID where T.ContactID = @ID", "@ID", recordID));
                case HistoryType.ServiceAgreement:
                    return Int(Scalar("Select CorporateDivisionID from ServiceAgreements where ServiceAgreementID = @ID", "@ID", recordID));
                case HistoryType.ServiceTicket:
                    return Int(Scalar("Select CorporateDivisionID from ServiceTickets where ServiceTicketID = @ID", "@ID", recordID));
                case HistoryType.ServiceableItem:
                    return Int(Scalar("Select CorporateDivisionID from Equipment where EquipmentID = @ID", "@ID", recordID));
                case HistoryType.HelpDesk:
                    return Int(Scalar("Select CorporateDivisionID from HelpDeskIncidents where HelpDeskIncidentID = @ID", "@ID", recordID));
                case HistoryType.Asset:
                    return Int(Scalar("Select CorporateDivisionID from CompanyAssets where CompanyAssetID = @ID", "@ID", recordID));
                default:
                    return em7User.CurrentUser.DefaultCorporateDivisionID;
            }
        }

        /// <summary>getDivisionFromRecord for a record type by name ("Project", "Company", "Contact", "Service Ticket"…).</summary>
        public static int getDivisionFromRecordString(string recordType, int recordID)
        {
            switch ((recordType ?? "").Replace(" ", "").ToUpperInvariant())
            {
                case "PROJECT":
                    return getDivisionFromRecord(HistoryType.Project, recordID);
                case "COMPANY":
                    return getDivisionFromRecord(HistoryType.Company, recordID);
                case "CONTACT":
                    return getDivisionFromRecord(HistoryType.Contact, recordID);
                case "SERVICEAGREEMENT":
                    return getDivisionFromRecord(HistoryType.ServiceAgreement, recordID);
                case "SERVICETICKET":
                    return getDivisionFromRecord(HistoryType.ServiceTicket, recordID);
                case "SERVICEABLEITEM":
                    return getDivisionFromRecord(HistoryType.ServiceableItem, recordID);
                case "HELPDESK":
                case "HELPDESKINCIDENT":
                    return getDivisionFromRecord(HistoryType.HelpDesk, recordID);
                default:
                    return em7User.CurrentUser.DefaultCorporateDivisionID;
            }
        }

        /// <summary>The enterprise code and name a vendor is known by in OFDA exchanges (two empty strings when not set).</summary>
        public static string[] GetOFDAEnterprisefromVendorID(int vendorID)
        {
            DataTable dt = Query("Select OFDAEnterpriseCode, OFDAEnterpriseName from Companies where CompanyID = @ID", "@ID", vendorID);
            return dt.Rows.Count == 0 ? new[] { "", "" } : new[] { Text(dt.Rows[0][0]), Text(dt.Rows[0][1]) };
        }

        /// <summary>A contact's mobile number as digits for a text message ("" without one).</summary>
        public static string FormatPhoneSMS(int contactID) => new string(Text(Scalar("Select MobilePhone from Contacts where ContactID = @ID", "@ID", contactID)).Where(char.IsDigit).ToArray());

        /// <summary>The e-mail-to-text gateway of a contact's mobile carrier (e.g. "@vtext.com").</summary>
        public static string GetMobileCarrier(int contactID) => Text(Scalar("Select MobileCarrier from Contacts where ContactID = @ID", "@ID", contactID));

        /// <summary>Whether a contact accepts text messages and has a mobile number and carrier to send them to.</summary>
        public static bool CheckSMS(int contactID)
        {
            DataTable dt = Query("Select isnull(AcceptsSMS, 0) as AcceptsSMS, MobilePhone, MobileCarrier from Contacts where ContactID = @ID", "@ID", contactID);
            return dt.Rows.Count > 0 && Int(dt.Rows[0]["AcceptsSMS"]) == 1 && FormatPhoneSMS(contactID).Length >= 10 && Text(dt.Rows[0]["MobileCarrier"]).Length > 0;
        }

        #endregion

        #region Status and record changes

        private static void ChangeStatus(string table, string idColumn, string statusColumn, string historyTable, int recordID, string newStatus, string note = null)
        {
            string oldStatus = Text(Scalar("Select " + statusColumn + " from " + table + " where " + idColumn + " = @ID", "@ID", recordID));
            if (oldStatus == (newStatus ?? "").Trim())
            {
                return;
            }
            Execute("Update " + table + " set " + statusColumn + " = @Status where " + idColumn + " = @ID", "@Status", (newStatus ?? "").Trim(), "@ID", recordID);
            string noteColumn = note == null ? "" : ", ActionItemInformation";
            string noteValue = note == null ? "" : ", @Note";
            Execute("Insert " + historyTable + "(" + idColumn + ", UserID, OldStatus, NewStatus, ChangeDate" + noteColumn + ") VALUES(@ID, @UserID, @Old, @New, getdate()" + noteValue + ")",
                "@ID", recordID, "@UserID", Functions.UserID, "@Old", oldStatus, "@New", (newStatus ?? "").Trim(), "@Note", note);
        }

        /// <summary>Sets a project's status and records the change.</summary>
        public static void changeProjectStatus(string status, int projectID) => ChangeStatus("Projects", "ProjectID", "ProjectStatus", "ProjectStatusChanges", projectID, status);

        /// <summary>Sets a project's status from an action item and records why.</summary>
        public static void changeProjectStatusFromAI(string status, int projectID, string reason) => ChangeStatus("Projects", "ProjectID", "ProjectStatus", "ProjectStatusChanges", projectID, status, reason);

        public static void changeSAGStatus(string status, int serviceAgreementID) => ChangeStatus("ServiceAgreements", "ServiceAgreementID", "ServiceAgreementStatus", "ServiceAgreementStatusChanges", serviceAgreementID, status);

        public static void ChangeServiceTicketStatus(string status, int serviceTicketID) => ChangeStatus("ServiceTickets", "ServiceTicketID", "ServiceTicketStatus", "ServiceTicketStatusChanges", serviceTicketID, status);

        public static void changeServiceableItemStatus(string status, int equipmentID) => ChangeStatus("Equipment", "EquipmentID", "Status", "ServiceableItemStatusChanges", equipmentID, status);

        public static void changeHelpDeskStatus(string status, int helpDeskIncidentID) => ChangeStatus("HelpDeskIncidents", "HelpDeskIncidentID", "IncidentStatus", "HelpDeskIncidentStatusChanges", helpDeskIncidentID, status);

        public static void ChangeCompanyStatus(string status, int companyID) => Execute("Update Companies set Status = @Status where CompanyID = @ID", "@Status", (status ?? "").Trim(), "@ID", companyID);

        public static void changeSalesStage(string stage, int projectID) => Execute("Update Projects set SalesStage = @Value where ProjectID = @ID", "@Value", (stage ?? "").Trim(), "@ID", projectID);

        public static void changeNextTouchType(string touchType, int projectID) => Execute("Update Projects set NextTouchType = @Value where ProjectID = @ID", "@Value", (touchType ?? "").Trim(), "@ID", projectID);

        /// <summary>Sets (or, with empty text, clears) a project's next touch date.</summary>
        public static void changeNextTouchDateDate(string date, int projectID) => Execute("Update Projects set NextTouchDate = @Value where ProjectID = @ID", "@Value", ParseDate(date), "@ID", projectID);

        public static void changeProjectDecisionDate(string date, int projectID)
        {
            object value = ParseDate(date);
            if (value != DBNull.Value)
            {
                Execute("Update Projects set DecisionDate = @Value where ProjectID = @ID", "@Value", value, "@ID", projectID);
            }
        }

        /// <summary>Sets a project's probability: the text as chosen and its percentage (e.g. "75%" gives 75).</summary>
        public static void changeProjectProbability(string probability, int projectID)
        {
            Execute("Update Projects set Probability = @Text, ProbabilityPercent = @Percent where ProjectID = @ID", "@Text", (probability ?? "").Trim(), "@Percent", ParsePercent(probability), "@ID", projectID);
        }

        internal static object ParseDate(string text) => DateTime.TryParse(text, out DateTime date) ? (object)date : DBNull.Value;

        internal static double ParsePercent(string text)
        {
            string number = new string((text ?? "").Where(c => char.IsDigit(c) || c == '.').ToArray());
            return double.TryParse(number, NumberStyles.Number, CultureInfo.InvariantCulture, out double percent) ? percent : 0;
        }

        /// <summary>Marks a project complete (or not) through the data layer; returns the Complete button's new caption and hint.</summary>
        public static string CompleteProject(int projectID, bool complete)
        {
            using (var context = new jalvoTec.EMDataContext())
            {
                new jalvoTec.Repositories.EMProjectRepository(context).CompleteProject(projectID, complete);
            }
            return complete ? "Undo Complete Project" : "Complete This Project";
        }

        /// <summary>Toggles a project's hot job (punch list) flag and returns the button's new hint.</summary>
        public static string SetHotJob(int projectID, string hint)
        {
            bool setting = (hint ?? "").StartsWith("Mark", StringComparison.OrdinalIgnoreCase);
            Execute("Update Projects set HotJob = @Value, HotJobAssignedBy = @By, HotJobDate = getdate() where ProjectID = @ID", "@Value", setting ? 1 : 0, "@By", em7User.CurrentUser.FullName, "@ID", projectID);
            return setting ? "Remove Punch List / Hot Job" : "Mark as Punch List / Hot Job";
        }

        /// <summary>Toggles a project's on-hold flag and returns the button's new hint.</summary>
        public static string SetOnHold(int projectID, string hint)
        {
            bool setting = !(hint ?? "").StartsWith("Remove", StringComparison.OrdinalIgnoreCase);
            Execute("Update Projects set OnHold = @Value, OnHoldBy = @By, OnHoldDate = getdate() where ProjectID = @ID", "@Value", setting ? 1 : 0, "@By", em7User.CurrentUser.FullName, "@ID", projectID);
            return setting ? "Remove Hold" : "Place On Hold";
        }

        /// <summary>
        /// Deletes a company after asking, when it has no projects, tickets or agreements (it is
        /// marked deleted, as everywhere). Returns whether it was deleted.
        /// </summary>
        public static bool DeleteCompany(int companyID)
        {
            int uses = Int(Scalar("Select (Select count(*) from Projects where CompanyID = @ID) + (Select count(*) from ServiceTickets where CompanyID = @ID) + (Select count(*) from ServiceAgreements where CompanyID = @ID)", "@ID", companyID));
            if (uses > 0)
            {
                XtraMessageBox.Show("This company has projects, service tickets or service agreements and cannot be deleted.", "Delete Company", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            if (XtraMessageBox.Show("Are you sure you want to delete " + GetCompanyTitle(companyID) + "?", "Delete Company", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return false;
            }
            Execute("Update Companies set Deleted = 1, DeletionDate = getdate() where CompanyID = @ID", "@ID", companyID);
            return true;
        }

        /// <summary>Moves the contacts of one record to another (e.g. from a project's old company to its new one).</summary>
        public static void TransferContacts(string fromID, string toID, string fromType, string toType)
        {
            if (fromType == "Company" && toType == "Company")
            {
                Execute("Update Contacts set CompanyID = @To where CompanyID = @From and Deleted = 0", "@To", int.Parse(toID, CultureInfo.InvariantCulture), "@From", int.Parse(fromID, CultureInfo.InvariantCulture));
            }
        }

        /// <summary>Records that the user opened a record (type 0 company, 1 contact, 2 project, 3 service ticket…), for the recent lists.</summary>
        public static void InsertRecent(int recordType, int recordID)
        {
            if (recordID <= 0)
            {
                return;
            }
            using (var cmd = new SqlCommand("InsertRecent") { CommandType = CommandType.StoredProcedure })
            {
                cmd.Parameters.AddWithValue("@UserID", Functions.UserID);
                cmd.Parameters.AddWithValue("@RecordType", recordType);
                cmd.Parameters.AddWithValue("@RecordID", recordID);
                PerformUpdateQry(cmd);
            }
        }

        /// <summary>Marks a grid row's part a favorite of the user ("Fav") or takes it off the favorites.</summary>
        public static void UpdateFavorite(UltraGridRow row, string favorite)
        {
            int partID = Int(row.Cells["PartID"].Value);
            Execute("Delete From Favorites where UserID = @UserID and Type = 'Part' and RecordID = @ID", "@UserID", Functions.UserID, "@ID", partID);
            if (favorite == "Fav")
            {
                Execute("Insert Favorites(UserID, Type, RecordID) VALUES(@UserID, 'Part', @ID)", "@UserID", Functions.UserID, "@ID", partID);
            }
        }

        /// <summary>How many days ahead a today-window item (messages, follow-ups, action items) shows.</summary>
        public static void UpdateFutureDays(string todayItem, short days)
        {
            string column;
            switch (todayItem)
            {
                case "Messages":
                    column = "MessagesDaysInAdvance";
                    break;
                case "Follow-Ups":
                case "FollowUps":
                    column = "FollowUpDaysInAdvance";
                    break;
                case "Action Items":
                case "ActionItems":
                    column = "ActionItemsDaysInAdvance";
                    break;
                default:
                    column = "MessageDaysInAdvance";
                    break;
            }
            Execute("Update Users set " + column + " = @Days where UserID = @UserID", "@Days", days, "@UserID", Functions.UserID);
        }

        /// <summary>The newest schema version the accounting actuals use (read by the procedure CheckActuals).</summary>
        public static short CheckActuals() => Convert.ToInt16(PerformScalarQry("CheckActuals"));

        /// <summary>Whether service agreements are invoiced as invoices (a company setting).</summary>
        public static bool CheckSAAsInvoice() => Int(Scalar("Select top 1 isnull(SAAsInvoice, 0) from GlobalSettings")) == 1;

        /// <summary>Crystal reports are retired: the report is shown by the newer report viewer, so callers stop.</summary>
        public static bool CrystalReportRetired()
        {
            XtraMessageBox.Show("This report is no longer available in this format. Please use the report from the Reports menu.", "Report Retired", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }

        /// <summary>Whether the current user may delete the events of the given calendar owner (his own, or one who lets him).</summary>
        public static bool GetDeleteStatus(int ownerUserID)
        {
            if (ownerUserID == Functions.UserID)
            {
                return true;
            }
            return Int(Scalar("Select count(*) from AllowedScheduleEditing where UserID = @Owner and AllowedUserID = @UserID and AllowType = 'Edit' and GrantedState = 1", "@Owner", ownerUserID, "@UserID", Functions.UserID)) > 0;
        }

        #endregion

        #region Record windows

        /// <summary>The tab key and caption of a project window's module, by the short name callers use.</summary>
        private static readonly Dictionary<string, (string Key, string Caption)> ProjectModules = new Dictionary<string, (string, string)>(StringComparer.OrdinalIgnoreCase)
        {
            ["ProjectInformation"] = ("qtProjectInformation", "Project Information"),
            ["Surveys"] = ("qtSurveys", "Project Surveys"),
            ["Bids"] = ("qtBids", "Public Bids / Competitor Tracking"),
            ["Budget"] = ("qtBudget", "Time and Materials Budgeting Window"),
            ["BOM"] = ("qtBOM", "Bill of Materials / Estimating / Quoting"),
            ["NewBOM"] = ("qtNewBOM", "New BOM (BETA)"),
            ["QuickQuote"] = ("qtBOM", "Bill of Materials / Estimating / Quoting"),
            ["OrderEntry"] = ("qtNewOrderEntry", "Customer Orders / Order Entry"),
            ["Cr8PO"] = ("qtCr8PO", "Create Purchase Orders"),
            ["ViewPO"] = ("qtViewPO", "Purchase Orders"),
            ["VendorInvoice"] = ("qtVendorInvoice", "Acknowledgements and Costing"),
            ["Receiving"] = ("qtReceiving", "Product Receiving"),
            ["Inventory Allocation"] = ("qtReceiving", "Product Receiving"),
            ["Punch List"] = ("qtPunchList", "Punch Lists"),
            ["Invoicing"] = ("qtInvoicing", "Customer Invoices"),
            ["Commission"] = ("qtCommissions", "Sales Commissions"),
            ["FinalProfit"] = ("qtFinalProfit", "Final Profit and Loss"),
            ["AllHistory"] = ("qtViewAllHistory", "All History"),
            ["Notes"] = ("qtNotes", "Notes"),
            ["Documents"] = ("qtDocuments", "Documents"),
            ["ActionItems"] = ("qtActionItems", "Action Items"),
            ["Schedule"] = ("qtInstallation", "Implementation Schedule"),
        };

        /// <summary>The tab key and caption of a company or contact window's module.</summary>
        private static readonly Dictionary<string, (string Key, string Caption)> CompanyModules = new Dictionary<string, (string, string)>(StringComparer.OrdinalIgnoreCase)
        {
            ["CompanyInformation"] = ("qtCompanyInformation", "Company Information"),
            ["ContactInformation"] = ("qtContactInformation", "Contact Information"),
            ["Documents"] = ("qtDocuments", "Documents"),
            ["Notes"] = ("qtNotes", "Notes"),
            ["Projects"] = ("qtProjects", "Projects"),
            ["Contacts"] = ("qtContacts", "Contacts"),
        };

        /// <summary>
        /// Opens a new record window of a type ("prj" project, "cmp" company, "cnt" contact, "SAG"
        /// service agreement, "Stk" service ticket, "Itm" serviceable item, "HDI" help desk
        /// incident, "Ast" asset) for a record (0 for a new one), as a maximized child of the main
        /// window tagged with the record and type (e.g. "123prj"), and returns it.
        /// </summary>
        public static Form OpenNewBaseWindow(string windowName, int recordID = 0)
        {
            string tag = string.Equals(windowName, "proj", StringComparison.OrdinalIgnoreCase) ? "prj" : windowName;
            Form window;
            switch (tag)
            {
                case "prj":
                    window = new ProjectMainForm(recordID);
                    break;
                case "cmp":
                    window = new CompanyTools2(recordID);
                    break;
                case "cnt":
                    window = new MainContactWindow(recordID);
                    break;
                case "SAG":
                    window = new MainSAGWindow(recordID);
                    break;
                case "Stk":
                    window = new MainTicketWindow(recordID);
                    break;
                case "Itm":
                    window = new MainServiceItemWindow(recordID);
                    break;
                case "HDI":
                    window = new MainHDWindow(recordID);
                    break;
                case "Ast":
                    window = new AssetMainWindow(recordID);
                    break;
                default:
                    throw new ArgumentException("No record window of type " + windowName, nameof(windowName));
            }
            window.Tag = recordID + tag;
            window.TopLevel = false;
            window.MdiParent = Functions.ShowExplorer;
            window.Show();
            window.WindowState = FormWindowState.Maximized;
            return window;
        }

        /// <summary>The open window of the record, brought forward, or a new one.</summary>
        private static Form RecordWindow(string tag, int recordID) => (recordID > 0 ? DoesWindowExists(recordID + tag) : null) ?? OpenNewBaseWindow(tag, recordID);

        /// <summary>Opens a module of a window with an Infragistics toolbar: the tool "qt" + name supplies the caption.</summary>
        private static void ActivateToolWindow(Form window, string windowName, Action<string, string> activate)
        {
            if (string.IsNullOrEmpty(windowName))
            {
                return;
            }
            string key = windowName.StartsWith("qt", StringComparison.Ordinal) ? windowName : "qt" + windowName;
            string caption = windowName;
            var toolbars = window.GetType().GetField("UltraToolbarsManager1", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.GetValue(window) as UltraToolbarsManager
                ?? window.GetType().GetProperty("UltraToolbarsManager1", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.GetValue(window) as UltraToolbarsManager;
            if (toolbars != null && toolbars.Tools.Exists(key))
            {
                caption = toolbars.Tools[key].SharedProps.Caption;
            }
            activate(key, caption);
        }

        private static (string Key, string Caption) Module(Dictionary<string, (string Key, string Caption)> modules, string windowName)
        {
            string name = windowName.StartsWith("qt", StringComparison.Ordinal) ? windowName.Substring(2) : windowName;
            return modules.TryGetValue(name, out var module) ? module : ("qt" + name, name);
        }

        /// <summary>Opens (or brings forward) a project's window, on the named module when given (e.g. "ViewPO").</summary>
        public static void OpenProjectSubWindow(int projectID, string windowName = "")
        {
            var window = (ProjectMainForm)RecordWindow("prj", projectID);
            if (!string.IsNullOrEmpty(windowName))
            {
                var module = Module(ProjectModules, windowName);
                window.ActivateTab(module.Key, module.Caption);
            }
        }

        public static void openProject(int projectID) => OpenProjectSubWindow(projectID, "");

        /// <summary>Opens the project that Functions.ProjectID names (set by the grid that was double-clicked).</summary>
        public static void OpenWithBasedOnValue() => OpenProjectSubWindow(Functions.ProjectID, "");

        /// <summary>A project's quoting module (the quick quote checker).</summary>
        public static void OpenProjectChecker(int projectID) => OpenProjectSubWindow(projectID, "QuickQuote");

        /// <summary>A project's implementation schedule.</summary>
        public static void ScheduleImplementation(int projectID, int corpDivID) => OpenProjectSubWindow(projectID, "Schedule");

        /// <summary>Opens (or brings forward) a company's window (0 for a new company), on the named module when given.</summary>
        public static void OpenCompanySubWindow(int companyID = 0, string windowName = "")
        {
            var window = (CompanyTools2)RecordWindow("cmp", companyID);
            if (!string.IsNullOrEmpty(windowName))
            {
                var module = Module(CompanyModules, windowName);
                window.ActivateTab(module.Key, module.Caption);
            }
        }

        public static void OpenCompanySubWindowDevExpress(int companyID, string windowName) => OpenCompanySubWindow(companyID, windowName);

        public static void OpenCompany(int companyID) => OpenCompanySubWindow(companyID, "CompanyInformation");

        /// <summary>A new location of a company: a new company window started from the company's address.</summary>
        public static void NewLocation(int companyID)
        {
            DataTable dt = Query("Select CompanyName, Address, Address2, ZipCodeID, MainPhone, WebSite from Companies where CompanyID = @ID", "@ID", companyID);
            if (dt.Rows.Count > 0)
            {
                DataRow r = dt.Rows[0];
                Functions.curCop = new CopiedCompany { CompanyName = Text(r["CompanyName"]), Phone = Text(r["MainPhone"]), Web = Text(r["WebSite"]) };
            }
            OpenCompanySubWindow(0, "CompanyInformation");
        }

        /// <summary>Opens (or brings forward) a contact's window, on the named module when given.</summary>
        public static void OpenContactSubWindow(int contactID, string windowName = "")
        {
            var window = (MainContactWindow)RecordWindow("cnt", contactID);
            if (!string.IsNullOrEmpty(windowName))
            {
                var module = Module(CompanyModules, windowName);
                window.ActivateTab(module.Key, module.Caption);
            }
        }

        /// <summary>A contact's window; a new contact (0) is started for the given company.</summary>
        public static void OpenContactWindow(int contactID, int companyID)
        {
            var window = (MainContactWindow)RecordWindow("cnt", contactID);
            if (contactID == 0)
            {
                window.CompanyID = companyID;
            }
            window.ActivateTab("qtContactInformation", "Contact Information");
        }

        public static void OpenTicketSubWindow(int serviceTicketID, string windowName = "")
        {
            var window = (MainTicketWindow)RecordWindow("Stk", serviceTicketID);
            ActivateToolWindow(window, windowName, window.ActivateWindow);
        }

        public static void OpenSAGSubWindow(int serviceAgreementID, string windowName = "")
        {
            var window = (MainSAGWindow)RecordWindow("SAG", serviceAgreementID);
            ActivateToolWindow(window, windowName, window.ActivateWindow);
        }

        public static void OpenItemSubWindow(int equipmentID, string windowName = "")
        {
            var window = (MainServiceItemWindow)RecordWindow("Itm", equipmentID);
            ActivateToolWindow(window, windowName, window.ActivateWindow);
        }

        public static void OpenHDSubWindow(int helpDeskIncidentID, string windowName = "")
        {
            var window = (MainHDWindow)RecordWindow("HDI", helpDeskIncidentID);
            ActivateToolWindow(window, windowName, window.ActivateWindow);
        }

        public static void OpenAstSubWindow(int assetID)
        {
            var window = (AssetMainWindow)RecordWindow("Ast", assetID);
            window.ActivateWindow("qtAssetInformation", "Asset Information");
        }

        /// <summary>A service agreement's invoicing.</summary>
        public static void ServiceAgreementInvoicing(int serviceAgreementID) => OpenSAGSubWindow(serviceAgreementID, "Invoicing");

        /// <summary>A new service ticket (0) for a company and project, or an existing ticket.</summary>
        public static void STicket(int serviceTicketID, int companyID = 0, int contactID = 0, int projectID = 0)
        {
            if (projectID > 0)
            {
                Functions.ProjectID = projectID;
            }
            if (contactID > 0)
            {
                Functions.ContactID = contactID;
            }
            var window = (MainTicketWindow)RecordWindow("Stk", serviceTicketID);
            if (serviceTicketID == 0)
            {
                window.CompID = companyID;
            }
            window.ActivateWindow("qtTicketInformation", "Service Ticket Information");
        }

        /// <summary>A new service agreement (0) for a company, or an existing one.</summary>
        public static void ServiceAgreement(int serviceAgreementID, int companyID = 0)
        {
            var window = (MainSAGWindow)RecordWindow("SAG", serviceAgreementID);
            if (serviceAgreementID == 0)
            {
                window.CompID = companyID;
            }
            window.ActivateWindow("qtAgreementInformation", "Service Agreement");
        }

        /// <summary>A new serviceable item (0) for a company (and service agreement), or an existing one.</summary>
        public static void ServiceableItem(int equipmentID, int companyID = 0, int projectID = 0, int serviceAgreementID = 0)
        {
            if (projectID > 0)
            {
                Functions.ProjectID = projectID;
            }
            if (serviceAgreementID > 0)
            {
                Functions.ServiceAgreementID = serviceAgreementID;
            }
            var window = (MainServiceItemWindow)RecordWindow("Itm", equipmentID);
            if (equipmentID == 0)
            {
                window.CompID = companyID;
            }
            window.ActivateWindow("qtItemInformation", "Serviceable Item Information");
        }

        /// <summary>Opens the record a history item belongs to.</summary>
        public static void OpenParentItem(int parentID, HistoryType recordType)
        {
            switch (recordType)
            {
                case HistoryType.Project:
                    OpenProjectSubWindow(parentID, "ProjectInformation");
                    break;
                case HistoryType.Company:
                    OpenCompany(parentID);
                    break;
                case HistoryType.Contact:
                    OpenContactSubWindow(parentID, "ContactInformation");
                    break;
                case HistoryType.ServiceAgreement:
                    OpenSAGSubWindow(parentID, "AgreementInformation");
                    break;
                case HistoryType.ServiceTicket:
                    OpenTicketSubWindow(parentID, "TicketInformation");
                    break;
                case HistoryType.ServiceableItem:
                    OpenItemSubWindow(parentID, "ItemInformation");
                    break;
                case HistoryType.HelpDesk:
                    OpenHDSubWindow(parentID, "TicketInformation");
                    break;
                case HistoryType.Asset:
                    OpenAstSubWindow(parentID);
                    break;
            }
        }

        /// <summary>The company explorer, showing a company's locations with the record that asked selected.</summary>
        public static void ExploreLocations(int companyID, DragRecordType recordType, int recordID)
        {
            Functions.CompanyID = companyID;
            Functions.PublicDragType = recordType;
            Functions.RecordID = recordID;
            if (!CheckIfSingletonWindow(typeof(ctlCompanyExplorer).ToString()))
            {
                AddNewMDIWindow(new ctlCompanyExplorer { Text = "Company Explorer - " + GetCompanyTitle(companyID) });
            }
        }

        #endregion

        #region History items (notes, follow-ups, calls, attachments, action items)

        /// <summary>A note window: a new note (0) on the record, or an existing one.</summary>
        public static void OpenNote(HistoryType recordType, int noteID, int parentID, string title = "")
        {
            AddDXToolWindow(new CtlNote(recordType, noteID, parentID), string.IsNullOrEmpty(title) ? "Note" : title);
        }

        /// <summary>A note opened from an alert: the alert and its thread's creator go with it, so the reply reaches them.</summary>
        public static void OpenNoteWithCreator(HistoryType recordType, int noteID, int parentID, int alertID, int creatorID, object reply)
        {
            AddDXToolWindow(new CtlNote(recordType, noteID, parentID, alertID, creatorID, reply as ReplyToAlert), "Note");
        }

        /// <summary>A follow-up window: a new follow-up (0) on the record, or an existing one; from a lead it goes back to the lead window.</summary>
        public static void NewFollowUp(HistoryType recordType, int followUpID, int parentID = 0, string title = "", int salesLeadID = 0, ctlNewLead lead = null)
        {
            ctlFollowUp followUp = lead != null
                ? new ctlFollowUp(recordType, followUpID, parentID, salesLeadID > 0 ? salesLeadID : (int?)null, lead)
                : new ctlFollowUp(recordType, followUpID, parentID);
            AddDXToolWindow(followUp, string.IsNullOrEmpty(title) ? "e-manage Follow-Up Window" : "Follow-Up: " + title);
        }

        /// <summary>The documents attached to a record.</summary>
        public static void OpenAttachmentWindow(HistoryType recordType, int recordID, string title)
        {
            var documents = new ctlAttachDocs(recordType, recordID, recordID, getDivisionFromRecord(recordType, recordID));
            AddV7ToolWindow(documents, "Documents: " + title);
        }

        /// <summary>A phone message for a record ("Company", "Contact", "Service Agreement"…).</summary>
        public static void OpenPhoneCall2(string recordType, int recordID)
        {
            HistoryType type = HistoryTypeFromName(recordType);
            AddDXToolWindow(new CtlNote(type, 0, recordID), "Phone Message");
        }

        internal static HistoryType HistoryTypeFromName(string recordType)
        {
            switch ((recordType ?? "").Replace(" ", "").ToUpperInvariant())
            {
                case "COMPANY":
                    return HistoryType.Company;
                case "CONTACT":
                    return HistoryType.Contact;
                case "PROJECT":
                    return HistoryType.Project;
                case "SERVICEAGREEMENT":
                    return HistoryType.ServiceAgreement;
                case "SERVICETICKET":
                    return HistoryType.ServiceTicket;
                case "SERVICEABLEITEM":
                    return HistoryType.ServiceableItem;
                case "HELPDESK":
                case "HELPDESKINCIDENT":
                    return HistoryType.HelpDesk;
                case "ASSET":
                    return HistoryType.Asset;
                default:
                    return HistoryType.Empty;
            }
        }

        /// <summary>A new action item on a project.</summary>
        public static void OpenActionWindow(int projectID, string projectName)
        {
            AddDXToolWindow(new Project.Action_Items.CreateActionItem(HistoryType.Project, projectID), "New Action Item - " + projectName);
        }

        /// <summary>A new help desk incident for a record of a division.</summary>
        public static void CreateHelpDesk(int recordID, string recordType, int corpDivID)
        {
            switch (HistoryTypeFromName(recordType))
            {
                case HistoryType.Company:
                    Functions.CompanyID = recordID;
                    break;
                case HistoryType.ServiceAgreement:
                    Functions.ServiceAgreementID = recordID;
                    Functions.CompanyID = GetCompanyIDFromServiceAgreementID(recordID);
                    break;
                case HistoryType.Contact:
                    Functions.ContactID = recordID;
                    Functions.CompanyID = GetCompanyIDFromContact(recordID);
                    break;
                case HistoryType.ServiceTicket:
                    Functions.ServiceTicketID = recordID;
                    Functions.CompanyID = GetCompanyIDFromServiceTicketID(recordID);
                    break;
            }
            var window = (MainHDWindow)OpenNewBaseWindow("HDI", 0);
            window.ActivateWindow("qtTicketInformation", "Help Desk Incident Information");
        }

        /// <summary>A new knowledge base article from a help desk incident.</summary>
        public static void NewKBArticle(int helpDeskIncidentID) => AddNewMDIWindow(new KBArticle(0, helpDeskIncidentID) { Text = "New Knowledge Base Article" });

        public static void OpenKBArticleViewer(int kbArticleID) => AddNewMDIWindow(new KBArticle(kbArticleID, 0) { Text = "Knowledge Base Article " + kbArticleID });

        public static void ApproveKBArticle(int kbArticleID) => Execute("Update KBArticles set Approved = 1, ApprovedBy = @UserID, ApprovedDate = getdate() where KBArticleID = @ID", "@UserID", Functions.UserID, "@ID", kbArticleID);

        public static void UnApproveKBArticle(int kbArticleID) => Execute("Update KBArticles set Approved = 0, ApprovedBy = null, ApprovedDate = null where KBArticleID = @ID", "@ID", kbArticleID);

        /// <summary>
        /// A simple action item (e.g. for a new punch list) on a project and order, assigned to a
        /// user. The callers double single quotes for SQL text; the values go as parameters here,
        /// so the doubling is undone.
        /// </summary>
        public static void SendBasicActionItem(string actionItem, int projectID, int assignedToUserID, string submittedBy, DateTime submittedDate, DateTime requiredDate, string status, int urgent, string notes, int percentComplete, int? projectOrderID)
        {
            Execute("Insert ProjectMilestones(ProjectMilestone, ProjectID, UserID, SubmittedBy, SubmittedDate, RequiredDate, Status, Urgent, Notes, AssignedTo, PercentComplete, ProjectOrderID) " +
                    "VALUES(@ActionItem, @ProjectID, @UserID, @SubmittedBy, @SubmittedDate, @RequiredDate, @Status, @Urgent, @Notes, @AssignedTo, @PercentComplete, @ProjectOrderID)",
                "@ActionItem", actionItem, "@ProjectID", projectID, "@UserID", Functions.UserID, "@SubmittedBy", (submittedBy ?? "").Replace("''", "'"),
                "@SubmittedDate", submittedDate, "@RequiredDate", requiredDate, "@Status", status, "@Urgent", urgent, "@Notes", (notes ?? "").Replace("''", "'"),
                "@AssignedTo", assignedToUserID, "@PercentComplete", percentComplete, "@ProjectOrderID", projectOrderID);
        }

        /// <summary>Shows a record's pop-up notes (notes marked to pop up) in a dialog, if it has any.</summary>
        private static void ShowPopUpNotes(string notesView, string idColumn, int recordID, string title)
        {
            var cmd = new SqlCommand("Select Note, Creator, CreateDate from " + notesView + " where " + idColumn + " = @ID and UseAsPopup = 1", new SqlConnection(Functions.ADONet));
            cmd.Parameters.AddWithValue("@ID", recordID);
            var count = new SqlCommand("Select count(*) from " + notesView + " where " + idColumn + " = @ID and UseAsPopup = 1");
            count.Parameters.AddWithValue("@ID", recordID);
            if (Int(PerformScalarQry(count)) > 0)
            {
                AddV7ToolWindowDialog(new CheckPopUpNotes(cmd, null), title);
            }
        }

        public static void CheckChildCompanyNotes(int companyID) => ShowPopUpNotes("CompanyNotesView", "CompanyID", companyID, "Important Company Notes for " + GetCompanyTitle(companyID));

        public static void CheckChildContactNotes(int contactID) => ShowPopUpNotes("ContactNotesView", "ContactID", contactID, "Important Contact Notes for " + GetContactTitle(contactID));

        public static void CheckProjectChildNotes(int projectID) => ShowPopUpNotes("ProjectNotesView", "ProjectID", projectID, "Important Notes for " + GetProjectTitle(projectID));

        public static void CheckServiceAgreementChildNotes(int serviceAgreementID) => ShowPopUpNotes("ServiceAgreementNotesView", "ServiceAgreementID", serviceAgreementID, "Important Notes for Service Agreement # " + serviceAgreementID);

        public static void CheckServiceTicketChildNotes(int serviceTicketID) => ShowPopUpNotes("ServiceTicketNotesView", "ServiceTicketID", serviceTicketID, "Important Notes for Service Ticket # " + serviceTicketID);

        public static void CheckServiceableItemChildNotes(int equipmentID) => ShowPopUpNotes("EquipmentNotesView", "EquipmentID", equipmentID, "Important Notes for Serviceable Item # " + equipmentID);

        public static void CheckHelpDeskIncidentChildNotes(int helpDeskIncidentID) => ShowPopUpNotes("HelpDeskIncidentNotesView", "HelpDeskIncidentID", helpDeskIncidentID, "Important Notes for Help Desk Incident # " + helpDeskIncidentID);

        #endregion

        #region Access to records

        /// <summary>
        /// Whether the user may open a record with these salespeople (a comma-separated list):
        /// with the right to view all, or when the user is one of them.
        /// </summary>
        internal static bool SalespersonAllowed(string salespeople, string viewAllRight)
        {
            if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight(viewAllRight))
            {
                return true;
            }
            string me = (em7User.CurrentUser.PrimeSales ?? "").Trim();
            bool allowed = me.Length > 0 && (salespeople ?? "").Split(',').Any(s => string.Equals(s.Trim(), me, StringComparison.OrdinalIgnoreCase));
            if (!allowed)
            {
                XtraMessageBox.Show("You do not have rights to open this record.", "Access Denied", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return allowed;
        }

        public static bool CheckCompanySecurityV7(string salespeople) => SalespersonAllowed(salespeople, "View All Companies");

        public static bool CheckContactSecurityV7(string salespeople) => SalespersonAllowed(salespeople, "View All Companies");

        public static bool CheckProjectSecurityV7(string salespeople) => SalespersonAllowed(salespeople, "View All Projects");

        /// <summary>Whether the user may open the company: the right to view all, or the company's access list.</summary>
        public static bool CheckCompanySecurityOne(int companyID)
        {
            return jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("View All Companies")
                || Int(Scalar("Select count(*) from CompanyAccess where CompanyID = @ID and UserID = @UserID", "@ID", companyID, "@UserID", Functions.UserID)) > 0;
        }

        public static bool CheckContactSecurityOne(int contactID) => CheckCompanySecurityOne(GetCompanyIDFromContact(contactID));

        #endregion

        #region Reports

        /// <summary>
        /// Opens a report in the report viewer as a tab: the report by name, for the user, the
        /// record (option ID) and its parent (entity ID); the document name is used when it is
        /// saved or e-mailed, the description is the tab's caption.
        /// </summary>
        public static void OpenReport(string reportName, string userID, string recordID, string parentID, string fileName, string description)
        {
            var report = new NewReport(reportName, userID, recordID, parentID, null, null, fileName ?? "") { Text = description };
            AddNewMDIWindow(report);
        }

        /// <summary>A project report (e.g. "ProjectInfo", "FinalProfitQB").</summary>
        public static void PrintProjectReportTelerik(int projectID, string reportName)
        {
            OpenReport(reportName, Functions.UserID.ToString(), projectID.ToString(), projectID.ToString(), reportName + " " + projectID, reportName + " for Project " + projectID);
        }

        /// <summary>A project report; the older report format is retired, so the same report opens in the viewer.</summary>
        public static void PrintProjectReport(int projectID, string reportName) => PrintProjectReportTelerik(projectID, reportName);

        /// <summary>The quote of a project (its most likely quote).</summary>
        public static void PrintMostLikelyQuoteTelerik(int quoteID, int projectID)
        {
            OpenReport("Quote", Functions.UserID.ToString(), quoteID.ToString(), projectID.ToString(), "Quote " + quoteID, "Quote " + quoteID + " for Project " + projectID);
        }

        /// <summary>The deposit invoice of a quote.</summary>
        public static void PrintDepositInvoice(int quoteID, int projectID)
        {
            OpenReport("DepositInvoice", Functions.UserID.ToString(), quoteID.ToString(), projectID.ToString(), "Deposit Invoice " + quoteID, "Deposit Invoice for Project " + projectID);
        }

        /// <summary>
        /// A custom report with named parameter values. The report object is the data layer's
        /// report record; its ReportName (or Name) names the report.
        /// </summary>
        public static void ViewReportHelper(object report, List<string> parameterNames, List<string> parameterValues)
        {
            if (report == null)
            {
                return;
            }
            Type type = report.GetType();
            string reportName = Convert.ToString((type.GetProperty("ReportName") ?? type.GetProperty("Name"))?.GetValue(report));
            var parameters = new TelerikParameterCollection();
            for (int i = 0; i < parameterNames.Count; i++)
            {
                var parameter = new TelerikReportParameter(0, parameterNames[i], "String", em7User.CurrentUser.FullName, Functions.UserID, DateTime.Now, 0, parameterNames[i], "");
                parameter.BaseValue = i < parameterValues.Count ? parameterValues[i] : null;
                parameters.Add(parameter);
            }
            AddNewMDIWindow(new ctlCustomReportViewer(reportName, parameters, true) { Text = reportName });
        }

        #endregion

        #region Documents

        /// <summary>The open documents of the recent list (the nodes the user selected).</summary>
        public static void OpenDocument()
        {
            foreach (DictionaryEntry entry in Functions.RecordArray)
            {
                if (entry.Value is DocumentNode node && node.Doc != null)
                {
                    DocumentManager.OpenDocument(node.Doc);
                }
            }
        }

        private static readonly Dictionary<string, DocumentMapping.DocumentTypes> DocumentTables = new Dictionary<string, DocumentMapping.DocumentTypes>(StringComparer.OrdinalIgnoreCase)
        {
            ["CompanyDocuments"] = DocumentMapping.DocumentTypes.Company,
            ["ContactDocuments"] = DocumentMapping.DocumentTypes.Contact,
            ["ProjectDocuments"] = DocumentMapping.DocumentTypes.Project,
            ["ProjectPunchListItemDocuments"] = DocumentMapping.DocumentTypes.ProjectPunchList,
            ["ServiceAgreementDocuments"] = DocumentMapping.DocumentTypes.ServiceAgreement,
            ["ServiceTicketDocuments"] = DocumentMapping.DocumentTypes.ServiceTicket,
            ["EquipmentDocuments"] = DocumentMapping.DocumentTypes.ServiceableItem,
            ["EmployeeDocuments"] = DocumentMapping.DocumentTypes.Employee,
            ["CompanyAssetDocuments"] = DocumentMapping.DocumentTypes.Asset,
            ["HelpDeskIncidentDocuments"] = DocumentMapping.DocumentTypes.HelpDeskIncident,
            ["MyCompanyDocuments"] = DocumentMapping.DocumentTypes.MyCompanyDocument,
            ["KBArticleDocuments"] = DocumentMapping.DocumentTypes.KBArticle,
        };

        /// <summary>A stored document of a record's document table by its ID, ready to open, save or mail.</summary>
        public static Document BuildDocument(string tableName, int documentID)
        {
            var map = new DocumentMapping(DocumentTables[tableName]);
            DataTable dt = Query("Select * from " + map.Table + " where " + map.Column + " = @ID", "@ID", documentID);
            var doc = new Document();
            map.DocumentID = documentID;
            if (dt.Rows.Count > 0)
            {
                DataRow r = dt.Rows[0];
                string Column(string name) => dt.Columns.Contains(name) ? Text(r[name]) : "";
                map.MapID = dt.Columns.Contains(map.MapColumn) ? Int(r[map.MapColumn]) : 0;
                doc.DocumentName = Column("DocumentName");
                doc.OriginalFileName = Column("OriginalFileName");
                doc.SecurityLevel = Column("SecurityLevel");
                doc.EMDocumentType = Column("DocumentType");
                if (dt.Columns.Contains("CreateDate") && r["CreateDate"] != DBNull.Value)
                {
                    doc.EMCreateDate = Convert.ToDateTime(r["CreateDate"]);
                }
                if (dt.Columns.Contains("UserID"))
                {
                    doc.UserID = Int(r["UserID"]);
                }
            }
            doc.DocumentMap = map;
            return doc;
        }

        /// <summary>
        /// Records a stored document the user downloaded to edit (the open documents list): where
        /// it came from, where it was saved and its security, so the changes can be saved back.
        /// </summary>
        public static void AddDocument(string tableMapping, int documentID, string savedFilePath, string columnMapping, int columnMappingID, string securityLevel, string fileExtension)
        {
            DataTable docs = Functions.DocsDataTable;
            if (docs == null)
            {
                return;
            }
            DataRow row = docs.NewRow();
            row["DocumentID"] = documentID;
            row["FriendlyName"] = Path.GetFileName(savedFilePath);
            row["Path"] = savedFilePath;
            row["DocumentType"] = fileExtension ?? "";
            row["Public"] = 0;
            row["CustomerViewable"] = 0;
            row["CreatedBy"] = em7User.CurrentUser.FullName;
            row["TableMapping"] = tableMapping;
            row["ColumnMapping"] = columnMapping;
            row["ColumnMappingID"] = columnMappingID;
            row["IDColumnMapping"] = columnMapping;
            row["AllowModify"] = 1;
            row["SecurityLevel"] = securityLevel ?? "";
            docs.Rows.Add(row);
        }

        /// <summary>Lets the user pick a file: its path and name go into the two boxes.</summary>
        public static void OpenADocument(System.Windows.Forms.OpenFileDialog dialog, UltraTextEditor pathBox, UltraTextEditor nameBox, Form owner)
        {
            if (dialog.ShowDialog(owner) == DialogResult.OK)
            {
                pathBox.Text = dialog.FileName;
                nameBox.Text = Path.GetFileNameWithoutExtension(dialog.FileName);
            }
        }

        /// <summary>
        /// Files the selected temporary documents with a record: each is moved to the record
        /// (security, document type, the record type and number, retention) by MoveTempDocs, and
        /// listeners are told.
        /// </summary>
        public static void CommitToRecord(UltraGrid grid, string securityLevel, string documentType, string attachTo, int recordID, object retentionDate)
        {
            HistoryType recordType = HistoryTypeFromName(attachTo);
            foreach (UltraGridRow row in grid.Selected.Rows)
            {
                using (var cmd = new SqlCommand("MoveTempDocs") { CommandType = CommandType.StoredProcedure })
                {
                    cmd.Parameters.AddWithValue("@TempDocumentID", row.Cells["TempDocumentID"].Value);
                    cmd.Parameters.AddWithValue("@SecurityLevel", securityLevel ?? "");
                    cmd.Parameters.AddWithValue("@DocumentType", documentType ?? "");
                    cmd.Parameters.AddWithValue("@RecordType", attachTo ?? "");
                    cmd.Parameters.AddWithValue("@RecordID", recordID);
                    cmd.Parameters.AddWithValue("@RetentionDate", retentionDate is DateTime date ? (object)date : DBNull.Value);
                    PerformUpdateQry(cmd);
                }
            }
            OnTempDocumentMovedToRecord(recordType, recordID);
        }

        /// <summary>Writes the project's file for the document filing program (InfoLinx): the project's fields, delimited as set up.</summary>
        public static void CreateInfoLinxProjectFile(int projectID)
        {
            string folder = em7User.CurrentUser.InfoLinxPath;
            if (string.IsNullOrEmpty(folder) || projectID <= 0)
            {
                return;
            }
            DataTable dt = Query("Select P.ProjectID, P.JobNumber, P.ProjectName, C.CompanyName from Projects P inner join Companies C on C.CompanyID = P.CompanyID where P.ProjectID = @ID", "@ID", projectID);
            if (dt.Rows.Count == 0)
            {
                return;
            }
            string delimiter = string.IsNullOrEmpty(em7User.CurrentUser.InfoLinxDelimiter) ? "," : em7User.CurrentUser.InfoLinxDelimiter;
            string line = string.Join(delimiter, dt.Rows[0].ItemArray.Select(Text));
            Directory.CreateDirectory(folder);
            System.IO.File.WriteAllText(Path.Combine(folder, projectID + ".txt"), line + Environment.NewLine);
        }

        /// <summary>The shell preview of the documents windows: text and mail previews use the plain preview.</summary>
        public static void ApplyPreviewHandlerOverrides(Jam.Shell.LoadPreviewEventArgs e)
        {
            string extension = Path.GetExtension(e.FileName ?? "").ToLowerInvariant();
            if (extension == ".txt" || extension == ".csv" || extension == ".log" || extension == ".xml")
            {
                e.UseTextPreview = true;
            }
        }

        #endregion

        #region Pictures

        /// <summary>
        /// Puts the picture on the clipboard into a picture box and saves it as the record's
        /// picture: "bItm" a BOM item, "CompLogo" a company logo.
        /// </summary>
        public static void AddCopiedImageToPictureBox(ref PictureEdit picture, string recordType, int recordID)
        {
            if (!Clipboard.ContainsImage())
            {
                XtraMessageBox.Show("There is no picture on the clipboard.", "Paste Picture", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Image image = Clipboard.GetImage();
            picture.Image = recordType == "CompLogo" ? ResizeImagesCustom(image, 256, 256, "png") : ResizeImagesLarge(image);
            byte[] bytes = ImageBytes(picture.Image, "png");
            if (recordType == "CompLogo")
            {
                Execute("Update Companies set MainPicture = @Picture where CompanyID = @ID", "@Picture", bytes, "@ID", recordID);
            }
            else if (recordType == "bItm")
            {
                Execute("Update ProjectBOMItems set Picture = @Picture where BOMItemID = @ID", "@Picture", bytes, "@ID", recordID);
            }
        }

        /// <summary>An employee's picture into a picture box (left empty when there is none).</summary>
        public static void LoadEmployeePicture(UltraPictureBox pictureBox, int employeeID)
        {
            if (Scalar("Select Picture from EmployeePictures where EmployeeID = @ID", "@ID", employeeID) is byte[] bytes && bytes.Length > 0)
            {
                pictureBox.Image = Image.FromStream(new MemoryStream(bytes));
            }
        }

        #endregion

        #region Letters and lists of contacts

        /// <summary>A contact as a letter recipient in a list view: name, company and address (key the contact ID).</summary>
        public static void LoadAContact(int contactID, UltraListView view) => AddContactItem(contactID, view, 0, false);

        /// <summary>A contact from a sales lead (the lead is kept on the item).</summary>
        public static void LoadAContact2(int contactID, UltraListView view, int salesLeadID) => AddContactItem(contactID, view, salesLeadID, false);

        /// <summary>A contact whose letter goes to the contact's company address.</summary>
        public static void LoadAContact3(int contactID, UltraListView view) => AddContactItem(contactID, view, 0, false);

        /// <summary>A contact as an e-mail recipient (only with a work e-mail address).</summary>
        public static void LoadAContactEmail(int contactID, UltraListView view) => AddContactItem(contactID, view, 0, true);

        private static void AddContactItem(int contactID, UltraListView view, int salesLeadID, bool needsEmail)
        {
            string key = contactID.ToString(CultureInfo.InvariantCulture);
            if (view.Items.Exists(key))
            {
                return;
            }
            DataTable dt = Query("Select T.ContactName, T.WorkEmail, T.CompanyID from Contacts T where T.ContactID = @ID and T.Deleted = 0", "@ID", contactID);
            if (dt.Rows.Count == 0 || (needsEmail && Text(dt.Rows[0]["WorkEmail"]).Length == 0))
            {
                return;
            }
            var item = new UltraListViewItem(needsEmail ? Text(dt.Rows[0]["ContactName"]) + " <" + Text(dt.Rows[0]["WorkEmail"]) + ">" : Text(dt.Rows[0]["ContactName"]) + Environment.NewLine + CompanyAddressBlock(Int(dt.Rows[0]["CompanyID"])), new object[0]);
            item.Key = key;
            item.Tag = salesLeadID > 0 ? (object)salesLeadID : contactID;
            view.Items.Add(item);
        }

        /// <summary>The salespeople with sales credit on a project (key the row ID, text the name and credit).</summary>
        public static void LoadProjectSalespeopleInfra(UltraListView view, int projectID) => FillSalespeople(view, "Select ProjectSalespersonID, rtrim(Salesperson), SalesCredit from ProjectSalespeople where ProjectID = @ID and SalesCredit > 0", projectID);

        public static void LoadSAGSalespeopleInfra(UltraListView view, int serviceAgreementID) => FillSalespeople(view, "Select ServiceAgreementSalespersonID, rtrim(Salesperson), SalesCredit from ServiceAgreementSalespeople where ServiceAgreementID = @ID", serviceAgreementID);

        public static void LoadSTSalespeopleInfra(UltraListView view, int serviceTicketID) => FillSalespeople(view, "Select ServiceTicketSalespersonID, rtrim(Salesperson), SalesCredit from ServiceTicketSalespeople where ServiceTicketID = @ID", serviceTicketID);

        private static void FillSalespeople(UltraListView view, string sql, int recordID)
        {
            view.Items.Clear();
            foreach (DataRow row in Query(sql, "@ID", recordID).Rows)
            {
                var item = new UltraListViewItem(Text(row[1]) + " (" + Convert.ToDecimal(row[2]).ToString("P0", CultureInfo.CurrentCulture) + ")", new object[0]);
                item.Key = row[0].ToString();
                item.Tag = row[0];
                view.Items.Add(item);
            }
        }

        #endregion

        #region Orders, purchase orders and parts grids

        /// <summary>A new, empty order of a project; returns its ID.</summary>
        public static int CreateNewOrder(int projectID)
        {
            using (var cmd = new SqlCommand("Insert ProjectOrderEntry(ProjectID, Name, UserID, CreateDate, CompanyID) Select @ProjectID, 'Order ' + cast((Select count(*) + 1 from ProjectOrderEntry where ProjectID = @ProjectID) as varchar(10)), @UserID, getdate(), CompanyID from Projects where ProjectID = @ProjectID; Select cast(scope_identity() as int)"))
            {
                cmd.Parameters.AddWithValue("@ProjectID", projectID);
                cmd.Parameters.AddWithValue("@UserID", Functions.UserID);
                return Int(PerformScalarQry(cmd));
            }
        }

        /// <summary>A project's orders in a grid, the given order selected (else the first).</summary>
        public static void LoadProjectOrdersGrid(int orderID, int projectID, UltraGrid grid, GridTemplate template)
        {
            grid.DataSource = Query("Select * from ProjectOrdersViewV7 where ProjectID = @ID order by CreateDate Desc", "@ID", projectID);
            UltraGridRow selected = grid.Rows.Cast<UltraGridRow>().FirstOrDefault(r => Int(r.Cells["ProjectOrderID"].Value) == orderID) ?? grid.Rows.Cast<UltraGridRow>().FirstOrDefault();
            if (selected != null)
            {
                selected.Selected = true;
                grid.ActiveRow = selected;
            }
        }

        /// <summary>The purchase orders of a record (by its ID column, e.g. "ProjectID" or "ServiceTicketID") in a grid.</summary>
        public static void ListPurchaseOrders(string recordID, string idColumn, UltraGrid grid, GridTemplate template)
        {
            if (idColumn != "ProjectID" && idColumn != "ServiceTicketID")
            {
                throw new ArgumentException("Purchase orders are listed by project or service ticket.", nameof(idColumn));
            }
            grid.DataSource = Query("Select * from ProjectPurchaseOrders where " + idColumn + " = @ID and Deleted = 0 order by POID desc", "@ID", int.Parse(recordID, CultureInfo.InvariantCulture));
        }

        /// <summary>The parts a search or catalog query finds in a grid; the add quantity column is there only for users who may edit BOMs.</summary>
        public static void BuildPartsGrid(string sql, UltraGrid grid, string layoutName, string gridName, GridTemplate template, bool canEditBOM)
        {
            DataTable parts = CreateDataTable(sql);
            parts.TableName = gridName;
            if (!parts.Columns.Contains("AddQty"))
            {
                parts.Columns.Add("AddQty", typeof(decimal));
            }
            template.GridName = gridName;
            grid.DataSource = parts;
            if (grid.DisplayLayout.Bands.Count > 0 && grid.DisplayLayout.Bands[0].Columns.Exists("AddQty"))
            {
                grid.DisplayLayout.Bands[0].Columns["AddQty"].Hidden = !canEditBOM;
            }
        }

        /// <summary>
        /// Remembers what is being dragged: the selected grid rows (keyed by the ID column when
        /// given, else their position), tree nodes and list items (keyed by their keys). Group-by
        /// rows of an aging window are left out. The document type goes with documents.
        /// </summary>
        public static void AddToRecordArray(SelectedRowsCollection rows, SelectedNodesCollection nodes = null, IEnumerable items = null, string documentType = "", string idColumn = null, string typeColumn = null, bool isAgingWindow = false)
        {
            Functions.RecordArray.Clear();
            if (!string.IsNullOrEmpty(documentType))
            {
                Functions.CurrentDocumentType = documentType;
            }
            if (rows != null)
            {
                foreach (UltraGridRow row in rows)
                {
                    if (isAgingWindow && row.IsGroupByRow)
                    {
                        continue;
                    }
                    object key = !string.IsNullOrEmpty(idColumn) && row.Band.Columns.Exists(idColumn) ? row.Cells[idColumn].Value : row.Index;
                    if (!Functions.RecordArray.ContainsKey(key))
                    {
                        Functions.RecordArray.Add(key, row);
                    }
                }
            }
            if (nodes != null)
            {
                foreach (UltraTreeNode node in nodes)
                {
                    if (!Functions.RecordArray.ContainsKey(node.Key))
                    {
                        Functions.RecordArray.Add(node.Key, node);
                    }
                }
            }
            if (items != null)
            {
                foreach (object item in items)
                {
                    object key = item is UltraListViewItem listItem ? listItem.Key : item;
                    if (!Functions.RecordArray.ContainsKey(key))
                    {
                        Functions.RecordArray.Add(key, item);
                    }
                }
            }
        }

        /// <summary>Hides the pay rate columns of a grid from users who may not see employee pay rates.</summary>
        public static void RemoveEmployeeRatesIfAppropriate(ref UltraGrid grid)
        {
            if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Employee Pay Rates are visible to user"))
            {
                return;
            }
            foreach (UltraGridBand band in grid.DisplayLayout.Bands)
            {
                foreach (string column in new[] { "PayRate", "OvertimeRate", "ActualCostHr", "BillRate", "Salary" })
                {
                    if (band.Columns.Exists(column))
                    {
                        band.Columns[column].Hidden = true;
                        band.Columns[column].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                    }
                }
            }
        }

        /// <summary>The default ship-to of a project (its company's default ship-to, else the company) on the label.</summary>
        public static void LoadDefaultShipTo(int projectID, UltraComboEditor shipVia, DropCompanyLabel label)
        {
            label.RecordID = Int(Scalar("Select isnull(C.DefaultShipTo, C.CompanyID) from Companies C inner join Projects P on P.CompanyID = C.CompanyID where P.ProjectID = @ID", "@ID", projectID));
        }

        /// <summary>An order's ship-to, ship via and requested ship date.</summary>
        public static void LoadDefaultShipTo2(int projectOrderID, UltraComboEditor shipVia, DropCompanyLabel label, UltraDateTimeEditor requestedShipDate)
        {
            DataTable dt = Query("Select O.ShipTo, O.ShipVia, O.RequestedShip, P.CompanyID from ProjectOrderEntry O inner join Projects P on P.ProjectID = O.ProjectID where O.ProjectOrderID = @ID", "@ID", projectOrderID);
            if (dt.Rows.Count == 0)
            {
                return;
            }
            DataRow r = dt.Rows[0];
            label.RecordID = r["ShipTo"] != DBNull.Value ? Int(r["ShipTo"]) : Int(r["CompanyID"]);
            if (shipVia != null && Text(r["ShipVia"]).Length > 0)
            {
                shipVia.Text = Text(r["ShipVia"]);
            }
            if (requestedShipDate != null && r["RequestedShip"] != DBNull.Value)
            {
                requestedShipDate.Value = r["RequestedShip"];
            }
        }

        /// <summary>A service ticket's ship-to (the procedure GetShipToFromServiceTicket decides it).</summary>
        public static void LoadDefaultShipToST(int serviceTicketID, DropCompanyLabel label)
        {
            using (var cmd = new SqlCommand("GetShipToFromServiceTicket") { CommandType = CommandType.StoredProcedure })
            {
                cmd.Parameters.AddWithValue("@ServiceTicketID", serviceTicketID);
                label.RecordID = Int(PerformScalarQry(cmd));
            }
        }

        #endregion

        #region Work the database does (stored procedures)

        private static void RunProcedure(string name, params object[] nameValuePairs)
        {
            using (var cmd = new SqlCommand(name) { CommandType = CommandType.StoredProcedure })
            {
                AddParameters(cmd, nameValuePairs);
                PerformUpdateQry(cmd);
            }
        }

        /// <summary>Re-figures the quantities of a quote option's auto parts (direct bill or not, by the pricing type).</summary>
        public static void UpdateAllAutoPartQtys(int optionID, bool directBill = false, string pricingType = "") => RunProcedure("UpdateAllAutoPartQtys", "@ProjectOptionID", optionID, "@DirectBill", directBill ? 1 : 0, "@PricingType", pricingType ?? "");

        /// <summary>Adds the parts new to a project's orders to its quote.</summary>
        public static void AddNewPartsToQuoteByProject(int projectID) => RunProcedure("AddNewPartsToQuoteByProject", "@ProjectID", projectID);

        /// <summary>Marks a BOM item changed (who and when) in its change history.</summary>
        public static void LogBOMChangeHistory(int bomItemID)
        {
            Execute("Insert ProjectBOMItemChangesHistory(ProjectID, BOMItemID, ProjectBOMID, ProjectPhaseID, ProjectOptionID, UserID, CreateDate, ChangeMade, ChangeMadBy, ChangeDate) " +
                    "Select ProjectID, BOMItemID, ProjectBOMID, ProjectPhaseID, ProjectOptionID, @UserID, getdate(), 'Modified', @By, getdate() from ProjectBOMItems where BOMItemID = @ID",
                "@UserID", Functions.UserID, "@By", em7User.CurrentUser.FullName, "@ID", bomItemID);
        }

        /// <summary>Records one changed value of a BOM item (column, caption, type, old and new value).</summary>
        public static void SaveBOMChangeFrom(string changedFrom, string changedTo, string columnKey, string columnCaption, string dataType, int bomItemID, DragRecordType recordType)
        {
            Execute("Insert ProjectBOMItemChangesHistory(ProjectID, BOMItemID, ProjectBOMID, ProjectPhaseID, ProjectOptionID, UserID, CreateDate, ChangeMade, ChangeMadBy, ChangeDate, ChangeColumnKey, ChangeColumnCaption, ChangeColumnDataType, ChangedFromValue, ChangedToValue, BetaBOM) " +
                    "Select ProjectID, BOMItemID, ProjectBOMID, ProjectPhaseID, ProjectOptionID, @UserID, getdate(), 'Changed', @By, getdate(), @Key, @Caption, @Type, @From, @To, @Beta from ProjectBOMItems where BOMItemID = @ID",
                "@UserID", Functions.UserID, "@By", em7User.CurrentUser.FullName, "@Key", columnKey, "@Caption", columnCaption, "@Type", dataType,
                "@From", changedFrom, "@To", changedTo, "@Beta", recordType == DragRecordType.BOMPart ? 0 : 1, "@ID", bomItemID);
        }

        /// <summary>Applies a new vendor acknowledgement to its purchase order's items and orders.</summary>
        public static void AcknowledgmentAdded(int acknowledgementID) => RunProcedure("AcknowledgmentAdded", "@ProjectPOAcknowledgementID", acknowledgementID);

        /// <summary>Allocates the order's stock from inventory.</summary>
        public static void InsertInventory(int projectOrderID) => RunProcedure("InsertInventory", "@ProjectOrderID", projectOrderID, "@UserID", Functions.UserID);

        /// <summary>Marks an order's installation item on the calendar as having all its product.</summary>
        public static void AllProductReceivedUpdateCalendarItem(int projectOrderID) => Execute("Update ProjectInstallationSchedule set AllProductReceived = 1 where ProjectOrderID = @ID", "@ID", projectOrderID);

        public static void NotAllProductReceivedUpdateCalendarItem(int projectOrderID) => Execute("Update ProjectInstallationSchedule set AllProductReceived = 0 where ProjectOrderID = @ID", "@ID", projectOrderID);

        /// <summary>A quick quote project for a pool company order (company, contact, order, salesperson, and the options asked).</summary>
        public static void CreateQuickQuote3(int companyID, int contactID, int quickQuoteOrderID, string salesperson, int poolCompanyID, int corpDivID, int userID, int projectType, int templateID)
        {
            using (var cmd = new SqlCommand("CreateQuickQuote3") { CommandType = CommandType.StoredProcedure })
            {
                AddParameters(cmd, new object[] { "@CompanyID", companyID, "@ContactID", contactID, "@QuickQuoteOrderID", quickQuoteOrderID, "@Salesperson", salesperson ?? "", "@PoolCompanyID", poolCompanyID, "@CorporateDivisionID", corpDivID, "@UserID", userID, "@ProjectType", projectType, "@TemplateID", templateID });
                int projectID = Int(PerformScalarQry(cmd));
                if (projectID > 0)
                {
                    OpenProjectSubWindow(projectID, "QuickQuote");
                }
            }
        }

        /// <summary>Figures a time sheet entry's regular, overtime and double time hours and its cost.</summary>
        public static void FigureHours(int timeSheetID, DateTime workDate, DateTime startOfWeek, DateTime endTime, double lunchHours, decimal adminTime, int employeeID, short payType)
        {
            RunProcedure("FigureHours", "@TimeClockID", timeSheetID, "@WorkDate", workDate, "@StartOfWeek", startOfWeek, "@EndTime", endTime, "@LunchHours", lunchHours,
                "@AdminTime", adminTime, "@EmployeeID", employeeID, "@PayType", payType, "@NoDTHours", Functions.NoDTHours ? 1 : 0);
        }

        /// <summary>Completes a service ticket (or takes the completion back), as the button's caption says; the caption is returned as it was.</summary>
        public static string compTicket(int serviceTicketID, string caption)
        {
            if (caption == "Complete This Ticket")
            {
                Execute("Update ServiceTickets set CompletedDate = getdate(), CompletedBy = @By where ServiceTicketID = @ID", "@By", em7User.CurrentUser.FullName, "@ID", serviceTicketID);
            }
            else
            {
                Execute("Update ServiceTickets set CompletedDate = null, CompletedBy = null where ServiceTicketID = @ID", "@ID", serviceTicketID);
            }
            return caption;
        }

        /// <summary>Checks the QuickBooks set-up of a QuickBooks user: a division without a company file is reported.</summary>
        public static void CheckQuickBooks()
        {
            if (!Functions.UseQuickBooks)
            {
                return;
            }
            foreach (CorporateDivision division in em7User.CurrentUser.GrantedCorporateDivisions)
            {
                if (!division.HasQBFile)
                {
                    GenerateShowInfo2("QuickBooks", "The division " + division.Name + " has no QuickBooks company file set up.", false, "");
                }
            }
        }

        #endregion

        #region Calendar and Outlook

        /// <summary>How far past due a date is (today and later is current).</summary>
        public static DueType GetDueType(DateTime dueDate)
        {
            int days = (DateTime.Today - dueDate.Date).Days;
            if (days <= 0)
            {
                return DueType.Current;
            }
            if (days <= 30)
            {
                return DueType.ZeroToThirty;
            }
            if (days <= 60)
            {
                return DueType.ThiryOneToSixty;
            }
            return days <= 90 ? DueType.SixtyOneToNinety : DueType.OverNinety;
        }

        /// <summary>Loads a calendar owner's events (the view's criteria are SQL text starting with " and") into the main calendar.</summary>
        public static void LoadCalendar(Owner owner, int userID, string criteria, string onBehalfCriteria)
        {
            var calendar = Functions.ShowExplorer.UltraCalendarInfo1;
            foreach (DataRow row in Query("Select * from Events where UserID = @UserID" + (criteria ?? "") + (onBehalfCriteria ?? ""), "@UserID", userID).Rows)
            {
                AddAppointment(calendar, owner, row);
            }
        }

        /// <summary>An event as an appointment of an owner; its Tag holds the event's ID and Outlook entry.</summary>
        private static Appointment AddAppointment(UltraCalendarInfo calendar, Owner owner, DataRow row)
        {
            var appt = new Appointment(Convert.ToDateTime(row["StartDate"]), Convert.ToDateTime(row["EndDate"]));
            appt.Subject = Text(row["Subject"]);
            appt.Description = Text(row["Description"]);
            appt.Owner = owner;
            appt.Tag = new AppointmenV7 { EventID = Int(row["EventID"]), OutlookID = row.Table.Columns.Contains("EntryID") ? Text(row["EntryID"]) : "" };
            calendar.Appointments.Add(appt);
            return appt;
        }

        /// <summary>Adds one event (by its ID) to its owner's calendar and returns the appointment (null for an unknown event).</summary>
        public static Appointment AddOneAppointmentToUltraCalendarInfo(int eventID)
        {
            DataTable dt = Query("Select * from Events where EventID = @ID", "@ID", eventID);
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            var calendar = Functions.ShowExplorer.UltraCalendarInfo1;
            string ownerKey = Text(dt.Rows[0]["UserID"]);
            Owner owner = calendar.Owners.Exists(ownerKey) ? calendar.Owners[ownerKey] : calendar.Owners.UnassignedOwner;
            return AddAppointment(calendar, owner, dt.Rows[0]);
        }

        public static void AddOneCalendarAppt(int eventID) => AddOneAppointmentToUltraCalendarInfo(eventID);

        /// <summary>A dismissed reminder turns the event's alarm off ("Reminder.Dismissed"); a snoozed one rings again later and keeps it.</summary>
        public static void UpdateSnoozedOrDismissed(Appointment appt, string state)
        {
            if (state == "Reminder.Dismissed" && appt.Tag is AppointmenV7 evt)
            {
                Execute("Update Events set Alarm = 0 where EventID = @ID", "@ID", evt.EventID);
            }
        }

        /// <summary>Deletes the appointments the user confirmed deleting: their events, Outlook items and calendar entries.</summary>
        public static void BuildAppointmentDeleteText(IEnumerable appointments)
        {
            var calendar = Functions.ShowExplorer.UltraCalendarInfo1;
            foreach (Appointment appt in appointments.Cast<Appointment>().ToList())
            {
                if (appt.Tag is AppointmenV7 evt)
                {
                    Execute("Delete From Events where EventID = @ID", "@ID", evt.EventID);
                    if (!string.IsNullOrEmpty(evt.OutlookID) && em7User.CurrentUser.IntegrateOutlookCalendar)
                    {
                        DeleteOutlookEvent(evt.OutlookID);
                    }
                }
                calendar.Appointments.Remove(appt);
            }
        }

        /// <summary>Connects to Outlook (and its security manager) unless Outlook is turned off for the user.</summary>
        public static void OpenOutlookConnection()
        {
            if (Functions.DisableOutlook || Functions.olApp != null)
            {
                return;
            }
            Type outlook = Type.GetTypeFromProgID("Outlook.Application");
            Functions.OutlookInstalled = outlook != null;
            if (outlook == null)
            {
                return;
            }
            Functions.olApp = (Microsoft.Office.Interop.Outlook.Application)Activator.CreateInstance(outlook);
            if (Functions.SecurityManager1 == null)
            {
                Functions.SecurityManager1 = new AddinExpress.Outlook.SecurityManager();
            }
            // The security manager stops Outlook's prompts while the program reads and sends mail.
            Functions.SecurityManager1.ConnectTo(Functions.olApp);
            Functions.SecurityManager1.DisableOOMWarnings = true;
            Functions.SecurityManager1.DisableSMAPIWarnings = true;
            Functions.SecurityManager1.DisableCDOWarnings = true;
        }

        /// <summary>Copies a calendar appointment's times and text to its Outlook item.</summary>
        public static void UpdateOutlookEvent(string entryID, Appointment appt)
        {
            if (string.IsNullOrEmpty(entryID))
            {
                return;
            }
            OpenOutlookConnection();
            if (Functions.olApp?.Session.GetItemFromID(entryID) is Microsoft.Office.Interop.Outlook.AppointmentItem item)
            {
                item.Start = appt.StartDateTime;
                item.End = appt.EndDateTime;
                item.Subject = appt.Subject;
                item.Body = appt.Description;
                item.Save();
            }
        }

        public static void DeleteOutlookEvent(string entryID)
        {
            if (string.IsNullOrEmpty(entryID))
            {
                return;
            }
            OpenOutlookConnection();
            if (Functions.olApp?.Session.GetItemFromID(entryID) is Microsoft.Office.Interop.Outlook.AppointmentItem item)
            {
                item.Delete();
            }
        }

        /// <summary>The user's map starting point: the coordinates of the company chosen as the starting location.</summary>
        public static void GetMapStartingLocationLatLong(int companyID)
        {
            DataTable dt = Query("Select Latitude, Longitude from Companies where CompanyID = @ID", "@ID", companyID);
            if (dt.Rows.Count > 0)
            {
                em7User.CurrentUser.MapStartingLat = Text(dt.Rows[0]["Latitude"]);
                em7User.CurrentUser.MapStartingLong = Text(dt.Rows[0]["Longitude"]);
            }
        }

        /// <summary>Adds the program's shortcut to the Start menu under the notification application ID, so its toasts show.</summary>
        public static void AddEmanageShortcutToStartMenu(string applicationID, bool replace) => AddStartMenuShortcut("e-manage", applicationID, replace);

        public static void AddMirevikShortcutToStartMenu(string applicationID, bool replace) => AddStartMenuShortcut("mirevik", applicationID, replace);

        private static void AddStartMenuShortcut(string name, string applicationID, bool replace)
        {
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.Programs);
            string path = Path.Combine(folder, name + ".url");
            if (System.IO.File.Exists(path) && !replace)
            {
                return;
            }
            Directory.CreateDirectory(folder);
            System.IO.File.WriteAllText(path, "[InternetShortcut]\r\nURL=file:///" + Application.ExecutablePath.Replace('\\', '/') + "\r\nIconIndex=0\r\nIconFile=" + Application.ExecutablePath + "\r\n");
        }

        #endregion
    }
}
