/*
 * Runs a service-agreement search. The top panel holds the filter editors and the lower panel
 * holds a GridTemplate grid for results. Run Query builds a parameterized WHERE clause from
 * whichever filters are filled in, selects from one of two views depending on Include Contacts,
 * and binds the rows to the grid. Choosing a corporate division loads the agreement type, status
 * and contact type choices and enables them. The toolbar opens a saved-query popup tied to the
 * same grid and prints the selected rows, while Mail Merge passes the selected rows' contact and
 * agreement IDs to a letter form. Event handlers are attached by property setters that
 * InitializeComponent assigns, so it must run before anything else in the constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using mirevik.MailMerge;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using Functions = mirevik.Functions;
using Strings = Microsoft.VisualBasic.Strings;
using Conversions = Microsoft.VisualBasic.CompilerServices.Conversions;

namespace mirevik
{
  [DesignerGenerated()]
  public partial class ManageService : UserControl
  {
    /// <summary>
    /// Content of the popSaveQuery drop-down, built in the constructor around the results grid
    /// template; UltraToolbarsManager1_BeforeToolDropdown refreshes it each time the popup opens.
    /// </summary>
    ctlSaveQueries saveQueriesControl;
    /// <summary>
    /// Grid template that fills Panel2; its grid is kept in SAGSearchGrid, which ProcessQuery binds
    /// and the print and mail-merge handlers read selected rows from.
    /// </summary>
    private GridTemplate SAGSearchCTL;

    /// <summary>
    /// Backing fields for the properties below. The setters for the toolbar manager, both buttons,
    /// the checkbox and the division combo also move event handlers, so assign through the
    /// properties rather than these fields.
    /// </summary>
    private Infragistics.Win.Misc.UltraSplitter _UltraSplitter1;
    private Panel _Panel4;
    private UltraGrid _SAGSearchGrid;
    private ContextMenu _ContextMenu1;
    private Panel _Panel1;
    private Panel _Panel3;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager _UltraToolbarsManager1;
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox5;
    private Infragistics.Win.Misc.UltraLabel _UltraLabel3;
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox6;
    private Infragistics.Win.Misc.UltraLabel _UltraLabel4;
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox14;
    private Infragistics.Win.Misc.UltraLabel _UltraLabel1;
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox13;
    private Infragistics.Win.Misc.UltraLabel _UltraLabel2;
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox10;
    private Infragistics.Win.Misc.UltraLabel _UltraLabel7;
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox9;
    private Infragistics.Win.Misc.UltraLabel _UltraLabel5;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox18;
    private Infragistics.Win.Misc.UltraLabel _UltraLabel6;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox17;
    private Infragistics.Win.Misc.UltraLabel _UltraLabel8;
    private Infragistics.Win.Misc.UltraLabel _UltraLabel10;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox4;
    private Infragistics.Win.Misc.UltraLabel _UltraLabel9;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox3;
    private Infragistics.Win.Misc.UltraButton _Button5;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBox1;
    private Infragistics.Win.UltraWinListView.UltraListView _ListView1;
    private Infragistics.Win.Misc.UltraButton _Button2;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor _TextCombobox1;
    private Panel _Panel2;
    private Infragistics.Win.Misc.UltraLabel _lblDivision;

    public ManageService()
    {
      // Must come first: it creates Panel2, TextCombobox1 and the toolbar manager used below, and
      // its assignments through the properties are what attach the click, change and toolbar
      // handlers.
      InitializeComponent();
      SAGSearchCTL = new GridTemplate(null, "", DragRecordType.ServiceAgreement) { Dock = DockStyle.Fill };
      // SAGSearchCTL becomes Panel2's first child, so Panel2.Controls[0] on the next lines and in
      // UltraToolbarsManager1_BeforeToolDropdown is this same GridTemplate; a control added to
      // Panel2 ahead of it would break those casts.
      Panel2.Controls.Add(SAGSearchCTL);
      SAGSearchGrid = SAGSearchCTL.grid;
      // Fills the division list; a later selection there runs TextCombobox1_SelectionChanged,
      // which enables the dependent filters.
      subs.LoadCorporateDivisionsInfra(TextCombobox1);
      // The name given here matches the GridName that ProcessQuery sets after each search.
      saveQueriesControl = new ctlSaveQueries((GridTemplate)Panel2.Controls[0], "Service Agreement Search V7");
      ((PopupControlContainerTool)UltraToolbarsManager1.Tools["popSaveQuery"]).Control = saveQueriesControl;
    }

    /// <summary>
    /// Synchronized accessors lock on the control instance for each get and set; otherwise they
    /// just pass the backing field through.
    /// </summary>
    internal virtual Infragistics.Win.Misc.UltraSplitter UltraSplitter1
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get => _UltraSplitter1;

      [MethodImpl(MethodImplOptions.Synchronized)]
      set => _UltraSplitter1 = value;
    }

    internal virtual Panel Panel4
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get => _Panel4;

      [MethodImpl(MethodImplOptions.Synchronized)]
      set => _Panel4 = value;
    }

    internal virtual UltraGrid SAGSearchGrid
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get => _SAGSearchGrid;

      [MethodImpl(MethodImplOptions.Synchronized)]
      set => _SAGSearchGrid = value;
    }

    #region Component Designer generated code

    internal virtual ContextMenu ContextMenu1
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get => _ContextMenu1;

      [MethodImpl(MethodImplOptions.Synchronized)]
      set => _ContextMenu1 = value;
    }

    internal virtual Panel Panel1
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get => _Panel1;

      [MethodImpl(MethodImplOptions.Synchronized)]
      set => _Panel1 = value;
    }

    internal virtual Panel Panel3
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get => _Panel3;

      [MethodImpl(MethodImplOptions.Synchronized)]
      set => _Panel3 = value;
    }

    internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get => _UltraToolbarsManager1;

      [MethodImpl(MethodImplOptions.Synchronized)]
      set
      {
        // Handlers are removed from the old manager before the new one is stored, so replacing the
        // instance leaves no stale or doubled ToolClick or BeforeToolDropdown subscriptions.
        if (_UltraToolbarsManager1 != null)
        {
          _UltraToolbarsManager1.ToolClick -= UltraToolbarsManager1_ToolClick;
          _UltraToolbarsManager1.BeforeToolDropdown -= UltraToolbarsManager1_BeforeToolDropdown;
        }

        _UltraToolbarsManager1 = value;
        if (_UltraToolbarsManager1 != null)
        {
          _UltraToolbarsManager1.ToolClick += UltraToolbarsManager1_ToolClick;
          _UltraToolbarsManager1.BeforeToolDropdown += UltraToolbarsManager1_BeforeToolDropdown;
        }
      }
    }

    internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel7
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get => _UltraLabel7;

      [MethodImpl(MethodImplOptions.Synchronized)]
      set => _UltraLabel7 = value;
    }

    internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox10
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get => _AxAeEntrybox10;

      [MethodImpl(MethodImplOptions.Synchronized)]
      set => _AxAeEntrybox10 = value;
    }

    internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox5
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get => _AxAeEntrybox5;

      [MethodImpl(MethodImplOptions.Synchronized)]
      set => _AxAeEntrybox5 = value;
    }

    internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel3
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get => _UltraLabel3;

      [MethodImpl(MethodImplOptions.Synchronized)]
      set => _UltraLabel3 = value;
    }

    internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox6
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get => _AxAeEntrybox6;

      [MethodImpl(MethodImplOptions.Synchronized)]
      set => _AxAeEntrybox6 = value;
    }

    internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel4
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get => _UltraLabel4;

      [MethodImpl(MethodImplOptions.Synchronized)]
      set => _UltraLabel4 = value;
    }

    internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox14
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get => _AxAeEntrybox14;

      [MethodImpl(MethodImplOptions.Synchronized)]
      set => _AxAeEntrybox14 = value;
    }

    internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get => _UltraLabel1;

      [MethodImpl(MethodImplOptions.Synchronized)]
      set => _UltraLabel1 = value;
    }

    internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox13
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get => _AxAeEntrybox13;

      [MethodImpl(MethodImplOptions.Synchronized)]
      set => _AxAeEntrybox13 = value;
    }

    internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel2
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get => _UltraLabel2;

      [MethodImpl(MethodImplOptions.Synchronized)]
      set => _UltraLabel2 = value;
    }

    internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox9
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get => _AxAeEntrybox9;

      [MethodImpl(MethodImplOptions.Synchronized)]
      set => _AxAeEntrybox9 = value;
    }

    internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel5
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get => _UltraLabel5;

      [MethodImpl(MethodImplOptions.Synchronized)]
      set => _UltraLabel5 = value;
    }

    internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox18
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get => _AxAeEntryBox18;

      [MethodImpl(MethodImplOptions.Synchronized)]
      set => _AxAeEntryBox18 = value;
    }

    internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel6
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get => _UltraLabel6;

      [MethodImpl(MethodImplOptions.Synchronized)]
      set => _UltraLabel6 = value;
    }

    internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox17
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get => _AxAeEntryBox17;

      [MethodImpl(MethodImplOptions.Synchronized)]
      set => _AxAeEntryBox17 = value;
    }

    internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel8
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get => _UltraLabel8;

      [MethodImpl(MethodImplOptions.Synchronized)]
      set => _UltraLabel8 = value;
    }

    internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel10
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get => _UltraLabel10;

      [MethodImpl(MethodImplOptions.Synchronized)]
      set => _UltraLabel10 = value;
    }

    internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox4
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get => _AxAeEntryBox4;

      [MethodImpl(MethodImplOptions.Synchronized)]
      set => _AxAeEntryBox4 = value;
    }

    internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel9
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get => _UltraLabel9;

      [MethodImpl(MethodImplOptions.Synchronized)]
      set => _UltraLabel9 = value;
    }

    internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox3
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get => _AxAeEntryBox3;

      [MethodImpl(MethodImplOptions.Synchronized)]
      set => _AxAeEntryBox3 = value;
    }

    internal virtual Infragistics.Win.Misc.UltraButton Button5
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get => _Button5;

      [MethodImpl(MethodImplOptions.Synchronized)]
      set
      {
        // Same unhook-then-hook pattern as UltraToolbarsManager1: only the current Run Query
        // button is wired to Button5_Click.
        if (_Button5 != null)
        {
          _Button5.Click -= Button5_Click;
        }

        _Button5 = value;
        if (_Button5 != null)
        {
          _Button5.Click += Button5_Click;
        }
      }
    }

    internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox1
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get => _CheckBox1;

      [MethodImpl(MethodImplOptions.Synchronized)]
      set
      {
        // Keeps CheckBox1_CheckedChanged attached only to the current checkbox, which drives the
        // visibility of Mail Merge and the contact-type list.
        if (_CheckBox1 != null)
        {
          _CheckBox1.CheckedChanged -= CheckBox1_CheckedChanged;
        }

        _CheckBox1 = value;
        if (_CheckBox1 != null)
        {
          _CheckBox1.CheckedChanged += CheckBox1_CheckedChanged;
        }
      }
    }

    internal virtual Infragistics.Win.UltraWinListView.UltraListView ListView1
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get => _ListView1;

      [MethodImpl(MethodImplOptions.Synchronized)]
      set => _ListView1 = value;
    }

    internal virtual Infragistics.Win.Misc.UltraButton Button2
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get => _Button2;

      [MethodImpl(MethodImplOptions.Synchronized)]
      set
      {
        // Mail Merge button; Button2_Click acts on the grid rows selected at click time.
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

    internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor TextCombobox1
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get => _TextCombobox1;

      [MethodImpl(MethodImplOptions.Synchronized)]
      set
      {
        // Division combo; its SelectionChanged handler reloads and enables the agreement type,
        // status and contact type filters.
        if (_TextCombobox1 != null)
        {
          _TextCombobox1.SelectionChanged -= TextCombobox1_SelectionChanged;
        }

        _TextCombobox1 = value;
        if (_TextCombobox1 != null)
        {
          _TextCombobox1.SelectionChanged += TextCombobox1_SelectionChanged;
        }
      }
    }

    internal virtual Panel Panel2
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get => _Panel2;

      [MethodImpl(MethodImplOptions.Synchronized)]
      set => _Panel2 = value;
    }

    internal virtual Infragistics.Win.Misc.UltraLabel lblDivision
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get => _lblDivision;

      [MethodImpl(MethodImplOptions.Synchronized)]
      set => _lblDivision = value;
    }

    #endregion

    /// <summary>
    /// Run Query: turns every filled-in filter into one clause, joins them with AND, runs the query
    /// and then collapses the splitter.
    /// </summary>
    private void Button5_Click(object sender, System.EventArgs e)
    {
      Cursor = Cursors.WaitCursor;
      // or collects the comma-separated contact-type parameter names; tor holds the finished IN
      // clause, or stays null when no contact type is checked.
      string or = null;
      string tor = null;

      // Every clause is appended with a trailing " AND " so any combination can be joined; the
      // last one is trimmed later. Only column and parameter names go into the text, and all
      // entered values travel as SqlParameters.
      var sbldr = new System.Text.StringBuilder();
      var parameters = new List<SqlParameter>();

      // Only add the City clause if there is text to search
      if (Operators.CompareString(AxAeEntryBox3.Text, "", false) > 0)
      {
        // CompareString against "" is positive for any non-empty text, so a blank City adds
        // nothing; VB treats null text as empty here too.
        sbldr.Append("City = @City AND ");
        parameters.Add(new SqlParameter("@City", AxAeEntryBox3.Text));
      }

      // Only add the County clause if there is text to search
      if (Operators.CompareString(AxAeEntryBox4.Text, "", false) > 0)
      {
        sbldr.Append("County = @County AND ");
        parameters.Add(new SqlParameter("@County", AxAeEntryBox4.Text));
      }

      // Only add the AgreementType clause if there is text to search
      if (Operators.CompareString(AxAeEntryBox17.Text, "", false) > 0)
      {
        sbldr.Append("AgreementType = @AgreementType AND ");
        parameters.Add(new SqlParameter("@AgreementType", AxAeEntryBox17.Text));
      }

      // Only add the ServiceAgreementStatus clause if there is text to search
      if (Operators.CompareString(AxAeEntryBox18.Text, "", false) > 0)
      {
        sbldr.Append("ServiceAgreementStatus = @ServiceAgreementStatus AND ");
        parameters.Add(new SqlParameter("@ServiceAgreementStatus", AxAeEntryBox18.Text));
      }

      // Only add the FirstProposalDate clause if there is date to search
      if (AxAeEntrybox5.Value is not null)
      {
        // First-proposal range: AxAeEntrybox5 is the inclusive lower bound and AxAeEntrybox6 the
        // upper. Either can be set alone, which gives an open-ended range.
        sbldr.Append("FirstProposalDate >= @FirstProposalFrom AND ");
        parameters.Add(new SqlParameter("@FirstProposalFrom", AxAeEntrybox5.Value));
      }

      // Only add the FirstProposalDate clause if there is date to search
      if (AxAeEntrybox6.Value is not null)
      {
        sbldr.Append("FirstProposalDate <= @FirstProposalTo AND ");
        parameters.Add(new SqlParameter("@FirstProposalTo", AxAeEntrybox6.Value));
      }

      // Only add the NextBillingDate clause if there is date to search
      if (AxAeEntrybox14.Value is not null)
      {
        // Next-billing range: AxAeEntrybox14 is the lower bound and AxAeEntrybox13 the upper, the
        // reverse of their numbering.
        sbldr.Append("NextBillingDate >= @NextBillingFrom AND ");
        parameters.Add(new SqlParameter("@NextBillingFrom", AxAeEntrybox14.Value));
      }

      // Only add the NextBillingDate clause if there is date to search
      if (AxAeEntrybox13.Value is not null)
      {
        sbldr.Append("NextBillingDate <= @NextBillingTo AND ");
        parameters.Add(new SqlParameter("@NextBillingTo", AxAeEntrybox13.Value));
      }

      // Only add the AgreementEnd clause if there is date to search
      if (AxAeEntrybox10.Value is not null)
      {
        // Expiration range on AgreementEnding: AxAeEntrybox10 (left box) is the lower bound and
        // AxAeEntrybox9 (right box) the upper.
        sbldr.Append("AgreementEnding >= @AgreementEndingFrom AND ");
        parameters.Add(new SqlParameter("@AgreementEndingFrom", AxAeEntrybox10.Value));
      }

      // Only add the AgreementEnd clause if there is date to search
      if (AxAeEntrybox9.Value is not null)
      {
        sbldr.Append("AgreementEnding <= @AgreementEndingTo AND ");
        parameters.Add(new SqlParameter("@AgreementEndingTo", AxAeEntrybox9.Value));
      }

      // The contact-type filter is built only while ListView1 is visible; CheckBox1_CheckedChanged
      // ties that visibility to Include Contacts.
      if (ListView1.Visible == true)
      {
        if (ListView1.CheckedItems.Count > 0)
        {
          int contactTypeIndex = 0;
          foreach (UltraListViewItem item in ListView1.CheckedItems)
          {
            // Each checked item gets its own numbered parameter, so three checked types become
            // @ContactType0, @ContactType1 and @ContactType2.
            string parameterName = "@ContactType" + contactTypeIndex++;
            or = or + parameterName + ",";
            parameters.Add(new SqlParameter(parameterName, item.Text));
          }

          if (Operators.CompareString(or, "", false) > 0)
          {
            // Drops the trailing comma: "@ContactType0,@ContactType1," becomes
            // "@ContactType0,@ContactType1", giving "SAGContactType in
            // (@ContactType0,@ContactType1) AND ".
            or = Strings.Mid(or, 1, Strings.Len(or) - 1);
            tor = "SAGContactType in (" + or + ")" + " AND ";
          }
        }
      }

      // A null tor concatenates as empty. The next line then strips the final five characters, the
      // trailing " AND ": "City = @City AND " becomes "City = @City". With no filters at all the
      // string stays empty and is not trimmed.
      string wherezc = sbldr.ToString() + tor;

      // Remove extra " AND " from query
      if (Operators.CompareString(wherezc, "", false) > 0) wherezc = Strings.Mid(wherezc, 1, Strings.Len(wherezc) - 5);
      string sqlt;
      // Include Contacts switches the source to ServiceAgreementView3; otherwise
      // ServiceAgreementView is queried. The WHERE text is the same for both.
      if (CheckBox1.Checked)
      {
        // IIf adds "WHERE " only when at least one clause exists; with no filters the whole view
        // is returned.
        sqlt = (Conversions.ToString(Operators.ConcatenateObject("Select * from ServiceAgreementView3 ", Interaction.IIf(Operators.CompareString(wherezc, "", false) > 0, "WHERE " + wherezc, ""))));
      }
      else
      {
        sqlt = (Conversions.ToString(Operators.ConcatenateObject("Select * from ServiceAgreementView ", Interaction.IIf(Operators.CompareString(wherezc, "", false) > 0, "WHERE " + wherezc, ""))));
      }

      // The parameter list lines up one-to-one with the @names written into sqlt, because each
      // clause and its parameter were added together.
      ProcessQuery(sqlt, parameters.ToArray());

      Cursor = Cursors.Default;
      // Collapsing the splitter hides the filter panel so the results take the space;
      // RestoreExtent 219 is the filter height when it is expanded again.
      UltraSplitter1.Collapsed = true;
    }

    /// <summary>
    /// SqlDataAdapter.Fill opens the closed connection for the read and closes it again. Each call
    /// binds a fresh DataTable, so earlier results are replaced rather than merged.
    /// </summary>
    private void ProcessQuery(string sql, SqlParameter[] parameters)
    {
      var dt = new DataTable("dt");
      var cnt = new SqlConnection(Functions.ADONet);
      var da = new SqlDataAdapter(sql, cnt);
      da.SelectCommand.Parameters.AddRange(parameters);
      da.Fill(dt);
      SAGSearchGrid.DataSource = dt;
      // GridName is set after binding, with the same name the saved-query control was created
      // with.
      SAGSearchCTL.GridName = "Service Agreement Search V7";
    }

    /// <summary>
    /// Mail Merge and the contact-type list are shown only while Include Contacts is checked, the
    /// same flag that makes Button5_Click query ServiceAgreementView3.
    /// </summary>
    private void CheckBox1_CheckedChanged(object sender, EventArgs e)
    {
      Button2.Visible = CheckBox1.Checked;
      ListView1.Visible = CheckBox1.Checked;
    }

    /// <summary>
    /// Opens one mail-merge form, then adds each selected grid row's contactID and AgreementID to
    /// it under the "ServiceAgreement" type; with no rows selected the form gets no contacts.
    /// </summary>
    private void Button2_Click(object sender, EventArgs e)
    {
      // Initialize the mailmerge form
      ctlMailMerge ctlMailMerge = ContactMenu.WriteALetter();
      foreach (UltraGridRow USel in SAGSearchGrid.Selected.Rows)
      {
        // Add contacts to mailmerge form
        ctlMailMerge.AddContact(Conversions.ToInteger(USel.Cells["contactID"].Value), Conversions.ToInteger(USel.Cells["AgreementID"].Value), "ServiceAgreement");
      }
    }

    /// <summary>
    /// A division choice scopes the type, status and contact-type lists to that division's ID,
    /// taken from the combo's Value as an integer.
    /// </summary>
    private void TextCombobox1_SelectionChanged(object sender, EventArgs e)
    {
      // SelectedIndex is -1 when no division is chosen; the dependent filters are then disabled.
      if (TextCombobox1.SelectedIndex > -1)
      {
        // A property cannot be passed by ref, so a local copy goes in and the result is written
        // back through the AxAeEntryBox17 setter; the status combo below works the same way.
        Infragistics.Win.UltraWinEditors.UltraComboEditor tempRefParam = AxAeEntryBox17;
        subs.LoadDropDownInfra(Conversions.ToInteger(TextCombobox1.Value), ref tempRefParam, "Service Agreement Types");
        AxAeEntryBox17 = tempRefParam;
        Infragistics.Win.UltraWinEditors.UltraComboEditor tempRefParam2 = AxAeEntryBox18;
        subs.LoadDropDownInfra(Conversions.ToInteger(TextCombobox1.Value), ref tempRefParam2, "Service Agreement Statuses");
        AxAeEntryBox18 = tempRefParam2;
        // Contact types for the same division are loaded straight into ListView1, which is passed
        // by value.
        subs.NewLoadDropDownCorpLVICorp(ListView1, "Service Agreement Contact Types", true, Conversions.ToInteger(TextCombobox1.Value));
        AxAeEntryBox17.Enabled = true;
        AxAeEntryBox18.Enabled = true;
        ListView1.Enabled = true;

      }
      else
      {
        // Items already loaded are not cleared here; the controls are only disabled.
        AxAeEntryBox17.Enabled = false;
        AxAeEntryBox18.Enabled = false;
        ListView1.Enabled = false;
      }
    }

    /// <summary>
    /// Print Selected Items opens a print window for each selected row, using the value in the
    /// row's first cell as the agreement ID.
    /// </summary>
    private void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
    {
      if (e.Tool.Key == "btnPrintItems")
      {
        foreach (UltraGridRow r in SAGSearchGrid.Selected.Rows)
        {
          // IsDataRow skips selected rows that carry no record, such as group-by rows, so only
          // real agreements are printed, each in its own tool window.
          if (r.IsDataRow)
          {
            var o = new PrintServiceAgreement(Conversions.ToInteger(r.Cells[0].Value));
            subs.AddV7ToolWindow(o, "Print Service Agreement Proposal");
          }
        }
      }
    }

    /// <summary>
    /// Runs just before the Save / Load Query popup opens, so it always shows the current saved
    /// queries and layouts.
    /// </summary>
    private void UltraToolbarsManager1_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
    {
      if (e.Tool.Key == "popSaveQuery")
      {
        // Reloads the saved-query list, then replaces the layout choices with the grid template's
        // current layout list.
        saveQueriesControl.RefreshQueryGrid();
        saveQueriesControl.txtLayout.Items.Clear();
        saveQueriesControl.txtLayout.ValueList = ((GridTemplate)Panel2.Controls[0]).cboLayouts.ValueList;
      }
    }
  }
}
