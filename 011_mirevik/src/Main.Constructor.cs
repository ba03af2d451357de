/*
 * Constructor of the main form, which sets up the shared state the rest of the program reads from
 * the static Functions members. In order, it builds the designer controls, hands the update
 * session a busy check and a force-close callback, and fills the type-to-DbType map. It then
 * builds the hidden error spinner and shared lists, images and settings objects, and defines the
 * upload queue and document table schemas. It finishes with the greeting, the single
 * upload-to-record window and the tax-rate menu toggle. Errors are caught only around the interval
 * list, spell hook and autocorrection load.
 */
#pragma warning disable
using DevExpress.XtraBars.ToastNotifications;
using jalvoTec;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinSpellChecker;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Telerik.WinControls.Themes;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Security;
using System.Security.Principal;
using System.Windows.Forms;
using static mirevik.Updates.NativeInterop;

namespace mirevik
{
	public partial class Main : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shared speech engine; the constructor points it at the default audio device and picks a
		/// voice before any greeting is spoken.
		/// </summary>
		public System.Speech.Synthesis.SpeechSynthesizer synth = new System.Speech.Synthesis.SpeechSynthesizer();
		
		public bool GrammerLoaded = false;
		
		private ctlWaitingForData waitingForm = new ctlWaitingForData();
		
		/// <summary>
		/// Tooltip attached to the error spinner in the constructor, so hovering the spinner shows
		/// this text.
		/// </summary>
		private UltraToolTipInfo eTip = new UltraToolTipInfo("Please click here to view and submit the error to e-manage | ONE Support Staff.", 
					Infragistics.Win.ToolTipImage.Default,
					"An error has occured in e-manage | ONE",
					Infragistics.Win.DefaultableBoolean.Default);

		private bool shuttingDown = false;

		/// <summary>
		/// InitializeComponent must run first, because every later step touches designer-created
		/// controls such as UltraToolbarsManager1, Panel3 and TempDocsWatcher.
		/// </summary>
		public Main()
		{
			
			//This call is required by the Windows Form Designer.
			InitializeComponent();

			// The predicate uses the non-short-circuit |, so both workers' IsBusy are read on each
			// call; it reports true while either temp-docs worker is running.
			Updates.UpdateSession.SetForcedShell(
				() => TempDocsWorker.IsBusy | TempDocsWorker2.IsBusy,
				ForceCloseForUpdate
			);

			// Each CLR type maps to the DbType used for it; nullable forms map to the same DbType
			// as their underlying type, and char maps to a fixed-length string.
			Functions.typeMap[typeof(byte)] = DbType.Byte;
			Functions.typeMap[typeof(sbyte)] = DbType.SByte;
			Functions.typeMap[typeof(short)] = DbType.Int16;
			Functions.typeMap[typeof(ushort)] = DbType.UInt16;
			Functions.typeMap[typeof(int)] = DbType.Int32;
			Functions.typeMap[typeof(uint)] = DbType.UInt32;
			Functions.typeMap[typeof(long)] = DbType.Int64;
			Functions.typeMap[typeof(ulong)] = DbType.UInt64;
			Functions.typeMap[typeof(float)] = DbType.Single;
			Functions.typeMap[typeof(double)] = DbType.Double;
			Functions.typeMap[typeof(decimal)] = DbType.Decimal;
			Functions.typeMap[typeof(bool)] = DbType.Boolean;
			Functions.typeMap[typeof(string)] = DbType.String;
			Functions.typeMap[typeof(char)] = DbType.StringFixedLength;
			Functions.typeMap[typeof(Guid)] = DbType.Guid;
			Functions.typeMap[typeof(DateTime)] = DbType.DateTime;
			Functions.typeMap[typeof(DateTimeOffset)] = DbType.DateTimeOffset;
			Functions.typeMap[typeof(byte[])] = DbType.Binary;
			Functions.typeMap[typeof(byte?)] = DbType.Byte;
			Functions.typeMap[typeof(sbyte?)] = DbType.SByte;
			Functions.typeMap[typeof(short?)] = DbType.Int16;
			Functions.typeMap[typeof(ushort?)] = DbType.UInt16;
			Functions.typeMap[typeof(int?)] = DbType.Int32;
			Functions.typeMap[typeof(uint?)] = DbType.UInt32;
			Functions.typeMap[typeof(long?)] = DbType.Int64;
			Functions.typeMap[typeof(ulong?)] = DbType.UInt64;
			Functions.typeMap[typeof(float?)] = DbType.Single;
			Functions.typeMap[typeof(double?)] = DbType.Double;
			Functions.typeMap[typeof(decimal?)] = DbType.Decimal;
			Functions.typeMap[typeof(bool?)] = DbType.Boolean;
			Functions.typeMap[typeof(char?)] = DbType.StringFixedLength;
			Functions.typeMap[typeof(Guid?)] = DbType.Guid;
			Functions.typeMap[typeof(DateTime?)] = DbType.DateTime;
			Functions.typeMap[typeof(DateTimeOffset?)] = DbType.DateTimeOffset;
			// Both byte[] (above) and LINQ to SQL Binary map to DbType.Binary, so either can carry
			// binary column values.
			Functions.typeMap[typeof(System.Data.Linq.Binary)] = DbType.Binary;

			// The spinner starts inactive and its toolbar tool hidden, so nothing shows until
			// other code turns it on.
			SpinnerError = new LoadingCircle();
			SpinnerError.StylePreset = LoadingCircle.StylePresets.Firefox;
			SpinnerError.BackColor = Color.Transparent;
			SpinnerError.Color = Color.Chartreuse;
			SpinnerError.ForeColor = SystemColors.HotTrack;
			SpinnerError.InnerCircleRadius = 6;
			SpinnerError.NumberSpoke = 9;
			SpinnerError.OuterCircleRadius = 7;
			SpinnerError.SpokeThickness = 4;
			SpinnerError.RotationSpeed = 80;
			SpinnerError.Size = new System.Drawing.Size(16, 16);
			SpinnerError.TabIndex = 24;
			SpinnerError.Active = false;
			((ControlContainerTool)UltraToolbarsManager1.Tools["ctlWait"]).Control = SpinnerError;
			UltraToolbarsManager1.Tools["ctlWait"].SharedProps.Visible = false;
			UltraToolTipManager1.SetUltraToolTip((Control)SpinnerError, eTip);

			// A failure here shows a message box and construction continues; if the interval list
			// load throws, the spell-error handler and autocorrections are skipped.
			try
			{
				Functions.IntervalValueList = new ValueList();
				subs.LoadIntervalValueList(TimeSlotInterval.FifteenMinutes);

				Functions.Spell.SpellError += Spell_SpellError;

				LoadAutoCorrections();
			}
			catch (Exception ex)
			{
				Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly);
			}

			// Output must be set before SelectVoiceByHints and the greeting's SpeakAsync further
			// down.
			synth.SetOutputToDefaultAudioDevice();

			_AlertCount = 9999;

			Functions.DocImages = new ImageList();
			Functions.DocImages.ColorDepth = ColorDepth.Depth32Bit;
			Functions.DocImages.ImageSize = new Size(16, 16);

			QSearch = new ctlQuickSearch();
			QSearch.Dock = DockStyle.Fill;
			// Panel3 takes the quick-search control's size before it is added, then the control
			// fills the panel.
			Panel3.Size = QSearch.Size;
			Panel3.Controls.Add(QSearch);

			// The tracker starts as an "Idle Time" record with ID 0, timed from form construction.
			Functions.CurrentUserLog = new UserTracker();
			Functions.CurrentUserLog.WindowName = "";
			Functions.CurrentUserLog.RecordType = "Idle Time";
			Functions.CurrentUserLog.RecordID = 0;
			Functions.CurrentUserLog.Opened = DateTime.Now;
			Functions.CurrentUserLog.SubWindows = "";

			Functions.documentImageList = new Hashtable();
			Functions.LargeDocumentImageList = new Hashtable();

			subs.LoadWarehouses(cboPrefWarehouse);
			ftm = FileTransferManager.getInstance();
			Functions.ErrorTable = new DataTable();
			// The error table's single column stores whole DetailedException objects, not text.
			Functions.ErrorTable.Columns.Add("Exception", typeof(EMSupport.SubmitErrorToMarketplace.DetailedException));
			synth.SelectVoiceByHints(System.Speech.Synthesis.VoiceGender.Male, System.Speech.Synthesis.VoiceAge.Adult);
			// Setting the MDI parent lets the tabbed MDI manager show this form's child windows as
			// tabs.
			UltraTabbedMdiManager1.MdiParent = this;
			Functions.RecordArray = new Hashtable();


			// The watcher path is set only when the folder exists under the user's Documents path;
			// otherwise it keeps its designer value.
			if (System.IO.Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\e-manage One Temporary Doc Upload"))
			{
				TempDocsWatcher.Path = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\e-manage One Temporary Doc Upload";
			}
			Functions.ProjNodeSettings = new ProjectNodeSettings();
			Functions.cNodeSettings = new CompanyNodeSettings();
			Functions.contNodeSettings = new ContactNodeSettings();
			Functions.TemporaryDocsEditing = new Hashtable();
			//This table will be a placeholder for all pending uploads until they are sent to the server.
			UploadQ = new DataTable("UploadQueue");
			// One row per pending upload: the file, its timers and process, and the flags that
			// step it through create and update.
			UploadQ.Columns.Add("TempDocumentID", Type.GetType("System.Int32"));
			UploadQ.Columns.Add("DocumentName", Type.GetType("System.String"));
			UploadQ.Columns.Add("FileInfo", Type.GetType("System.IO.FileInfo"));
			UploadQ.Columns.Add("CreateTimer", typeof(System.Windows.Forms.Timer));
			UploadQ.Columns.Add("Process", typeof(System.Diagnostics.Process));
			UploadQ.Columns.Add("InitialUpload", Type.GetType("System.Boolean"));
			UploadQ.Columns.Add("UpdateTimer", typeof(System.Windows.Forms.Timer));
			UploadQ.Columns.Add("UploadNotify", Type.GetType("System.Boolean"));
			UploadQ.Columns.Add("UpdateNotify", Type.GetType("System.Boolean"));
			UploadQ.Columns.Add("LastDatabaseAccessTime", Type.GetType("System.DateTime"));
			UploadQ.Columns.Add("ReadyForCreate", Type.GetType("System.Boolean"));
			UploadQ.Columns.Add("ReadyForUpdate", Type.GetType("System.Boolean"));
			UploadQ.Columns.Add("CreateInProcess", Type.GetType("System.Boolean"));
			UploadQ.Columns.Add("UpdateInProcess", Type.GetType("System.Boolean"));
			UploadQ.Columns.Add("LastSize", Type.GetType("System.Int32"));
			// The four state flags default to false, so a new row is neither ready nor in
			// progress; columns given no default, such as LastSize and the timers, start as
			// DBNull.
			UploadQ.Columns["ReadyForCreate"].DefaultValue = false;
			UploadQ.Columns["ReadyForUpdate"].DefaultValue = false;
			UploadQ.Columns["CreateInProcess"].DefaultValue = false;
			UploadQ.Columns["UpdateInProcess"].DefaultValue = false;
			UploadQ.Columns["Process"].AllowDBNull = true;
			UploadQ.Columns["Process"].DefaultValue = System.DBNull.Value;
			UploadQ.Columns["LastDatabaseAccessTime"].AllowDBNull = true;
			UploadQ.Columns["FileInfo"].AllowDBNull = true;
			UploadQ.Columns["FileInfo"].DefaultValue = System.DBNull.Value;

			// Public, CustomerViewable and AllowModify are Int16 columns, so callers store numbers
			// rather than booleans.
			Functions.DocsDataTable = new DataTable();
			Functions.DocsDataTable.Columns.Add("DocumentID", Type.GetType("System.Int32"));
			Functions.DocsDataTable.Columns.Add("FriendlyName", Type.GetType("System.String"));
			Functions.DocsDataTable.Columns.Add("Path", Type.GetType("System.String"));
			Functions.DocsDataTable.Columns.Add("DocumentType", Type.GetType("System.String"));
			Functions.DocsDataTable.Columns.Add("Public", Type.GetType("System.Int16"));
			Functions.DocsDataTable.Columns.Add("CustomerViewable", Type.GetType("System.Int16"));
			Functions.DocsDataTable.Columns.Add("CreatedBy", Type.GetType("System.String"));
			Functions.DocsDataTable.Columns.Add("TableMapping", Type.GetType("System.String"));
			Functions.DocsDataTable.Columns.Add("ColumnMapping", Type.GetType("System.String"));
			Functions.DocsDataTable.Columns.Add("ColumnMappingID", Type.GetType("System.Int32"));
			Functions.DocsDataTable.Columns.Add("IDColumnMapping", Type.GetType("System.String"));
			Functions.DocsDataTable.Columns.Add("AllowModify", Type.GetType("System.Int16"));
			Functions.DocsDataTable.Columns.Add("SecurityLevel", Type.GetType("System.String"));
			// VB string comparison treats null as empty, so the greeting is spoken only when it
			// has at least one character; SpeakAsync returns without waiting for speech to end.
			if (Operators.CompareString(em7User.CurrentUser.DefaultGreeting, "", false) > 0)
			{
				synth.SpeakAsync(em7User.CurrentUser.DefaultGreeting);
			}
			UploadQueue = new Hashtable();
			// The upload-to-record window is created and started only when none exists, so a
			// second Main reuses the first one's window.
			if (Functions.UploadToRecordWindow == null)
			{
				Functions.UploadToRecordWindow = new UploadToRecord(this);
				Functions.UploadToRecordWindow.Start();
			}
			// The tax-rate import menu's visibility follows ZipcodeImportEnabled at construction
			// time only; later changes to the flag are not reflected here.
			if (Functions.ZipcodeImportEnabled == false)
			{
				UltraToolbarsManager1.Tools["mnuImpTaxRates"].SharedProps.Visible = false;
			}
			else
			{
				UltraToolbarsManager1.Tools["mnuImpTaxRates"].SharedProps.Visible = true;
			}

			// The shortcut is registered with the toast manager's ApplicationId, tying it to the
			// same identity the toast notifications use.
			subs.AddEmanageShortcutToStartMenu(toastNotificationsManager1.ApplicationId, false);
		}

		/// <summary>
		/// Readonly, so this timer instance stays the same for the form's lifetime even if its
		/// settings change.
		/// </summary>
		private readonly System.Windows.Forms.Timer updateNoticeTimer = new System.Windows.Forms.Timer();
	}
}
#pragma warning restore
