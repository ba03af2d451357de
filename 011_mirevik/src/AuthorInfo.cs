/*
 * Edits one author record for letter templates in the TemplateAuthor table: first and last name,
 * title, department, phone and extension, fax, closing, e-mail and a signature image. The
 * constructor keeps whichever merge window opened the panel and, for a positive id, fills the
 * boxes from the LoadExistingAuthor procedure. AuthorID and SignatureFileName are the state shared
 * by the handlers. Save inserts when the id is 0 and updates otherwise, and it sends signature
 * bytes only after Browse has set a file name. New clears the form and sets the id back to 0, and
 * Save and Delete both reload the opener's author list before closing the hosting form.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace mirevik
{
	public class AuthorInfo : System.Windows.Forms.UserControl
	{
		
		private MailMerge.ctlMailMerge mrgW;
		/// <summary>
		/// Set only by the WriteLetters constructor and null otherwise; Save and Delete call
		/// LoadAuthors on it through a null-conditional call.
		/// </summary>
		private WriteLetters lettersW;

		/// <summary>The older merge window (WriteLetters) opens the author panel too; its author list is reloaded the same way.</summary>
		public AuthorInfo(WriteLetters lettersWindow, int AID) : this((MailMerge.ctlMailMerge)null, AID)
		{
			// Assigned after the chained constructor has finished, including any load of an
			// existing author, which does not use this field.
			lettersW = lettersWindow;
		}
		public AuthorInfo(MailMerge.ctlMailMerge mrgWindow, int AID)
		{

			// This call is required by the designer.
			InitializeComponent();

			// Kept so Save and Delete can refresh the merge window's author list (null when the
			// older WriteLetters window opened the panel).
			mrgW = mrgWindow;
			AuthorID = AID;
			// Only a positive id triggers a database read. With 0 or a negative id the boxes stay
			// empty, as set by the designer. For example, AID 0 gives a blank form, and Save then
			// takes the insert branch.
			if (AID > 0)
			{
				loadExistingAuthor();
			}

			// An empty name means no signature file was chosen in this session. Save then writes
			// DBNull to DigitalSignature for a new author and keeps an existing author's image.
			SignatureFileName = "";

		}

		// AuthorInfo overrides dispose to clean up the component list.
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

		// Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		internal virtual System.Windows.Forms.OpenFileDialog SigFile
		{
			// MethodImplOptions.Synchronized makes each accessor lock the instance for the length
			// of the call; the other designer properties below follow the same pattern.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _SigFile;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_SigFile = value;
			}
		}
		private System.Windows.Forms.OpenFileDialog _SigFile;

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel2
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel2;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel2 = value;
			}
		}
		private Infragistics.Win.Misc.UltraLabel _UltraLabel2;

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel1 = value;
			}
		}
		private Infragistics.Win.Misc.UltraLabel _UltraLabel1;

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel3
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel3;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel3 = value;
			}
		}
		private Infragistics.Win.Misc.UltraLabel _UltraLabel3;

		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox3
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _AxAeEntryBox3;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_AxAeEntryBox3 = value;
			}
		}
		private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox3;

		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntrybox1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _AxAeEntrybox1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_AxAeEntrybox1 = value;
			}
		}
		private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntrybox1;

		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox4
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _AxAeEntryBox4;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_AxAeEntryBox4 = value;
			}
		}
		private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox4;

		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox2
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _AxAeEntryBox2;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_AxAeEntryBox2 = value;
			}
		}
		private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox2;

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel4
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel4;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel4 = value;
			}
		}
		private Infragistics.Win.Misc.UltraLabel _UltraLabel4;

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel5
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel5;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel5 = value;
			}
		}
		private Infragistics.Win.Misc.UltraLabel _UltraLabel5;

		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox6
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _AxAeEntryBox6;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// The setter removes the Leave handler from the old box before it stores the new
				// one, then attaches the handler to the new box. Because of this, assigning the
				// property in InitializeComponent is what wires the phone formatting, and the
				// handler never stays on a replaced control.
				if (_AxAeEntryBox6 != null)
				{
					_AxAeEntryBox6.Leave -= AxAeEntryBox6_Leave;
				}
				_AxAeEntryBox6 = value;
				if (_AxAeEntryBox6 != null)
				{
					_AxAeEntryBox6.Leave += AxAeEntryBox6_Leave;
				}
			}
		}
		private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox6;

		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox9
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _AxAeEntryBox9;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_AxAeEntryBox9 = value;
			}
		}
		private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox9;

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel6
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel6;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel6 = value;
			}
		}
		private Infragistics.Win.Misc.UltraLabel _UltraLabel6;

		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox5
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _AxAeEntryBox5;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_AxAeEntryBox5 != null)
				{
					_AxAeEntryBox5.Leave -= AxAeEntryBox5_Leave;
				}
				_AxAeEntryBox5 = value;
				if (_AxAeEntryBox5 != null)
				{
					_AxAeEntryBox5.Leave += AxAeEntryBox5_Leave;
				}
			}
		}
		private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox5;

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel7
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel7;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel7 = value;
			}
		}
		private Infragistics.Win.Misc.UltraLabel _UltraLabel7;

		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox8
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _AxAeEntryBox8;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_AxAeEntryBox8 = value;
			}
		}
		private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox8;

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel8
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel8;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel8 = value;
			}
		}
		private Infragistics.Win.Misc.UltraLabel _UltraLabel8;

		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox7
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _AxAeEntryBox7;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_AxAeEntryBox7 = value;
			}
		}
		private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox7;

		internal virtual Infragistics.Win.UltraWinEditors.UltraPictureBox PictureBox1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _PictureBox1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_PictureBox1 = value;
			}
		}
		private Infragistics.Win.UltraWinEditors.UltraPictureBox _PictureBox1;

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel9
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel9;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel9 = value;
			}
		}
		private Infragistics.Win.Misc.UltraLabel _UltraLabel9;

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
				// Assigning Button1 through this property hooks up Save. Button2 (Delete), Button3
				// (New) and Button4 (Browse) are wired the same way by their setters.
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
		private Infragistics.Win.Misc.UltraButton _Button1;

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
		private Infragistics.Win.Misc.UltraButton _Button2;

		internal virtual Infragistics.Win.Misc.UltraButton Button3
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _Button3;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_Button3 != null)
				{
					_Button3.Click -= Button3_Click;
				}
				_Button3 = value;
				if (_Button3 != null)
				{
					_Button3.Click += Button3_Click;
				}
			}
		}
		private Infragistics.Win.Misc.UltraButton _Button3;

		internal virtual Infragistics.Win.Misc.UltraButton Button4
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _Button4;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_Button4 != null)
				{
					_Button4.Click -= Button4_Click;
				}
				_Button4 = value;
				if (_Button4 != null)
				{
					_Button4.Click += Button4_Click;
				}
			}
		}
		private Infragistics.Win.Misc.UltraButton _Button4;
		/// <summary>
		/// Creates every control through the properties above, which also attaches their event
		/// handlers. The text editors sit between BeginInit and EndInit, and layout is suspended,
		/// so the property values are applied as one batch. The labels and their editors share the
		/// same rows, at y = 5, 28, 51 and so on.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			SigFile = new System.Windows.Forms.OpenFileDialog();
			UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			AxAeEntryBox3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			AxAeEntrybox1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			AxAeEntryBox4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			AxAeEntryBox2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			AxAeEntryBox6 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			AxAeEntryBox9 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			AxAeEntryBox5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			AxAeEntryBox8 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			AxAeEntryBox7 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			PictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			Button4 = new Infragistics.Win.Misc.UltraButton();
			UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			Button1 = new Infragistics.Win.Misc.UltraButton();
			Button2 = new Infragistics.Win.Misc.UltraButton();
			Button3 = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)AxAeEntryBox3).BeginInit();
			((System.ComponentModel.ISupportInitialize)AxAeEntrybox1).BeginInit();
			((System.ComponentModel.ISupportInitialize)AxAeEntryBox4).BeginInit();
			((System.ComponentModel.ISupportInitialize)AxAeEntryBox2).BeginInit();
			((System.ComponentModel.ISupportInitialize)AxAeEntryBox6).BeginInit();
			((System.ComponentModel.ISupportInitialize)AxAeEntryBox9).BeginInit();
			((System.ComponentModel.ISupportInitialize)AxAeEntryBox5).BeginInit();
			((System.ComponentModel.ISupportInitialize)AxAeEntryBox8).BeginInit();
			((System.ComponentModel.ISupportInitialize)AxAeEntryBox7).BeginInit();
			SuspendLayout();

			// SigFile
			SigFile.Filter = "Windows Meta Files|*.wmf|TIF Files|*.tif";

			// UltraLabel2
			UltraLabel2.Location = new System.Drawing.Point(7, 9);
			UltraLabel2.Name = "_UltraLabel2";
			UltraLabel2.Size = new System.Drawing.Size(73, 15);
			UltraLabel2.TabIndex = 327;
			UltraLabel2.Text = "First Name";

			// UltraLabel1
			UltraLabel1.Location = new System.Drawing.Point(7, 32);
			UltraLabel1.Name = "_UltraLabel1";
			UltraLabel1.Size = new System.Drawing.Size(73, 15);
			UltraLabel1.TabIndex = 329;
			UltraLabel1.Text = "Last Name";

			// UltraLabel3
			UltraLabel3.Location = new System.Drawing.Point(7, 55);
			UltraLabel3.Name = "_UltraLabel3";
			UltraLabel3.Size = new System.Drawing.Size(73, 15);
			UltraLabel3.TabIndex = 331;
			UltraLabel3.Text = "Title";

			// AxAeEntryBox3
			AxAeEntryBox3.AutoSize = false;
			AxAeEntryBox3.Location = new System.Drawing.Point(92, 5);
			AxAeEntryBox3.Name = "_AxAeEntryBox3";
			AxAeEntryBox3.Size = new System.Drawing.Size(180, 20);
			AxAeEntryBox3.TabIndex = 332;

			// AxAeEntrybox1
			AxAeEntrybox1.AutoSize = false;
			AxAeEntrybox1.Location = new System.Drawing.Point(92, 28);
			AxAeEntrybox1.Name = "_AxAeEntrybox1";
			AxAeEntrybox1.Size = new System.Drawing.Size(180, 20);
			AxAeEntrybox1.TabIndex = 333;

			// AxAeEntryBox4
			AxAeEntryBox4.AutoSize = false;
			AxAeEntryBox4.Location = new System.Drawing.Point(92, 51);
			AxAeEntryBox4.Name = "_AxAeEntryBox4";
			AxAeEntryBox4.Size = new System.Drawing.Size(180, 20);
			AxAeEntryBox4.TabIndex = 334;

			// AxAeEntryBox2
			AxAeEntryBox2.AutoSize = false;
			AxAeEntryBox2.Location = new System.Drawing.Point(92, 74);
			AxAeEntryBox2.Name = "_AxAeEntryBox2";
			AxAeEntryBox2.Size = new System.Drawing.Size(180, 20);
			AxAeEntryBox2.TabIndex = 335;

			// UltraLabel4
			UltraLabel4.Location = new System.Drawing.Point(7, 78);
			UltraLabel4.Name = "_UltraLabel4";
			UltraLabel4.Size = new System.Drawing.Size(73, 15);
			UltraLabel4.TabIndex = 336;
			UltraLabel4.Text = "Department";

			// UltraLabel5
			UltraLabel5.Location = new System.Drawing.Point(7, 101);
			UltraLabel5.Name = "_UltraLabel5";
			UltraLabel5.Size = new System.Drawing.Size(73, 15);
			UltraLabel5.TabIndex = 337;
			UltraLabel5.Text = "Phone / Ext";

			// AxAeEntryBox6
			AxAeEntryBox6.AutoSize = false;
			AxAeEntryBox6.Location = new System.Drawing.Point(92, 97);
			AxAeEntryBox6.Name = "_AxAeEntryBox6";
			AxAeEntryBox6.Size = new System.Drawing.Size(112, 20);
			AxAeEntryBox6.TabIndex = 338;

			// AxAeEntryBox9
			AxAeEntryBox9.AutoSize = false;
			AxAeEntryBox9.Location = new System.Drawing.Point(205, 97);
			AxAeEntryBox9.Name = "_AxAeEntryBox9";
			AxAeEntryBox9.Size = new System.Drawing.Size(67, 20);
			AxAeEntryBox9.TabIndex = 339;

			// UltraLabel6
			UltraLabel6.Location = new System.Drawing.Point(7, 124);
			UltraLabel6.Name = "_UltraLabel6";
			UltraLabel6.Size = new System.Drawing.Size(73, 15);
			UltraLabel6.TabIndex = 341;
			UltraLabel6.Text = "Fax";

			// AxAeEntryBox5
			AxAeEntryBox5.AutoSize = false;
			AxAeEntryBox5.Location = new System.Drawing.Point(92, 120);
			AxAeEntryBox5.Name = "_AxAeEntryBox5";
			AxAeEntryBox5.Size = new System.Drawing.Size(180, 20);
			AxAeEntryBox5.TabIndex = 340;

			// UltraLabel7
			UltraLabel7.Location = new System.Drawing.Point(7, 147);
			UltraLabel7.Name = "_UltraLabel7";
			UltraLabel7.Size = new System.Drawing.Size(73, 15);
			UltraLabel7.TabIndex = 343;
			UltraLabel7.Text = "Closing";

			// AxAeEntryBox8
			AxAeEntryBox8.AutoSize = false;
			AxAeEntryBox8.Location = new System.Drawing.Point(92, 143);
			AxAeEntryBox8.Name = "_AxAeEntryBox8";
			AxAeEntryBox8.Size = new System.Drawing.Size(180, 20);
			AxAeEntryBox8.TabIndex = 342;

			// UltraLabel8
			UltraLabel8.Location = new System.Drawing.Point(7, 170);
			UltraLabel8.Name = "_UltraLabel8";
			UltraLabel8.Size = new System.Drawing.Size(73, 15);
			UltraLabel8.TabIndex = 345;
			UltraLabel8.Text = "e-mail";

			// AxAeEntryBox7
			AxAeEntryBox7.AutoSize = false;
			AxAeEntryBox7.Location = new System.Drawing.Point(92, 166);
			AxAeEntryBox7.Name = "_AxAeEntryBox7";
			AxAeEntryBox7.Size = new System.Drawing.Size(180, 20);
			AxAeEntryBox7.TabIndex = 344;

			// PictureBox1
			PictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
			PictureBox1.Location = new System.Drawing.Point(6, 216);
			PictureBox1.Name = "_PictureBox1";
			PictureBox1.Size = new System.Drawing.Size(262, 90);
			PictureBox1.TabIndex = 346;

			// Button4
			Button4.Location = new System.Drawing.Point(4, 311);
			Button4.Name = "_Button4";
			Button4.ShowFocusRect = false;
			Button4.Size = new System.Drawing.Size(140, 20);
			Button4.TabIndex = 347;
			Button4.TabStop = false;
			Button4.Text = "Browse To Signature File";

			// UltraLabel9
			UltraLabel9.Location = new System.Drawing.Point(6, 197);
			UltraLabel9.Name = "_UltraLabel9";
			UltraLabel9.Size = new System.Drawing.Size(112, 15);
			UltraLabel9.TabIndex = 348;
			UltraLabel9.Text = "Digital Signature";

			// Button1
			Button1.Location = new System.Drawing.Point(229, 311);
			Button1.Name = "_Button1";
			Button1.ShowFocusRect = false;
			Button1.Size = new System.Drawing.Size(40, 20);
			Button1.TabIndex = 349;
			Button1.TabStop = false;
			Button1.Text = "Save";

			// Button2
			Button2.Location = new System.Drawing.Point(184, 311);
			Button2.Name = "_Button2";
			Button2.ShowFocusRect = false;
			Button2.Size = new System.Drawing.Size(44, 20);
			Button2.TabIndex = 350;
			Button2.TabStop = false;
			Button2.Text = "Delete";

			// Button3
			Button3.Location = new System.Drawing.Point(145, 311);
			Button3.Name = "_Button3";
			Button3.ShowFocusRect = false;
			Button3.Size = new System.Drawing.Size(38, 20);
			Button3.TabIndex = 351;
			Button3.TabStop = false;
			Button3.Text = "New";

			// AuthorInfo
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			Controls.Add(Button3);
			Controls.Add(Button2);
			Controls.Add(Button1);
			Controls.Add(UltraLabel9);
			Controls.Add(Button4);
			Controls.Add(PictureBox1);
			Controls.Add(UltraLabel8);
			Controls.Add(AxAeEntryBox7);
			Controls.Add(UltraLabel7);
			Controls.Add(AxAeEntryBox8);
			Controls.Add(UltraLabel6);
			Controls.Add(AxAeEntryBox5);
			Controls.Add(AxAeEntryBox9);
			Controls.Add(AxAeEntryBox6);
			Controls.Add(UltraLabel5);
			Controls.Add(UltraLabel4);
			Controls.Add(AxAeEntryBox2);
			Controls.Add(AxAeEntryBox4);
			Controls.Add(AxAeEntrybox1);
			Controls.Add(AxAeEntryBox3);
			Controls.Add(UltraLabel3);
			Controls.Add(UltraLabel1);
			Controls.Add(UltraLabel2);
			Name = "AuthorInfo";
			Size = new System.Drawing.Size(277, 334);
			Tag = "0";
			((System.ComponentModel.ISupportInitialize)AxAeEntryBox3).EndInit();
			((System.ComponentModel.ISupportInitialize)AxAeEntrybox1).EndInit();
			((System.ComponentModel.ISupportInitialize)AxAeEntryBox4).EndInit();
			((System.ComponentModel.ISupportInitialize)AxAeEntryBox2).EndInit();
			((System.ComponentModel.ISupportInitialize)AxAeEntryBox6).EndInit();
			((System.ComponentModel.ISupportInitialize)AxAeEntryBox9).EndInit();
			((System.ComponentModel.ISupportInitialize)AxAeEntryBox5).EndInit();
			((System.ComponentModel.ISupportInitialize)AxAeEntryBox8).EndInit();
			((System.ComponentModel.ISupportInitialize)AxAeEntryBox7).EndInit();
			ResumeLayout(false);
		}
		/// <summary>
		/// Opens a new connection from Functions.ADONet and runs the LoadExistingAuthor procedure
		/// with the current AuthorID appended to the command text. Only the first row is read. If
		/// no row comes back, the boxes keep whatever they held before the call.
		/// </summary>
		public void loadExistingAuthor()
		{

			System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
			System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand("", cn);
			cn.Open();
			cm.CommandText = "LoadExistingAuthor " + AuthorID;
			System.Data.SqlClient.SqlDataReader dr = cm.ExecuteReader();
			if (dr.Read())
			{
				// TrimEnd strips trailing padding from each stored value. The optional columns
				// below add "" to the field, so a DBNull becomes an empty string before it is
				// converted.
				AxAeEntryBox3.Text = Convert.ToString(dr["FirstName"]).TrimEnd();
				AxAeEntrybox1.Text = Convert.ToString(dr["LastName"]).TrimEnd();
				AxAeEntryBox4.Text = Convert.ToString(dr["Title"] + "").TrimEnd();
				AxAeEntryBox2.Text = Convert.ToString(dr["Department"] + "").TrimEnd();
				AxAeEntryBox6.Text = Convert.ToString(dr["Phone"] + "").TrimEnd();
				AxAeEntryBox9.Text = Convert.ToString(dr["Ext"] + "").TrimEnd();
				AxAeEntryBox5.Text = Convert.ToString(dr["Fax"] + "").TrimEnd();
				AxAeEntryBox7.Text = Convert.ToString(dr["email"] + "").TrimEnd();
				AxAeEntryBox8.Text = Convert.ToString(dr["Closing"] + "").TrimEnd();
				// The author's UserID is kept in the last-name box's Tag. New clears it, and
				// nothing else in this control reads it.
				AxAeEntrybox1.Tag = dr["UserID"];
				// A NULL signature column clears the picture, so an author without a stored image
				// never shows the image of an earlier load.
				if (dr["digitalSignature"] != DBNull.Value)
				{
					PictureBox1.Image = dr["DigitalSignature"];
				}
				else
				{
					PictureBox1.Image = null;
				}
			}
			dr.Close();
			cn.Close();
		}

		/// <summary>
		/// Each time focus leaves the phone box, the box is handed to subs.FormatPhone2.
		/// </summary>
		private void AxAeEntryBox6_Leave(object sender, EventArgs e)
		{
			subs.FormatPhone2(AxAeEntryBox6);
		}

		/// <summary>
		/// The fax box gets the same treatment as the phone box when focus leaves it.
		/// </summary>
		private void AxAeEntryBox5_Leave(object sender, EventArgs e)
		{
			subs.FormatPhone2(AxAeEntryBox5);
		}

		private void Button2_Click(object sender, EventArgs e)
		{
			// Answering No returns before any database call is made. Only a Yes answer continues
			// to the delete.
			if (Interaction.MsgBox("Delete this author?", MsgBoxStyle.YesNo, "Confirm Author Deletion") == MsgBoxResult.No) return;
			// The command is built without a connection. Running it is left entirely to
			// subs.PerformUpdateQry, which receives the DeleteAuthor call with the id in the text.
			System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand();
			cm.CommandText = "DeleteAuthor " + AuthorID;
			subs.PerformUpdateQry(cm);
			// Whichever of the two opener windows is set gets its author list reloaded, so the
			// deleted author no longer appears there.
			if (mrgW != null)
			{
				mrgW.LoadAuthors();
			}
			lettersW?.LoadAuthors();

			// The control may sit on a form or may have no parent form yet. The close happens only
			// when a parent form exists.
			if (ParentForm != null)
			{
				ParentForm.Close();
			}
		}

		private void Button4_Click(object sender, EventArgs e)
		{
			// The result of the dialog is not checked. The branch below depends only on whether
			// FileName holds a path.
			SigFile.ShowDialog();
			if (!string.IsNullOrEmpty(SigFile.FileName))
			{
				// The image is read from a read-only stream so it can be shown in the picture box.
				// The chosen path is then kept in SignatureFileName so that Save reads the bytes
				// from this file.
				var fs = new System.IO.FileStream(SigFile.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
				PictureBox1.Image = System.Drawing.Image.FromStream(fs);
				fs.Close();
				SignatureFileName = SigFile.FileName;
			}
		}

		private void Button1_Click(object sender, EventArgs e)
		{
			// The wait cursor is set before validation. It is put back to Default after a
			// successful save.
			Cursor.Current = Cursors.WaitCursor;
			// The required boxes are first name, last name, title, phone and closing. The
			// non-short-circuit & evaluates every test, and one empty box is enough to fail. For
			// example, first name "Ann" with an empty last name goes to the message branch.
			if (!string.IsNullOrEmpty(AxAeEntryBox3.Text) & !string.IsNullOrEmpty(AxAeEntrybox1.Text) & !string.IsNullOrEmpty(AxAeEntryBox4.Text) & !string.IsNullOrEmpty(AxAeEntryBox6.Text) & !string.IsNullOrEmpty(AxAeEntryBox8.Text))
			{
				System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
				System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand("", cn);
				cn.Open();
				// AuthorID 0 means no record exists yet. Any other value is taken as an existing
				// row and updated by its id.
				switch (AuthorID)
				{
					case 0:
						{
							cm.CommandText = "insert TemplateAuthor(UserID,FirstName,LastName,Title,Department,Phone,Ext,Fax,Closing,Email,DigitalSignature) VALUES(@UserID,@FirstName,@LastName,@Title,@Department,@Phone,@Ext,@Fax,@Closing,@Email,@DigitalSignature)";
							// UserID comes from em7User.CurrentUser and is sent only on insert. An
							// update leaves the stored UserID unchanged.
							System.Data.SqlClient.SqlParameter parms = new System.Data.SqlClient.SqlParameter("@UserID", em7User.CurrentUser.UserID);
							cm.Parameters.Add(parms);
							break;
						}

					default:
						{
							// The id goes into the text directly; it is an int, so only digits and
							// a sign can appear there. The signature is set only when a file was
							// picked in this session, so a stored image is otherwise kept.
							cm.CommandText = "update TemplateAuthor set FirstName = @FirstName,LastName = @LastName,Title = @Title, Department = @Department,Phone = @Phone,Ext = @Ext,Fax = @Fax,Closing = @Closing,Email = @Email" + (string.IsNullOrEmpty(SignatureFileName) ? "" : ",DigitalSignature = @DigitalSignature") + " where AuthorID = " + AuthorID;
							break;
						}
				}

				System.Data.SqlClient.SqlParameter parm;
				// The ?? "" keeps each parameter value a string even if Text returned null. The
				// parameters are added the same way for both insert and update.
				parm = new System.Data.SqlClient.SqlParameter("@FirstName", AxAeEntryBox3.Text ?? "");
				cm.Parameters.Add(parm);
				parm = new System.Data.SqlClient.SqlParameter("@LastName", AxAeEntrybox1.Text ?? "");
				cm.Parameters.Add(parm);
				parm = new System.Data.SqlClient.SqlParameter("@Title", AxAeEntryBox4.Text ?? "");
				cm.Parameters.Add(parm);
				parm = new System.Data.SqlClient.SqlParameter("@Department", AxAeEntryBox2.Text ?? "");
				cm.Parameters.Add(parm);
				parm = new System.Data.SqlClient.SqlParameter("@Phone", AxAeEntryBox6.Text ?? "");
				cm.Parameters.Add(parm);
				parm = new System.Data.SqlClient.SqlParameter("@Ext", AxAeEntryBox9.Text ?? "");
				cm.Parameters.Add(parm);
				parm = new System.Data.SqlClient.SqlParameter("@Fax", AxAeEntryBox5.Text ?? "");
				cm.Parameters.Add(parm);
				parm = new System.Data.SqlClient.SqlParameter("@Closing", AxAeEntryBox8.Text ?? "");
				cm.Parameters.Add(parm);
				parm = new System.Data.SqlClient.SqlParameter("@EMail", AxAeEntryBox7.Text ?? "");
				cm.Parameters.Add(parm);
				// A signature is read only when Browse set a file name for this panel. The file
				// bytes are then bound as an Image-typed parameter.
				if (!string.IsNullOrEmpty(SignatureFileName))
				{
					// The chosen file is copied to Signature.wmf under the ApplicationData
					// folder's emanage\documents path, and the bytes are read from that copy
					// rather than from the original.
					FileSystem.FileCopy(SignatureFileName, System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\emanage\documents\Signature.wmf");
					// The file is opened with the fixed file number 1 in Visual Basic binary mode.
					// No other code may hold that number open while this block runs.
					FileSystem.FileOpen(1, System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\emanage\documents\Signature.wmf", OpenMode.Binary, OpenAccess.Read, OpenShare.Default, -1);
					// The buffer holds LOF(1) + 1 bytes. Each FileGet with record -1 reads the
					// next byte, and i counts the bytes read. For example, a 2,048-byte file fills
					// indexes 0 through 2047.
					var MyData = new byte[(int)(FileSystem.LOF(1) + 1L)];
					int i = 0;
					while (!FileSystem.EOF(1))
					{
						FileSystem.FileGet(1, ref MyData[i], -1L);
						i += 1;
					}

					FileSystem.FileClose(1);
					parm = new System.Data.SqlClient.SqlParameter("@DigitalSignature", System.Data.SqlDbType.Image);
					parm.Value = MyData;
					cm.Parameters.Add(parm);
					// The temporary copy is deleted once its bytes are in memory, before the
					// command is executed.
					FileSystem.Kill(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\emanage\documents\Signature.wmf");
				}
				else
				{
					// With no file picked in this session, the insert writes the column as NULL;
					// the update does not name it.
					parm = new System.Data.SqlClient.SqlParameter("@DigitalSignature", System.Data.SqlDbType.Image);
					parm.Value = DBNull.Value;
					cm.Parameters.Add(parm);
				}

				// A single ExecuteNonQuery runs either the insert or the update built above. Any
				// database error leaves the panel open and the connection not closed by this
				// method.
				cm.ExecuteNonQuery();
				cn.Close();
				// The author list is reloaded on whichever opener is set, so the new or changed
				// author shows up there before the form closes.
				mrgW?.LoadAuthors();
				lettersW?.LoadAuthors();
				Cursor.Current = Cursors.Default;
				ParentForm.Close();
			}
			else
			{
				// The message is shown and nothing is saved. The current box values stay in place
				// so they can be corrected.
				Interaction.MsgBox("All fields in Red are required... Please try again.", MsgBoxStyle.OkOnly);
			}
		}

		private void Button3_Click(object sender, EventArgs e)
		{
			// Setting the id back to 0 makes the next Save insert a new row instead of updating
			// the author shown before.
			AuthorID = 0;
			AxAeEntrybox1.Text = "";
			AxAeEntrybox1.Tag = "";
			AxAeEntryBox2.Text = "";
			AxAeEntryBox3.Text = "";
			AxAeEntryBox4.Text = "";
			AxAeEntryBox5.Text = "";
			AxAeEntryBox6.Text = "";
			AxAeEntryBox7.Text = "";
			AxAeEntryBox8.Text = "";
			AxAeEntryBox9.Text = "";
			// The picture is cleared, but SignatureFileName is not reset here. A file picked
			// before New is still written by the next Save.
			PictureBox1.Tag = "";
			PictureBox1.Image = null;
		}
		/// <summary>
		/// Holds the path picked through Browse; it is empty until a file is chosen. Save uses it
		/// to decide whether to send signature bytes and, on update, whether to name the
		/// DigitalSignature column.
		/// </summary>
		private string SignatureFileName;
		/// <summary>
		/// The id of the author being edited. It is set by the constructor, reset to 0 by New, and
		/// read by load, Save and Delete.
		/// </summary>
		private int AuthorID;
	}
}
