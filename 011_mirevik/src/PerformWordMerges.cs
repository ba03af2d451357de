/*
 * Fills Word templates with database values by search and replace, using visible Word instances
 * for OrderFulFillment.dot and BOL.dot documents. The constructor takes two comma-separated lists
 * and runs the OrderFulFillment.dot merge, then the BOL.dot merge, for whichever list is
 * non-empty, so all work happens during construction. Both merges turn their list into SQL
 * parameters through AddListParameters and read rows from a view. For each column they find
 * placeholder text named after the column and replace it with the value. The OrderFulFillment.dot
 * merge puts three rows in each document and then writes printed records; the BOL.dot merge puts
 * one row in each document and adds multi-line totals from a second query.
 */
using Microsoft.Office.Interop.Word;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace mirevik
{
    /// <summary>
    /// The form has no controls; it only hosts the merges run from its constructor, and each merge
    /// closes it when it finishes.
    /// </summary>
    [DesignerGenerated]
    public class PerformWordMerges : Form
    {
        /// <summary>
        /// Stays null, since InitializeComponent adds nothing to it, so Dispose skips it.
        /// </summary>
        private IContainer components;

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            // The finally makes the base Form dispose even if disposing the container throws.
            try
            {
                if (disposing && components is not null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// With AutoScaleMode None, the 248 by 100 client size is not rescaled for the screen.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(7.0f, 14.0f);
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(248, 100);
            Name = "PerformWordMerges";
            Text = "PerformWordMerges";
            ResumeLayout(false);
        }

        private static string AddListParameters(System.Data.SqlClient.SqlCommand cmd, string list)
        {
            string[] items = list.Split(',');
            var names = new string[items.Length];
            for (int n = 0; n < items.Length; n++)
            {
                names[n] = "@p" + n.ToString();
                // Spaces are trimmed before quotes, so quotes inside surrounding spaces are still
                // removed; an empty segment, as in "1,,2", becomes an empty-string parameter.
                cmd.Parameters.AddWithValue(names[n], items[n].Trim().Trim('\''));
            }

            return string.Join(", ", names);
        }

        /// <summary>
        /// Merges mrgOrderFulfillment rows whose mrgbarcode is in fNums into copies of
        /// OrderFulFillment.dot, three rows per document. It then inserts printed records for the
        /// same list under the current user and closes the form. The insert runs on its own
        /// connection, cn1.
        /// </summary>
        private void PrintFulfis(string fNums)
        {
            var cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var cmd = new System.Data.SqlClient.SqlCommand("", cn);
            System.Data.SqlClient.SqlDataReader rs;
            string fieldName;
            var cn1 = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var cmd1 = new System.Data.SqlClient.SqlCommand("", cn1);
            int iFnums;
            short f;
            Microsoft.Office.Interop.Word.Application wrd;
            string mrgval;
            // iFnums, the number of list items, limits when another document is opened below.
            string[] SPlit = fNums.Split(',');
            iFnums = SPlit.Length;
            cn.Open();
            short i = 0;
            // Each document gets its own visible Word instance. Earlier instances stay open, and
            // wrd always points at the newest, so every Find and TypeText acts on the latest
            // document.
            wrd = new Microsoft.Office.Interop.Word.Application();
            wrd.Visible = true;
            short r;
            // The template is loaded from the application's startup folder; Type.Missing fills the
            // other optional Add arguments, which COM interop takes by reference.
            object gD1 = System.Windows.Forms.Application.StartupPath + @"\OrderFulFillment.dot";
            object gD2 = Type.Missing;
            object gD4 = Type.Missing;
            object gD5 = Type.Missing;
            var ref1 = wrd.Documents;
            ref1.Add(ref gD1, ref gD2, ref gD4, ref gD5);
            wrd.Activate();
            r = 0;
            cn1.Open();

            // Switches to print layout, through the active pane when the window is not split. Only
            // this first document is switched; the ones opened later are not.
            if (wrd.ActiveWindow.View.SplitSpecial == WdSpecialPane.wdPaneNone)
                wrd.ActiveWindow.ActivePane.View.Type = WdViewType.wdPrintView;
            else
                wrd.ActiveWindow.View.Type = WdViewType.wdPrintView;

            // fNums is matched against mrgbarcode here and against projectorderLineItemID in the
            // insert below, so the same values serve as both.
            cmd.CommandText = "Select * from mrgOrderFulfillment where mrgbarcode in (" + AddListParameters(cmd, fNums) + ")";
            rs = cmd.ExecuteReader();
            while (rs.Read())
            {
                // r is the row's slot in the current document (1 to 3), and i counts all rows read
                // so far.
                r += 1;
                i += 1;
                var loopTo = (short)(rs.FieldCount - 1);
                f = 0;
                while (f <= loopTo)
                {
                    {
                        // The slot number comes before the column name, so slot 2 of a column
                        // mrgQty is searched as "2mrgQty", ignoring case. Whole-word matching is
                        // off, so a column name that begins a longer column name also matches
                        // inside that placeholder; column order in the view therefore matters.
                        fieldName = r.ToString() + rs.GetName(f);
                        wrd.Selection.Find.ClearFormatting();
                        // The field is turned into a string and right-trimmed, so trailing spaces
                        // never reach the document and a value of only spaces takes the empty
                        // branch.
                        mrgval = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rs[f], "")));
                        wrd.Selection.Find.Text = fieldName;
                        wrd.Selection.Find.Forward = true;
                        // wdFindContinue wraps the search around the document, so placeholders
                        // above the current selection are found too.
                        wrd.Selection.Find.Wrap = WdFindWrap.wdFindContinue;
                        wrd.Selection.Find.Format = false;
                        wrd.Selection.Find.MatchCase = false;
                        wrd.Selection.Find.MatchWholeWord = false;
                        wrd.Selection.Find.MatchWildcards = false;
                        wrd.Selection.Find.MatchSoundsLike = false;
                        wrd.Selection.Find.MatchAllWordForms = false;
                        // Each successful Execute selects one match; the loop repeats until Find
                        // reports no match, handling every copy of the placeholder.
                        while (wrd.Selection.Find.Execute())
                        {
                            // An empty value calls Delete on the selected placeholder with a
                            // character unit and a count of 2 instead of typing text.
                            switch (mrgval ?? "")
                            {
                                case "":
                                    {
                                        var gD3 = default(object);
                                        gD3 = WdUnits.wdCharacter;
                                        object gD6 = 2;
                                        wrd.Selection.Delete(ref gD3, ref gD6);
                                        break;
                                    }
                            }

                            // Both tests check for a non-empty value; TypeText then types it over
                            // the selected placeholder.
                            if (mrgval != "" && !(Operators.CompareString(mrgval, "", TextCompare: false) == 0))
                                wrd.Selection.TypeText(mrgval);
                        }
                    }

                    f = (short)(f + 1);
                }

                // After the third slot is filled, a new document is opened and r restarts while i
                // <= iFnums. For example, with 7 items and 7 rows, rows 3 and 6 open documents 2
                // and 3, and row 7 fills slot 1 of document 3. Slots not reached keep their
                // placeholder text.
                if (r == 3)
                {
                    if (i <= iFnums)
                    {
                        r = 0;
                        wrd = new Microsoft.Office.Interop.Word.Application();
                        wrd.Visible = true;
                        object gD8 = System.Windows.Forms.Application.StartupPath + @"\OrderFulFillment.dot";
                        object gD9 = Type.Missing;
                        object gD10 = Type.Missing;
                        object gD11 = Type.Missing;
                        var ref3 = wrd.Documents;
                        ref3.Add(ref gD8, ref gD9, ref gD10, ref gD11);
                        wrd.Activate();
                    }
                }
            }

            rs.Close();
            // Copies the project, order and line item IDs of every matching ProjectOrderItems row
            // into OrderFulfillmentPrinted. The current user's ID is written into the statement
            // text. This runs even when the merge query returned no rows.
            cmd1.CommandText = "insert OrderFulfillmentPrinted(ProjectID, ProjectOrderID, ProjectOrderLineItemID, PrintedBy) Select ProjectID, ProjectOrderID, ProjectOrderLineItemID, " + em7User.CurrentUser.UserID.ToString() + " from ProjectOrderItems where projectorderLineItemID in (" + AddListParameters(cmd1, fNums) + ")";
            cmd1.ExecuteNonQuery();
            cn.Close();
            cn1.Close();
            // Called only from the constructor, so Close runs before the caller gets the form.
            Close();
        }

        /// <summary>
        /// Merges NewMergeBOLView1 rows whose BOLID is in bNums into copies of BOL.dot, one row per
        /// document. It then fills four multi-line placeholders from the NewMergeBOLView2 rows of
        /// that BOL. The detail query uses cn1 because rs is still open on cn while each BOL is
        /// processed.
        /// </summary>
        private void PrintBOLs(string bNums)
        {
            var cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var cmd = new System.Data.SqlClient.SqlCommand("", cn);
            System.Data.SqlClient.SqlDataReader rs;
            string fieldName;
            var cn1 = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var cmd1 = new System.Data.SqlClient.SqlCommand("", cn1);
            System.Data.SqlClient.SqlDataReader rs1;
            cn.Open();
            Microsoft.Office.Interop.Word.Application wrdBOL;
            string mrgval;
            string[] SPlit;
            object oTemp;
            object oMiss;
            int iBols;
            short r;
            string mrgb;
            string mrgp;
            string mrgpb;
            string mrgv;
            short f;
            // As in the other merge, each document has its own visible Word instance, wrdBOL
            // always targets the newest, and only the first document is set to print view.
            wrdBOL = new Microsoft.Office.Interop.Word.Application();
            wrdBOL.Visible = true;
            object gD13 = System.Windows.Forms.Application.StartupPath + @"\BOL.dot";
            object gD14 = Type.Missing;
            object gD15 = Type.Missing;
            object gD16 = Type.Missing;
            var ref5 = wrdBOL.Documents;
            ref5.Add(ref gD13, ref gD14, ref gD15, ref gD16);
            wrdBOL.Activate();
            r = 0;
            // iBols, the number of list items, limits when a new document is opened after each
            // BOL.
            SPlit = bNums.Split(',');
            iBols = SPlit.Length;
            cn1.Open();
            if (wrdBOL.ActiveWindow.View.SplitSpecial == WdSpecialPane.wdPaneNone)
                wrdBOL.ActiveWindow.ActivePane.View.Type = WdViewType.wdPrintView;
            else
                wrdBOL.ActiveWindow.View.Type = WdViewType.wdPrintView;

            cmd.CommandText = "Select * from NewMergeBOLView1 where BOLID In (" + AddListParameters(cmd, bNums) + ")";
            rs = cmd.ExecuteReader();
            while (rs.Read())
            {
                // r counts the rows read so far; the four accumulators restart empty for each BOL.
                r += 1;
                mrgb = "";
                mrgp = "";
                mrgpb = "";
                mrgv = "";
                var loopTo = (short)(rs.FieldCount - 1);
                f = 0;
                while (f <= loopTo)
                {
                    {
                        // Placeholders are bare column names with no slot prefix, since each
                        // document holds a single BOL.
                        fieldName = rs.GetName(f);
                        wrdBOL.Selection.Find.ClearFormatting();
                        mrgval = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rs[f], "")));
                        wrdBOL.Selection.Find.Text = fieldName;
                        wrdBOL.Selection.Find.Forward = true;
                        wrdBOL.Selection.Find.Wrap = WdFindWrap.wdFindContinue;
                        wrdBOL.Selection.Find.Format = false;
                        wrdBOL.Selection.Find.MatchCase = false;
                        // Whole-word matching stops a column name from matching inside a longer
                        // placeholder; only mrgBarcode is found anywhere, even when joined to
                        // surrounding text.
                        if (rs.GetName(f) != "mrgBarcode")
                        {
                            wrdBOL.Selection.Find.MatchWholeWord = true;
                        }
                        else
                        {
                            wrdBOL.Selection.Find.MatchWholeWord = false;
                        }

                        wrdBOL.Selection.Find.MatchWildcards = false;
                        wrdBOL.Selection.Find.MatchSoundsLike = false;
                        wrdBOL.Selection.Find.MatchAllWordForms = false;
                        while (wrdBOL.Selection.Find.Execute())
                        {
                            // Same replacement rule as the other merge: an empty value calls
                            // Delete, and any other value is typed over the match.
                            switch (mrgval ?? "")
                            {
                                case "":
                                    {
                                        var gD17 = default(object);
                                        gD17 = WdUnits.wdCharacter;
                                        object gD20 = 2;
                                        wrdBOL.Selection.Delete(ref gD17, ref gD20);
                                        break;
                                    }
                            }

                            if (mrgval != "" && !(Operators.CompareString(mrgval, "", TextCompare: false) == 0))
                                wrdBOL.Selection.TypeText(mrgval);
                        }
                    }

                    f = (short)(f + 1);
                }

                // The command is reused for every BOL, so the old @BolID must be removed before
                // adding it again.
                cmd1.Parameters.Clear();
                // NewMergeBOLView1 must have a BOLID column; its value is passed on exactly as
                // read.
                cmd1.Parameters.AddWithValue("@BolID", rs["BOLID"]);
                cmd1.CommandText = "Select * from NewMergeBOLView2 where BolID = @BolID";
                rs1 = cmd1.ExecuteReader();
                // Each detail row adds one line to each accumulator, joined by CR LF; e.g. two
                // rows with mrgBoxes 3 and 5 give "3 - Boxes\r\n5 - Boxes". With no detail rows,
                // all four stay empty and their placeholders take the delete branch.
                while (rs1.Read())
                {
                    if (string.IsNullOrEmpty(mrgb))
                    {
                        mrgb = Conversions.ToString(Operators.ConcatenateObject(rs1["mrgBoxes"], " - Boxes"));
                    }
                    else
                    {
                        mrgb = Conversions.ToString(mrgb + Operators.ConcatenateObject(Operators.ConcatenateObject("\r\n", rs1["mrgBoxes"]), " - Boxes")?.ToString());
                    }

                    if (string.IsNullOrEmpty(mrgp))
                    {
                        mrgp = Conversions.ToString(Operators.ConcatenateObject(rs1["mrgPlants"], " - Plants"));
                    }
                    else
                    {
                        mrgp = Conversions.ToString(mrgp + Operators.ConcatenateObject(Operators.ConcatenateObject("\r\n", rs1["mrgPlants"]), " - Plants")?.ToString());
                    }

                    if (string.IsNullOrEmpty(mrgpb))
                    {
                        mrgpb = Conversions.ToString(Operators.ConcatenateObject(rs1["mrgPlantsBox"], " - Qty Per Box"));
                    }
                    else
                    {
                        mrgpb = Conversions.ToString(mrgpb + Operators.ConcatenateObject(Operators.ConcatenateObject("\r\n", rs1["mrgPlantsBox"]), " - Qty Per Box")?.ToString());
                    }

                    // The empty check decides whether a line break goes first, so an empty variety
                    // in the first row lets the next variety start the text without one.
                    if (string.IsNullOrEmpty(mrgv))
                    {
                        mrgv = Conversions.ToString(Operators.ConcatenateObject(rs1["mrgVariety"], ""));
                    }
                    else
                    {
                        mrgv = Conversions.ToString(mrgv + Operators.ConcatenateObject("\r\n", rs1["mrgVariety"])?.ToString());
                    }
                }

                // Closed before the next BOL so that cmd1 can open a reader on cn1 again.
                rs1.Close();
                // The four totals are merged after the view columns, in a fixed order: boxes,
                // plants, variety, then quantity per box.
                fieldName = "mrgBoxes";
                wrdBOL.Selection.Find.ClearFormatting();
                mrgval = mrgb;
                wrdBOL.Selection.Find.Text = fieldName;
                wrdBOL.Selection.Find.Forward = true;
                wrdBOL.Selection.Find.Wrap = WdFindWrap.wdFindContinue;
                wrdBOL.Selection.Find.Format = false;
                wrdBOL.Selection.Find.MatchCase = false;
                wrdBOL.Selection.Find.MatchWholeWord = false;
                wrdBOL.Selection.Find.MatchWildcards = false;
                wrdBOL.Selection.Find.MatchSoundsLike = false;
                wrdBOL.Selection.Find.MatchAllWordForms = false;
                while (wrdBOL.Selection.Find.Execute())
                {
                    switch (mrgval ?? "")
                    {
                        case "":
                            {
                                var gD21 = default(object);
                                gD21 = WdUnits.wdCharacter;
                                object gD24 = 2;
                                wrdBOL.Selection.Delete(ref gD21, ref gD24);
                                break;
                            }
                    }

                    if (mrgval != "" && !(Operators.CompareString(mrgval, "", TextCompare: false) == 0))
                        wrdBOL.Selection.TypeText(mrgval);
                }

                // Searched as a whole word so it does not match inside mrgPlantsBox, which is
                // filled last.
                fieldName = "mrgPlants";
                wrdBOL.Selection.Find.ClearFormatting();
                mrgval = mrgp;
                wrdBOL.Selection.Find.Text = fieldName;
                wrdBOL.Selection.Find.Forward = true;
                wrdBOL.Selection.Find.Wrap = WdFindWrap.wdFindContinue;
                wrdBOL.Selection.Find.Format = false;
                wrdBOL.Selection.Find.MatchCase = false;
                wrdBOL.Selection.Find.MatchWholeWord = true;
                wrdBOL.Selection.Find.MatchWildcards = false;
                wrdBOL.Selection.Find.MatchSoundsLike = false;
                wrdBOL.Selection.Find.MatchAllWordForms = false;
                while (wrdBOL.Selection.Find.Execute())
                {
                    switch (mrgval ?? "")
                    {
                        case "":
                            {
                                var gD25 = default(object);
                                gD25 = WdUnits.wdCharacter;
                                object gD28 = 2;
                                wrdBOL.Selection.Delete(ref gD25, ref gD28);
                                break;
                            }
                    }

                    if (mrgval != "" && !(Operators.CompareString(mrgval, "", TextCompare: false) == 0))
                        wrdBOL.Selection.TypeText(mrgval);
                }

                fieldName = "mrgVariety";
                wrdBOL.Selection.Find.ClearFormatting();
                mrgval = mrgv;
                wrdBOL.Selection.Find.Text = fieldName;
                wrdBOL.Selection.Find.Forward = true;
                wrdBOL.Selection.Find.Wrap = WdFindWrap.wdFindContinue;
                wrdBOL.Selection.Find.Format = false;
                wrdBOL.Selection.Find.MatchCase = false;
                wrdBOL.Selection.Find.MatchWholeWord = false;
                wrdBOL.Selection.Find.MatchWildcards = false;
                wrdBOL.Selection.Find.MatchSoundsLike = false;
                wrdBOL.Selection.Find.MatchAllWordForms = false;
                while (wrdBOL.Selection.Find.Execute())
                {
                    switch (mrgval ?? "")
                    {
                        case "":
                            {
                                var gD29 = default(object);
                                gD29 = WdUnits.wdCharacter;
                                object gD32 = 2;
                                wrdBOL.Selection.Delete(ref gD29, ref gD32);
                                break;
                            }
                    }

                    if (mrgval != "" && !(Operators.CompareString(mrgval, "", TextCompare: false) == 0))
                        wrdBOL.Selection.TypeText(mrgval);
                }

                // Whole-word matching is off here, so any text containing mrgPlantsBox is
                // replaced.
                fieldName = "mrgPlantsBox";
                wrdBOL.Selection.Find.ClearFormatting();
                mrgval = mrgpb;
                wrdBOL.Selection.Find.Text = fieldName;
                wrdBOL.Selection.Find.Forward = true;
                wrdBOL.Selection.Find.Wrap = WdFindWrap.wdFindContinue;
                wrdBOL.Selection.Find.Format = false;
                wrdBOL.Selection.Find.MatchCase = false;
                wrdBOL.Selection.Find.MatchWholeWord = false;
                wrdBOL.Selection.Find.MatchWildcards = false;
                wrdBOL.Selection.Find.MatchSoundsLike = false;
                wrdBOL.Selection.Find.MatchAllWordForms = false;
                while (wrdBOL.Selection.Find.Execute())
                {
                    switch (mrgval ?? "")
                    {
                        case "":
                            {
                                var gD33 = default(object);
                                gD33 = WdUnits.wdCharacter;
                                object gD36 = 2;
                                wrdBOL.Selection.Delete(ref gD33, ref gD36);
                                break;
                            }
                    }

                    if (mrgval != "" && !(Operators.CompareString(mrgval, "", TextCompare: false) == 0))
                        wrdBOL.Selection.TypeText(mrgval);
                }

                // Opens the next document after every BOL while r <= iBols. With 2 items and 2
                // rows, rows 1 and 2 each open a new document, so the last one opened gets no
                // values.
                if (r <= iBols)
                {
                    wrdBOL = new Microsoft.Office.Interop.Word.Application();
                    wrdBOL.Visible = true;
                    // oMiss and oTemp hold Type.Missing, like the gD locals, and fill the same
                    // optional arguments.
                    object gD37 = System.Windows.Forms.Application.StartupPath + @"\BOL.dot";
                    oMiss = Type.Missing;
                    object gD39 = Type.Missing;
                    oTemp = Type.Missing;
                    var ref7 = wrdBOL.Documents;
                    ref7.Add(ref gD37, ref oMiss, ref gD39, ref oTemp);
                    wrdBOL.Activate();
                }
            }

            // Unlike the other merge, nothing is written back to the database before the form
            // closes.
            rs.Close();
            cn.Close();
            cn1.Close();
            Close();
        }

        /// <summary>
        /// Runs the merges during construction: FNums drives the OrderFulFillment.dot merge and
        /// BOLs the BOL.dot merge, and each is skipped when null or empty. When both lists are
        /// given, they run in that order, and each merge ends by calling Close.
        /// </summary>
        public PerformWordMerges(string FNums, string BOLs)
        {
            InitializeComponent();
            if (!string.IsNullOrEmpty(FNums))
            {
                PrintFulfis(FNums);
            }

            if (!string.IsNullOrEmpty(BOLs))
            {
                PrintBOLs(BOLs);
            }
        }
    }
}
