/*
 * A tabbed workspace window for one help-desk incident: it either starts a new incident record or
 * picks an existing one from the service's list, then shows that incident's details in ribbon
 * captions and its module and history views in tabs. The constructors run in a fixed order: build
 * the controls, store the service, open a data context, choose the incident, open the default tab,
 * and fill the ribbon details. Accordion items open tabs through showWindow, which treats each
 * tab's caption as its identity, so a second click brings the existing tab forward. The Close and
 * Reopen buttons find the "Incident Information" tab by that caption and pass the action to it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using mirevik.My;
using jalvoTec;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;

namespace mirevik {

/// <summary>
/// Holds one incident at a time in thisIncident. Every module and history view it opens is built
/// from that incident's HelpDeskIncidentId, and the ribbon's Details group shows its creator, dates
/// and closed state.
/// </summary>
public class MainHelpDeskWindow : DevExpress.XtraBars.FluentDesignSystem.FluentDesignForm
{
  /// <summary>
  /// Backing fields for the controls. InitializeComponent writes these directly, while the rest of
  /// the code reaches them through the synchronized properties below.
  /// </summary>
  private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer _FluentDesignFormContainer1;
  private DevExpress.XtraBars.Navigation.AccordionControl _AccordionControl1;
  private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl _FluentDesignFormControl1;
  private DevExpress.XtraBars.Ribbon.RibbonPage _RibbonPage1;
  private DevExpress.XtraBars.Ribbon.RibbonPageGroup _RibbonPageGroup1;
  private DevExpress.XtraBars.Docking2010.DocumentManager _docManagerControl;
  private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView _TabbedView1;
  private DevExpress.XtraBars.Ribbon.RibbonPageGroup _RibbonPageGroup2;
  private DevExpress.XtraBars.BarButtonItem _barbtnNotesAlerts;
  private DevExpress.XtraBars.BarButtonItem _barbtnMessages;
  private DevExpress.XtraBars.BarButtonItem _barbtnFollowUps;
  private DevExpress.XtraBars.BarButtonItem _barbtnExploreCompany;
  private DevExpress.XtraBars.BarButtonItem _barbtnViewCompanyRecord;
  private DevExpress.XtraBars.Navigation.AccordionControlElement _accIncidentInfo;
  private DevExpress.XtraBars.Navigation.AccordionControlElement _accThreads;
  private DevExpress.XtraBars.Navigation.AccordionControlElement _accSurveys;
  private DevExpress.XtraBars.Navigation.AccordionControlElement _accKeywords;
  private DevExpress.XtraBars.BarButtonItem _barbtnScheduleAppointment;
  private DevExpress.XtraBars.Navigation.AccordionControlElement _AccordionControlElement1;
  private DevExpress.XtraBars.Navigation.AccordionControlElement _AccordionControlElement2;
  private DevExpress.XtraBars.Navigation.AccordionControlElement _accHistoryStatusChanges;
  private DevExpress.XtraBars.Navigation.AccordionControlElement _accHistoryNotesAlerts;
  private DevExpress.XtraBars.Navigation.AccordionControlElement _accHistoryPhoneMessages;
  private DevExpress.XtraBars.Navigation.AccordionControlElement _accHistoryEvents;
  private DevExpress.XtraBars.Navigation.AccordionControlElement _accHistoryFollowUps;
  private DevExpress.XtraBars.Ribbon.RibbonControl _ribbonControl;
  private DevExpress.XtraBars.BarEditItem _barcboStatus;
  private DevExpress.XtraEditors.Repository.RepositoryItemComboBox _RepositoryItemComboBox1;
  private DevExpress.XtraBars.BarStaticItem _BarStaticItem1;
  private DevExpress.XtraBars.Ribbon.RibbonPageGroup _RibbonPageGroup3;
  private DevExpress.XtraBars.BarHeaderItem _barCreatedBy;
  private DevExpress.XtraBars.BarHeaderItem _barCreatedOn;
  private DevExpress.XtraBars.BarHeaderItem _barClosedBy;
  private DevExpress.XtraBars.BarHeaderItem _barClosedOn;
  private DevExpress.XtraBars.Ribbon.RibbonPageGroup _RibbonPageGroup4;
  private DevExpress.XtraBars.BarButtonItem _barbtnCloseIncident;
  private DevExpress.XtraBars.BarButtonItem _barbtnReOpenIncident;

  /// <summary>
  /// Data context that loadContexts opens for this window and the current user; loadDetails queries
  /// its Users set to resolve the creator's name.
  /// </summary>
  public EMDataContext context;
  
  /// <summary>
  /// The incident this window works on. Tabs and ribbon actions read its HelpDeskIncidentId when
  /// they are clicked, not when the window opens.
  /// </summary>
  public HelpDeskIncidents thisIncident;
  /// <summary>
  /// Service passed in by the caller; the existing-incident constructor searches its theList to
  /// pick thisIncident.
  /// </summary>
  public IncidentService incidentService;

  #region  Windows Form Designer generated code 

  /// <summary>
  /// Starts a new incident stamped with the current time and the current user's ID.
  /// InitializeComponent must run first because showDefaultWindow and loadDetails use the document
  /// manager and ribbon items. loadContexts must run before loadDetails, which queries context.
  /// </summary>
  public MainHelpDeskWindow(IncidentService service)
  {
    InitializeComponent();
    incidentService = service;
    loadContexts();
    thisIncident = new HelpDeskIncidents();
    thisIncident.CreateDate = DateTime.Now;
    thisIncident.UserId = em7User.CurrentUser.UserID;
    // Set after InitializeComponent, which assigns "Incident" to Text and would otherwise
    // overwrite this title.
    this.Text = "New Incident";
    showDefaultWindow();
    loadDetails();
  }

  /// <summary>
  /// Opens an existing incident by looking up incidentID in the service's list. setTabTitle then
  /// replaces the "Incident" title that InitializeComponent set.
  /// </summary>
  public MainHelpDeskWindow(IncidentService service, int incidentID)
  {
    InitializeComponent();
    incidentService = service;
    loadContexts();
    // Find runs over the service's in-memory list, so no database query is made here for the
    // incident itself.
    thisIncident = incidentService.theList.Find(x => x.HelpDeskIncidentId == incidentID);
    setTabTitle();
    showDefaultWindow();
    loadDetails();
  }

  /// <summary>
  /// Creates an EMDataContext from Functions.ADONet and the current user's ID; each window gets its
  /// own instance.
  /// </summary>
  private void loadContexts()
  {
    context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
  }

  /// <summary>
  /// Opens the incident information tab only when the view holds no documents yet, so it becomes
  /// the first tab of a newly built window.
  /// </summary>
  private void showDefaultWindow()
  {
    if (docManagerControl.View.Documents.Count == 0)
    {
      // "Incident Information" is the caption the Close and Reopen handlers search for. Changing
      // it here means changing it there and in accIncidentInfo_Click as well.
      this.showWindow(new HelpDeskIncident(this), "Incident Information", "Incident Information");
    }
  }

  /// <summary>
  /// Fills the four Details header captions from thisIncident and sets the state of the Close and
  /// Reopen buttons.
  /// </summary>
  private void loadDetails()
  {
    // SingleOrDefault: if no user matches, the caption reads "Created By: " with nothing after it;
    // if more than one user matches, it throws.
    barCreatedBy.Caption = string.Format("Created By: {0}", context.Users.Where(u => u.UserId == thisIncident.UserId).Select(u => u.FullName).SingleOrDefault());
    barCreatedOn.Caption = string.Format("Created On: {0}", thisIncident.CreateDate.ToString());
    barClosedBy.Caption = string.Format("Closed By: {0}", thisIncident.ClosedBy);
    barClosedOn.Caption = string.Format("Closed On: {0}", thisIncident.ClosedDate.ToString());
    // Only the closed case (Closed == 1) changes the buttons. Any other value keeps the state
    // InitializeComponent set: Close enabled, Reopen disabled.
    if (thisIncident.Closed == 1)
    {
      barbtnCloseIncident.Enabled = false;
      barbtnReOpenIncident.Enabled = true;
    }

  }

  /// <summary>
  /// Builds the window title from the incident ID; for an ID of 42 the title becomes "Incident#
  /// 42". The existing-incident constructor calls it, and it is public, so outside callers can call
  /// it too.
  /// </summary>
  public void setTabTitle()
  {
    this.Text = string.Format("Incident# {0}", thisIncident.HelpDeskIncidentId.ToString());
  }

  // Form overrides dispose to clean up the component list.
  protected override void Dispose(bool disposing)
  {
    // Only an explicit dispose releases the components container, which owns the document manager
    // and tabbed view created with it in InitializeComponent.
    if (disposing)
    {
      if (components != null)
      {
        components.Dispose();
      }
    }
    base.Dispose(disposing);
  }
	
  //Required by the Windows Form Designer
  private System.ComponentModel.IContainer components = null;

  /// <summary>
  /// Each control property wraps one backing field. MethodImplOptions.Synchronized makes its get
  /// and set lock on this window instance.
  /// </summary>
  internal virtual DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer FluentDesignFormContainer1
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
		get
    {
      return _FluentDesignFormContainer1;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
		set
    {
      _FluentDesignFormContainer1 = value;
    }
  }

  internal virtual DevExpress.XtraBars.Navigation.AccordionControl AccordionControl1
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
		get
    {
      return _AccordionControl1;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
		set
    {
      _AccordionControl1 = value;
    }
  }

  internal virtual DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl FluentDesignFormControl1
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
		get
    {
      return _FluentDesignFormControl1;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
		set
    {
      _FluentDesignFormControl1 = value;
    }
  }

  internal virtual DevExpress.XtraBars.Ribbon.RibbonPage RibbonPage1
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
		get
    {
      return _RibbonPage1;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
		set
    {
      _RibbonPage1 = value;
    }
  }

  internal virtual DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup1
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
		get
    {
      return _RibbonPageGroup1;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
		set
    {
      _RibbonPageGroup1 = value;
    }
  }

  /// <summary>
  /// The property the code reads everywhere for tabs; its View is the tabbed view that hosts every
  /// child window.
  /// </summary>
  internal virtual DevExpress.XtraBars.Docking2010.DocumentManager docManagerControl
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
		get
    {
      return _docManagerControl;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
		set
    {
      _docManagerControl = value;
    }
  }

  internal virtual DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView TabbedView1
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
		get
    {
      return _TabbedView1;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
		set
    {
      _TabbedView1 = value;
    }
  }

  internal virtual DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup2
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
		get
    {
      return _RibbonPageGroup2;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
		set
    {
      _RibbonPageGroup2 = value;
    }
  }

  /// <summary>
  /// For clickable items, the setter moves the ItemClick handler. It unhooks
  /// barbtnNotesAlerts_ItemClick from the old item, stores the new item, and hooks the handler to
  /// it, so the handler follows the button if the item is replaced. InitializeComponent bypasses
  /// this by writing the field and adding the handler itself.
  /// </summary>
  internal virtual DevExpress.XtraBars.BarButtonItem barbtnNotesAlerts
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
		get
    {
      return _barbtnNotesAlerts;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
		set
    {
      if (_barbtnNotesAlerts != null)
      {
        _barbtnNotesAlerts.ItemClick -= barbtnNotesAlerts_ItemClick;
      }
      _barbtnNotesAlerts = value;
      if (_barbtnNotesAlerts != null)
      {
        _barbtnNotesAlerts.ItemClick += barbtnNotesAlerts_ItemClick;
      }
    }
  }

  /// <summary>
  /// Same handler-moving setter as above, applied to the message button.
  /// </summary>
  internal virtual DevExpress.XtraBars.BarButtonItem barbtnMessages
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
		get
    {
      return _barbtnMessages;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
		set
    {
      if (_barbtnMessages != null)
      {
        _barbtnMessages.ItemClick -= barbtnMessages_ItemClick;
      }
      _barbtnMessages = value;
      if (_barbtnMessages != null)
      {
        _barbtnMessages.ItemClick += barbtnMessages_ItemClick;
      }
    }
  }

  internal virtual DevExpress.XtraBars.BarButtonItem barbtnFollowUps
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
		get
    {
      return _barbtnFollowUps;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
		set
    {
      if (_barbtnFollowUps != null)
      {
        _barbtnFollowUps.ItemClick -= barbtnFollowUps_ItemClick;
      }
      _barbtnFollowUps = value;
      if (_barbtnFollowUps != null)
      {
        _barbtnFollowUps.ItemClick += barbtnFollowUps_ItemClick;
      }
    }
  }

  internal virtual DevExpress.XtraBars.BarButtonItem barbtnExploreCompany
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
		get
    {
      return _barbtnExploreCompany;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
		set
    {
      if (_barbtnExploreCompany != null)
      {
        _barbtnExploreCompany.ItemClick -= barbtnExploreCompany_ItemClick;
      }
      _barbtnExploreCompany = value;
      if (_barbtnExploreCompany != null)
      {
        _barbtnExploreCompany.ItemClick += barbtnExploreCompany_ItemClick;
      }
    }
  }

  internal virtual DevExpress.XtraBars.BarButtonItem barbtnViewCompanyRecord
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
		get
    {
      return _barbtnViewCompanyRecord;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
		set
    {
      if (_barbtnViewCompanyRecord != null)
      {
        _barbtnViewCompanyRecord.ItemClick -= barbtnViewCompanyRecord_ItemClick;
      }
      _barbtnViewCompanyRecord = value;
      if (_barbtnViewCompanyRecord != null)
      {
        _barbtnViewCompanyRecord.ItemClick += barbtnViewCompanyRecord_ItemClick;
      }
    }
  }

  /// <summary>
  /// Accordion elements use the same handler-moving setter, but with the Click event instead of
  /// ItemClick.
  /// </summary>
  internal virtual DevExpress.XtraBars.Navigation.AccordionControlElement accIncidentInfo
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
		get
    {
      return _accIncidentInfo;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
		set
    {
      if (_accIncidentInfo != null)
      {
        _accIncidentInfo.Click -= accIncidentInfo_Click;
      }
      _accIncidentInfo = value;
      if (_accIncidentInfo != null)
      {
        _accIncidentInfo.Click += accIncidentInfo_Click;
      }
    }
  }

  internal virtual DevExpress.XtraBars.Navigation.AccordionControlElement accThreads
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
		get
    {
      return _accThreads;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
		set
    {
      if (_accThreads != null)
      {
        _accThreads.Click -= accThreads_Click;
      }
      _accThreads = value;
      if (_accThreads != null)
      {
        _accThreads.Click += accThreads_Click;
      }
    }
  }

  internal virtual DevExpress.XtraBars.Navigation.AccordionControlElement accSurveys
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
		get
    {
      return _accSurveys;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
		set
    {
      if (_accSurveys != null)
      {
        _accSurveys.Click -= accSurveys_Click;
      }
      _accSurveys = value;
      if (_accSurveys != null)
      {
        _accSurveys.Click += accSurveys_Click;
      }
    }
  }

  internal virtual DevExpress.XtraBars.Navigation.AccordionControlElement accKeywords
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
		get
    {
      return _accKeywords;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
		set
    {
      if (_accKeywords != null)
      {
        _accKeywords.Click -= accKeywords_Click;
      }
      _accKeywords = value;
      if (_accKeywords != null)
      {
        _accKeywords.Click += accKeywords_Click;
      }
    }
  }

  internal virtual DevExpress.XtraBars.BarButtonItem barbtnScheduleAppointment
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
		get
    {
      return _barbtnScheduleAppointment;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
		set
    {
      if (_barbtnScheduleAppointment != null)
      {
        _barbtnScheduleAppointment.ItemClick -= barbtnScheduleAppointment_ItemClick;
      }
      _barbtnScheduleAppointment = value;
      if (_barbtnScheduleAppointment != null)
      {
        _barbtnScheduleAppointment.ItemClick += barbtnScheduleAppointment_ItemClick;
      }
    }
  }

  /// <summary>
  /// The two group headers ("Modules" and "History") have no click handler, so their setters only
  /// store the field.
  /// </summary>
  internal virtual DevExpress.XtraBars.Navigation.AccordionControlElement AccordionControlElement1
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
		get
    {
      return _AccordionControlElement1;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
		set
    {
      _AccordionControlElement1 = value;
    }
  }

  internal virtual DevExpress.XtraBars.Navigation.AccordionControlElement AccordionControlElement2
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
		get
    {
      return _AccordionControlElement2;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
		set
    {
      _AccordionControlElement2 = value;
    }
  }

  internal virtual DevExpress.XtraBars.Navigation.AccordionControlElement accHistoryStatusChanges
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
		get
    {
      return _accHistoryStatusChanges;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
		set
    {
      if (_accHistoryStatusChanges != null)
      {
        _accHistoryStatusChanges.Click -= accHistoryStatusChanges_Click;
      }
      _accHistoryStatusChanges = value;
      if (_accHistoryStatusChanges != null)
      {
        _accHistoryStatusChanges.Click += accHistoryStatusChanges_Click;
      }
    }
  }

  internal virtual DevExpress.XtraBars.Navigation.AccordionControlElement accHistoryNotesAlerts
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
		get
    {
      return _accHistoryNotesAlerts;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
		set
    {
      if (_accHistoryNotesAlerts != null)
      {
        _accHistoryNotesAlerts.Click -= accHistoryNotesAlerts_Click;
      }
      _accHistoryNotesAlerts = value;
      if (_accHistoryNotesAlerts != null)
      {
        _accHistoryNotesAlerts.Click += accHistoryNotesAlerts_Click;
      }
    }
  }

  internal virtual DevExpress.XtraBars.Navigation.AccordionControlElement accHistoryPhoneMessages
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
		get
    {
      return _accHistoryPhoneMessages;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
		set
    {
      if (_accHistoryPhoneMessages != null)
      {
        _accHistoryPhoneMessages.Click -= accHistoryPhoneMessages_Click;
      }
      _accHistoryPhoneMessages = value;
      if (_accHistoryPhoneMessages != null)
      {
        _accHistoryPhoneMessages.Click += accHistoryPhoneMessages_Click;
      }
    }
  }

  internal virtual DevExpress.XtraBars.Navigation.AccordionControlElement accHistoryEvents
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
		get
    {
      return _accHistoryEvents;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
		set
    {
      if (_accHistoryEvents != null)
      {
        _accHistoryEvents.Click -= accHistoryEvents_Click;
      }
      _accHistoryEvents = value;
      if (_accHistoryEvents != null)
      {
        _accHistoryEvents.Click += accHistoryEvents_Click;
      }
    }
  }

  internal virtual DevExpress.XtraBars.Navigation.AccordionControlElement accHistoryFollowUps
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
		get
    {
      return _accHistoryFollowUps;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
		set
    {
      if (_accHistoryFollowUps != null)
      {
        _accHistoryFollowUps.Click -= accHistoryFollowUps_Click;
      }
      _accHistoryFollowUps = value;
      if (_accHistoryFollowUps != null)
      {
        _accHistoryFollowUps.Click += accHistoryFollowUps_Click;
      }
    }
  }

  /// <summary>
  /// This ribbon also serves as the document manager's MenuManager.
  /// </summary>
  internal virtual DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
		get
    {
      return _ribbonControl;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
		set
    {
      _ribbonControl = value;
    }
  }

  internal virtual DevExpress.XtraBars.BarEditItem barcboStatus
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
		get
    {
      return _barcboStatus;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
		set
    {
      _barcboStatus = value;
    }
  }

  internal virtual DevExpress.XtraEditors.Repository.RepositoryItemComboBox RepositoryItemComboBox1
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
		get
    {
      return _RepositoryItemComboBox1;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
		set
    {
      _RepositoryItemComboBox1 = value;
    }
  }

  internal virtual DevExpress.XtraBars.BarStaticItem BarStaticItem1
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
		get
    {
      return _BarStaticItem1;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
		set
    {
      _BarStaticItem1 = value;
    }
  }

  internal virtual DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup3
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
		get
    {
      return _RibbonPageGroup3;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
		set
    {
      _RibbonPageGroup3 = value;
    }
  }

  /// <summary>
  /// loadDetails replaces the "Created By" caption set here with the formatted creator line. The
  /// other three Details header items are handled the same way.
  /// </summary>
  internal virtual DevExpress.XtraBars.BarHeaderItem barCreatedBy
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
		get
    {
      return _barCreatedBy;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
		set
    {
      _barCreatedBy = value;
    }
  }

  internal virtual DevExpress.XtraBars.BarHeaderItem barCreatedOn
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
		get
    {
      return _barCreatedOn;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
		set
    {
      _barCreatedOn = value;
    }
  }

  internal virtual DevExpress.XtraBars.BarHeaderItem barClosedBy
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
		get
    {
      return _barClosedBy;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
		set
    {
      _barClosedBy = value;
    }
  }

  internal virtual DevExpress.XtraBars.BarHeaderItem barClosedOn
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
		get
    {
      return _barClosedOn;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
		set
    {
      _barClosedOn = value;
    }
  }

  internal virtual DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup4
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
		get
    {
      return _RibbonPageGroup4;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
		set
    {
      _RibbonPageGroup4 = value;
    }
  }

  /// <summary>
  /// Close and Reopen use the same handler-moving setter; loadDetails sets their Enabled state from
  /// thisIncident.Closed.
  /// </summary>
  internal virtual DevExpress.XtraBars.BarButtonItem barbtnCloseIncident
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
		get
    {
      return _barbtnCloseIncident;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
		set
    {
      if (_barbtnCloseIncident != null)
      {
        _barbtnCloseIncident.ItemClick -= barbtnCloseIncident_ItemClick;
      }
      _barbtnCloseIncident = value;
      if (_barbtnCloseIncident != null)
      {
        _barbtnCloseIncident.ItemClick += barbtnCloseIncident_ItemClick;
      }
    }
  }

  internal virtual DevExpress.XtraBars.BarButtonItem barbtnReOpenIncident
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
		get
    {
      return _barbtnReOpenIncident;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
		set
    {
      if (_barbtnReOpenIncident != null)
      {
        _barbtnReOpenIncident.ItemClick -= barbtnReOpenIncident_ItemClick;
      }
      _barbtnReOpenIncident = value;
      if (_barbtnReOpenIncident != null)
      {
        _barbtnReOpenIncident.ItemClick += barbtnReOpenIncident_ItemClick;
      }
    }
  }

  /// <summary>
  /// Builds the whole layout: a left hamburger accordion with "Modules" and "History" groups, and a
  /// ribbon with one "Help Desk" page of four groups (New, Status, Details, Company Info). A
  /// document manager's tabbed view fills the form container. BeginInit/EndInit and
  /// SuspendLayout/ResumeLayout apply the control properties as a batch. Reopen starts disabled,
  /// and Text starts as "Incident" until a constructor replaces it.
  /// </summary>
  [System.Diagnostics.DebuggerStepThrough()]
  private void InitializeComponent()
  {
    this.components = new System.ComponentModel.Container();
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainHelpDeskWindow));
    this._FluentDesignFormContainer1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer();
    this._AccordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
    this._AccordionControlElement1 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
    this._accIncidentInfo = new DevExpress.XtraBars.Navigation.AccordionControlElement();
    this._accIncidentInfo.Click += new System.EventHandler(this.accIncidentInfo_Click);
    this._accThreads = new DevExpress.XtraBars.Navigation.AccordionControlElement();
    this._accThreads.Click += new System.EventHandler(this.accThreads_Click);
    this._accSurveys = new DevExpress.XtraBars.Navigation.AccordionControlElement();
    this._accSurveys.Click += new System.EventHandler(this.accSurveys_Click);
    this._accKeywords = new DevExpress.XtraBars.Navigation.AccordionControlElement();
    this._accKeywords.Click += new System.EventHandler(this.accKeywords_Click);
    this._AccordionControlElement2 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
    this._accHistoryStatusChanges = new DevExpress.XtraBars.Navigation.AccordionControlElement();
    this._accHistoryStatusChanges.Click += new System.EventHandler(this.accHistoryStatusChanges_Click);
    this._accHistoryNotesAlerts = new DevExpress.XtraBars.Navigation.AccordionControlElement();
    this._accHistoryNotesAlerts.Click += new System.EventHandler(this.accHistoryNotesAlerts_Click);
    this._accHistoryPhoneMessages = new DevExpress.XtraBars.Navigation.AccordionControlElement();
    this._accHistoryPhoneMessages.Click += new System.EventHandler(this.accHistoryPhoneMessages_Click);
    this._accHistoryEvents = new DevExpress.XtraBars.Navigation.AccordionControlElement();
    this._accHistoryEvents.Click += new System.EventHandler(this.accHistoryEvents_Click);
    this._accHistoryFollowUps = new DevExpress.XtraBars.Navigation.AccordionControlElement();
    this._accHistoryFollowUps.Click += new System.EventHandler(this.accHistoryFollowUps_Click);
    this._FluentDesignFormControl1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl();
    this._ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
    this._barbtnNotesAlerts = new DevExpress.XtraBars.BarButtonItem();
    this._barbtnNotesAlerts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnNotesAlerts_ItemClick);
    this._barbtnMessages = new DevExpress.XtraBars.BarButtonItem();
    this._barbtnMessages.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnMessages_ItemClick);
    this._barbtnFollowUps = new DevExpress.XtraBars.BarButtonItem();
    this._barbtnFollowUps.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnFollowUps_ItemClick);
    this._barbtnExploreCompany = new DevExpress.XtraBars.BarButtonItem();
    this._barbtnExploreCompany.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnExploreCompany_ItemClick);
    this._barbtnViewCompanyRecord = new DevExpress.XtraBars.BarButtonItem();
    this._barbtnViewCompanyRecord.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnViewCompanyRecord_ItemClick);
    this._barbtnScheduleAppointment = new DevExpress.XtraBars.BarButtonItem();
    this._barbtnScheduleAppointment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnScheduleAppointment_ItemClick);
    this._barcboStatus = new DevExpress.XtraBars.BarEditItem();
    this._RepositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
    this._BarStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
    this._barCreatedBy = new DevExpress.XtraBars.BarHeaderItem();
    this._barCreatedOn = new DevExpress.XtraBars.BarHeaderItem();
    this._barClosedBy = new DevExpress.XtraBars.BarHeaderItem();
    this._barClosedOn = new DevExpress.XtraBars.BarHeaderItem();
    this._barbtnCloseIncident = new DevExpress.XtraBars.BarButtonItem();
    this._barbtnCloseIncident.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnCloseIncident_ItemClick);
    this._barbtnReOpenIncident = new DevExpress.XtraBars.BarButtonItem();
    this._barbtnReOpenIncident.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnReOpenIncident_ItemClick);
    this._RibbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
    this._RibbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
    this._RibbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
    this._RibbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
    this._RibbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
    this._docManagerControl = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
    this._TabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
		((System.ComponentModel.ISupportInitialize)this._AccordionControl1).BeginInit();
		((System.ComponentModel.ISupportInitialize)this._FluentDesignFormControl1).BeginInit();
		((System.ComponentModel.ISupportInitialize)this._ribbonControl).BeginInit();
		((System.ComponentModel.ISupportInitialize)this._RepositoryItemComboBox1).BeginInit();
		((System.ComponentModel.ISupportInitialize)this._docManagerControl).BeginInit();
		((System.ComponentModel.ISupportInitialize)this._TabbedView1).BeginInit();
    this.SuspendLayout();
    // 
    // FluentDesignFormContainer1
    // 
    this._FluentDesignFormContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
    this._FluentDesignFormContainer1.Location = new System.Drawing.Point(175, 127);
    this._FluentDesignFormContainer1.Name = "_FluentDesignFormContainer1";
    this._FluentDesignFormContainer1.Size = new System.Drawing.Size(1425, 671);
    this._FluentDesignFormContainer1.TabIndex = 16;
    // 
    // AccordionControl1
    // 
    this._AccordionControl1.Dock = System.Windows.Forms.DockStyle.Left;
    this._AccordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {this._AccordionControlElement1, this._AccordionControlElement2});
    this._AccordionControl1.Location = new System.Drawing.Point(0, 127);
    this._AccordionControl1.LookAndFeel.SkinName = "Office 2016 Colorful";
    this._AccordionControl1.LookAndFeel.UseDefaultLookAndFeel = false;
    this._AccordionControl1.Name = "_AccordionControl1";
    this._AccordionControl1.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Hidden;
    this._AccordionControl1.Size = new System.Drawing.Size(175, 671);
    this._AccordionControl1.TabIndex = 17;
    this._AccordionControl1.ViewType = DevExpress.XtraBars.Navigation.AccordionControlViewType.HamburgerMenu;
    // 
    // AccordionControlElement1
    // 
    this._AccordionControlElement1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {this._accIncidentInfo, this._accThreads, this._accSurveys, this._accKeywords});
    this._AccordionControlElement1.Expanded = true;
    this._AccordionControlElement1.Name = "_AccordionControlElement1";
    this._AccordionControlElement1.Text = "Modules";
    // 
    // accIncidentInfo
    // 
    this._accIncidentInfo.Name = "_accIncidentInfo";
    this._accIncidentInfo.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
    this._accIncidentInfo.Text = "Incident Information";
    // 
    // accThreads
    // 
    this._accThreads.Name = "_accThreads";
    this._accThreads.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
    this._accThreads.Text = "Threads";
    // 
    // accSurveys
    // 
    this._accSurveys.Name = "_accSurveys";
    this._accSurveys.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
    this._accSurveys.Text = "Surveys";
    // 
    // accKeywords
    // 
    this._accKeywords.Name = "_accKeywords";
    this._accKeywords.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
    this._accKeywords.Text = "Keywords";
    // 
    // AccordionControlElement2
    // 
    this._AccordionControlElement2.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {this._accHistoryStatusChanges, this._accHistoryNotesAlerts, this._accHistoryPhoneMessages, this._accHistoryEvents, this._accHistoryFollowUps});
    this._AccordionControlElement2.Expanded = true;
    this._AccordionControlElement2.Name = "_AccordionControlElement2";
    this._AccordionControlElement2.Text = "History";
    // 
    // accHistoryStatusChanges
    // 
    this._accHistoryStatusChanges.Name = "_accHistoryStatusChanges";
    this._accHistoryStatusChanges.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
    this._accHistoryStatusChanges.Text = "Status Changes";
    // 
    // accHistoryNotesAlerts
    // 
    this._accHistoryNotesAlerts.Name = "_accHistoryNotesAlerts";
    this._accHistoryNotesAlerts.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
    this._accHistoryNotesAlerts.Text = "Notes / Alerts";
    // 
    // accHistoryPhoneMessages
    // 
    this._accHistoryPhoneMessages.Name = "_accHistoryPhoneMessages";
    this._accHistoryPhoneMessages.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
    this._accHistoryPhoneMessages.Text = "Phone Messages";
    // 
    // accHistoryEvents
    // 
    this._accHistoryEvents.Name = "_accHistoryEvents";
    this._accHistoryEvents.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
    this._accHistoryEvents.Text = "Events";
    // 
    // accHistoryFollowUps
    // 
    this._accHistoryFollowUps.Name = "_accHistoryFollowUps";
    this._accHistoryFollowUps.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
    this._accHistoryFollowUps.Text = "Follow-Ups";
    // 
    // FluentDesignFormControl1
    // 
    this._FluentDesignFormControl1.FluentDesignForm = this;
    this._FluentDesignFormControl1.Location = new System.Drawing.Point(0, 0);
    this._FluentDesignFormControl1.Name = "_FluentDesignFormControl1";
    this._FluentDesignFormControl1.Size = new System.Drawing.Size(1600, 31);
    this._FluentDesignFormControl1.TabIndex = 18;
    this._FluentDesignFormControl1.TabStop = false;
    // 
    // ribbonControl
    // 
    this._ribbonControl.ExpandCollapseItem.Id = 0;
    this._ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {this._ribbonControl.ExpandCollapseItem, this._ribbonControl.SearchEditItem, this._barbtnNotesAlerts, this._barbtnMessages, this._barbtnFollowUps, this._barbtnExploreCompany, this._barbtnViewCompanyRecord, this._barbtnScheduleAppointment, this._barcboStatus, this._BarStaticItem1, this._barCreatedBy, this._barCreatedOn, this._barClosedBy, this._barClosedOn, this._barbtnCloseIncident, this._barbtnReOpenIncident});
    this._ribbonControl.Location = new System.Drawing.Point(0, 31);
    this._ribbonControl.MaxItemId = 66;
    this._ribbonControl.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.Never;
    this._ribbonControl.Name = "_ribbonControl";
    this._ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {this._RibbonPage1});
    this._ribbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {this._RepositoryItemComboBox1});
    this._ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
    this._ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
    this._ribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
    this._ribbonControl.Size = new System.Drawing.Size(1600, 96);
    this._ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.BelowRibbon;
    // 
    // barbtnNotesAlerts
    // 
    this._barbtnNotesAlerts.Caption = "Note / Alert";
    this._barbtnNotesAlerts.Id = 51;
    this._barbtnNotesAlerts.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barbtnNotesAlerts.ImageOptions.SvgImage")));
    this._barbtnNotesAlerts.Name = "_barbtnNotesAlerts";
    // 
    // barbtnMessages
    // 
    this._barbtnMessages.Caption = "Message";
    this._barbtnMessages.Id = 53;
    this._barbtnMessages.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barbtnMessages.ImageOptions.SvgImage")));
    this._barbtnMessages.Name = "_barbtnMessages";
    // 
    // barbtnFollowUps
    // 
    this._barbtnFollowUps.Caption = "Follow-Up";
    this._barbtnFollowUps.Id = 54;
    this._barbtnFollowUps.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barbtnFollowUps.ImageOptions.SvgImage")));
    this._barbtnFollowUps.Name = "_barbtnFollowUps";
    // 
    // barbtnExploreCompany
    // 
    this._barbtnExploreCompany.Caption = "Explore Company";
    this._barbtnExploreCompany.Id = 55;
    this._barbtnExploreCompany.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barbtnExploreCompany.ImageOptions.SvgImage")));
    this._barbtnExploreCompany.Name = "_barbtnExploreCompany";
    // 
    // barbtnViewCompanyRecord
    // 
    this._barbtnViewCompanyRecord.Caption = "View Company Record";
    this._barbtnViewCompanyRecord.Id = 56;
    this._barbtnViewCompanyRecord.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barbtnViewCompanyRecord.ImageOptions.SvgImage")));
    this._barbtnViewCompanyRecord.Name = "_barbtnViewCompanyRecord";
    // 
    // barbtnScheduleAppointment
    // 
    this._barbtnScheduleAppointment.Caption = "Schedule Appointment";
    this._barbtnScheduleAppointment.Id = 57;
    this._barbtnScheduleAppointment.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barbtnScheduleAppointment.ImageOptions.SvgImage")));
    this._barbtnScheduleAppointment.Name = "_barbtnScheduleAppointment";
    // 
    // barcboStatus
    // 
    this._barcboStatus.Edit = this._RepositoryItemComboBox1;
    this._barcboStatus.EditWidth = 150;
    this._barcboStatus.Id = 58;
    this._barcboStatus.Name = "_barcboStatus";
    // 
    // RepositoryItemComboBox1
    // 
    this._RepositoryItemComboBox1.AutoHeight = false;
    this._RepositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this._RepositoryItemComboBox1.Name = "_RepositoryItemComboBox1";
    // 
    // BarStaticItem1
    // 
    this._BarStaticItem1.Caption = "Incident Status";
    this._BarStaticItem1.Id = 59;
    this._BarStaticItem1.Name = "_BarStaticItem1";
    // 
    // barCreatedBy
    // 
    this._barCreatedBy.Caption = "Created By";
    this._barCreatedBy.Id = 60;
    this._barCreatedBy.Name = "_barCreatedBy";
    // 
    // barCreatedOn
    // 
    this._barCreatedOn.Caption = "Created On";
    this._barCreatedOn.Id = 61;
    this._barCreatedOn.Name = "_barCreatedOn";
    // 
    // barClosedBy
    // 
    this._barClosedBy.Caption = "Closed By";
    this._barClosedBy.Id = 62;
    this._barClosedBy.Name = "_barClosedBy";
    // 
    // barClosedOn
    // 
    this._barClosedOn.Caption = "Closed On";
    this._barClosedOn.Id = 63;
    this._barClosedOn.Name = "_barClosedOn";
    // 
    // barbtnCloseIncident
    // 
    this._barbtnCloseIncident.Caption = "Close Incident";
    this._barbtnCloseIncident.Id = 64;
    this._barbtnCloseIncident.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barbtnCloseIncident.ImageOptions.SvgImage")));
    this._barbtnCloseIncident.Name = "_barbtnCloseIncident";
    // 
    // barbtnReOpenIncident
    // 
    this._barbtnReOpenIncident.Caption = "Reopen Incident";
    this._barbtnReOpenIncident.Enabled = false;
    this._barbtnReOpenIncident.Id = 65;
    this._barbtnReOpenIncident.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barbtnReOpenIncident.ImageOptions.SvgImage")));
    this._barbtnReOpenIncident.Name = "_barbtnReOpenIncident";
    // 
    // RibbonPage1
    // 
    this._RibbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {this._RibbonPageGroup1, this._RibbonPageGroup3, this._RibbonPageGroup4, this._RibbonPageGroup2});
    this._RibbonPage1.Name = "_RibbonPage1";
    this._RibbonPage1.Text = "Help Desk";
    // 
    // RibbonPageGroup1
    // 
    this._RibbonPageGroup1.ItemLinks.Add(this._barbtnNotesAlerts);
    this._RibbonPageGroup1.ItemLinks.Add(this._barbtnMessages);
    this._RibbonPageGroup1.ItemLinks.Add(this._barbtnFollowUps);
    this._RibbonPageGroup1.ItemLinks.Add(this._barbtnScheduleAppointment);
    this._RibbonPageGroup1.Name = "_RibbonPageGroup1";
    this._RibbonPageGroup1.Text = "New";
    // 
    // RibbonPageGroup3
    // 
    this._RibbonPageGroup3.ItemLinks.Add(this._barbtnCloseIncident);
    this._RibbonPageGroup3.ItemLinks.Add(this._barbtnReOpenIncident);
    this._RibbonPageGroup3.ItemLinks.Add(this._BarStaticItem1);
    this._RibbonPageGroup3.ItemLinks.Add(this._barcboStatus);
    this._RibbonPageGroup3.Name = "_RibbonPageGroup3";
    this._RibbonPageGroup3.Text = "Status";
    // 
    // RibbonPageGroup4
    // 
    this._RibbonPageGroup4.ItemLinks.Add(this._barCreatedBy);
    this._RibbonPageGroup4.ItemLinks.Add(this._barCreatedOn);
    this._RibbonPageGroup4.ItemLinks.Add(this._barClosedBy);
    this._RibbonPageGroup4.ItemLinks.Add(this._barClosedOn);
    this._RibbonPageGroup4.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.Flow;
    this._RibbonPageGroup4.Name = "_RibbonPageGroup4";
    this._RibbonPageGroup4.Text = "Details";
    // 
    // RibbonPageGroup2
    // 
    this._RibbonPageGroup2.ItemLinks.Add(this._barbtnExploreCompany);
    this._RibbonPageGroup2.ItemLinks.Add(this._barbtnViewCompanyRecord);
    this._RibbonPageGroup2.Name = "_RibbonPageGroup2";
    this._RibbonPageGroup2.Text = "Company Info";
    // 
    // docManagerControl
    // 
    this._docManagerControl.ContainerControl = this;
    this._docManagerControl.MenuManager = this._ribbonControl;
    this._docManagerControl.View = this._TabbedView1;
    this._docManagerControl.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {this._TabbedView1});
    // 
    // MainHelpDeskWindow
    // 
    this.AccessibleDescription = "e-manage Support Center";
    this.Appearance.Options.UseFont = true;
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
    this.ClientSize = new System.Drawing.Size(1600, 798);
    this.ControlContainer = this._FluentDesignFormContainer1;
    this.Controls.Add(this._FluentDesignFormContainer1);
    this.Controls.Add(this._AccordionControl1);
    this.Controls.Add(this._ribbonControl);
    this.Controls.Add(this._FluentDesignFormControl1);
    this.FluentDesignFormControl = this._FluentDesignFormControl1;
    this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;
    this.Name = "MainHelpDeskWindow";
    this.NavigationControl = this._AccordionControl1;
    this.Tag = "SC";
    this.Text = "Incident";
		((System.ComponentModel.ISupportInitialize)this._AccordionControl1).EndInit();
		((System.ComponentModel.ISupportInitialize)this._FluentDesignFormControl1).EndInit();
		((System.ComponentModel.ISupportInitialize)this._ribbonControl).EndInit();
		((System.ComponentModel.ISupportInitialize)this._RepositoryItemComboBox1).EndInit();
		((System.ComponentModel.ISupportInitialize)this._docManagerControl).EndInit();
		((System.ComponentModel.ISupportInitialize)this._TabbedView1).EndInit();
    this.ResumeLayout(false);
    this.PerformLayout();
  }

  #endregion

  
  /// <summary>
  /// Opens child as a new tab or, if a tab with the same caption is already open, brings that tab
  /// forward. The caption serves as the tab's identity; windowName only goes into the user log. For
  /// example, the first click on Threads finds no "Thread" tab and adds one; the second click finds
  /// exactly one and activates it. In that second case the newly built child passed in is never
  /// added to the view.
  /// </summary>
  private void showWindow(object child, string windowName, string caption)
  {
    // Null captions compare as empty strings, so a null caption and "" count as the same tab. Any
    // count other than one, whether zero or several, falls through to adding a new tab.
    if (docManagerControl.View.Documents.Find(x => (x.Caption ?? "") == (caption ?? "")).Count() == 1)
    {
      // Looks up the same document again and activates its control, which is the one created on
      // the first open.
      docManagerControl.View.ActivateDocument(docManagerControl.View.Documents.Find(x => (x.Caption ?? "") == (caption ?? "")).ElementAtOrDefault(0).Control);
    }
    else
    {
      // Appends windowName and a comma to the session's SubWindows string; opening Threads and
      // then Surveys adds "HelpDeskThread, HelpDeskSurvey, ".
      UserTracker userLog = Functions.CurrentUserLog;
      userLog.SubWindows = userLog.SubWindows + windowName + ", ";
      // BeginUpdate and EndUpdate group the add and the activate into a single update.
      docManagerControl.View.BeginUpdate();
      var documentSettings = new DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentSettings();
      documentSettings.Caption = caption;
      // Attaches a DocumentSettings carrying the caption to the child before AddDocument, which is
      // given no caption of its own. The caption set here is what later Find calls compare
      // against.
      DevExpress.Utils.Base.BasePropertiesProvider.Attach(child, documentSettings);
      docManagerControl.View.AddDocument((Control)child, (string)null);
      docManagerControl.View.ActivateDocument((Control)child);
      docManagerControl.View.EndUpdate();
    }
  }
  
  /// <summary>
  /// Uses the same caption as showDefaultWindow, so if the default tab is still open, this only
  /// reactivates it.
  /// </summary>
  private void accIncidentInfo_Click(object sender, EventArgs e)
  {
    showWindow(new HelpDeskIncident(this), "Incident Information", "Incident Information");
  }

  /// <summary>
  /// Each module and history item builds its view from thisIncident.HelpDeskIncidentId at click
  /// time and passes its own caption, so showWindow keeps at most one tab per caption.
  /// </summary>
  private void accThreads_Click(object sender, EventArgs e)
  {
    showWindow(new HelpDeskThread(thisIncident.HelpDeskIncidentId, 0), "HelpDeskThread", "Thread");
  }

  private void accSurveys_Click(object sender, EventArgs e)
  {

    showWindow(new HelpDeskSurvey(thisIncident.HelpDeskIncidentId), "HelpDeskSurvey", "Surveys");
  }

  private void accKeywords_Click(object sender, EventArgs e)
  {
    showWindow(new HelpDeskKeyword(thisIncident.HelpDeskIncidentId), "HelpDeskKeyword", "Keywords");
  }

  private void accHistoryStatusChanges_Click(object sender, EventArgs e)
  {
    showWindow(new hstStatusChanges(HistoryType.HelpDesk, thisIncident.HelpDeskIncidentId), "HelpDeskStatusChanges", "Status Changes");
  }

  /// <summary>
  /// The tab caption "Notes" differs from the accordion text "Notes / Alerts"; duplicate detection
  /// goes by the caption passed here, not by the menu text.
  /// </summary>
  private void accHistoryNotesAlerts_Click(object sender, EventArgs e)
  {
    showWindow(new hstNotes(HistoryType.HelpDesk, thisIncident.HelpDeskIncidentId), "HelpDeskNotes", "Notes");
  }

  private void accHistoryPhoneMessages_Click(object sender, EventArgs e)
  {
    showWindow(new hstPhoneCalls(HistoryType.HelpDesk, thisIncident.HelpDeskIncidentId), "HelpDeskMessages", "Messages");
  }

  private void accHistoryEvents_Click(object sender, EventArgs e)
  {
    showWindow(new hstEvents(HistoryType.HelpDesk, thisIncident.HelpDeskIncidentId), "HelpDeskEvents", "Events");

  }

  private void accHistoryFollowUps_Click(object sender, EventArgs e)
  {
    showWindow(new hstFollowUps(HistoryType.HelpDesk, thisIncident.HelpDeskIncidentId), "HelpDeskFollowUps", "Follow Ups");
  }

  /// <summary>
  /// Actions in the ribbon's New group hand off to the shared subs and ContactMenu helpers with
  /// this incident's ID; they do not go through showWindow.
  /// </summary>
  private void barbtnNotesAlerts_ItemClick(object sender, ItemClickEventArgs e)
  {
    subs.OpenNote(HistoryType.HelpDesk, 0, thisIncident.HelpDeskIncidentId);
  }

  private void barbtnMessages_ItemClick(object sender, ItemClickEventArgs e)
  {
    subs.OpenPhoneCall2("Help Desk", thisIncident.HelpDeskIncidentId);
  }

  private void barbtnFollowUps_ItemClick(object sender, ItemClickEventArgs e)
  {
    // The follow-up title comes from subs by incident ID rather than from the thisIncident object.
    subs.NewFollowUp(HistoryType.HelpDesk, 0, thisIncident.HelpDeskIncidentId, subs.GetHelpDeskIncidentTitle(thisIncident.HelpDeskIncidentId));
  }

  private void barbtnScheduleAppointment_ItemClick(object sender, ItemClickEventArgs e)
  {
    ContactMenu.EventSchedule(0, 0, thisIncident.HelpDeskIncidentId);
  }

  private void barbtnExploreCompany_ItemClick(object sender, ItemClickEventArgs e)
  {
  }

  private void barbtnViewCompanyRecord_ItemClick(object sender, ItemClickEventArgs e)
  {
  }

  /// <summary>
  /// Passes closing to the open "Incident Information" tab. If that tab has been closed, no
  /// document matches and the click does nothing. The matched control is expected to be the
  /// HelpDeskIncident that showDefaultWindow or accIncidentInfo_Click created.
  /// </summary>
  private void barbtnCloseIncident_ItemClick(object sender, ItemClickEventArgs e)
  {
    if (docManagerControl.View.Documents.Find(x => x.Caption == "Incident Information").Count() == 1)
    {
      HelpDeskIncident incidentWindow = docManagerControl.View.Documents.Find(x => x.Caption == "Incident Information").ElementAtOrDefault(0).Control as HelpDeskIncident;
      incidentWindow.CloseIncident();
    }
  }

  /// <summary>
  /// Mirrors the close handler, calling ReOpenIncident on the same tab; this handler does not
  /// itself change the Enabled state of the Close and Reopen buttons.
  /// </summary>
  private void barbtnReOpenIncident_ItemClick(object sender, ItemClickEventArgs e)
  {
    if (docManagerControl.View.Documents.Find(x => x.Caption == "Incident Information").Count() == 1)
    {
      HelpDeskIncident incidentWindow = docManagerControl.View.Documents.Find(x => x.Caption == "Incident Information").ElementAtOrDefault(0).Control as HelpDeskIncident;
      incidentWindow.ReOpenIncident();
    }
  }
}

}
