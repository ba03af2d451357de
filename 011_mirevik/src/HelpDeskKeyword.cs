/*
 * A Windows Forms control lists the keywords defined for a help desk incident's type in a grid and
 * shows a checkbox column marking those already assigned to the incident. The constructor builds
 * the panel, wraps a grid template's grid, stores the incident ID and loads the data. Loading
 * reads the keyword view ordered by priority and marks the rows that have an assignment row for
 * the incident. Each later edit of the checkbox fires the grid's after-update handler, which at
 * once inserts or removes that single assignment in the database.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Infragistics.Win.UltraWinGrid;

namespace mirevik;

public class HelpDeskKeyword : System.Windows.Forms.UserControl
{
    public int SAGID;
    private GridTemplate keywordCTL;
    private UltraGrid _keywordGrid;

    private int HelpDeskIncidentID;
    private int IncidentTypeID;

    /// <summary>
    /// The setter moves the AfterCellUpdate handler from the old grid to the new one, so only edits
    /// in the current grid are written to the database.
    /// </summary>
    internal virtual UltraGrid keywordGrid
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get => _keywordGrid;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_keywordGrid != null)
                _keywordGrid.AfterCellUpdate -= keywordGrid_AfterCellUpdate;
            _keywordGrid = value;
            if (_keywordGrid != null)
                _keywordGrid.AfterCellUpdate += keywordGrid_AfterCellUpdate;
        }
    }

    public HelpDeskKeyword(int HelpDeskIncidentID)
    {
        // This call is required by the Windows Form designer.
        InitializeComponent();

        keywordCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
        keywordCTL.Dock = System.Windows.Forms.DockStyle.Fill;
        keywordsPanel.Controls.Add(keywordCTL);
        // Assigning through the property rather than the field is what hooks the edit handler to
        // the template's grid.
        keywordGrid = keywordCTL.grid;

        // The ID must be stored before loading, because both load queries filter on it.
        this.HelpDeskIncidentID = HelpDeskIncidentID;
        LoadKeywordAssignment();
    }


    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;


    internal virtual System.Windows.Forms.Panel keywordsPanel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get => _keywordsPanel;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set => _keywordsPanel = value;
    }

    private System.Windows.Forms.Panel _keywordsPanel;

    //NOTE: The following procedure is required by the Windows Form Designer
    //It can be modified using the Windows Form Designer.  
    //Do not modify it using the code editor.
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
        _keywordsPanel = new System.Windows.Forms.Panel();
        SuspendLayout();

        //
        //_keywordsPanel
        //
        _keywordsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        _keywordsPanel.Location = new System.Drawing.Point(0, 0);
        _keywordsPanel.Name = "_keywordsPanel";
        _keywordsPanel.Size = new System.Drawing.Size(712, 440);
        _keywordsPanel.TabIndex = 0;

        //
        //HelpDeskKeyword
        //
        AccessibleDescription = "Help Desk Incident Keywords";
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        Controls.Add(_keywordsPanel);
        Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        Name = "HelpDeskKeyword";
        Size = new System.Drawing.Size(712, 440);
        ResumeLayout(false);
    }

    #region Keyword Assignment
    private void LoadKeywordAssignment()
    {
        var cn = new SqlConnection(Functions.ADONet);
        var cmd = new SqlCommand("", cn);
        cn.Open();
        SqlDataReader rs;

        DataTable dt;
        dt = subs.CreateDataTable("SELECT * from HelpDeskKeywordViewV7 where IncidentType = " + "(SELECT IncidentType FROM HelpDeskIncidents WHERE HelpDeskIncidentID = " + HelpDeskIncidentID + ") order by priority");
        // The view has no Apply column; it exists only in memory to drive the checkboxes.
        dt.Columns.Add("Apply", typeof(bool));

        cmd.CommandText = "Select * from HelpDeskIncidentKeywords where HelpDeskIncidentID = @HelpDeskIncidentID";
        cmd.Parameters.AddWithValue("@HelpDeskIncidentID", HelpDeskIncidentID);
        rs = cmd.ExecuteReader();

        // Every row starts as false, so keywords with no assignment show unchecked instead of
        // empty.
        foreach (DataRow dr in dt.Rows)
            dr["Apply"] = false;

        // Each assignment marks the first view row with the same KeywordID. For example, with
        // assignments {5} and view rows 3, 5 and 7, only row 5 is checked. Assigned keywords
        // missing from this type's view are skipped.
        while (rs.Read())
        {
            foreach(DataRow dr in dt.Rows)
            {
                if (Equals(dr["KeywordID"], rs["KeywordID"]))
                {
                    dr["Apply"] = true;
                    break;
                }
            }
            
        }

        rs.Close();
        cn.Close();

        keywordGrid.DataSource = dt;
        keywordCTL.GridName = "Help Desk Keywords V7";

        // Makes the Apply cells editable, and a single click enters edit mode so the box toggles.
        keywordGrid.DisplayLayout.Bands[0].Columns["Apply"].CellActivation = Activation.AllowEdit;
        keywordGrid.DisplayLayout.Bands[0].Columns["Apply"].CellClickAction = CellClickAction.Edit;
    }

    private void keywordGrid_AfterCellUpdate(object sender, CellEventArgs e)
    {
        // Edits to any other column are not written here.
        if (e.Cell.Column.Key == "Apply")
        {
            var cmd = new SqlCommand();
            // A null KeywordID becomes DBNull, so the parameter is sent as SQL NULL instead of
            // being left unset.
            cmd.Parameters.AddWithValue("@KeywordID", e.Cell.Row.Cells["KeywordID"].Value ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@HelpDeskIncidentID", HelpDeskIncidentID);

            // Only a value of exactly true inserts; false, DBNull or anything else goes to the
            // removal branch.
            if (Equals(e.Cell.Value, true))
            {
                cmd.CommandText = "Insert HelpDeskIncidentKeywords(KeywordID, HelpDeskIncidentID) VALUES(@KeywordID, @HelpDeskIncidentID)";
                subs.PerformUpdateQry(cmd);
            }
            else
            {
                cmd.CommandText = "RemoveHelpDeskKeyword @KeywordID, @HelpDeskIncidentID";
                subs.PerformUpdateQry(cmd);
            }
        }
    }
    #endregion
}
