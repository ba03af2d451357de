/*
 * Collects a help request or error report in a WinForms user control and inserts it as one row
 * into a HelpRequests table. The constructor builds the controls and prefills email and phone from
 * em7User.CurrentUser, remembering which of the two were blank. It writes exception details,
 * including each SqlError, into a read-only box and captures a full-screen screenshot through GDI
 * calls. Snapshot saves that image as a JPEG named from the random MyValue, and btnSubmit_Click
 * reads the same file back when the screenshot box is checked. Submit then writes back any phone
 * or email that was blank before, and closes the hosting form.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinMaskedEdit;
using System.Data.SqlClient;
using System.Data;
using System.IO;

namespace lorleVo
{
	
	public partial class helpRequest : UserControl
	{
		/// <summary>
		/// Holds designer components; Dispose releases it only when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private UltraTextEditor _txtSubject;
		private UltraLabel _UltraLabel1;
		private UltraLabel _UltraLabel2;
		private UltraTextEditor _txtDescription;
		private UltraMaskedEdit _TextBoxEx1;
		private UltraTextEditor _TextBoxEx2;
		private UltraTextEditor _TextBoxEx3;
		private UltraLabel _UltraLabel4;
		private UltraCheckEditor _CheckBox1;
		private UltraPictureBox _UltraPictureBox1;
		private UltraLabel _UltraLabel5;
		private UltraTextEditor _txtMachineInfo;
		private UltraLabel _UltraLabel6;
		private UltraLabel _UltraLabel3;

		// UserControl overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components is object)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		internal virtual UltraTextEditor txtSubject
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _txtSubject; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _txtSubject = value; }
		}

		internal virtual UltraLabel UltraLabel1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraLabel1 = value; }
		}

		internal virtual UltraLabel UltraLabel2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraLabel2 = value; }
		}

		internal virtual UltraTextEditor txtDescription
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _txtDescription; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _txtDescription = value; }
		}

		internal virtual UltraMaskedEdit TextBoxEx1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _TextBoxEx1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _TextBoxEx1 = value; }
		}

		internal virtual UltraTextEditor TextBoxEx2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _TextBoxEx2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _TextBoxEx2 = value; }
		}

		internal virtual UltraTextEditor TextBoxEx3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _TextBoxEx3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _TextBoxEx3 = value; }
		}

		internal virtual UltraLabel UltraLabel4
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraLabel4 = value; }
		}

		internal virtual UltraCheckEditor CheckBox1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _CheckBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _CheckBox1 = value; }
		}

		private UltraButton _UltraButton1;

		internal virtual UltraButton UltraButton1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraButton1;
			}

			// Moves the Click handler from the old button to the new one, so btnSubmit_Click
			// follows whichever button is assigned. InitializeComponent writes the field directly,
			// which skips this setter, so it wires Click itself.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_UltraButton1 is object)
				{
					_UltraButton1.Click -= btnSubmit_Click;
				}

				_UltraButton1 = value;
				if (_UltraButton1 is object)
				{
					_UltraButton1.Click += btnSubmit_Click;
				}
			}
		}

		internal virtual UltraPictureBox UltraPictureBox1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraPictureBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraPictureBox1 = value; }
		}

		internal virtual UltraLabel UltraLabel5
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraLabel5 = value; }
		}

		internal virtual UltraTextEditor txtMachineInfo
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _txtMachineInfo; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _txtMachineInfo = value; }
		}

		internal virtual UltraLabel UltraLabel6
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel6; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraLabel6 = value; }
		}

		internal virtual UltraLabel UltraLabel3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraLabel3 = value; }
		}

		/// <summary>
		/// Random file-name prefix from 1 to 149230 that links the screenshot Snapshot saves with
		/// the file btnSubmit_Click reads.
		/// </summary>
		private int MyValue;
		/// <summary>
		/// BeginInit and SuspendLayout come before property setup, and EndInit and ResumeLayout
		/// come after it. This applies all property values before any layout is done.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this._txtSubject = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this._txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._TextBoxEx1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this._TextBoxEx2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this._TextBoxEx3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this._CheckBox1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this._UltraButton1 = new Infragistics.Win.Misc.UltraButton();
			this._UltraButton1.Click += new System.EventHandler(this.btnSubmit_Click);
			this._UltraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this._UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this._txtMachineInfo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)this._txtSubject).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._txtDescription).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._TextBoxEx2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._TextBoxEx3).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._CheckBox1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._txtMachineInfo).BeginInit();
			this.SuspendLayout();
			// 
			// _txtSubject
			// 
			this._txtSubject.Location = new System.Drawing.Point(92, 10);
			this._txtSubject.Name = "_txtSubject";
			this._txtSubject.Size = new System.Drawing.Size(355, 21);
			this._txtSubject.TabIndex = 14;
			this._txtSubject.TextRenderingMode = Infragistics.Win.TextRenderingMode.GdiPlus;
			// 
			// _UltraLabel1
			// 
			this._UltraLabel1.AutoSize = true;
			this._UltraLabel1.Location = new System.Drawing.Point(44, 13);
			this._UltraLabel1.Name = "_UltraLabel1";
			this._UltraLabel1.Size = new System.Drawing.Size(42, 14);
			this._UltraLabel1.TabIndex = 15;
			this._UltraLabel1.Text = "Subject";
			this._UltraLabel1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GdiPlus;
			this._UltraLabel1.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			// 
			// _UltraLabel2
			// 
			this._UltraLabel2.AutoSize = true;
			this._UltraLabel2.Location = new System.Drawing.Point(10, 41);
			this._UltraLabel2.Name = "_UltraLabel2";
			this._UltraLabel2.Size = new System.Drawing.Size(76, 14);
			this._UltraLabel2.TabIndex = 16;
			this._UltraLabel2.Text = "Additional Info";
			this._UltraLabel2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GdiPlus;
			this._UltraLabel2.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			// 
			// _txtDescription
			// 
			this._txtDescription.Location = new System.Drawing.Point(92, 39);
			this._txtDescription.Multiline = true;
			this._txtDescription.Name = "_txtDescription";
			this._txtDescription.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
			this._txtDescription.Size = new System.Drawing.Size(355, 91);
			this._txtDescription.TabIndex = 17;
			this._txtDescription.TextRenderingMode = Infragistics.Win.TextRenderingMode.GdiPlus;
			// 
			// _TextBoxEx1
			// 
			this._TextBoxEx1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Numeric;
			this._TextBoxEx1.InputMask = "(###) ###-####";
			this._TextBoxEx1.Location = new System.Drawing.Point(92, 136);
			this._TextBoxEx1.Name = "_TextBoxEx1";
			this._TextBoxEx1.Size = new System.Drawing.Size(100, 20);
			this._TextBoxEx1.TabIndex = 18;
			this._TextBoxEx1.Text = "UltraMaskedEdit1";
			this._TextBoxEx1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GdiPlus;
			// 
			// _TextBoxEx2
			// 
			this._TextBoxEx2.Location = new System.Drawing.Point(92, 161);
			this._TextBoxEx2.Name = "_TextBoxEx2";
			this._TextBoxEx2.Size = new System.Drawing.Size(168, 21);
			this._TextBoxEx2.TabIndex = 19;
			this._TextBoxEx2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GdiPlus;
			// 
			// _UltraLabel3
			// 
			this._UltraLabel3.AutoSize = true;
			this._UltraLabel3.Location = new System.Drawing.Point(10, 139);
			this._UltraLabel3.Name = "_UltraLabel3";
			this._UltraLabel3.Size = new System.Drawing.Size(70, 14);
			this._UltraLabel3.TabIndex = 20;
			this._UltraLabel3.Text = "Direct Phone";
			this._UltraLabel3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GdiPlus;
			this._UltraLabel3.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			// 
			// _TextBoxEx3
			// 
			this._TextBoxEx3.Location = new System.Drawing.Point(92, 212);
			this._TextBoxEx3.Multiline = true;
			this._TextBoxEx3.Name = "_TextBoxEx3";
			this._TextBoxEx3.ReadOnly = true;
			this._TextBoxEx3.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
			this._TextBoxEx3.Size = new System.Drawing.Size(355, 212);
			this._TextBoxEx3.TabIndex = 21;
			this._TextBoxEx3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GdiPlus;
			// 
			// _UltraLabel4
			// 
			this._UltraLabel4.AutoSize = true;
			this._UltraLabel4.Location = new System.Drawing.Point(95, 192);
			this._UltraLabel4.Name = "_UltraLabel4";
			this._UltraLabel4.Size = new System.Drawing.Size(203, 14);
			this._UltraLabel4.TabIndex = 22;
			this._UltraLabel4.Text = "Exception Details (e-manage Use Only)";
			this._UltraLabel4.TextRenderingMode = Infragistics.Win.TextRenderingMode.GdiPlus;
			this._UltraLabel4.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			// 
			// _CheckBox1
			// 
			this._CheckBox1.Checked = true;
			this._CheckBox1.CheckState = System.Windows.Forms.CheckState.Checked;
			this._CheckBox1.Location = new System.Drawing.Point(473, 185);
			this._CheckBox1.Name = "_CheckBox1";
			this._CheckBox1.Size = new System.Drawing.Size(291, 20);
			this._CheckBox1.TabIndex = 23;
			this._CheckBox1.Text = "Send a Screen Shot Along With My Request / Report";
			this._CheckBox1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GdiPlus;
			// 
			// _UltraButton1
			// 
			this._UltraButton1.Location = new System.Drawing.Point(733, 402);
			this._UltraButton1.Name = "_UltraButton1";
			this._UltraButton1.Size = new System.Drawing.Size(57, 22);
			this._UltraButton1.TabIndex = 24;
			this._UltraButton1.Text = "Submit";
			this._UltraButton1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GdiPlus;
			// 
			// _UltraPictureBox1
			// 
			this._UltraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
			this._UltraPictureBox1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Inset;
			this._UltraPictureBox1.Location = new System.Drawing.Point(467, 10);
			this._UltraPictureBox1.Name = "_UltraPictureBox1";
			this._UltraPictureBox1.Size = new System.Drawing.Size(323, 172);
			this._UltraPictureBox1.TabIndex = 25;
			// 
			// _UltraLabel5
			// 
			this._UltraLabel5.AutoSize = true;
			this._UltraLabel5.Location = new System.Drawing.Point(473, 229);
			this._UltraLabel5.Name = "_UltraLabel5";
			this._UltraLabel5.Size = new System.Drawing.Size(69, 14);
			this._UltraLabel5.TabIndex = 27;
			this._UltraLabel5.Text = "Machine Info";
			this._UltraLabel5.TextRenderingMode = Infragistics.Win.TextRenderingMode.GdiPlus;
			this._UltraLabel5.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			// 
			// _txtMachineInfo
			// 
			this._txtMachineInfo.AutoSize = false;
			this._txtMachineInfo.Location = new System.Drawing.Point(548, 226);
			this._txtMachineInfo.Multiline = true;
			this._txtMachineInfo.Name = "_txtMachineInfo";
			this._txtMachineInfo.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
			this._txtMachineInfo.Size = new System.Drawing.Size(242, 170);
			this._txtMachineInfo.TabIndex = 26;
			this._txtMachineInfo.TextRenderingMode = Infragistics.Win.TextRenderingMode.GdiPlus;
			// 
			// _UltraLabel6
			// 
			this._UltraLabel6.AutoSize = true;
			this._UltraLabel6.Location = new System.Drawing.Point(10, 165);
			this._UltraLabel6.Name = "_UltraLabel6";
			this._UltraLabel6.Size = new System.Drawing.Size(71, 14);
			this._UltraLabel6.TabIndex = 28;
			this._UltraLabel6.Text = "Submitted By";
			this._UltraLabel6.TextRenderingMode = Infragistics.Win.TextRenderingMode.GdiPlus;
			this._UltraLabel6.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			// 
			// helpRequest
			// 
			this.Controls.Add(this._UltraLabel6);
			this.Controls.Add(this._UltraLabel5);
			this.Controls.Add(this._txtMachineInfo);
			this.Controls.Add(this._UltraPictureBox1);
			this.Controls.Add(this._UltraButton1);
			this.Controls.Add(this._CheckBox1);
			this.Controls.Add(this._UltraLabel4);
			this.Controls.Add(this._TextBoxEx3);
			this.Controls.Add(this._UltraLabel3);
			this.Controls.Add(this._TextBoxEx2);
			this.Controls.Add(this._TextBoxEx1);
			this.Controls.Add(this._txtDescription);
			this.Controls.Add(this._UltraLabel2);
			this.Controls.Add(this._UltraLabel1);
			this.Controls.Add(this._txtSubject);
			this.Name = "helpRequest";
			this.Size = new System.Drawing.Size(802, 432);
			((System.ComponentModel.ISupportInitialize)this._txtSubject).EndInit();
			((System.ComponentModel.ISupportInitialize)this._txtDescription).EndInit();
			((System.ComponentModel.ISupportInitialize)this._TextBoxEx2).EndInit();
			((System.ComponentModel.ISupportInitialize)this._TextBoxEx3).EndInit();
			((System.ComponentModel.ISupportInitialize)this._CheckBox1).EndInit();
			((System.ComponentModel.ISupportInitialize)this._txtMachineInfo).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		public helpRequest(DetailedException de, string hType)
		{
			InitializeComponent();
			HelpType = hType;

			TextBoxEx2.Text = em7User.CurrentUser.email;
			TextBoxEx1.Text = em7User.CurrentUser.MainPhone;

			// An update flag is true only when the profile value was empty at open, so Submit
			// never overwrites an existing email or phone.
			if (!string.IsNullOrEmpty(TextBoxEx2.Text))
			{
				UpdateEmail = false;
			}
			else
			{
				UpdateEmail = true;
			}

			if (!string.IsNullOrEmpty(TextBoxEx1.Text))
			{
				UpdatePhone = false;
			}
			else
			{
				UpdatePhone = true;
			}

			// Rnd returns a value in [0,1), so Int(149230 * Rnd + 1) falls between 1 and 149230.
			// For example, Rnd = 0.5 gives 74615 + 1 = 74616.
			Microsoft.VisualBasic.VBMath.Randomize();
			MyValue = (int)Math.Round(Conversion.Int(149230f * Microsoft.VisualBasic.VBMath.Rnd() + 1.0f));

			// With no DetailedException, the details box stays empty.
			if (de is object)
			{
				_exception = de.ex;
				TextBoxEx3.Text = "Error Message: " + _exception.Message + "\r\n\r\n";
				if (_exception.InnerException is object)
				{
					TextBoxEx3.Text += "\r\nException: " + _exception.InnerException.ToString() + "\r\n\r\n";
				}

				TextBoxEx3.Text += "\r\nModule: " + _exception.Source + "\r\n\r\nSite Of: " + _exception.TargetSite.Name + "\r\n\r\nStack Trace: " + _exception.StackTrace;

				// Appends one block per SqlError, with index, message, line, source and procedure.
				// With zero errors the loop does not run and only blank lines are added.
				if (de.ex.GetType() == typeof(SqlException))
				{
					var sqlEx = (SqlException)de.ex;
					string strSqlError = "";

					for (int i = 0, loopTo = sqlEx.Errors.Count - 1; i <= loopTo; i++)
						strSqlError += "\r\nIndex #" + i + "\r\nMessage: " + sqlEx.Errors[i].Message + "\r\nLineNumber: " + sqlEx.Errors[i].LineNumber + "\r\nSource: " + sqlEx.Errors[i].Source + "\r\nProcedure: " + sqlEx.Errors[i].Procedure + "\r\n\r\n";

					TextBoxEx3.Text += "\r\n\r\n" + strSqlError;
				}
			}

			// Snapshot must run here so the JPEG file exists for Submit. On failure it returns
			// null and the picture box stays empty.
			UltraPictureBox1.Image = Snapshot(MyValue);
			string s = "Windows Version: " + Environment.OSVersion.VersionString + "\r\n";
			s += "Workstation Name: " + Environment.MachineName + "\r\n";
			s += "User Name: " + Environment.UserName + "\r\n";
			s += "Domain Name: " + Environment.UserDomainName + "\r\n";

			// Environment values are gathered when the control is created and sent as
			// @OtherInformation.
			this.txtMachineInfo.Text = s;
		}

		/// <summary>
		/// BitBlt raster operation that copies source pixels straight to the destination.
		/// </summary>
		private const int SRCCOPY = 13369376;
		/// <summary>
		/// These are static, so every instance shares them and each Snapshot call overwrites them.
		/// </summary>
		private static Bitmap oBackground;
		private static int FW, FH;

		/// <summary>
		/// Raw GDI entry points used only by Snapshot, with handles passed as int.
		/// </summary>
		[DllImport("gdi32", EntryPoint = "CreateDCA")]
		private static extern int CreateDC(string lpDriverName, string lpDeviceName, string lpOutput, string lpInitData);
		[DllImport("GDI32", EntryPoint = "CreateCompatibleDC")]
		private static extern int CreateCompatibleDC(int hDC);
		[DllImport("GDI32", EntryPoint = "CreateCompatibleBitmap")]
		private static extern int CreateCompatibleBitmap(int hDC, int nWidth, int nHeight);
		[DllImport("gdi32", EntryPoint = "GetDeviceCaps")]
		private static extern int GetDeviceCaps(int hdc, int nIndex);
		[DllImport("GDI32", EntryPoint = "SelectObject")]
		private static extern int SelectObject(int hDC, int hObject);
		[DllImport("GDI32", EntryPoint = "BitBlt")]
		private static extern int BitBlt(int srchDC, int srcX, int srcY, int srcW, int srcH, int desthDC, int destX, int destY, int op);
		[DllImport("GDI32", EntryPoint = "DeleteDC")]
		private static extern int DeleteDC(int hDC);          // Not completely necesary unless you like memory leaks
		[DllImport("GDI32", EntryPoint = "DeleteObject")]
		private static extern int DeleteObject(int hObj);      // Not completely necesary unless you like memory leaks

		/// <summary>
		/// Copies the whole display into a memory bitmap, saves it as a JPEG under ApplicationData
		/// named by m, and returns an Image loaded from that file. Any exception along the way,
		/// such as a missing folder, yields null.
		/// </summary>
		public static Image Snapshot(int m)
		{
			try
			{
				int scrdc;        // Device context of the display unit
				int dstdc;        // memory DC for active screen
				int hbmp;         // bitmap used to copy the DCs
				int holdbmp;      // used to hold the DC during the copy
				int lngRetval;
				string sDisplay = "DISPLAY", s1 = "", s2 = "", s3 = "";  // Parameters for createDC 'DISPLAY' dosn't need to be uppercase but it's always shown like it is.
				scrdc = CreateDC(sDisplay, s1, s2, s3);     // Create DC for display
				dstdc = CreateCompatibleDC(scrdc);        // Create memory DC for display
				FW = GetDeviceCaps(scrdc, 8);          // Get DC width 
				FH = GetDeviceCaps(scrdc, 10);         // Get DC height
				hbmp = CreateCompatibleBitmap(scrdc, FW, FH);        // Create new memory bitmap
				holdbmp = SelectObject(dstdc, hbmp);     // Select new memory DC and hold the screen DC
				lngRetval = BitBlt(dstdc, 0, 0, FW, FH, scrdc, 0, 0, SRCCOPY);    // Copy the screen DC into the new memory DC
				// Selecting the old bitmap back returns the one selected by the first call, so
				// hbmp again holds the captured bitmap, now free of the DC.
				hbmp = SelectObject(dstdc, holdbmp);     // Restore the memory DC
				lngRetval = DeleteDC(scrdc);       // Delete 1st DC
				lngRetval = DeleteDC(dstdc);       // Delete new DC
				// FromHbitmap makes a GDI+ copy, so deleting the GDI bitmap right after does not
				// affect oBackground.
				oBackground = Image.FromHbitmap(new IntPtr(hbmp));   // Point a .NET control to the new bitmap
				DeleteObject(hbmp);
				oBackground.Save(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\" + m.ToString() + "ScreenShot.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
				Image img = Image.FromFile(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\" + m.ToString() + "ScreenShot.jpg");
				return img;
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Inserts the request, optionally writes back phone and email, then closes the parent
		/// form. Parameters bind by name, so the order they are added in does not matter.
		/// </summary>
		private void btnSubmit_Click(object sender, EventArgs e)
		{
			// Uses Functions.ADOHelp for the request row; the profile updates below use a separate
			// Functions.ADONet connection string.
			var cnApp = new SqlConnection(Functions.ADOHelp);
			{
				var cmd = new SqlCommand("", cnApp);
				cmd.CommandType = CommandType.Text;

				cnApp.Open();
				cmd.CommandText = "Insert HelpRequests(UserName, CompanyName, ContactPhone, ContactEmail, UserID, ContactVia, ContactMe, Subject, Question, ErrorMessage, HelpType, ScreenShot, OtherInformation) VALUES(@Username, @CompanyName, @ContactPhone, @ContactEmail, @UserID, @ContactVia, @ContactMe, @Subject, @Question, @ErrorMessage, @HelpType, @ScreenShot, @OtherInformation)";
				var withParam = new SqlParameter("@UserID", Functions.UserID);
				cmd.Parameters.Add(withParam);

				withParam = new SqlParameter("@UserName", em7User.CurrentUser.FullName);
				cmd.Parameters.Add(withParam);

				withParam = new SqlParameter("@CompanyName", Subs.GetMyCompany2());
				cmd.Parameters.Add(withParam);

				withParam = new SqlParameter("@ContactPhone", TextBoxEx1.Text);
				cmd.Parameters.Add(withParam);

				withParam = new SqlParameter("@ContactEmail", TextBoxEx2.Text);
				cmd.Parameters.Add(withParam);

				withParam = new SqlParameter("@ErrorMessage", TextBoxEx3.Text);
				cmd.Parameters.Add(withParam);

				// ContactMe and ContactVia are fixed values and are not taken from the form.
				withParam = new SqlParameter("@ContactMe", (object)0);
				cmd.Parameters.Add(withParam);

				withParam = new SqlParameter("@ContactVia", "");
				cmd.Parameters.Add(withParam);

				withParam = new SqlParameter("@Subject", txtSubject.Text);
				cmd.Parameters.Add(withParam);

				withParam = new SqlParameter("@HelpType", HelpType);
				cmd.Parameters.Add(withParam);

				withParam = new SqlParameter("@Question", txtDescription.Text);
				cmd.Parameters.Add(withParam);

				withParam = new SqlParameter("@OtherInformation", txtMachineInfo.Text);
				cmd.Parameters.Add(withParam);

				if (CheckBox1.Checked)
				{
					byte[] imageBytes = File.ReadAllBytes(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\" + this.MyValue.ToString() + "ScreenShot.jpg");
					// SqlDbType.Image is set explicitly, so the parameter is typed both when it
					// carries bytes and when it carries DBNull.
					withParam = new SqlParameter("@ScreenShot", SqlDbType.Image);
					withParam.Value = imageBytes;
				}
				else
				{
					withParam = new SqlParameter("@ScreenShot", SqlDbType.Image);
					withParam.Value = DBNull.Value;
				}

				cmd.Parameters.Add(withParam);

				cmd.ExecuteNonQuery();
				cnApp.Close();
			}
			var addCN = new SqlConnection(Functions.ADONet);
			var addCommand = new SqlCommand("", addCN);
			// Writes the phone only when it was blank at open and is now filled in, then mirrors
			// it into CurrentUser. The non-short-circuit & evaluates both sides, with the same
			// result as &&.
			if (!string.IsNullOrEmpty(TextBoxEx1.Text) & UpdatePhone)
			{
				addCommand.CommandText = "Update Users set MainPhone = @MainPhone where userid = @UserID";
				// Clearing the parameters lets the email block below reuse this command object.
				addCommand.Parameters.Clear();
				addCommand.Parameters.AddWithValue("@MainPhone", TextBoxEx1.Text);
				addCommand.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
				addCN.Open();
				addCommand.ExecuteNonQuery();
				addCN.Close();
				em7User.CurrentUser.MainPhone = TextBoxEx1.Text;
			}

			if (!string.IsNullOrEmpty(TextBoxEx2.Text) & UpdateEmail)
			{
				addCommand.CommandText = "Update Users set emailAddress = @EmailAddress where userid = @UserID";
				addCommand.Parameters.Clear();
				addCommand.Parameters.AddWithValue("@EmailAddress", TextBoxEx2.Text);
				addCommand.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
				addCN.Open();
				addCommand.ExecuteNonQuery();
				addCN.Close();
				em7User.CurrentUser.email = TextBoxEx2.Text;
			}

			// Needs the control to be hosted in a Form; the request is finished once the form
			// closes.
			this.ParentForm.Close();
		}
		/// <summary>
		/// Set from de.ex and read only while the constructor formats the details text.
		/// </summary>
		private System.Exception _exception;
		private string HelpType;
		private bool UpdateEmail, UpdatePhone;
	}
}
