/*
 * Provides a Windows Forms panel for finding knowledge base articles and linking them to one
 * article. The constructor builds the controls, places a GridTemplate inside pnlGrid and fills the
 * Applies To check list from the database. Button1_Click builds a SQL query from the search text,
 * the Type choice and the checked Applies To items, then binds the results to the grid.
 * Button2_Click writes one relationship row for each selected grid row against the kbArticleID
 * given to the constructor, and raises LinkArticle with that row's article ID so the host can
 * react.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;

namespace mirevik
{
    /// <summary>
    /// Search-and-link control tied to one article, whose ID is fixed when the control is
    /// constructed.
    /// </summary>
    public class kbRelatedArticles : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Receives the KBArticleID of a related article that has just been inserted into
        /// KBArticleRelationships.
        /// </summary>
        public delegate void LinkArticleHandler(int id);
        /// <summary>
        /// Raised once per selected row in Button2_Click, after that row's insert has run, so a
        /// failed insert raises nothing for that row.
        /// </summary>
        public event LinkArticleHandler LinkArticle;
        /// <summary>
        /// Grid host created in the constructor; Button1_Click sets its GridName after each
        /// successful search.
        /// </summary>
        private GridTemplate RelatedCTL;
        /// <summary>
        /// Inner grid of RelatedCTL, cached so searches can bind to it and links can read its
        /// selected rows.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid RelatedGrid;

        // UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; child controls are released by
            // base.Dispose.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _txtType;

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor txtType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _txtType;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtType = value;
            }
        }

        private Infragistics.Win.Misc.UltraButton _Button1;

        internal virtual Infragistics.Win.Misc.UltraButton Button1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Button1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Unhooking the old button first keeps Button1_Click from running twice when the
                // property is reassigned.
                if (_Button1 != null)
                {
                    _Button1.Click -= Button1_Click;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += Button1_Click;
                }
            }
        }

        private Infragistics.Win.Misc.UltraLabel _Label6;

        internal virtual Infragistics.Win.Misc.UltraLabel Label6
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label6;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label6 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtFor;

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtFor
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _txtFor;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtFor = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _Label8;

        internal virtual Infragistics.Win.Misc.UltraLabel Label8
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label8;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label8 = value;
            }
        }

        private Infragistics.Win.Misc.UltraButton _Button2;

        internal virtual Infragistics.Win.Misc.UltraButton Button2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Button2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Same swap as Button1: the old button loses its handler before the new one gets
                // it.
                if (_Button2 != null)
                {
                    _Button2.Click -= Button2_Click;
                }

                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += Button2_Click;
                }
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cblAppliesTo;

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cblAppliesTo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _cblAppliesTo;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _cblAppliesTo = value;
            }
        }

        private System.Windows.Forms.Panel _pnlGrid;

        internal virtual System.Windows.Forms.Panel pnlGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _pnlGrid;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _pnlGrid = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _Label9;

        internal virtual Infragistics.Win.Misc.UltraLabel Label9
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label9;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label9 = value;
            }
        }
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this._txtType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._Button1 = new Infragistics.Win.Misc.UltraButton();
            this._Button1.Click += new System.EventHandler(Button1_Click);
            this._Label6 = new Infragistics.Win.Misc.UltraLabel();
            this._txtFor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._Label8 = new Infragistics.Win.Misc.UltraLabel();
            this._Button2 = new Infragistics.Win.Misc.UltraButton();
            this._Button2.Click += new System.EventHandler(Button2_Click);
            this._cblAppliesTo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._Label9 = new Infragistics.Win.Misc.UltraLabel();
            this._pnlGrid = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)this._txtType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._txtFor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._cblAppliesTo).BeginInit();
            this.SuspendLayout();
            // 
            // _txtType
            // 
            this._txtType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this._txtType.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._txtType.Location = new System.Drawing.Point(274, 6);
            this._txtType.Name = "_txtType";
            this._txtType.Size = new System.Drawing.Size(111, 19);
            this._txtType.TabIndex = 1;
            // 
            // _Button1
            // 
            this._Button1.Location = new System.Drawing.Point(619, 4);
            this._Button1.Name = "_Button1";
            this._Button1.Size = new System.Drawing.Size(50, 20);
            this._Button1.TabIndex = 2;
            this._Button1.Text = "Search";
            // 
            // _Label6
            // 
            this._Label6.Location = new System.Drawing.Point(8, 4);
            this._Label6.Name = "_Label6";
            this._Label6.Size = new System.Drawing.Size(50, 20);
            this._Label6.TabIndex = 19;
            this._Label6.Text = "Search For";
            // 
            // _txtFor
            // 
            this._txtFor.Font = new Font("Tahoma", 8.25F);
            this._txtFor.Location = new System.Drawing.Point(62, 4);
            this._txtFor.Name = "_txtFor";
            this._txtFor.Size = new System.Drawing.Size(172, 22);
            this._txtFor.TabIndex = 0;
            // 
            // _Label8
            // 
            this._Label8.Location = new System.Drawing.Point(240, 4);
            this._Label8.Name = "_Label8";
            this._Label8.Size = new System.Drawing.Size(42, 22);
            this._Label8.TabIndex = 20;
            this._Label8.Text = "Type";
            // 
            // _Button2
            // 
            this._Button2.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this._Button2.Location = new System.Drawing.Point(476, 326);
            this._Button2.Name = "_Button2";
            this._Button2.Size = new System.Drawing.Size(192, 20);
            this._Button2.TabIndex = 4;
            this._Button2.Text = "Add Selected Articles to KB Article";
            // 
            // _cblAppliesTo
            // 
            this._cblAppliesTo.CheckedListSettings.CheckBoxStyle = Infragistics.Win.CheckStyle.CheckBox;
            this._cblAppliesTo.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this._cblAppliesTo.Location = new System.Drawing.Point(446, 4);
            this._cblAppliesTo.Name = "_cblAppliesTo";
            this._cblAppliesTo.Size = new System.Drawing.Size(167, 21);
            this._cblAppliesTo.TabIndex = 22;
            // 
            // _Label9
            // 
            this._Label9.Location = new System.Drawing.Point(392, 6);
            this._Label9.Name = "_Label9";
            this._Label9.Size = new System.Drawing.Size(50, 18);
            this._Label9.TabIndex = 21;
            this._Label9.Text = "Applies To";
            // 
            // _pnlGrid
            // 
            this._pnlGrid.Location = new System.Drawing.Point(6, 31);
            this._pnlGrid.Name = "_pnlGrid";
            this._pnlGrid.Size = new System.Drawing.Size(662, 288);
            this._pnlGrid.TabIndex = 23;
            // 
            // kbRelatedArticles
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this._pnlGrid);
            this.Controls.Add(this._cblAppliesTo);
            this.Controls.Add(this._Label9);
            this.Controls.Add(this._Button2);
            this.Controls.Add(this._txtType);
            this.Controls.Add(this._Button1);
            this.Controls.Add(this._Label6);
            this.Controls.Add(this._txtFor);
            this.Controls.Add(this._Label8);
            this.Name = "kbRelatedArticles";
            this.Size = new System.Drawing.Size(674, 353);
            ((System.ComponentModel.ISupportInitialize)this._txtType).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._txtFor).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._cblAppliesTo).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Article that every inserted relationship row points from, set once in the constructor.
        /// </summary>
        int kbArticleID;

        public kbRelatedArticles(int kbArticleID)
        {
            // Must run first, because pnlGrid and cblAppliesTo are created there and used below.
            InitializeComponent();

            // The grid is built in code rather than by the designer and docked to fill pnlGrid.
            RelatedCTL = new GridTemplate(null, "", DragRecordType.KBArticle);
            RelatedCTL.Dock = DockStyle.Fill;
            pnlGrid.Controls.Add(RelatedCTL);
            RelatedGrid = RelatedCTL.grid;

            this.kbArticleID = kbArticleID;

            SqlConnection cnKbRelatedArticles = new SqlConnection(Functions.ADONet);
            SqlCommand cmKbRelatedArticles = new SqlCommand("", cnKbRelatedArticles);

            // Runs the LoadDropDown procedure with the list name, returning one row per Applies To
            // choice.
            cmKbRelatedArticles.CommandText = "LoadDropDown 'Knowledge Base Article Applies To List'";
            cnKbRelatedArticles.Open();
            SqlDataReader drKbRelatedArticles = cmKbRelatedArticles.ExecuteReader(CommandBehavior.Default);

            // Trailing spaces are trimmed so item text matches what is later sent as an @AppliesTo
            // parameter.
            while (drKbRelatedArticles.Read())    
                cblAppliesTo.Items.Add((drKbRelatedArticles["DropDownListItemText"].ToString()).TrimEnd(' '));

            drKbRelatedArticles.Close();
            cnKbRelatedArticles.Close();
        }

        /// <summary>
        /// Builds one of four queries: a Match Any, Exact Phrase or Inflectional full-text search,
        /// or a plain listing when the search box is empty. Each may be narrowed by the checked
        /// Applies To items.
        /// </summary>
        private void Button1_Click(System.Object sender, System.EventArgs e)
        {
            string in_str2 = null;
            string rArticles = "";
            // Empty entries from consecutive or trailing spaces are dropped, so only real words
            // end up in the search terms.
            string[] arrKeyword = this.txtFor.Text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            short j;

            SqlConnection cnRelated = new SqlConnection(Functions.ADONet);
            SqlCommand cmRelated = new SqlCommand("", cnRelated);
            SqlDataAdapter daRelated = new SqlDataAdapter(cmRelated);
            DataTable dtRelated;

            // The Applies To filter is built only when at least one item is checked, so in_str2
            // stays null otherwise.
            if (cblAppliesTo.CheckedItems.Count > 0)
            {
                in_str2 = "where kbarticleid in (select kbarticleid from KBArticleAppliesTo where appliestotext in (";
                // Each checked item gets a parameter named by its list index. For example, if
                // items 0 and 2 are checked, the clause ends in "(@AppliesTo0,@AppliesTo2))" after
                // the trailing comma is trimmed.
                for (j = 0; j <= cblAppliesTo.Items.Count - 1; j++)
                {
                    if (cblAppliesTo.Items[j].CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        in_str2 = in_str2 + "@AppliesTo" + j.ToString() + ",";
                        cmRelated.Parameters.AddWithValue("@AppliesTo" + j.ToString(), cblAppliesTo.Items[j].ToString());
                    }
                }
                in_str2 = in_str2.TrimEnd(',') + "))";
            }

            // CompareTo("") is greater than zero for any non-empty text, so this branch runs
            // whenever something was typed, even spaces alone.
            if (this.txtFor.Text.CompareTo("") > 0)
            {
                // In the full-text queries the filter follows an existing WHERE, so its leading
                // "where" is stripped character by character and " And " is put in front. The
                // result is " And  kbarticleid in (...))".
                if (!string.IsNullOrEmpty(in_str2))
                {
                    in_str2 = in_str2.TrimStart('w', 'h', 'e', 'r', 'e');
                    in_str2 = " And " + in_str2;
                }

                // Only these three Type values set CommandText. Any other value leaves it empty,
                // so Fill throws and the catch below shows the broader-search message.
                switch (txtType.Text ?? "")
                {
                    case "Match Any":
                        // Joins the words with OR. For "disk error" this builds "' disk' OR'
                        // error' OR". Trimming O and R leaves "' disk' OR' error' ", and removing
                        // quotes gives " disk OR error " as @Search.
                        for (j = 0; j <= arrKeyword.Length - 1; j++)
                        {
                            rArticles = rArticles + "' " + arrKeyword[j].Replace("'", "''") + "' OR";
                        }

                        rArticles = rArticles.TrimEnd('O', 'R');

                        // Full-text RANK is capped at 100 and divided by 100, so the Rank column
                        // runs from 0 to 1. For example, 250 becomes 1.00 and 37 becomes 0.37.
                        // Rows are listed from the highest rank down.
                        cmRelated.CommandText = "SELECT convert(decimal(5,2), case when KEY_TBL.RANK >= 100 then 100 when KEY_TBL.RANK < 100 then KEY_TBL.RANK end) / 100 as Rank, KBArticleID," +
                            " rtrim(KBType) as Type, KBTitle, KBSummary, KBSymptoms, KBCauses, KBWorkAround, KBResolution, FullName, CreateDate, LastModifiedBy, Approved, ApprovedBy, ApprovedDate, CustomerViewable " +
                            "FROM KBArticles AS FT_TBL INNER JOIN " +
                            " CONTAINSTABLE(KBArticles, *, @Search ) AS KEY_TBL ON FT_TBL.KBArticleID = KEY_TBL.[KEY], Users WHERE FT_TBL.UserID = Users.UserID " + in_str2 +
                            " ORDER BY KEY_TBL.RANK DESC";
                        cmRelated.Parameters.AddWithValue("@Search", rArticles.Replace("'", ""));

                        break;
                    case "Exact Phrase":
                        cmRelated.CommandText = "SELECT convert(decimal(5,2), case when KEY_TBL.RANK >= 100 then 100 when KEY_TBL.RANK < 100 then KEY_TBL.RANK end) / 100 as Rank, KBArticleID, rtrim(KBType) as Type," +
                                  " KBTitle, KBSummary, KBSymptoms, KBCauses, KBWorkAround, KBResolution, FullName, CreateDate, LastModifiedBy, Approved, ApprovedBy, ApprovedDate, CustomerViewable FROM KBArticles AS FT_TBL INNER JOIN " +
                                   " CONTAINSTABLE(KBArticles, *, @Search) AS KEY_TBL ON FT_TBL.KBArticleID = KEY_TBL.[KEY], Users WHERE FT_TBL.UserID = Users.UserID " + in_str2 +
                                  " ORDER BY KEY_TBL.RANK DESC";
                        // The whole search box, spaces included, is wrapped in double quotes, so
                        // CONTAINSTABLE matches it as one phrase.
                        cmRelated.Parameters.AddWithValue("@Search", "\"" + this.txtFor.Text + "\"");
                        break;
                    case "Inflectional (context)":
                        // Joins the words with commas. For "disk error" the search becomes
                        // "FORMSOF (INFLECTIONAL, disk,error)", so other forms of each word also
                        // match.
                        for (j = 0; j <= arrKeyword.Length - 1; j++)
                        {
                            rArticles = rArticles + arrKeyword[j] + ",";
                        }
                        rArticles = rArticles.TrimEnd(',');

                        cmRelated.CommandText = "SELECT convert(decimal(5,2), case when KEY_TBL.RANK >= 100 then 100 when KEY_TBL.RANK < 100 then KEY_TBL.RANK end) / 100 as Rank, KBArticleID, rtrim(KBType) as Type," +
                            " KBTitle, KBSummary, KBSymptoms, KBCauses, KBWorkAround, KBResolution, FullName, CreateDate, LastModifiedBy, Approved, ApprovedBy, ApprovedDate, CustomerViewable FROM KBArticles AS FT_TBL INNER JOIN " +
                            " CONTAINSTABLE(KBArticles, *, @Search ) AS KEY_TBL ON FT_TBL.KBArticleID = KEY_TBL.[KEY], Users WHERE FT_TBL.UserID = Users.UserID " + in_str2 +
                            " ORDER BY KEY_TBL.RANK DESC";
                        cmRelated.Parameters.AddWithValue("@Search", "FORMSOF (INFLECTIONAL, " + rArticles.Replace("'", "") + ")");
                        break;
                }
            }
            else
            {
                // With no search text, Rank is a constant: 100 when an Applies To filter exists,
                // else 0. Here in_str2 keeps its leading "where", and with no filter every article
                // is listed.
                cmRelated.CommandText = "SELECT " + Interaction.IIf(!string.IsNullOrEmpty(in_str2), 100, 0) + " AS Rank, KBArticleID, rtrim(KBType) as Type, KBTitle, KBSummary, KBSymptoms, KBCauses, KBWorkAround, KBResolution, FullName, CreateDate, LastModifiedBy, Approved, ApprovedBy, ApprovedDate, CustomerViewable FROM KBArticles inner join users on kbarticles.userid = users.userid " + in_str2;
            }

            dtRelated = new DataTable("Results");
            try
            {
                // A SQL error of any kind, including a full-text syntax error from odd input,
                // lands in the catch. The grid then keeps its previous results.
                daRelated.Fill(dtRelated);
            }
            catch
            {
                Interaction.MsgBox("The query could not return any results, please try a broader search.", MsgBoxStyle.OkOnly);
                return;
            }

            this.RelatedGrid.DataSource = dtRelated;
            // Set after the DataSource assignment; it names the grid layout used for this result
            // set.
            this.RelatedCTL.GridName = "KB Articles V7";
        }

        /// <summary>
        /// Links each selected search result to kbArticleID, using one open connection for all
        /// inserts.
        /// </summary>
        private void Button2_Click(System.Object sender, System.EventArgs e)
        {

            SqlConnection cnKbArticle = new SqlConnection(Functions.ADONet);
            SqlCommand cmKbArticle = new SqlCommand("", cnKbArticle);

            cnKbArticle.Open();

            // Rows are handled in selection order; an exception stops the loop and leaves the
            // earlier rows inserted.
            foreach (UltraGridRow row in RelatedGrid.Selected.Rows)
            {
                cmKbArticle.CommandText = "Insert KBArticleRelationships(KBArticleID, RelationID, UserID) VALUES(@KBArticleID, @RelationID, @UserID) ; Select @@Identity";
                // The command is reused for every row, so the previous row's parameters must be
                // cleared before adding new ones.
                cmKbArticle.Parameters.Clear();
                cmKbArticle.Parameters.AddWithValue("@KBArticleID", kbArticleID);
                // A null cell value is sent as DBNull, because AddWithValue cannot infer a type
                // from null.
                cmKbArticle.Parameters.AddWithValue("@RelationID", row.Cells["KBArticleID"].Value ?? DBNull.Value);
                cmKbArticle.Parameters.AddWithValue("@UserID", (object)Functions.UserID ?? DBNull.Value);
                cmKbArticle.ExecuteNonQuery();
                // The same cell is converted to int here, so the KBArticleID column must hold
                // numbers.
                LinkArticle?.Invoke(Convert.ToInt32(row.Cells["KBArticleID"].Value));
            }

            // Closed only after the whole loop has finished.
            cnKbArticle.Close();
        }
    }
}
