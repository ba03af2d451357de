/*
 * Exports an already-loaded Crystal Reports document in a chosen format and stores the bytes as a
 * document row attached to a database record. The constructor fills the file-type list with four
 * export formats. It then calls LoadInformation, which queries the record given by the record type
 * and entity ID to build a summary label and to load the document-type list for that record's
 * corporate division. On Save, the name is checked, the report name picks the target table and key
 * column, and the report is exported to a byte array and inserted along with the current user's
 * details, after which the hosting form is closed. Cancel only closes the hosting form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using mirevik;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using static mirevik.subs;

namespace mirevik;

/// <summary>
/// Must sit on a form, because Save and Cancel both call ParentForm.Close. The record type decides
/// what LoadInformation shows, while the report name alone decides which table btnSave_Click writes
/// to.
/// </summary>
public class SaveDocument : UserControl
{
	private UltraLabel _lblParentRecord;

	private UltraLabel _UltraLabel1;

	private UltraLabel _UltraLabel2;

	private UltraLabel _UltraLabel3;

	private UltraLabel _UltraLabel4;

	private UltraTextEditor _txtName;

	private UltraComboEditor _txtType;

	private UltraComboEditor _txtFileType;

	private UltraTextEditor _txtKeywords;

	private UltraCheckEditor _chPublic;

	private UltraCheckEditor _chCustomerViewable;

	private UltraButton _btnCancel;

	private UltraButton _btnSave;

	private IContainer components;

	/// <summary>
	/// Chooses which query LoadInformation runs and which named document-type list it loads; a
	/// value outside the nine handled cases leaves the label at its designer text and the type list
	/// unfilled.
	/// </summary>
	private RecordType _recordType;

	private int _entityID;

	/// <summary>
	/// Prefills the friendly name and, in btnSave_Click, selects the destination table by exact,
	/// case-sensitive match, so "kbArticle" matches but "KBArticle" would not.
	/// </summary>
	private string _reportName;

	/// <summary>
	/// Save exports from this instance, so it must already hold the report with its data; the
	/// constructor copies the reference passed by ref into this field.
	/// </summary>
	private ReportDocument _crReportDocument;

	internal virtual UltraLabel lblParentRecord
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return this._lblParentRecord;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			this._lblParentRecord = value;
		}
	}

	/// <summary>
	/// InitializeComponent has to run first because every later line sets values on the controls it
	/// creates.
	/// </summary>
	public SaveDocument(RecordType recordType, int entityID, string reportName, ref ReportDocument crReportDocument)
	{
		this.InitializeComponent();
		this.txtFileType.SelectedIndex = 0;
		this._recordType = recordType;
		this._entityID = entityID;
		this._reportName = reportName;
		this._crReportDocument = crReportDocument;
		this.txtName.Text = this._reportName;
		this.chPublic.Checked = true;
		// Each item's data value is the ExportFormatType member, which btnSave_Click converts back
		// to pick the export format; each display text must also match a case in btnSave_Click's
		// extension switch.
		this.txtFileType.Items.Add(ExportFormatType.PortableDocFormat, "Adobe Acrobat (.pdf)");
		this.txtFileType.Items.Add(ExportFormatType.Excel, "Microsoft Excel (.xls)");
		this.txtFileType.Items.Add(ExportFormatType.WordForWindows, "Microsoft Word (.doc)");
		this.txtFileType.Items.Add(ExportFormatType.RichText, "Rich Text Format (.rtf)");
		// Selects the first item, PDF, as the default, now that the four items exist.
		this.txtFileType.SelectedIndex = 0;
		// Runs database queries during construction on the calling thread, so creating the control
		// throws if the connection or a query fails.
		this.LoadInformation();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	internal virtual UltraLabel UltraLabel1
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return this._UltraLabel1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			this._UltraLabel1 = value;
		}
	}

	internal virtual UltraLabel UltraLabel2
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return this._UltraLabel2;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			this._UltraLabel2 = value;
		}
	}

	internal virtual UltraLabel UltraLabel3
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return this._UltraLabel3;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			this._UltraLabel3 = value;
		}
	}

	internal virtual UltraLabel UltraLabel4
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return this._UltraLabel4;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			this._UltraLabel4 = value;
		}
	}

	internal virtual UltraTextEditor txtName
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return this._txtName;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			this._txtName = value;
		}
	}

	internal virtual UltraComboEditor txtType
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return this._txtType;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			this._txtType = value;
		}
	}

	internal virtual UltraComboEditor txtFileType
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return this._txtFileType;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			this._txtFileType = value;
		}
	}

	internal virtual UltraTextEditor txtKeywords
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return this._txtKeywords;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			this._txtKeywords = value;
		}
	}

	internal virtual UltraCheckEditor chPublic
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return this._chPublic;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			this._chPublic = value;
		}
	}

	internal virtual UltraCheckEditor chCustomerViewable
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return this._chCustomerViewable;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			this._chCustomerViewable = value;
		}
	}

	internal virtual UltraButton btnCancel
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return this._btnCancel;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			// Detaches the handler from the old button before attaching it to the new one, so only
			// the button currently held by the property has the handler attached through this
			// setter. InitializeComponent assigns the field directly and subscribes itself.
			if (this._btnCancel != null)
			{
				this._btnCancel.Click -= btnCancel_Click;
			}
			this._btnCancel = value;
			if (this._btnCancel != null)
			{
				this._btnCancel.Click += btnCancel_Click;
			}
		}
	}

	internal virtual UltraButton btnSave
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return this._btnSave;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			if (this._btnSave != null)
			{
				this._btnSave.Click -= btnSave_Click;
			}
			this._btnSave = value;
			if (this._btnSave != null)
			{
				this._btnSave.Click += btnSave_Click;
			}
		}
	}

	[DebuggerStepThrough]
	private void InitializeComponent()
	{
		this._lblParentRecord = new UltraLabel();
		this._UltraLabel1 = new UltraLabel();
		this._UltraLabel2 = new UltraLabel();
		this._UltraLabel3 = new UltraLabel();
		this._UltraLabel4 = new UltraLabel();
		this._txtName = new UltraTextEditor();
		this._txtType = new UltraComboEditor();
		this._txtFileType = new UltraComboEditor();
		this._txtKeywords = new UltraTextEditor();
		this._chPublic = new UltraCheckEditor();
		this._chCustomerViewable = new UltraCheckEditor();
		this._btnCancel = new UltraButton();
		this._btnCancel.Click += btnCancel_Click;
		this._btnSave = new UltraButton();
		this._btnSave.Click += btnSave_Click;
		((ISupportInitialize)this._txtName).BeginInit();
		((ISupportInitialize)this._txtType).BeginInit();
		((ISupportInitialize)this._txtFileType).BeginInit();
		((ISupportInitialize)this._txtKeywords).BeginInit();
		((ISupportInitialize)this._chPublic).BeginInit();
		((ISupportInitialize)this._chCustomerViewable).BeginInit();
		base.SuspendLayout();
		this._lblParentRecord.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		this._lblParentRecord.Location = new Point(12, 12);
		this._lblParentRecord.Name = "_lblParentRecord";
		this._lblParentRecord.Size = new Size(278, 77);
		this._lblParentRecord.TabIndex = 159;
		this._lblParentRecord.Text = "Drag and Drop a Record Here";
		this._UltraLabel1.Location = new Point(9, 99);
		this._UltraLabel1.Name = "_UltraLabel1";
		this._UltraLabel1.Size = new Size(90, 15);
		this._UltraLabel1.TabIndex = 160;
		this._UltraLabel1.Text = "Friendly Name *";
		this._UltraLabel2.Location = new Point(9, 134);
		this._UltraLabel2.Name = "_UltraLabel2";
		this._UltraLabel2.Size = new Size(98, 15);
		this._UltraLabel2.TabIndex = 161;
		this._UltraLabel2.Text = "Document Type *";
		this._UltraLabel3.Location = new Point(9, 169);
		this._UltraLabel3.Name = "_UltraLabel3";
		this._UltraLabel3.Size = new Size(90, 15);
		this._UltraLabel3.TabIndex = 162;
		this._UltraLabel3.Text = "File Type *";
		this._UltraLabel4.Location = new Point(9, 204);
		this._UltraLabel4.Name = "_UltraLabel4";
		this._UltraLabel4.Size = new Size(90, 15);
		this._UltraLabel4.TabIndex = 163;
		this._UltraLabel4.Text = "Keywords";
		this._txtName.Location = new Point(113, 95);
		this._txtName.Name = "_txtName";
		this._txtName.Size = new Size(172, 21);
		this._txtName.TabIndex = 164;
		this._txtType.Location = new Point(113, 130);
		this._txtType.Name = "_txtType";
		this._txtType.Size = new Size(172, 21);
		this._txtType.TabIndex = 165;
		this._txtFileType.Location = new Point(113, 165);
		this._txtFileType.Name = "_txtFileType";
		this._txtFileType.Size = new Size(172, 21);
		this._txtFileType.TabIndex = 166;
		this._txtKeywords.Location = new Point(113, 200);
		this._txtKeywords.Name = "_txtKeywords";
		this._txtKeywords.Size = new Size(172, 21);
		this._txtKeywords.TabIndex = 167;
		this._chPublic.Checked = true;
		this._chPublic.CheckState = CheckState.Checked;
		this._chPublic.Location = new Point(121, 230);
		this._chPublic.Name = "_chPublic";
		this._chPublic.Size = new Size(120, 20);
		this._chPublic.TabIndex = 168;
		this._chPublic.Text = "Public Document";
		this._chPublic.Visible = false;
		this._chCustomerViewable.Location = new Point(121, 230);
		this._chCustomerViewable.Name = "_chCustomerViewable";
		this._chCustomerViewable.Size = new Size(120, 20);
		this._chCustomerViewable.TabIndex = 169;
		this._chCustomerViewable.Text = "Customer Viewable";
		this._btnCancel.Location = new Point(177, 264);
		this._btnCancel.Name = "_btnCancel";
		this._btnCancel.Size = new Size(55, 21);
		this._btnCancel.TabIndex = 170;
		this._btnCancel.Text = "Cancel";
		this._btnSave.Location = new Point(238, 264);
		this._btnSave.Name = "_btnSave";
		this._btnSave.Size = new Size(47, 21);
		this._btnSave.TabIndex = 171;
		this._btnSave.Text = "Save";
		this.BackColor = SystemColors.Control;
		base.Controls.Add(this._btnSave);
		base.Controls.Add(this._btnCancel);
		base.Controls.Add(this._chCustomerViewable);
		base.Controls.Add(this._chPublic);
		base.Controls.Add(this._txtKeywords);
		base.Controls.Add(this._txtFileType);
		base.Controls.Add(this._txtType);
		base.Controls.Add(this._txtName);
		base.Controls.Add(this._UltraLabel4);
		base.Controls.Add(this._UltraLabel3);
		base.Controls.Add(this._UltraLabel2);
		base.Controls.Add(this._UltraLabel1);
		base.Controls.Add(this._lblParentRecord);
		base.Name = "SaveDocument";
		base.Size = new Size(299, 300);
		((ISupportInitialize)this._txtName).EndInit();
		((ISupportInitialize)this._txtType).EndInit();
		((ISupportInitialize)this._txtFileType).EndInit();
		((ISupportInitialize)this._txtKeywords).EndInit();
		((ISupportInitialize)this._chPublic).EndInit();
		((ISupportInitialize)this._chCustomerViewable).EndInit();
		base.ResumeLayout(false);
		base.PerformLayout();
	}

	private void LoadInformation()
	{
		SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
		SqlCommand sqlCommand = new SqlCommand();
		sqlCommand.Connection = sqlConnection;
		sqlConnection.Open();
		sqlCommand.Parameters.AddWithValue("@EntityID", this._entityID);
		SqlDataReader sqlDataReader = null;
		// Stays 0 when the query finds no row, and in every case except Employee that 0 is still
		// passed to LoadDropDownInfra.
		int corporateDivisionID = 0;
		switch (this._recordType)
		{
		case RecordType.Company:
			sqlCommand.CommandText = "LoadLocationAddress @EntityID";
			sqlDataReader = sqlCommand.ExecuteReader(CommandBehavior.SingleRow);
			if (sqlDataReader.Read())
			{
				// Appending "" turns a DBNull column into an empty string before RTrim, so a
				// missing value shows as blank instead of failing the conversion.
				this.lblParentRecord.Text = Strings.RTrim(Conversions.ToString(sqlDataReader["CompanyName"] + ""));
				this.lblParentRecord.Text = this.lblParentRecord.Text + "\r\n";
				this.lblParentRecord.Text = this.lblParentRecord.Text + Strings.RTrim(Conversions.ToString(sqlDataReader["LocationName"] + ""));
				this.lblParentRecord.Text = this.lblParentRecord.Text + "\r\n";
				this.lblParentRecord.Text = this.lblParentRecord.Text + Strings.RTrim(Conversions.ToString(sqlDataReader["Address"] + ""));
				// Address2 is added after a comma on the Address line; either branch ends the
				// line, so City, State and ZipCode always start on a new line.
				if (!(sqlDataReader["Address2"] is DBNull))
				{
					this.lblParentRecord.Text = this.lblParentRecord.Text + ", " + Strings.RTrim(Conversions.ToString(sqlDataReader["Address2"] + "")) + "\r\n";
				}
				else
				{
					this.lblParentRecord.Text = this.lblParentRecord.Text + "\r\n";
				}
				this.lblParentRecord.Text = this.lblParentRecord.Text + Strings.RTrim(Conversions.ToString(sqlDataReader["City"] + "")) + ", " + Strings.RTrim(Conversions.ToString(sqlDataReader["State"] + "")) + " " + Strings.RTrim(Conversions.ToString(sqlDataReader["ZipCode"] + ""));
				if (!(sqlDataReader["MainPhone"] is DBNull))
				{
					this.lblParentRecord.Text = Conversions.ToString(this.lblParentRecord.Text + "\r\nMain Phone: " + sqlDataReader["mainPhone"]);
				}
				// Conversions.ToInteger throws on DBNull, so a row with no CorporateDivisionID
				// ends the load with an exception.
				corporateDivisionID = Conversions.ToInteger(sqlDataReader["CorporateDivisionID"]);
			}
			sqlDataReader.Close();
			// LoadDropDownInfra takes the combo by ref, so the property is copied to a local,
			// passed, and written back through the property setter; the same pattern repeats in
			// each case.
			UltraComboEditor destComboEditor = this.txtType;
			LoadDropDownInfra(corporateDivisionID, ref destComboEditor, "Company Document Types");
			this.txtType = destComboEditor;
			break;
		case RecordType.Contact:
		{
			sqlCommand.CommandText = "LoadOneContactWithCompanyName @EntityID";
			sqlDataReader = sqlCommand.ExecuteReader(CommandBehavior.SingleRow);
			if (sqlDataReader.Read())
			{
				this.lblParentRecord.Text = Strings.RTrim(Conversions.ToString(sqlDataReader["ContactName"] + ""));
				this.lblParentRecord.Text += "\r\n";
				if (!(sqlDataReader["Department"] is DBNull))
				{
					this.lblParentRecord.Text = this.lblParentRecord.Text + "Dept: " + Strings.RTrim(Conversions.ToString(sqlDataReader["Department"] + "")) + "\r\n";
				}
				// DirectPhone wins when present; MainPhone is shown only when DirectPhone is null
				// and the trimmed MainPhone text is not empty.
				if (!(sqlDataReader["DirectPhone"] is DBNull))
				{
					this.lblParentRecord.Text = this.lblParentRecord.Text + "Phone: " + Strings.RTrim(Conversions.ToString(sqlDataReader["DirectPhone"] + "")) + "\r\n";
				}
				else if (Strings.RTrim(Conversions.ToString(sqlDataReader["MainPhone"] + "")) != "")
				{
					this.lblParentRecord.Text = this.lblParentRecord.Text + "Main Phone: " + Strings.RTrim(Conversions.ToString(sqlDataReader["MainPhone"] + "")) + "\r\n";
				}
				if (!(sqlDataReader["WorkEmail"] is DBNull))
				{
					this.lblParentRecord.Text = this.lblParentRecord.Text + "Email: " + Strings.RTrim(Conversions.ToString(sqlDataReader["WorkEmail"] + ""));
				}
				corporateDivisionID = Conversions.ToInteger(sqlDataReader["CorporateDivisionID"]);
			}
			sqlDataReader.Close();
			UltraComboEditor destComboEditor2 = this.txtType;
			LoadDropDownInfra(corporateDivisionID, ref destComboEditor2, "Contact Document Types");
			this.txtType = destComboEditor2;
			break;
		}
		case RecordType.Employee:
			// The label text is built by SQL string concatenation and read by position as column
			// 0, with CorporateDivisionID as column 1.
			sqlCommand.CommandText = "SELECT 'Employee: ' + rtrim(FirstName) + ' ' + rtrim(LastName), CorporateDivisionID FROM Employees WHERE EmployeeID = @EntityID";
			sqlDataReader = sqlCommand.ExecuteReader(CommandBehavior.SingleRow);
			if (sqlDataReader.Read())
			{
				this.lblParentRecord.Text = Conversions.ToString(sqlDataReader[0]);
				corporateDivisionID = Conversions.ToInteger(sqlDataReader[1]);
				UltraComboEditor destComboEditor3 = this.txtType;
				// Unlike the other cases, the type list is loaded only inside the Read branch, so
				// an unknown employee ID leaves txtType empty.
				LoadDropDownInfra(corporateDivisionID, ref destComboEditor3, "Employee Document Types");
				this.txtType = destComboEditor3;
			}
			sqlDataReader.Close();
			break;
		case RecordType.HelpDesk:
		{
			sqlCommand.CommandText = "LoadOneHelpDeskIncident @EntityID";
			sqlDataReader = sqlCommand.ExecuteReader(CommandBehavior.SingleRow);
			if (sqlDataReader.Read())
			{
				// The trimmed Regarding text is shown whole when it is 50 characters or fewer;
				// longer text is cut to its first 50 characters by the 1-based Mid and followed by
				// "..". For example, an 80-character subject shows 50 characters plus "..".
				this.lblParentRecord.Text = Conversions.ToString("Incident ID: " + sqlDataReader["HelpDeskIncidentID"] + "\r\n" + ((Strings.RTrim(Conversions.ToString(sqlDataReader["Regarding"] + "")).Length <= 50) ? Conversions.ToString((object)Strings.RTrim(Conversions.ToString(sqlDataReader["Regarding"] + ""))) : Conversions.ToString(Strings.Mid(Strings.RTrim(Conversions.ToString(sqlDataReader["Regarding"] + "")), 1, 50) + "..")));
				corporateDivisionID = Conversions.ToInteger(sqlDataReader["CorporateDivisionID"]);
			}
			sqlDataReader.Close();
			UltraComboEditor destComboEditor4 = this.txtType;
			LoadDropDownInfra(corporateDivisionID, ref destComboEditor4, "Help Desk Incident Document Types");
			this.txtType = destComboEditor4;
			break;
		}
		case RecordType.KBArticle:
			sqlCommand.CommandText = "Select * from KBArticleView where KBArticleID = @EntityID";
			sqlDataReader = sqlCommand.ExecuteReader(CommandBehavior.SingleRow);
			if (sqlDataReader.Read())
			{
				// Column 0 of KBArticleView is shown as the article number, so the view's column
				// order matters here.
				this.lblParentRecord.Text = Conversions.ToString("Knowledge Base Article # " + sqlDataReader[0]);
				corporateDivisionID = Conversions.ToInteger(sqlDataReader["CorporateDivisionID"]);
			}
			sqlDataReader.Close();
			UltraComboEditor destComboEditor5 = this.txtType;
			LoadDropDownInfra(corporateDivisionID, ref destComboEditor5, "Knowledge Base Article Document Types");
			this.txtType = destComboEditor5;
			break;
		case RecordType.Project:
		{
			sqlCommand.CommandText = "LoadProjectInformation @EntityID";
			sqlDataReader = sqlCommand.ExecuteReader(CommandBehavior.SingleRow);
			if (sqlDataReader.Read())
			{
				this.lblParentRecord.Text = Conversions.ToString("Project Name: " + sqlDataReader["projectName"] + "\r\n");
				// The non-short-circuit | evaluates both tests; when JobNumber is null or blank
				// after trimming, the label falls back to ProjectID.
				if (sqlDataReader["JobNumber"] == DBNull.Value | string.IsNullOrEmpty(Strings.RTrim(Conversions.ToString(sqlDataReader["JobNumber"] + ""))))
				{
					this.lblParentRecord.Text = Conversions.ToString(this.lblParentRecord.Text + Conversions.ToString("ProjectID: " + sqlDataReader["ProjectID"] + "\r\n"));
				}
				else
				{
					UltraLabel ultraLabel = this.lblParentRecord;
					ultraLabel.Text = ultraLabel.Text + "JobNumber: " + Strings.RTrim(Conversions.ToString(sqlDataReader["JobNumber"])) + "\r\n";
				}
				UltraLabel ultraLabel2 = this.lblParentRecord;
				ultraLabel2.Text = ultraLabel2.Text + "Project Type: " + Strings.RTrim(Conversions.ToString(sqlDataReader["ProjectType"] + ""));
				corporateDivisionID = Conversions.ToInteger(sqlDataReader["CorporateDivisionID"]);
			}
			sqlDataReader.Close();
			UltraComboEditor destComboEditor6 = this.txtType;
			LoadDropDownInfra(corporateDivisionID, ref destComboEditor6, "Project Document Types");
			this.txtType = destComboEditor6;
			break;
		}
		case RecordType.ServiceableItem:
		{
			sqlCommand.CommandText = "LoadOneInstalledEquipment @EntityID";
			sqlDataReader = sqlCommand.ExecuteReader(CommandBehavior.SingleRow);
			if (sqlDataReader.Read())
			{
				// The installed-date line is added only when InstallationDate is not null, since
				// Conversions.ToDate cannot convert DBNull; the date is formatted as a short date
				// in the current culture.
				if (sqlDataReader["InstallationDate"] != DBNull.Value)
				{
					this.lblParentRecord.Text = Conversions.ToString("Serviceable Item ID: " + sqlDataReader[0] + "\r\n" + "Serviceable Item Type: " + Strings.RTrim(Conversions.ToString(sqlDataReader["EquipmentType"] + "")) + "\r\n" + "Product Type: " + Strings.RTrim(Conversions.ToString(sqlDataReader["ProductType"] + "")) + "\r\n" + "Intalled: " + Strings.FormatDateTime(Conversions.ToDate(sqlDataReader["InstallationDate"]), DateFormat.ShortDate));
				}
				else
				{
					this.lblParentRecord.Text = Conversions.ToString("Serviceable Item ID: " + sqlDataReader[0] + "\r\n" + "Serviceable Item Type: " + Strings.RTrim(Conversions.ToString(sqlDataReader["EquipmentType"] + "")) + "\r\n" + "Product Type: " + Strings.RTrim(Conversions.ToString(sqlDataReader["ProductType"] + "")));
				}
				corporateDivisionID = Conversions.ToInteger(sqlDataReader["CorporateDivisionID"]);
			}
			sqlDataReader.Close();
			UltraComboEditor destComboEditor7 = this.txtType;
			LoadDropDownInfra(corporateDivisionID, ref destComboEditor7, "Serviceable Item Document Types");
			this.txtType = destComboEditor7;
			break;
		}
		case RecordType.ServiceAgreement:
		{
			sqlCommand.CommandText = "SELECT * FROM ServiceAgreementView WHERE AgreementID = @EntityID";
			sqlDataReader = sqlCommand.ExecuteReader(CommandBehavior.SingleRow);
			if (sqlDataReader.Read())
			{
				this.lblParentRecord.Text = Conversions.ToString("Agreement ID: " + sqlDataReader["AgreementID"] + "\r\n" + "Agreement Type: " + Strings.RTrim(Conversions.ToString(sqlDataReader["AgreementType"] + "")) + "\r\n" + "Agrement Status: " + Strings.RTrim(Conversions.ToString(sqlDataReader["ServiceAgreementStatus"] + "")) + "\r\n" + "Agreement Ending: " + Strings.RTrim(Conversions.ToString(sqlDataReader["AgreementEnding"] + "")));
				corporateDivisionID = Conversions.ToInteger(sqlDataReader["CorporateDivisionID"]);
			}
			sqlDataReader.Close();
			UltraComboEditor destComboEditor8 = this.txtType;
			LoadDropDownInfra(corporateDivisionID, ref destComboEditor8, "Service Agreement Document Types");
			this.txtType = destComboEditor8;
			break;
		}
		case RecordType.ServiceTicket:
		{
			sqlCommand.CommandText = "SELECT * FROM ServiceTicketSearchView WHERE ServiceTicketID = @EntityID";
			sqlDataReader = sqlCommand.ExecuteReader(CommandBehavior.SingleRow);
			if (sqlDataReader.Read())
			{
				this.lblParentRecord.Text = Conversions.ToString("Ticket ID: " + sqlDataReader["ServiceTicketID"] + "\r\n" + "Ticket Type: " + Strings.RTrim(Conversions.ToString(sqlDataReader["ServiceTicketType"] + "")) + "\r\n" + "Ticket Status: " + Strings.RTrim(Conversions.ToString(sqlDataReader["Status"] + "")));
				corporateDivisionID = Conversions.ToInteger(sqlDataReader["CorporateDivisionID"]);
			}
			sqlDataReader.Close();
			UltraComboEditor destComboEditor9 = this.txtType;
			LoadDropDownInfra(corporateDivisionID, ref destComboEditor9, "Service Ticket Document Types");
			this.txtType = destComboEditor9;
			break;
		}
		}
		sqlConnection.Close();
	}

	/// <summary>
	/// Validates the name, derives the extension, maps the report to a table, then exports the
	/// report and inserts it. Any exception from export or insert is shown in a message box, and
	/// the form stays open.
	/// </summary>
	private void btnSave_Click(object sender, EventArgs e)
	{
		// Runs before any export work and rejects names containing any of the listed characters;
		// the | operator evaluates every Contains test.
		if (this.txtName.Text.Contains("/") | this.txtName.Text.Contains(":") | this.txtName.Text.Contains("\\") | this.txtName.Text.Contains(",") | this.txtName.Text.Contains(",") | this.txtName.Text.Contains("#") | this.txtName.Text.Contains("<") | this.txtName.Text.Contains(">") | this.txtName.Text.Contains("|") | this.txtName.Text.Contains(";") | this.txtName.Text.Contains("*"))
		{
			Interaction.MsgBox("The name cannot contain ':', '/', '\\', ',', '<', '>', '|', ';', '#' special characters.  Please supply a valid name for the file and try again.", MsgBoxStyle.OkOnly);
			return;
		}
		this.Cursor = Cursors.WaitCursor;
		string extension = "";
		// Derives the extension from the displayed text, which must equal a string added in the
		// constructor; if nothing matches, extension stays "" and the stored name has no
		// extension.
		switch (this.txtFileType.Text)
		{
		case "Adobe Acrobat (.pdf)":
			extension = ".pdf";
			break;
		case "Microsoft Excel (.xls)":
			extension = ".xls";
			break;
		case "Microsoft Word (.doc)":
			extension = ".doc";
			break;
		case "Rich Text Format (.rtf)":
			extension = ".rtf";
			break;
		}
		string tableName = "";
		string keyColumn = "";
		string reportName = this._reportName;
		// Maps the report name to a document table and its key column, and the key column serves
		// both as the INSERT column name and as the parameter name. For example, "ContactReport"
		// writes to ContactDocuments, with @ContactID bound to _entityID.
		switch (reportName)
		{
		case "NewBOM":
		case "telviriaLetter":
		case "OnePO":
		case "Acknowledgement":
		case "BudgetQuote":
		case "ProjectInformation":
		case "Receiver":
		case "Pallet":
		case "PurchaseOrder":
		case "ProjectManhoursByProject":
		case "ProjectMarketingConstruction":
		case "ProjectMarketingConstructionAll":
		case "Presiteform":
		case "InstallationInformation":
		case "TelviriaInstallationInformationV7":
		case "TelviriaInstallationInformationHTML":
		case "InstallationInformation2":
		case "InvoiceInfo":
		case "WorkOrder":
		case "PackingSlip":
		case "Invoice":
		case "LineItemQuote":
		case "PhaseQuote":
		case "LineItemQuote2":
		case "PhaseQuote2":
		case "NewEstProf":
		case "FinalProfit":
		case "TelviriaQuickLineItemQuote":
		case "TelviriaQuickPhaseQuote":
		case "TelviriaVariance":
		case "LineItemQuote3":
		case "LineItemQuote4":
		case "NewLineItemQuote":
		case "NewLineItemQuote2":
		case "NewPhaseQuote":
		case "NewPhaseQuote2":
		case "NewLineItemQuote3":
		case "NewLineItemQuote4":
		case "NewPhaseQuote3":
		case "NewPhaseQuote4":
		case "TelviriaFinalProfit":
		case "NewerLineItemQuote":
		case "NewerPhaseQuote":
		case "NewerLineItemQuoteHTML":
		case "NewerPhaseQuoteHTML":
		case "ServiceTicketHTML":
		case "InstallationInformationHTML":
			tableName = "ProjectDocuments";
			keyColumn = "ProjectID";
			break;
		case "kbArticle":
			tableName = "KDocuments";
			keyColumn = "ID";
			break;
		case "ContactReport":
			tableName = "ContactDocuments";
			keyColumn = "ContactID";
			break;
		case "EmployeeReview":
		case "Anniversary":
		case "Birthday":
			tableName = "EmployeeDocuments";
			keyColumn = "EmployeeID";
			break;
		case "IncidentReport":
		case "HelpDeskSurvey":
			tableName = "HelpDeskIncidentDocuments";
			keyColumn = "HelpDeskIncidentID";
			break;
		case "ServiceItem":
			tableName = "EquipmentDocuments";
			keyColumn = "EquipmentID";
			break;
		case "PM":
		case "ServiceAgreement":
		case "ServiceAgreementInvoice":
			tableName = "ServiceAgreementDocuments";
			keyColumn = "ServiceAgreementID";
			break;
		case "OneSTPO":
		case "STPurchaseOrder":
		case "ServiceTicketInvoice":
		case "ServiceTicket":
		case "TelviriaServiceTicket":
		case "ServiceTicketInvoiceOne":
			tableName = "ServiceTicketDocuments";
			keyColumn = "ServiceTicketID";
			break;
		}
		// Report names that are not mapped stop here, before any export, and the cursor is reset
		// because this path returns early.
		if (string.IsNullOrEmpty(tableName))
		{
			Interaction.MsgBox("This report can not be attached to e-manage");
			this.Cursor = Cursors.Default;
			return;
		}
		try
		{
			// txtFileType.Value holds the ExportFormatType stored in the constructor; it is
			// converted to an integer and cast back to the enum for the export call.
			Stream stream = this._crReportDocument.ExportToStream((ExportFormatType)Conversions.ToInteger(this.txtFileType.Value));
			BinaryReader binaryReader = new BinaryReader(stream);
			// Reads the whole exported stream into memory at once, using the stream length cast to
			// int.
			byte[] data = binaryReader.ReadBytes((int)stream.Length);
			binaryReader.Close();
			SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.Connection = sqlConnection;
			sqlConnection.Open();
			// The same command object runs the user lookup and then the insert, so @CurrentUserID
			// stays in its parameter collection while the insert runs.
			sqlCommand.CommandText = "SELECT FullName FROM Users WHERE UserID = @CurrentUserID";
			sqlCommand.Parameters.AddWithValue("@CurrentUserID", em7User.CurrentUser.UserID);
			string userFullName = Conversions.ToString(sqlCommand.ExecuteScalar());
			// Only the table and key-column names from the switch above are concatenated into the
			// SQL text; every user-entered value is passed as a parameter.
			sqlCommand.CommandText = "INSERT INTO " + tableName + " (UserID, CreatedBy, CreateDate, " + keyColumn + ", Document, DocumentName, DocumentType, OriginalFileName, pub, CustomerViewable, Keywords) VALUES (@UserID, @CreatedBy, @CreateDate, @" + keyColumn + ", @Document, @DocumentName, @DocumentType, @OriginalFileName, @pub, @CustomerViewable, @Keywords); SELECT @@IDENTITY";
			SqlParameter parameter = new SqlParameter("@UserID", em7User.CurrentUser.UserID);
			sqlCommand.Parameters.Add(parameter);
			parameter = new SqlParameter("@CreatedBy", userFullName);
			sqlCommand.Parameters.Add(parameter);
			parameter = new SqlParameter("@CreateDate", DateTime.Now);
			sqlCommand.Parameters.Add(parameter);
			parameter = new SqlParameter("@" + keyColumn, this._entityID);
			sqlCommand.Parameters.Add(parameter);
			parameter = new SqlParameter("@Document", data);
			sqlCommand.Parameters.Add(parameter);
			parameter = new SqlParameter("@Keywords", this.txtKeywords.Text);
			sqlCommand.Parameters.Add(parameter);
			// DocumentName and OriginalFileName both receive the friendly name plus the extension,
			// for example "Quote 12" with PDF selected gives "Quote 12.pdf".
			parameter = new SqlParameter("@DocumentName", this.txtName.Text + extension);
			sqlCommand.Parameters.Add(parameter);
			parameter = new SqlParameter("@DocumentType", this.txtType.Text);
			sqlCommand.Parameters.Add(parameter);
			parameter = new SqlParameter("@OriginalFileName", this.txtName.Text + extension);
			sqlCommand.Parameters.Add(parameter);
			// pub is sent as SmallInt with the value 1.
			parameter = new SqlParameter("@pub", SqlDbType.SmallInt);
			parameter.Value = 1;
			sqlCommand.Parameters.Add(parameter);
			parameter = new SqlParameter("@CustomerViewable", SqlDbType.SmallInt);
			// CustomerViewable is stored as SmallInt 1 when the box is checked and 0 when it is
			// not.
			parameter.Value = this.chCustomerViewable.Checked ? 1 : 0;
			sqlCommand.Parameters.Add(parameter);
			sqlCommand.ExecuteNonQuery();
			sqlConnection.Close();
			Interaction.MsgBox("Your document has been saved.", MsgBoxStyle.OkOnly);
			this.Cursor = Cursors.Default;
			// Reached only when the insert succeeds; it closes the hosting form after the
			// confirmation message is dismissed.
			base.ParentForm.Close();
		}
		catch (Exception ex)
		{
			// Shows both the message and the stack trace, and leaves the form open so the user can
			// change settings and try again.
			Interaction.MsgBox(ex.Message + "\r\n\r\n" + ex.StackTrace, MsgBoxStyle.OkOnly);
		}
		// Resets the cursor on the exception path, since the success path has already reset it and
		// closed the form.
		this.Cursor = Cursors.Default;
	}

	private void btnCancel_Click(object sender, EventArgs e)
	{
		// Closes the hosting form without exporting or writing anything.
		base.ParentForm.Close();
	}
}
