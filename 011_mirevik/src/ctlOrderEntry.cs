#region

using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using Infragistics.Win.UltraWinEditors;
using Newtonsoft.Json;
using DevExpress.XtraBars.Docking2010;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

#endregion

namespace mirevik;

/// <summary>
/// The Order Entry module
/// </summary>
public partial class ctlOrderEntry : DevExpress.XtraEditors.XtraUserControl
{
    #region Constructor & Supporting Vars

    /// <summary>
    /// Connection string for DB access.
    /// </summary>
    private readonly string Conn = Globals.ConnectionString;

    /// <summary>
    /// The current user's id
    /// </summary>
    private readonly int UserID = Globals.LoggedInUser.ID;

    private EMProject ParentProject;
    private ProjectMainForm ProjMainForm;

    EMOrder CurrentOrder;

    /// <summary>
    /// BindingList raises list-change notifications, so grids bound to it refresh when orders are
    /// added or removed.
    /// </summary>
    BindingList<EMOrder> Orders = new();

    /// <summary>
    /// Collection of companies
    /// </summary>
    private Dictionary<int, EMCompany> Companies = new();

    /// <summary>
    /// Collection of quotes that can be accessed via cboQuote's ListSource
    /// </summary>
    private Dictionary<int, EMQuote> Quotes = new();

    /// <summary>
    /// List of base edits which are required fields for validation
    /// </summary>
    private List<BaseEdit> RequiredFields = new();

    /// <summary>
    /// Whether the running of a method is due to a user action or programtically
    /// </summary>
    private bool isRunning = false;

    /// <summary>
    /// Read once when the control is constructed, so later changes to the current user's settings
    /// are not picked up by this instance.
    /// </summary>
    readonly bool Canadian = em7User.CurrentUser.UseGST;
    /// <summary>
    /// Also fixed at construction; true only when CustomizationType equals 2.
    /// </summary>
    readonly bool PoolCompany = em7User.CurrentUser.CustomizationType == 2;

    /// <summary>
    /// Dictionary containing the expected complete times for orders
    /// </summary>
    Dictionary<string, int> ExpectedCompleteDays = new();


    /// <summary>
    /// Whether or not to use tax codes.
    /// </summary>
    bool UseTaxCodes = false;
    /// <summary>
    /// Initial and maximum count are both one, so at most one caller holds the gate at a time; it
    /// only serializes the cell updates that wait on it.
    /// </summary>
    readonly SemaphoreSlim _cellUpdateGate = new(1, 1);

    /// <summary>
    /// Constructor
    /// </summary>
    public ctlOrderEntry(EMProject parentProj, ProjectMainForm parentForm)
    {
        // The designer code runs before the project and form are stored, so anything it triggers
        // sees both as null.
        InitializeComponent();
        ParentProject = parentProj;
        ProjMainForm = parentForm;
    }

    #endregion

    /// <summary>
    /// Null when no Canadian tax profile applies to the current order.
    /// </summary>
    EMCanadianTaxProfile? CurrentCADTaxProfile;

    MemoryStream _layoutBackup;

    Dictionary<string, Func<EMOrderRepository, EMPartOption, Task>> _finishColumnUpdates;
}
