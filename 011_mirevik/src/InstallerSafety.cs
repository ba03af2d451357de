/*
 * Edits safety training titles and the numbered items under each title, all kept in SQL Server and
 * read and written by ad hoc commands on short-lived connections. The title list is loaded by
 * Priority. Selecting a row loads its record into the edit boxes and stores its id in
 * CurrentTrainingTitle, which save, delete, the item grid and the completion button all read, with
 * 0 meaning no title or a new one. The arrow buttons swap neighbouring rows and write every row's
 * position back as its priority. A start date in GlobalSettings drives scheduling: titles are
 * spaced 14 days apart by priority, and completing a title pushes its next date forward.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
	public class InstallerSafety : System.Windows.Forms.UserControl
	{
		
		//UserControl overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
		    if (disposing) {
		        if (components != null) {
		            components.Dispose();
		        }
		    }
		    base.Dispose(disposing);
		}
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		
		private System.Windows.Forms.ListView _ListView1;

		/// <summary>
		/// Assigning through this property moves the SelectedIndexChanged handler from the old list
		/// view to the new one, so a replaced control keeps no handler. InitializeComponent writes
		/// the backing field directly and hooks the handler itself. The Synchronized attribute
		/// makes each accessor lock on the instance. The other wrapper properties that carry events
		/// follow the same pattern.
		/// </summary>
		internal virtual System.Windows.Forms.ListView ListView1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _ListView1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_ListView1 != null)
				{
					_ListView1.SelectedIndexChanged -= ListView1_SelectedIndexChanged;
				}
				_ListView1 = value;
				if (_ListView1 != null)
				{
					_ListView1.SelectedIndexChanged += ListView1_SelectedIndexChanged;
				}
			}
		}

		private Infragistics.Win.Misc.UltraLabel _Label1;

		internal virtual Infragistics.Win.Misc.UltraLabel Label1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _Label1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Label1 = value;
			}
		}

		private System.Windows.Forms.ColumnHeader _ColumnHeader1;

		internal virtual System.Windows.Forms.ColumnHeader ColumnHeader1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _ColumnHeader1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ColumnHeader1 = value;
			}
		}

		private System.Windows.Forms.ColumnHeader _ColumnHeader2;

		internal virtual System.Windows.Forms.ColumnHeader ColumnHeader2
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _ColumnHeader2;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ColumnHeader2 = value;
			}
		}

		private Infragistics.Win.Misc.UltraButton _Button13;

		internal virtual Infragistics.Win.Misc.UltraButton Button13
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _Button13;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_Button13 != null)
				{
					_Button13.Click -= Button13_Click;
				}
				_Button13 = value;
				if (_Button13 != null)
				{
					_Button13.Click += Button13_Click;
				}
			}
		}

		private Infragistics.Win.Misc.UltraButton _Button12;

		internal virtual Infragistics.Win.Misc.UltraButton Button12
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _Button12;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_Button12 != null)
				{
					_Button12.Click -= Button12_Click;
				}
				_Button12 = value;
				if (_Button12 != null)
				{
					_Button12.Click += Button12_Click;
				}
			}
		}

		private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox1;

		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _AxAeEntryBox1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_AxAeEntryBox1 = value;
			}
		}

		private Infragistics.Win.Misc.UltraLabel _Label3;

		internal virtual Infragistics.Win.Misc.UltraLabel Label3
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _Label3;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Label3 = value;
			}
		}

		private Infragistics.Win.Misc.UltraGroupBox _GroupBox1;

		internal virtual Infragistics.Win.Misc.UltraGroupBox GroupBox1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _GroupBox1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_GroupBox1 = value;
			}
		}

		private Infragistics.Win.UltraWinEditors.UltraTextEditor _TextBoxEx1;

		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor TextBoxEx1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _TextBoxEx1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_TextBoxEx1 = value;
			}
		}

		private Infragistics.Win.Misc.UltraLabel _Label2;

		internal virtual Infragistics.Win.Misc.UltraLabel Label2
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _Label2;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Label2 = value;
			}
		}

		private Infragistics.Win.Misc.UltraButton _btnSave;

		internal virtual Infragistics.Win.Misc.UltraButton btnSave
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _btnSave;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_btnSave != null)
				{
					_btnSave.Click -= btnSave_Click;
				}
				_btnSave = value;
				if (_btnSave != null)
				{
					_btnSave.Click += btnSave_Click;
				}
			}
		}

		private Infragistics.Win.Misc.UltraButton _btnNew;

		internal virtual Infragistics.Win.Misc.UltraButton btnNew
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _btnNew;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_btnNew != null)
				{
					_btnNew.Click -= btnNew_Click;
				}
				_btnNew = value;
				if (_btnNew != null)
				{
					_btnNew.Click += btnNew_Click;
				}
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

		private Infragistics.Win.UltraWinEditors.UltraTextEditor _TextBoxEx2;

		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor TextBoxEx2
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _TextBoxEx2;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_TextBoxEx2 = value;
			}
		}

		private Infragistics.Win.Misc.UltraLabel _Label4;

		internal virtual Infragistics.Win.Misc.UltraLabel Label4
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _Label4;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Label4 = value;
			}
		}

		private System.Windows.Forms.ColumnHeader _ColumnHeader3;

		internal virtual System.Windows.Forms.ColumnHeader ColumnHeader3
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _ColumnHeader3;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ColumnHeader3 = value;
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

		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox7;

		/// <summary>
		/// This editor holds the schedule start date. Leave writes it to GlobalSettings and
		/// TextChanged enables the schedule button, so both handlers move with the control.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox7
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _AxAeEntrybox7;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_AxAeEntrybox7 != null)
				{
					_AxAeEntrybox7.Leave -= AxAeEntrybox7_Leave;
					_AxAeEntrybox7.TextChanged -= AxAeEntrybox7_TextChanged;
				}
				_AxAeEntrybox7 = value;
				if (_AxAeEntrybox7 != null)
				{
					_AxAeEntrybox7.Leave += AxAeEntrybox7_Leave;
					_AxAeEntrybox7.TextChanged += AxAeEntrybox7_TextChanged;
				}
			}
		}

		private Infragistics.Win.Misc.UltraLabel _Label19;

		internal virtual Infragistics.Win.Misc.UltraLabel Label19
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _Label19;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Label19 = value;
			}
		}

		private Infragistics.Win.Misc.UltraButton _Button3;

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

		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _DatePicker1;

		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor DatePicker1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _DatePicker1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_DatePicker1 = value;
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

		private Infragistics.Win.Misc.UltraLabel _Label5;

		internal virtual Infragistics.Win.Misc.UltraLabel Label5
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _Label5;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Label5 = value;
			}
		}
		
		/// <summary>
		/// Each BeginInit and SuspendLayout near the top is paired with an EndInit or ResumeLayout
		/// at the end, so the properties set in between are applied together. Handlers are attached
		/// to the backing fields here, not through the wrapper properties. In the item grid only
		/// NumberSequence, Item and the Delete button column get visible positions; the two id
		/// columns are bound but not shown. Rows are saved by viewSafetyDetails_ValidateRow and
		/// deleted through btnDelete_Click.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
		    Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InstallerSafety));
		    this._ListView1 = new System.Windows.Forms.ListView();
		    this._ColumnHeader1 = (System.Windows.Forms.ColumnHeader)new System.Windows.Forms.ColumnHeader();
		    this._ColumnHeader2 = (System.Windows.Forms.ColumnHeader)new System.Windows.Forms.ColumnHeader();
		    this._ColumnHeader3 = (System.Windows.Forms.ColumnHeader)new System.Windows.Forms.ColumnHeader();
		    this._Label1 = new Infragistics.Win.Misc.UltraLabel();
		    this._Button13 = new Infragistics.Win.Misc.UltraButton();
		    this._Button12 = new Infragistics.Win.Misc.UltraButton();
		    this._AxAeEntryBox1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		    this._Label3 = new Infragistics.Win.Misc.UltraLabel();
		    this._GroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
		    this._DatePicker1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
		    this._Label5 = new Infragistics.Win.Misc.UltraLabel();
		    this._TextBoxEx2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		    this._Label4 = new Infragistics.Win.Misc.UltraLabel();
		    this._Button1 = new Infragistics.Win.Misc.UltraButton();
		    this._btnNew = new Infragistics.Win.Misc.UltraButton();
		    this._btnSave = new Infragistics.Win.Misc.UltraButton();
		    this._TextBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		    this._Label2 = new Infragistics.Win.Misc.UltraLabel();
		    this._Button2 = new Infragistics.Win.Misc.UltraButton();
		    this._AxAeEntrybox7 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
		    this._Label19 = new Infragistics.Win.Misc.UltraLabel();
		    this._Button3 = new Infragistics.Win.Misc.UltraButton();
		    this._pnlGrid = new System.Windows.Forms.Panel();
		    this.gridTemplateControl1 = new mirevik.Grid_Template.GridTemplateControl();
		    this.gridSafteyDetails = new DevExpress.XtraGrid.GridControl();
		    this.viewSafetyDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
		    this.colTrainingItemID = new DevExpress.XtraGrid.Columns.GridColumn();
		    this.colSafetyTrainingID = new DevExpress.XtraGrid.Columns.GridColumn();
		    this.colNumberSequence = new DevExpress.XtraGrid.Columns.GridColumn();
		    this.colItem = new DevExpress.XtraGrid.Columns.GridColumn();
		    this.colDelete = new DevExpress.XtraGrid.Columns.GridColumn();
		    this.btnDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
		    ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox1)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this._GroupBox1)).BeginInit();
		    this._GroupBox1.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this._DatePicker1)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this._TextBoxEx2)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this._TextBoxEx1)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox7)).BeginInit();
		    this._pnlGrid.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).BeginInit();
		    this.gridTemplateControl1.SplitContainer.Panel2.SuspendLayout();
		    this.gridTemplateControl1.SplitContainer.SuspendLayout();
		    this.gridTemplateControl1.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.gridSafteyDetails)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.viewSafetyDetails)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).BeginInit();
		    this.SuspendLayout();
		    // 
		    // _ListView1
		    // 
		    this._ListView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
		    | System.Windows.Forms.AnchorStyles.Right))));
		    this._ListView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
		    this._ListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
		    this._ColumnHeader1,
		    this._ColumnHeader2,
		    this._ColumnHeader3});
		    this._ListView1.FullRowSelect = true;
		    this._ListView1.HideSelection = false;
		    this._ListView1.Location = new System.Drawing.Point(2, 20);
		    this._ListView1.MultiSelect = false;
		    this._ListView1.Name = "_ListView1";
		    this._ListView1.Size = new System.Drawing.Size(632, 168);
		    this._ListView1.TabIndex = 0;
		    this._ListView1.UseCompatibleStateImageBehavior = false;
		    this._ListView1.View = System.Windows.Forms.View.Details;
		    this._ListView1.SelectedIndexChanged += new System.EventHandler(this.ListView1_SelectedIndexChanged);
		    // 
		    // _ColumnHeader1
		    // 
		    this._ColumnHeader1.Text = "Title";
		    this._ColumnHeader1.Width = 330;
		    // 
		    // _ColumnHeader2
		    // 
		    this._ColumnHeader2.Text = "Last Training";
		    this._ColumnHeader2.Width = 140;
		    // 
		    // _ColumnHeader3
		    // 
		    this._ColumnHeader3.Text = "Next Training";
		    this._ColumnHeader3.Width = 140;
		    // 
		    // _Label1
		    // 
		    this._Label1.Location = new System.Drawing.Point(2, 2);
		    this._Label1.Name = "_Label1";
		    this._Label1.Size = new System.Drawing.Size(224, 16);
		    this._Label1.TabIndex = 1;
		    this._Label1.Text = "Safety Training Titles";
		    // 
		    // _Button13
		    // 
		    this._Button13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    this._Button13.Enabled = false;
		    this._Button13.Font = new System.Drawing.Font("Wingdings", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
		    this._Button13.Location = new System.Drawing.Point(608, 192);
		    this._Button13.Name = "_Button13";
		    this._Button13.Size = new System.Drawing.Size(26, 24);
		    this._Button13.TabIndex = 19;
		    this._Button13.Text = "ê";
		    this._Button13.Click += new System.EventHandler(this.Button13_Click);
		    // 
		    // _Button12
		    // 
		    this._Button12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    this._Button12.Enabled = false;
		    this._Button12.Font = new System.Drawing.Font("Wingdings", 8.25F);
		    this._Button12.Location = new System.Drawing.Point(580, 192);
		    this._Button12.Name = "_Button12";
		    this._Button12.Size = new System.Drawing.Size(26, 24);
		    this._Button12.TabIndex = 18;
		    this._Button12.Text = "é";

            this._Button12.Click += new System.EventHandler(this.Button12_Click);
		    // 
		    // _AxAeEntryBox1
		    // 
		    this._AxAeEntryBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    this._AxAeEntryBox1.Enabled = false;
		    this._AxAeEntryBox1.Location = new System.Drawing.Point(103, 26);
		    this._AxAeEntryBox1.MaxLength = 255;
		    this._AxAeEntryBox1.Name = "_AxAeEntryBox1";
		    this._AxAeEntryBox1.Size = new System.Drawing.Size(522, 32);
		    this._AxAeEntryBox1.TabIndex = 70;
		    this._AxAeEntryBox1.Tag = "0";
		    // 
		    // _Label3
		    // 
		    this._Label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    this._Label3.Location = new System.Drawing.Point(12, 28);
		    this._Label3.Name = "_Label3";
		    this._Label3.Size = new System.Drawing.Size(88, 16);
		    this._Label3.TabIndex = 69;
		    this._Label3.Text = "Title";
		    // 
		    // _GroupBox1
		    // 
		    this._GroupBox1.Controls.Add(this._DatePicker1);
		    this._GroupBox1.Controls.Add(this._Label5);
		    this._GroupBox1.Controls.Add(this._TextBoxEx2);
		    this._GroupBox1.Controls.Add(this._Label4);
		    this._GroupBox1.Controls.Add(this._Button1);
		    this._GroupBox1.Controls.Add(this._btnNew);
		    this._GroupBox1.Controls.Add(this._btnSave);
		    this._GroupBox1.Controls.Add(this._TextBoxEx1);
		    this._GroupBox1.Controls.Add(this._Label2);
		    this._GroupBox1.Controls.Add(this._AxAeEntryBox1);
		    this._GroupBox1.Controls.Add(this._Label3);
		    this._GroupBox1.Location = new System.Drawing.Point(4, 223);
		    this._GroupBox1.Name = "_GroupBox1";
		    this._GroupBox1.Size = new System.Drawing.Size(630, 163);
		    this._GroupBox1.TabIndex = 71;
		    this._GroupBox1.Text = "Training Title and Summary Details";
		    // 
		    // _DatePicker1
		    // 
		    appearance1.BackColor = System.Drawing.SystemColors.Window;
		    this._DatePicker1.Appearance = appearance1;
		    this._DatePicker1.BackColor = System.Drawing.SystemColors.Window;
		    this._DatePicker1.Font = new System.Drawing.Font("Tahoma", 7.75F);
		    this._DatePicker1.Location = new System.Drawing.Point(193, 132);
		    this._DatePicker1.Name = "_DatePicker1";
		    this._DatePicker1.Size = new System.Drawing.Size(130, 28);
		    this._DatePicker1.TabIndex = 78;
		    this._DatePicker1.Value = null;
		    // 
		    // _Label5
		    // 
		    this._Label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this._Label5.Location = new System.Drawing.Point(103, 132);
		    this._Label5.Name = "_Label5";
		    this._Label5.Size = new System.Drawing.Size(86, 20);
		    this._Label5.TabIndex = 79;
		    this._Label5.Text = "Next Training";
		    // 
		    // _TextBoxEx2
		    // 
		    this._TextBoxEx2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    this._TextBoxEx2.Enabled = false;
		    this._TextBoxEx2.Location = new System.Drawing.Point(103, 106);
		    this._TextBoxEx2.MaxLength = 255;
		    this._TextBoxEx2.Name = "_TextBoxEx2";
		    this._TextBoxEx2.Size = new System.Drawing.Size(522, 32);
		    this._TextBoxEx2.TabIndex = 73;
		    this._TextBoxEx2.Tag = "0";
		    // 
		    // _Label4
		    // 
		    this._Label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    this._Label4.Location = new System.Drawing.Point(11, 108);
		    this._Label4.Name = "_Label4";
		    this._Label4.Size = new System.Drawing.Size(88, 16);
		    this._Label4.TabIndex = 76;
		    this._Label4.Text = "Header";
		    // 
		    // _Button1
		    // 
		    this._Button1.Location = new System.Drawing.Point(453, 132);
		    this._Button1.Name = "_Button1";
		    this._Button1.Size = new System.Drawing.Size(56, 23);
		    this._Button1.TabIndex = 76;
		    this._Button1.Text = "Delete";
		    this._Button1.Click += new System.EventHandler(this.Button1_Click);
		    // 
		    // _btnNew
		    // 
		    this._btnNew.Location = new System.Drawing.Point(511, 132);
		    this._btnNew.Name = "_btnNew";
		    this._btnNew.Size = new System.Drawing.Size(56, 23);
		    this._btnNew.TabIndex = 75;
		    this._btnNew.Text = "New";
		    this._btnNew.Click += new System.EventHandler(this.btnNew_Click);
		    // 
		    // _btnSave
		    // 
		    this._btnSave.Location = new System.Drawing.Point(569, 132);
		    this._btnSave.Name = "_btnSave";
		    this._btnSave.Size = new System.Drawing.Size(56, 23);
		    this._btnSave.TabIndex = 74;
		    this._btnSave.Text = "Save";
		    this._btnSave.Click += new System.EventHandler(this.btnSave_Click);
		    // 
		    // _TextBoxEx1
		    // 
		    this._TextBoxEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    this._TextBoxEx1.Enabled = false;
		    this._TextBoxEx1.Location = new System.Drawing.Point(103, 51);
		    this._TextBoxEx1.MaxLength = 1500;
		    this._TextBoxEx1.Multiline = true;
		    this._TextBoxEx1.Name = "_TextBoxEx1";
		    this._TextBoxEx1.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
		    this._TextBoxEx1.Size = new System.Drawing.Size(523, 52);
		    this._TextBoxEx1.TabIndex = 72;
		    this._TextBoxEx1.Tag = "0";
		    // 
		    // _Label2
		    // 
		    this._Label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    this._Label2.Location = new System.Drawing.Point(11, 53);
		    this._Label2.Name = "_Label2";
		    this._Label2.Size = new System.Drawing.Size(88, 16);
		    this._Label2.TabIndex = 71;
		    this._Label2.Text = "Summary";
		    // 
		    // _Button2
		    // 
		    this._Button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    this._Button2.Enabled = false;
		    this._Button2.Location = new System.Drawing.Point(412, 193);
		    this._Button2.Name = "_Button2";
		    this._Button2.Size = new System.Drawing.Size(164, 23);
		    this._Button2.TabIndex = 74;
		    this._Button2.Text = "Mark Training as Complete";
		    this._Button2.Click += new System.EventHandler(this.Button2_Click);
		    // 
		    // _AxAeEntrybox7
		    // 
		    this._AxAeEntrybox7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    this._AxAeEntrybox7.Font = new System.Drawing.Font("Tahoma", 7.75F);
		    this._AxAeEntrybox7.Location = new System.Drawing.Point(280, 194);
		    this._AxAeEntrybox7.Name = "_AxAeEntrybox7";
		    this._AxAeEntrybox7.Size = new System.Drawing.Size(130, 28);
		    this._AxAeEntrybox7.TabIndex = 75;
		    this._AxAeEntrybox7.Value = null;
		    this._AxAeEntrybox7.TextChanged += new System.EventHandler(this.AxAeEntrybox7_TextChanged);
		    this._AxAeEntrybox7.Leave += new System.EventHandler(this.AxAeEntrybox7_Leave);
		    // 
		    // _Label19
		    // 
		    this._Label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    this._Label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this._Label19.Location = new System.Drawing.Point(190, 194);
		    this._Label19.Name = "_Label19";
		    this._Label19.Size = new System.Drawing.Size(86, 20);
		    this._Label19.TabIndex = 76;
		    this._Label19.Text = "Training Start";
		    // 
		    // _Button3
		    // 
		    this._Button3.Enabled = false;
		    this._Button3.Location = new System.Drawing.Point(2, 193);
		    this._Button3.Name = "_Button3";
		    this._Button3.Size = new System.Drawing.Size(134, 23);
		    this._Button3.TabIndex = 77;
		    this._Button3.Text = "Create Initial Schedule";
		    this._Button3.Click += new System.EventHandler(this.Button3_Click);
		    // 
		    // _pnlGrid
		    // 
		    this._pnlGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
		    | System.Windows.Forms.AnchorStyles.Left) 
		    | System.Windows.Forms.AnchorStyles.Right)));
		    this._pnlGrid.Controls.Add(this.gridTemplateControl1);
		    this._pnlGrid.Location = new System.Drawing.Point(3, 394);
		    this._pnlGrid.Name = "_pnlGrid";
		    this._pnlGrid.Size = new System.Drawing.Size(629, 221);
		    this._pnlGrid.TabIndex = 78;
		    // 
		    // gridTemplateControl1
		    // 
		    this.gridTemplateControl1.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.gridTemplateControl1.Location = new System.Drawing.Point(0, 0);
		    this.gridTemplateControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
		    this.gridTemplateControl1.Name = "gridTemplateControl1";
		    this.gridTemplateControl1.Size = new System.Drawing.Size(629, 221);
		    // 
		    // gridTemplateControl1.SplitContainer
		    // 
		    this.gridTemplateControl1.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
		    this.gridTemplateControl1.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.gridTemplateControl1.SplitContainer.Location = new System.Drawing.Point(0, 0);
		    this.gridTemplateControl1.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
		    this.gridTemplateControl1.SplitContainer.Name = "SplitContainer";
		    // 
		    // gridTemplateControl1.SplitContainer.Panel1
		    // 
		    this.gridTemplateControl1.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
		    this.gridTemplateControl1.SplitContainer.Panel1.Text = "Panel1";
		    // 
		    // gridTemplateControl1.SplitContainer.Panel2
		    // 
		    this.gridTemplateControl1.SplitContainer.Panel2.Controls.Add(this.gridSafteyDetails);
		    this.gridTemplateControl1.SplitContainer.Panel2.Text = "Panel2";
		    this.gridTemplateControl1.SplitContainer.Size = new System.Drawing.Size(629, 221);
		    this.gridTemplateControl1.SplitContainer.SplitterPosition = 200;
		    this.gridTemplateControl1.SplitContainer.TabIndex = 1;
		    this.gridTemplateControl1.TabIndex = 0;
		    // 
		    // gridSafteyDetails
		    // 
		    this.gridSafteyDetails.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.gridSafteyDetails.Location = new System.Drawing.Point(0, 0);
		    this.gridSafteyDetails.MainView = this.viewSafetyDetails;
		    this.gridSafteyDetails.Name = "gridSafteyDetails";
		    this.gridSafteyDetails.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
		    this.btnDelete});
		    this.gridSafteyDetails.Size = new System.Drawing.Size(414, 221);
		    this.gridSafteyDetails.TabIndex = 0;
		    this.gridSafteyDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
		    this.viewSafetyDetails});
		    // 
		    // viewSafetyDetails
		    // 
		    this.viewSafetyDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
		    this.colTrainingItemID,
		    this.colSafetyTrainingID,
		    this.colNumberSequence,
		    this.colItem,
		    this.colDelete});
		    this.viewSafetyDetails.GridControl = this.gridSafteyDetails;
		    this.viewSafetyDetails.Name = "viewSafetyDetails";
		    this.viewSafetyDetails.NewItemRowText = "[Add New Saftey Items Here]";
		    this.viewSafetyDetails.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
		    this.viewSafetyDetails.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
		    this.viewSafetyDetails.OptionsFind.AlwaysVisible = true;
		    this.viewSafetyDetails.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
		    this.viewSafetyDetails.OptionsView.ShowGroupPanel = false;
		    this.viewSafetyDetails.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.viewSafetyDetails_ValidateRow);
		    // 
		    // colTrainingItemID
		    // 
		    this.colTrainingItemID.Caption = "ID";
		    this.colTrainingItemID.FieldName = "TrainingItemID";
		    this.colTrainingItemID.MinWidth = 30;
		    this.colTrainingItemID.Name = "colTrainingItemID";
		    this.colTrainingItemID.Width = 112;
		    // 
		    // colSafetyTrainingID
		    // 
		    this.colSafetyTrainingID.Caption = "Safety Training ID";
		    this.colSafetyTrainingID.FieldName = "SafetyTrainingID";
		    this.colSafetyTrainingID.MinWidth = 30;
		    this.colSafetyTrainingID.Name = "colSafetyTrainingID";
		    this.colSafetyTrainingID.Width = 112;
		    // 
		    // colNumberSequence
		    // 
		    this.colNumberSequence.Caption = "Number Sequence";
		    this.colNumberSequence.FieldName = "NumberSequence";
		    this.colNumberSequence.MinWidth = 30;
		    this.colNumberSequence.Name = "colNumberSequence";
		    this.colNumberSequence.Visible = true;
		    this.colNumberSequence.VisibleIndex = 0;
		    this.colNumberSequence.Width = 375;
		    // 
		    // colItem
		    // 
		    this.colItem.Caption = "Item";
		    this.colItem.FieldName = "Item";
		    this.colItem.MinWidth = 30;
		    this.colItem.Name = "colItem";
		    this.colItem.Visible = true;
		    this.colItem.VisibleIndex = 1;
		    this.colItem.Width = 693;
		    // 
		    // colDelete
		    // 
		    this.colDelete.Caption = " ";
		    this.colDelete.ColumnEdit = this.btnDelete;
		    this.colDelete.FieldName = "Delete";
		    this.colDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("colDelete.ImageOptions.SvgImage")));
		    this.colDelete.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
		    this.colDelete.MinWidth = 30;
		    this.colDelete.Name = "colDelete";
		    this.colDelete.UnboundDataType = typeof(byte);
		    this.colDelete.Visible = true;
		    this.colDelete.VisibleIndex = 2;
		    this.colDelete.Width = 59;
		    // 
		    // btnDelete
		    // 
		    this.btnDelete.AutoHeight = false;
		    this.btnDelete.ContextImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelete.ContextImageOptions.SvgImage")));
		    this.btnDelete.ContextImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
		    this.btnDelete.Name = "btnDelete";
		    this.btnDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
		    this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
		    // 
		    // InstallerSafety
		    // 
		    this.AccessibleDescription = "Configure Safety Training";
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		    this.AutoScroll = true;
		    this.Controls.Add(this._pnlGrid);
		    this.Controls.Add(this._Button3);
		    this.Controls.Add(this._AxAeEntrybox7);
		    this.Controls.Add(this._Label19);
		    this.Controls.Add(this._Button2);
		    this.Controls.Add(this._GroupBox1);
		    this.Controls.Add(this._Button13);
		    this.Controls.Add(this._Button12);
		    this.Controls.Add(this._Label1);
		    this.Controls.Add(this._ListView1);
		    this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.Name = "InstallerSafety";
		    this.Size = new System.Drawing.Size(636, 617);
		    this.Load += new System.EventHandler(this.InstallerSafety_Load);
		    ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox1)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this._GroupBox1)).EndInit();
		    this._GroupBox1.ResumeLayout(false);
		    this._GroupBox1.PerformLayout();
		    ((System.ComponentModel.ISupportInitialize)(this._DatePicker1)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this._TextBoxEx2)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this._TextBoxEx1)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox7)).EndInit();
		    this._pnlGrid.ResumeLayout(false);
		    ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).EndInit();
		    this.gridTemplateControl1.SplitContainer.Panel2.ResumeLayout(false);
		    ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).EndInit();
		    this.gridTemplateControl1.SplitContainer.ResumeLayout(false);
		    this.gridTemplateControl1.ResumeLayout(false);
		    this.gridTemplateControl1.PerformLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.gridSafteyDetails)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.viewSafetyDetails)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).EndInit();
		    this.ResumeLayout(false);
		    this.PerformLayout();
		}

		/// <summary>
		/// Holds the id of the title being edited, taken from the list item's tag or from the
		/// insert. A value of 0 means no title is selected or a new one is being entered.
		/// LoadItemsGrid, saving, deleting, marking complete and item validation all branch on it.
		/// </summary>
		private int CurrentTrainingTitle;

		#region Constructor
	    /// <summary>
	    /// Only builds the controls; the database is first read when the Load event fires.
	    /// </summary>
	    public InstallerSafety() : base()
	    {
	        InitializeComponent();
	    }
		#endregion

        #region Event Handling
        /// <summary>
        /// Fills the title list first, then shows the stored start date in the start editor.
        /// Setting the editor's text can also enable Button3 through AxAeEntrybox7_TextChanged when
        /// the value parses as a date.
        /// </summary>
        private void InstallerSafety_Load(object sender, EventArgs e)
		{
            LoadSafetyTrainingTitles();

            SqlConnection Conn = new SqlConnection(Functions.ADONet);
            SqlCommand Comm = new SqlCommand("", Conn);
            Conn.Open();
            Comm.CommandText = "Select SafetyTrainingStart from GlobalSettings";
            // Only the first row's value is used. When GlobalSettings has no row or the value is
            // NULL, the editor stays empty.
            SqlDataReader dr = Comm.ExecuteReader(CommandBehavior.SingleResult);

            if (dr.Read())
            {
                if (!(dr[0] is DBNull))
                {
                    AxAeEntrybox7.Text = Conversions.ToString(dr[0]);
                }
            }
            dr.Close();
            Conn.Close();
		}

        /// <summary>
        /// Rebuilds the list from scratch in Priority order, so list positions follow the priority
        /// sequence that ChangePriority and the scheduling code rely on. Each item's text is the
        /// title. Two sub-items hold the last and next training dates as short dates, or empty text
        /// when the column is NULL.
        /// </summary>
        public void LoadSafetyTrainingTitles()
		{
			ListView1.Items.Clear();
			SqlConnection Conn = new SqlConnection(Functions.ADONet);
			SqlCommand Comm = new SqlCommand("", Conn);
			Conn.Open();
            Comm.CommandText = "Select * from SafetyTrainingTitles order by Priority";
            SqlDataReader dr = Comm.ExecuteReader(CommandBehavior.Default);

			while (dr.Read())
			{
                System.Windows.Forms.ListViewItem zeItem = new System.Windows.Forms.ListViewItem(Conversions.ToString(dr["TrainingTitle"]));
                // The tag keeps the row's first column. ListView1_SelectedIndexChanged and
                // SavePriority put it into their WHERE clauses as the SafetyTrainingID.
                zeItem.Tag = dr[0];
                // Adding empty sub-items for NULL dates keeps every row at three columns, so
                // SubItems[1] and SubItems[2] always exist for ChangePriority and SavePriority.
                if (!(dr["LastTrainingDate"] is DBNull))
                {
                    zeItem.SubItems.Add(Strings.FormatDateTime(Conversions.ToDate(dr["LastTrainingDate"]), DateFormat.ShortDate));
                }
                else
                {
                    zeItem.SubItems.Add("");
                }
                if (!(dr["NextTrainingDate"] is DBNull))
                {
					zeItem.SubItems.Add(Strings.FormatDateTime(Conversions.ToDate(dr["NextTrainingDate"]), DateFormat.ShortDate));
                }
                else
                {
                    zeItem.SubItems.Add("");
                }
				ListView1.Items.Add(zeItem);

			}
			dr.Close();
			Conn.Close();
			// The list is rebuilt without a selection, so the current title is cleared and the
			// completion and move buttons are disabled to match.
			CurrentTrainingTitle = 0;
			// With CurrentTrainingTitle at 0, LoadItemsGrid does nothing, and the grid keeps its
			// current data source.
			LoadItemsGrid();
			Button2.Enabled = false;
			Button12.Enabled = false;
			Button13.Enabled = false;
		}
		/// <summary>
		/// Inserts a new title when CurrentTrainingTitle is 0 and otherwise updates the current
		/// one. The next priority is read first on the same command, and the four parameters are
		/// then added once for whichever statement is chosen. An empty date picker leaves
		/// NextTrainingDate out of the insert, so it stays NULL, and out of the update, so an
		/// existing date is kept. Afterwards the list is reloaded and btnNew is clicked, which
		/// clears the boxes for the next entry.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			SqlConnection Conn = new SqlConnection(Functions.ADONet);
			SqlCommand Comm = new SqlCommand("", Conn);
			Conn.Open();
			// The next priority is the highest priority plus one, so a new title goes to the end of the
			// ordering. Example: with a highest priority of 4 it gets priority 5.
			Comm.CommandText = "Select isnull(max(Priority), 0) + 1 from SafetyTrainingTitles";
			int Priority = Conversions.ToInteger(Comm.ExecuteScalar());
			Comm.Parameters.AddWithValue("@TrainingTitle", AxAeEntryBox1.Text);
			Comm.Parameters.AddWithValue("@TrainingSummary", TextBoxEx1.Text);
			Comm.Parameters.AddWithValue("@TrainingHeader", TextBoxEx2.Text);
			Comm.Parameters.AddWithValue("@NextTrainingDate", DatePicker1.Text);
			if (CurrentTrainingTitle == 0)
			{
				if (string.IsNullOrEmpty(DatePicker1.Text))
				{
                    Comm.CommandText = "Insert SafetyTrainingTitles(TrainingTitle, TrainingSummary, TrainingHeader, UserID, Priority) VALUES(@TrainingTitle, @TrainingSummary, @TrainingHeader, " + em7User.CurrentUser.UserID + "," + Priority + "); Select @@IDENTITY";
				}
				else
				{
                    Comm.CommandText = "Insert SafetyTrainingTitles(TrainingTitle, TrainingSummary, TrainingHeader, UserID, Priority, NextTrainingDate) VALUES(@TrainingTitle, @TrainingSummary, @TrainingHeader, " + em7User.CurrentUser.UserID + "," + Priority + ", @NextTrainingDate); Select @@IDENTITY";
				}
				// Select @@IDENTITY returns the new row's id. It is stored here, but the reload
				// below sets CurrentTrainingTitle back to 0.
				CurrentTrainingTitle = Conversions.ToInteger(Comm.ExecuteScalar());
			}
			else
			{
				if (string.IsNullOrEmpty(DatePicker1.Text))
				{
					Comm.CommandText = "Update SafetyTrainingTitles set TrainingTitle = @TrainingTitle, TrainingSummary = @TrainingSummary, TrainingHeader = @TrainingHeader where SafetyTrainingID = " + CurrentTrainingTitle;
				}
				else
				{
					Comm.CommandText = "Update SafetyTrainingTitles set TrainingTitle = @TrainingTitle, TrainingSummary = @TrainingSummary, TrainingHeader = @TrainingHeader, NextTrainingDate = @NextTrainingDate where SafetyTrainingID = " + CurrentTrainingTitle;
				}
				Comm.ExecuteNonQuery();


			}
			Conn.Close();
			LoadSafetyTrainingTitles();
			btnNew.PerformClick();
		}

        /// <summary>
        /// Binds the grid to the current title's items ordered by numbersequence. It runs only when
        /// a title is current.
        /// </summary>
        public void LoadItemsGrid()
        {
            if (CurrentTrainingTitle > 0)
            {
                System.Data.DataTable Tbl = subs.CreateDataTable("Select * from SafetyTrainingItems where SafetyTrainingID = " + CurrentTrainingTitle + " order by numbersequence");
                gridSafteyDetails.DataSource = Tbl;
                gridSafteyDetails.Refresh();
            }
        }

		/// <summary>
		/// Clears the title, summary, header and next date, then makes the three text boxes
		/// editable. It is used for a new entry and before a selected record is copied into the
		/// boxes. The date picker is never disabled, so only its value is reset.
		/// </summary>
		public void EnableBoxes()
		{
			AxAeEntryBox1.Text = "";
			AxAeEntryBox1.Enabled = true;
			TextBoxEx1.Text = "";
			TextBoxEx1.Enabled = true;
			TextBoxEx2.Text = "";
			TextBoxEx2.Enabled = true;
			DatePicker1.Value = null;
		}
		/// <summary>
		/// Does the same clearing as EnableBoxes but leaves the text boxes read-only. It is used
		/// when no title is selected or the current one was deleted.
		/// </summary>
		public void DisableBoxes()
		{
			AxAeEntryBox1.Text = "";
			AxAeEntryBox1.Enabled = false;
			TextBoxEx1.Text = "";
			TextBoxEx1.Enabled = false;
			TextBoxEx2.Text = "";
			TextBoxEx2.Enabled = false;
			DatePicker1.Value = null;
		}
		/// <summary>
		/// Starts a new entry: clearing CurrentTrainingTitle makes the next save an insert. The
		/// list selection is left as it is.
		/// </summary>
		private void btnNew_Click(object sender, EventArgs e)
		{
			CurrentTrainingTitle = 0;
			LoadItemsGrid();
			EnableBoxes();
		}
		/// <summary>
		/// Deletes the current title's row after confirmation. Nothing happens when no title is
		/// current.
		/// </summary>
		private void Button1_Click(object sender, EventArgs e)
		{

			if (CurrentTrainingTitle > 0)
			{
				short Answer = (short)(Conversions.ToInteger(Interaction.MsgBox("Are you sure you want to delete the selected training session?", MsgBoxStyle.YesNo, "Confirm Deletion")));
				// Interaction.MsgBox returns a MsgBoxResult, and 6 is MsgBoxResult.Yes, so only a
				// Yes answer continues.
				if (Answer == 6)
				{
					SqlConnection Conn = new SqlConnection(Functions.ADONet);
					SqlCommand Comm = new SqlCommand("", Conn);
					Conn.Open();
					Comm.CommandText = "Delete from SafetyTrainingTitles where SafetyTrainingID = " + CurrentTrainingTitle;
					Comm.ExecuteNonQuery();
					Conn.Close();
					CurrentTrainingTitle = 0;
					DisableBoxes();
					LoadSafetyTrainingTitles();
					LoadItemsGrid();
				}
			}

		}


		/// <summary>
		/// Loads the selected title, or clears the editor when nothing is selected, then sets the
		/// up and down buttons from the row's position. MultiSelect is off, so SelectedItems[0] is
		/// the only selected row.
		/// </summary>
		private void ListView1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (ListView1.SelectedItems.Count > 0)
			{
				SqlConnection Conn = new SqlConnection(Functions.ADONet);
				SqlCommand Comm = new SqlCommand("", Conn);
				Conn.Open();
				Comm.CommandText = "Select * from SafetyTrainingTitles where SafetyTrainingID = " + Conversions.ToString(ListView1.SelectedItems[0].Tag);
				SqlDataReader dr = Comm.ExecuteReader(CommandBehavior.Default);
				if (dr.Read())
				{
					// EnableBoxes clears every box first. A NULL NextTrainingDate therefore leaves
					// the date picker empty and does not show the previous title's date.
					EnableBoxes();
					CurrentTrainingTitle = Conversions.ToInteger(ListView1.SelectedItems[0].Tag);
					AxAeEntryBox1.Text = Conversions.ToString(dr["TrainingTitle"]);
					TextBoxEx1.Text = Conversions.ToString(dr["TrainingSummary"]);
					TextBoxEx2.Text = Conversions.ToString(dr["TrainingHeader"]);
					if (!(dr["NextTrainingDate"] is DBNull))
					{
						DatePicker1.Value = dr["NextTrainingDate"];
					}
				}
				dr.Close();
				Conn.Close();
				LoadItemsGrid();
				Button2.Enabled = true;

			}
			else
			{
				Button2.Enabled = false;
				DisableBoxes();
				CurrentTrainingTitle = 0;
				LoadItemsGrid();
			}
			// Row 0 can only move down, and only when there is a second row. Any other row can
			// move up, and can move down unless it is the last. Example: with three rows and row 2
			// selected, Button12 is enabled and Button13 is disabled.
			if (ListView1.SelectedItems.Count > 0)
			{
				int argindex = ListView1.SelectedItems[0].Index;
				switch (argindex)
				{
					case 0:
						{
							Button12.Enabled = false;
							if (ListView1.Items.Count > 1)
							{
								Button13.Enabled = true;
							}
							else
							{
								Button13.Enabled = false;
							}

							break;
						}
					default:
						{
							Button12.Enabled = true;
							if (ListView1.SelectedItems[0].Index == ListView1.Items.Count - 1)
							{
								Button13.Enabled = false;
							}
							else
							{
								Button13.Enabled = true;
							}

							break;
						}
				}
			}

		}

		/// <summary>
		/// When focus leaves the editor, the start date is written to every row of GlobalSettings,
		/// but only if the text parses as a date. Other text is not saved.
		/// </summary>
		private void AxAeEntrybox7_Leave(object sender, EventArgs e)
		{
			if (Information.IsDate(AxAeEntrybox7.Text))
			{
				SqlConnection Conn = new SqlConnection(Functions.ADONet);
				SqlCommand Comm = new SqlCommand("", Conn);
				Conn.Open();
				Comm.CommandText = "Update GlobalSettings set SafetyTrainingStart = @SafetyTrainingStart";
				Comm.Parameters.AddWithValue("@SafetyTrainingStart", AxAeEntrybox7.Text);
				Comm.ExecuteNonQuery();
				Conn.Close();
			}

		}

		/// <summary>
		/// Enables the schedule button once the text parses as a date. Nothing in this control
		/// disables it again.
		/// </summary>
		private void AxAeEntrybox7_TextChanged(object sender, EventArgs e)
		{
			if (Information.IsDate(AxAeEntrybox7.Text))
			{
				Button3.Enabled = true;
			}
		}

		/// <summary>
		/// Writes an initial next training date for every title from the saved start date. The days
		/// since the start are divided by 14, rounded with a minimum of 1, and multiplied by 14
		/// again. Each title then gets (Priority - 1) * 14 more days. Example: a start 40 days ago
		/// gives 40 / 14 = 2.857, rounded to 3, so 42 days; a title with priority 2 gets start + 42
		/// + 14 = start + 56 days.
		/// </summary>
		private void Button3_Click(object sender, EventArgs e)
		{
			SqlConnection Conn = new SqlConnection(Functions.ADONet);
			SqlCommand Comm = new SqlCommand("", Conn);
			// A second connection is needed because the reader on Conn stays open while the
			// updates run. Without Multiple Active Result Sets, a connection cannot run another
			// command while its reader is open.
			SqlConnection Conn2 = new SqlConnection(Functions.ADONet);
			SqlCommand Comm2 = new SqlCommand("", Conn2);
			SqlDataReader dr;
			Conn.Open();
			Conn2.Open();
			Comm.CommandText = "Select SafetyTrainingStart from GlobalSettings";
			DateTime StartDate = Conversions.ToDate(Comm.ExecuteScalar());
			decimal Difference = DateAndTime.DateDiff("d", StartDate, DateTime.Today);
			Difference = Difference / 14;
			int days;

			// A start less than 14 days ago, or in the future, still counts as one period, so the
			// base offset is never below 14 days.
			if (Difference < 1)
			{
				days = 1;
			}
			else
			{
				// Math.Round on a decimal rounds halves to even. For example, 35 days gives 2.5,
				// which rounds to 2, so the offset is 28 days and not 42.
				days = (int)System.Math.Round(Math.Round(Difference));
			}

			days = days * 14;
			Comm.CommandText = "Select * from SafetyTrainingTitles";
			dr = Comm.ExecuteReader(CommandBehavior.Default);
			while (dr.Read())
			{
				int PriorityDays = Conversions.ToInteger(Operators.MultiplyObject(Operators.SubtractObject(dr["Priority"], 1), 14));
				PriorityDays = days + PriorityDays;
				Comm2.CommandText = "Update SafetyTrainingTitles set NextTrainingDate = '" + Conversions.ToString(DateAndTime.DateAdd("d", PriorityDays, StartDate)) + "' where SafetyTrainingID = " + Conversions.ToString(dr[0]);
				Comm2.ExecuteNonQuery();

			}
			dr.Close();
			Conn2.Close();
			Conn.Close();
            LoadSafetyTrainingTitles();
		}
		/// <summary>
		/// Marks the current title as done. Its old next date becomes LastTrainingDate, and the new
		/// next date uses the same period count as Button3_Click plus one full cycle of all listed
		/// titles, (Priority - 1 + title count) * 14 days. Example: three titles, priority 2, start
		/// 40 days ago gives 42 + (1 + 3) * 14 = 98, so the next date is start + 98 days.
		/// </summary>
		private void Button2_Click(object sender, EventArgs e)
		{
			SqlConnection Conn = new SqlConnection(Functions.ADONet);
			SqlCommand Comm = new SqlCommand("", Conn);
			SqlConnection Conn2 = new SqlConnection(Functions.ADONet);
			SqlCommand Comm2 = new SqlCommand("", Conn2);
			SqlDataReader dr;
			Conn.Open();
			Conn2.Open();
			Comm.CommandText = "Select SafetyTrainingStart from GlobalSettings";
			DateTime StartDate = Conversions.ToDate(Comm.ExecuteScalar());
			decimal Difference = DateAndTime.DateDiff("d", StartDate, DateTime.Today);
			Difference = Difference / 14;
			int days;

			if (Difference < 1)
			{
				days = 1;
			}
			else
			{
				days = (int)Math.Round(System.Math.Round(Difference));
			}

			days = days * 14;
			Comm.CommandText = "Select * from SafetyTrainingTitles where SafetyTrainingID = " + CurrentTrainingTitle;
			dr = Comm.ExecuteReader(CommandBehavior.SingleRow);

			if (dr.Read())
			{
				int PriorityDays = Conversions.ToInteger(Operators.MultiplyObject(Operators.AddObject(Operators.SubtractObject(dr["Priority"], 1), ListView1.Items.Count), 14));
				PriorityDays = days + PriorityDays;
				Comm2.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Update SafetyTrainingTitles set LastTrainingDate = '", dr["NextTrainingDate"]), "', NextTrainingDate = '"), DateAndTime.DateAdd("d", PriorityDays, StartDate)), "' where SafetyTrainingID = "), dr[0]));
				Comm2.ExecuteNonQuery();
			}
			dr.Close();
			Conn2.Close();
			Conn.Close();
            LoadSafetyTrainingTitles();
		}
        private void Button12_Click(object sender, EventArgs e)
		{
			ChangePriority(-1);
		}

        /// <summary>
        /// Writes the list's current order back with one UPDATE per row.
        /// </summary>
        public void SavePriority()
        {
			SqlConnection Conn = new SqlConnection(Functions.ADONet);
			SqlCommand Comm = new SqlCommand("", Conn);
			Conn.Open();
			foreach(System.Windows.Forms.ListViewItem Item in ListView1.Items)
			{
				// Priority is rewritten as list position + 1, which keeps the 1..N sequence that
				// the schedule arithmetic depends on. Sub-item 2 (next date) is written back as
				// the displayed short-date text, or as NULL when it is empty.
				Comm.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update SafetyTrainingTitles set Priority =  " + (Item.Index + 1) + ", NextTrainingDate = " + (string.IsNullOrEmpty(Item.SubItems[2].Text) ? "NULL" : "'" + Item.SubItems[2].Text + "'") + " where SafetyTrainingID = ", Item.Tag));
				Comm.ExecuteNonQuery();
			}
			Conn.Close();
		}

        private void Button13_Click(object sender, EventArgs e)
		{
			ChangePriority(1);
		}

        /// <summary>
        /// Swaps the focused row with the row Plus places away (-1 moves up, 1 moves down). It
        /// exchanges the title text, tag and last date between the two items instead of moving
        /// items in the list. The buttons only offer moves that stay inside the list; a Plus
        /// leading outside it would make the indexer throw. The neighbour, which now holds the
        /// moved title, is then selected, the buttons are set as in ListView1_SelectedIndexChanged,
        /// and SavePriority stores the new order.
        /// </summary>
        public void ChangePriority(short Plus)
        {
            // The clone keeps the focused row's original values while they are overwritten below.
            System.Windows.Forms.ListViewItem ItemClone = (System.Windows.Forms.ListViewItem)ListView1.FocusedItem.Clone();
			// Functions.Perform is lowered for the swap. It is set back to true only when the
			// moved title ends up at row 0.
			Functions.Perform = false;
			// This is the neighbouring list item itself, not a copy, so the assignments below
			// change the list directly.
			System.Windows.Forms.ListViewItem ItemClone2 = ListView1.Items[ListView1.FocusedItem.Index + Plus];
			ListView1.FocusedItem.Text = ItemClone2.Text;
			ListView1.FocusedItem.Tag = ItemClone2.Tag;
			ListView1.FocusedItem.SubItems[1].Text = ItemClone2.SubItems[1].Text;
			ItemClone2.Text = ItemClone.Text;
			ItemClone2.Tag = ItemClone.Tag;
			ItemClone2.SubItems[1].Text = ItemClone.SubItems[1].Text;
			ItemClone.Selected = false;
			ItemClone.Focused = false;
			ItemClone2.Focused = true;
			// Selecting the neighbour raises SelectedIndexChanged, which reloads the edit boxes
			// and the item grid for the moved title.
			ItemClone2.Selected = true;
			int argindex = ItemClone2.Index;
			switch (argindex)
			{
				case 0:
					{
						Button12.Enabled = false;
						if (ListView1.Items.Count > 1)
						{
							Button13.Enabled = true;
						}
						else
						{
							Button13.Enabled = false;
						}
						Functions.Perform = true;
						break;
					}
				default:
					{
						Button12.Enabled = true;
						if (ItemClone2.Index == ListView1.Items.Count - 1)
						{
							Button13.Enabled = false;
						}
						else
						{
							Button13.Enabled = true;
						}
						break;
					}
			}
			SavePriority();
		}
        #endregion

		private Grid_Template.GridTemplateControl gridTemplateControl1;
		private DevExpress.XtraGrid.GridControl gridSafteyDetails;
		private DevExpress.XtraGrid.Views.Grid.GridView viewSafetyDetails;
		private DevExpress.XtraGrid.Columns.GridColumn colTrainingItemID;
		private DevExpress.XtraGrid.Columns.GridColumn colSafetyTrainingID;
		private DevExpress.XtraGrid.Columns.GridColumn colNumberSequence;
		private DevExpress.XtraGrid.Columns.GridColumn colItem;
		private DevExpress.XtraGrid.Columns.GridColumn colDelete;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnDelete;
		/// <summary>
		/// Saves a grid row when the view validates it. Setting e.Valid to false keeps the row open
		/// and shows e.ErrorText. NumberSequence and Item must both be filled, and a title must be
		/// current. A row with no TrainingItemID is inserted under the current title; otherwise the
		/// existing item is updated. The grid is then reloaded so new rows pick up their ids.
		/// </summary>
		private void viewSafetyDetails_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
		{

			// GetRowCellValue can return null or DBNull. DBNull.ToString() gives an empty string,
			// so both count as empty in the checks below.
			string TrainingItemID = (viewSafetyDetails.GetRowCellValue(e.RowHandle, "TrainingItemID") == null) ? null : viewSafetyDetails.GetRowCellValue(e.RowHandle, "TrainingItemID").ToString();
			string RowNumberSequence = (viewSafetyDetails.GetRowCellValue(e.RowHandle, "NumberSequence") == null) ? null : viewSafetyDetails.GetRowCellValue(e.RowHandle, "NumberSequence").ToString();
			string RowItem = (viewSafetyDetails.GetRowCellValue(e.RowHandle, "Item") == null) ? null : viewSafetyDetails.GetRowCellValue(e.RowHandle, "Item").ToString();
			if (string.IsNullOrEmpty(RowNumberSequence) || string.IsNullOrEmpty(RowItem))
			{
				e.Valid = false;
				
				if (string.IsNullOrEmpty(RowNumberSequence))
				{
					e.ErrorText = "Number Sequence is required to save.";
				}
				else if (string.IsNullOrEmpty(RowItem)) { e.ErrorText = "Item is required to save."; }
				return;
			}
			if (CurrentTrainingTitle == 0)
			{
				e.Valid = false;
				e.ErrorText = "Select or save a training title first.";
				return;
			}
			SqlConnection Conn = new SqlConnection(Functions.ADONet);
			SqlCommand Comm = new SqlCommand("", Conn);
			Comm.Connection.Open();
			Comm.Parameters.AddWithValue("@NumberSequence", RowNumberSequence);
			Comm.Parameters.AddWithValue("@Item", RowItem);

			// A row without TrainingItemID is new and gets inserted.
			if (CurrentTrainingTitle > 0 && string.IsNullOrEmpty(TrainingItemID))
			{
				// CreateDate is written as DateTime.Now, formatted with the current culture inside
				// quotes.
				Comm.CommandText = string.Format("Insert SafetyTrainingItems(SafetyTrainingID, NumberSequence, Item, UserID, CreateDate) VALUES({0}, @NumberSequence, @Item, {1}, '{2}')",
				CurrentTrainingTitle, em7User.CurrentUser.UserID,
				DateTime.Now);
				}
			else if (CurrentTrainingTitle > 0 && !string.IsNullOrEmpty(TrainingItemID))
			{
				// The sequence goes through Convert.ToInt32 before it is written into the
				// statement, so non-numeric text throws a FormatException here. The insert path
				// passes it as a parameter instead.
				Comm.CommandText = string.Format("Update SafetyTrainingItems set NumberSequence = {0}, Item = @Item where TrainingItemID = {1}",
				Convert.ToInt32(RowNumberSequence), TrainingItemID);
			}
			Comm.ExecuteNonQuery();
			Conn.Close();
			LoadItemsGrid();
		}

		/// <summary>
		/// Deletes the focused item after a Yes answer; the prompt shows the item's text. The
		/// database row is removed by TrainingItemID, and the view row is then removed locally
		/// without reloading the grid.
		/// </summary>
		private void btnDelete_Click(object sender, EventArgs e)
		{
			int rowHandle = viewSafetyDetails.FocusedRowHandle;
			string safetyItem = (viewSafetyDetails.GetRowCellValue(rowHandle, "Item") == null) ? null : viewSafetyDetails.GetRowCellValue(rowHandle, "Item").ToString();
			if (XtraMessageBox.Show("Are you sure you want to delete the currently selected Training Item:" + Environment.NewLine + safetyItem + "?",
			"Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
			{
				SqlConnection Conn = new SqlConnection(Functions.ADONet);
				SqlCommand Comm = new SqlCommand("", Conn);
				Comm.Connection.Open();
				Comm.CommandText = string.Format("Delete from SafetyTrainingItems where TrainingItemID = {0}", viewSafetyDetails.GetRowCellValue(
				    	rowHandle, "TrainingItemID"));
				Comm.ExecuteNonQuery();
				Conn.Close();
				viewSafetyDetails.DeleteRow(rowHandle);
			}

		}
	}
}
