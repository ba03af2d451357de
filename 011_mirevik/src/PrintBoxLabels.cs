/*
 * Lets the user pick a variety, farm and field source, enter a box quantity, dig date and label
 * count, and print that many box labels. Each selection updates a matching label in the on-screen
 * preview. Printing goes through four stages in order. First it inserts one Boxes row per label
 * and collects the new ids. Then it writes those boxes, read back from mrgBoxView, to a delimited
 * text file. Next it opens the BoxLabel.dot template in Word and attaches that file as the
 * mail-merge data source, turning column names found in the template into merge fields. Finally it
 * merges to a new document and marks the user's unprinted boxes as printed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Word = Microsoft.Office.Interop.Word;

namespace mirevik
{
    public partial class PrintBoxLabels : UserControl
    {
        public PrintBoxLabels()
        {
            InitializeComponent();

            // Fills the farm and variety combos from the database on one connection. Each item's
            // DataValue holds the id, which the print handler later reads through
            // SelectedItem.DataValue, and its display text holds the name. Only companies flagged
            // isFarm are listed. Both readers must be closed before the next command runs on the
            // same connection.
            SqlConnection em7Con = new SqlConnection(Functions.ADONet);
            SqlCommand cmd = new SqlCommand("", em7Con);
            em7Con.Open();
            cboFarms.Items.Clear();
            cmd.CommandText = "Select CompanyID, rtrim(CompanyName) + ' - ' + rtrim(LocationName) from Companies where isFarm = 1 order by LocationName";
            var reader = cmd.ExecuteReader();
            while (reader.Read())
                cboFarms.Items.Add(reader[0], Conversions.ToString(reader[1]));
            reader.Close();
            cboVarieties.Items.Clear();
            cmd.CommandText = "Select partid, rtrim(description) from parts order by description";
            reader = cmd.ExecuteReader();
            while (reader.Read())
                cboVarieties.Items.Add(reader[0], Conversions.ToString(reader[1]));
            reader.Close();
            em7Con.Close();
            // LoadDropDownInfra takes the combo by ref, so a local copy is passed and then
            // assigned back to the field.
            var fieldSourceCombo = cboField;
            subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref fieldSourceCombo, "Field Sources");
            cboField = fieldSourceCombo;
        }

        /// <summary>
        /// Selecting all text on entry lets a typed number replace the old value rather than append
        /// to it.
        /// </summary>
        private void UltraNumericEditor1_Enter(object sender, EventArgs e)
        {
            txtNumToPrint.SelectAll();
        }

        /// <summary>
        /// Keeps the preview's top label in step with the chosen variety.
        /// </summary>
        private void cboVarieties_SelectionChanged(object sender, EventArgs e)
        {
            Label1.Text = cboVarieties.Text;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Every operand is evaluated, because OrObject and the | operator do not
            // short-circuit. The print is aborted if any combo text is empty, the box quantity or
            // label count equals zero, or the dig date value is not a date.
            if (
                Conversions.ToBoolean(
                    Operators.OrObject(
                        Operators.OrObject(
                            Operators.OrObject(
                                Operators.OrObject(
                                    Operators.OrObject(string.IsNullOrEmpty(cboField.Text) | string.IsNullOrEmpty(cboFarms.Text),
                                        Operators.ConditionalCompareObjectEqual(txtBoxQty.Value, 0, false)),
                                    string.IsNullOrEmpty(cboVarieties.Text)),
                                Operators.ConditionalCompareObjectEqual(txtNumToPrint.Value, 0, false)),
                            Operators.ConditionalCompareObjectEqual(txtBoxQty.Value, 0, false)),
                        !Information.IsDate(axaeentrybox18.Value))) == true)
            {
                Interaction.MsgBox(
                    "All Fields Are Required... please fill out all fields and try again.",
                    MsgBoxStyle.Exclamation, "Print Aborted");

                return;
            }
            else
            {
                // Label counts above 500 and box quantities above 1500 each need a Yes answer
                // before anything is written; answering No returns before any rows are inserted.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(txtNumToPrint.Value, 500, false)))
                {
                    if (
                    Interaction.MsgBox(
                        Operators.ConcatenateObject(Operators.ConcatenateObject("Are you sure you want to print ", txtNumToPrint.Value), " labels?"),
                        MsgBoxStyle.YesNo, "Confirm Over 500 Labels") == MsgBoxResult.No)
                    {
                        return;
                    }

                }

                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(txtBoxQty.Value, 1500, false)))
                {
                    if (Interaction.MsgBox(Operators.ConcatenateObject(Operators.ConcatenateObject("Are you sure you want to set a box qty of ", txtBoxQty.Value), "?"), MsgBoxStyle.YesNo, "Confirm Over 1500 Count") == MsgBoxResult.No)
                    {
                        return;
                    }

                }

                SqlConnection em7Con = new SqlConnection(Functions.ADONet);
                SqlCommand em7Cmd = new SqlCommand("", em7Con);
                SqlDataReader em7reader;
                string FieldName;
                int x;
                short i;
                string itempList = null;
                em7Con.Open();
                // A long timeout, because the same command object also serves the inserts and view
                // queries that follow.
                em7Cmd.CommandTimeout = 22000;
                // The loop runs from 0 to count inclusive, so it inserts exactly the number of
                // labels requested. For example, 3 labels gives count 2 and i = 0, 1, 2, which
                // makes three inserts. The value must fit in a short, or the conversion throws.
                short count = Conversions.ToShort(Operators.SubtractObject(txtNumToPrint.Value, 1));
                for (i = 0; i <= count; i++)
                {
                    em7Cmd.CommandText =
                        "Insert Boxes(UserID, BoxQty, CompanyID, PartID,HarvestDate, FieldSource) VALUES(@UserID,@BoxQty,@CompanyID,@PartID,@HarvestDate,@FieldSource); Select @@Identity";
                    em7Cmd.Parameters.Clear();
                    em7Cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                    em7Cmd.Parameters.AddWithValue("@BoxQty", txtBoxQty.Value);
                    em7Cmd.Parameters.AddWithValue("@CompanyID", cboFarms.SelectedItem.DataValue);
                    em7Cmd.Parameters.AddWithValue("@PartID", cboVarieties.SelectedItem.DataValue);
                    em7Cmd.Parameters.AddWithValue("@HarvestDate", Conversions.ToDate(axaeentrybox18.Value).Date);
                    em7Cmd.Parameters.AddWithValue("@FieldSource", cboField.Text);

                    // Each insert returns its new id through Select @@Identity, and the id is
                    // appended with a trailing comma. For example, ids 101, 102 and 103 build the
                    // string "101,102,103,".
                    itempList = Conversions.ToString(
                        itempList + Operators.ConcatenateObject(em7Cmd.ExecuteScalar(), ",")?.ToString());
                }
                em7Cmd.Parameters.Clear();
                // After the trailing comma is trimmed, the list feeds the IN clause below. x takes
                // the first id (101 in the example), which is used for the single-row queries that
                // read the column names.
                if (!string.IsNullOrEmpty(itempList))
                {
                    itempList = itempList.TrimEnd(',');
                    string[] arrValues = itempList.Split(',');
                    x = Conversions.ToInteger(arrValues[0]);
                }
                else
                {
                    Interaction.MsgBox(
                        "There was an error creating the boxes you requested.  Please try again.",
                        MsgBoxStyle.OkOnly);
                    em7Con.Close();
                    return;
                }

                // Word is made visible and the template opened as a new document, and that
                // document becomes the ActiveDocument used for every mail-merge step below.
                Word.Application objWrd = new Word.Application();
                objWrd.Visible = true;
                object template = Application.StartupPath + @"\BoxLabel.dot";
                Word.Documents docs = objWrd.Documents;
                docs.Add(Application.StartupPath + @"\BoxLabel.dot");
                objWrd.Activate();
                VBMath.Randomize();
                if (objWrd.ActiveWindow.View.SplitSpecial == Word.WdSpecialPane.wdPaneNone)
                    objWrd.ActiveWindow.ActivePane.View.Type = Word.WdViewType.wdPrintView;
                else
                    objWrd.ActiveWindow.View.Type = Word.WdViewType.wdPrintView;

                Word.Selection objSel = objWrd.Selection;

                // The first box's row is read only to write a header line of column names. If the
                // view returns no row for that id, the file gets no header.
                em7Cmd.CommandText =
                    "Select mrgbarcode,mrgQty,mrgFarm,mrgVariety,mrgDigDate,mrgFieldSource from mrgBoxView where mrgbarcode = " +
                    x;
                em7reader = em7Cmd.ExecuteReader();
                // This gives a file name from 1 to 14923 under AppData\mirevik\Merging. That
                // folder must already exist, or FileOpen fails.
                int inum = (int)Math.Round(Conversion.Int((float)(14923 * VBMath.Rnd() + 1f)));
                // FileSystem.Write separates fields with commas and quotes strings, and WriteLine
                // ends each record. This gives Word a delimited data source whose first line names
                // the merge fields.
                FileSystem.FileOpen(1,
                    Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Merging\" +
                    inum + ".txt", OpenMode.Output, OpenAccess.Default,
                    OpenShare.Default, -1);
                if (em7reader.Read())
                {
                    short loopTo = (short)(em7reader.FieldCount - 1);
                    for (i = 0; i <= loopTo; i++)
                        FileSystem.Write(1, em7reader.GetName(i));
                    FileSystem.WriteLine(1);
                }

                em7reader.Close();
                em7Cmd.CommandText =
                    "Select mrgbarcode,mrgQty,mrgFarm,mrgVariety,mrgDigDate,mrgFieldSource from mrgBoxView where mrgbarcode in (" +
                    itempList + ")";
                em7reader = em7Cmd.ExecuteReader();
                while (em7reader.Read())
                {
                    short loopTo1 = (short)(em7reader.FieldCount - 1);
                    for (i = 0; i <= loopTo1; i++)
                    {
                        // Null columns are written as empty fields so every record keeps the same
                        // number of columns as the header.
                        if (em7reader[i] is DBNull)
                            FileSystem.Write(1, "");
                        else
                        {
                            // The dig date is written in short date form, and the barcode is
                            // wrapped in the literal "!007" prefix and a trailing "!".
                            switch (em7reader.GetName(i) ?? "")
                            {
                                case "mrgDigDate":
                                    {
                                        FileSystem.Write(1, Strings.FormatDateTime(Conversions.ToDate(em7reader[i]), DateFormat.ShortDate));
                                        break;
                                    }

                                case "mrgbarcode":
                                case "mrgBarcode":
                                    {
                                        FileSystem.Write(1,
                                            Operators.ConcatenateObject(Operators.ConcatenateObject("!007",
                                                em7reader[i]), "!"));
                                        break;
                                    }

                                // Only the text before the first hyphen is kept, right-trimmed,
                                // with spaces turned into underscores. For example, "Red Rose -
                                // Large" splits into "Red Rose " and " Large", which becomes
                                // "Red_Rose".
                                case "mrgVariety":
                                    {
                                        string[] arrValues =
                                            Conversions.ToString(em7reader[i]).Split('-');
                                        FileSystem.Write(1,
                                            Strings.Replace(Strings.RTrim(arrValues[0]), " ", "_", 1, -1,
                                                CompareMethod.Binary));
                                        break;
                                    }

                                default:
                                    {
                                        FileSystem.Write(1, em7reader[i]);
                                        break;
                                    }
                            }
                        }
                    }

                    FileSystem.WriteLine(1);
                }

                FileSystem.FileClose(1);
                em7reader.Close();
                // If the document is already joined to a data source, it is first reset to a plain
                // document, then set up again as form letters and attached to the newly written
                // text file.
                if (objWrd.ActiveDocument.MailMerge.State == Word.WdMailMergeState.wdMainAndDataSource)
                    objWrd.ActiveDocument.MailMerge.MainDocumentType = Word.WdMailMergeMainDocType.wdNotAMergeDocument;
                objWrd.ActiveDocument.MailMerge.MainDocumentType = Word.WdMailMergeMainDocType.wdFormLetters;
                objWrd.ActiveDocument.MailMerge.OpenDataSource(
                    Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Merging\" + inum +
                    ".txt");
                objWrd.ActiveDocument.MailMerge.EditMainDocument();

                // For each column name, every whole-word, case-insensitive match in the template
                // is replaced by a merge field of the same name. The template therefore has to
                // contain the view's column names as plain words.
                em7Cmd.CommandText =
                    "Select mrgbarcode,mrgQty,mrgFarm,mrgVariety,mrgDigDate,mrgFieldSource from mrgBoxView where mrgbarcode = " +
                    x;
                em7reader = em7Cmd.ExecuteReader();
                if (em7reader.Read())
                {
                    short loopTo2 = (short)(em7reader.FieldCount - 1);
                    for (i = 0; i <= loopTo2; i++)
                    {
                        FieldName = em7reader.GetName(i);
                        objSel.Find.ClearFormatting();
                        objSel.Find.Text = FieldName;
                        objSel.Find.Forward = true;
                        objSel.Find.Wrap = Word.WdFindWrap.wdFindContinue;
                        objSel.Find.Format = false;
                        objSel.Find.MatchCase = false;
                        objSel.Find.MatchWholeWord = true;
                        objSel.Find.MatchWildcards = false;
                        objSel.Find.MatchSoundsLike = false;
                        objSel.Find.MatchAllWordForms = false;
                        while (objSel.Find.Execute())
                            objWrd.ActiveDocument.MailMerge.Fields.Add(objSel.Range, FieldName);
                    }
                }

                em7reader.Close();
                var mailMerge = objWrd.ActiveDocument.MailMerge;
                // Merges into a new document, with blank lines suppressed and the data source
                // starting at the first record.
                mailMerge.Destination = Word.WdMailMergeDestination.wdSendToNewDocument;
                mailMerge.MailAddressFieldName = "";
                mailMerge.SuppressBlankLines = true;
                var dataSource = mailMerge.DataSource;
                dataSource.FirstRecord = 1;
                dataSource.LastRecord = -16;
                object xy = false;
                mailMerge.Execute(ref xy);
                // This marks every unprinted box of the current user as printed, not only the ids
                // created in this run.
                em7Cmd.CommandText = "Update Boxes set printed = 1 where userid = " + em7User.CurrentUser.UserID +
                                     " and printed = 0";
                em7Cmd.ExecuteNonQuery();
                em7Con.Close();
            }


        }

        /// <summary>
        /// Shows the dig date in short date form in the preview.
        /// </summary>
        private void axaeentrybox18_ValueChanged(object sender, EventArgs e)
        {
            Label7.Text = Conversions.ToDate(axaeentrybox18.Value).ToShortDateString();
        }

        private void cboFarms_SelectionChanged(object sender, EventArgs e)
        {
            Label5.Text = cboFarms.Text;
        }

        private void txtBoxQty_Enter(object sender, EventArgs e)
        {
            txtBoxQty.SelectAll();
        }

        /// <summary>
        /// Echoes the box quantity into the preview's Qty value label.
        /// </summary>
        private void txtBoxQty_ValueChanged(object sender, EventArgs e)
        {
            Label4.Text = Conversions.ToString(txtBoxQty.Value);
        }

        /// <summary>
        /// Also wired to TextChanged, so typed field source text reaches the preview as well as
        /// picked items.
        /// </summary>
        private void cboField_SelectionChanged(object sender, EventArgs e)
        {
            Label12.Text = cboField.Text;
        }
    }
}
