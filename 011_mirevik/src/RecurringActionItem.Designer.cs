using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace mirevik;

[DesignerGenerated]
public class RecurringActionItem : UserControl
{
	private int ActionItemID;

	private IContainer components;

	private UltraButton _Button4;

	private UltraButton _Button5;

	private Panel _Panel1;

	private RadioButton _RadioButton1;

	private RadioButton _RadioButton2;

	private RadioButton _RadioButton3;

	private RadioButton _RadioButton4;

	private Panel _Panel2;

	private RadioButton _RadioButton5;

	private RadioButton _RadioButton6;

	private UltraTextEditor _AxAeEntryBox4;

	private UltraLabel _Label7;

	private Panel _Panel3;

	private UltraTextEditor _AxAeEntryBox5;

	private UltraLabel _Label11;

	private UltraLabel _Label12;

	private UltraCheckEditor _CheckBox2;

	private UltraCheckEditor _CheckBox3;

	private UltraCheckEditor _CheckBox4;

	private UltraCheckEditor _CheckBox5;

	private UltraCheckEditor _CheckBox6;

	private UltraCheckEditor _CheckBox7;

	private UltraCheckEditor _CheckBox8;

	private Panel _Panel4;

	private RadioButton _RadioButton7;

	private UltraTextEditor _AxAeEntryBox6;

	private UltraLabel _Label13;

	private UltraTextEditor _AxAeEntryBox7;

	private UltraLabel _Label14;

	private RadioButton _RadioButton8;

	private UltraComboEditor _AxAeEntryBox8;

	private UltraComboEditor _AxAeEntryBox9;

	private UltraLabel _Label15;

	private UltraLabel _Label16;

	private UltraTextEditor _AxAeEntryBox10;

	private Panel _Panel5;

	private UltraLabel _Label18;

	private UltraComboEditor _AxAeEntryBox12;

	private UltraComboEditor _AxAeEntryBox13;

	private RadioButton _RadioButton9;

	private UltraTextEditor _AxAeEntryBox14;

	private UltraComboEditor _AxAeEntryBox15;

	private RadioButton _RadioButton10;

	private UltraComboEditor _AxAeEntryBox11;

	private RadioButton _RadioButton11;

	private RadioButton _RadioButton13;

	private UltraTextEditor _AxAeEntryBox17;

	private UltraLabel _Label6;

	private UltraLabel _Label1;

	private UltraGroupBox _UltraGroupBox1;

	private UltraGroupBox _UltraGroupBox2;

	private UltraDateTimeEditor _AxAeEntrybox18;

	private string RecurrenceDescription;

	internal virtual UltraButton Button4
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _Button4;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = Button4_Click;
			UltraButton button = _Button4;
			if (button != null)
			{
				button.Click -= value2;
			}
			_Button4 = value;
			button = _Button4;
			if (button != null)
			{
				button.Click += value2;
			}
		}
	}

	internal virtual UltraButton Button5
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _Button5;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = Button5_Click;
			UltraButton button = _Button5;
			if (button != null)
			{
				button.Click -= value2;
			}
			_Button5 = value;
			button = _Button5;
			if (button != null)
			{
				button.Click += value2;
			}
		}
	}

	internal virtual Panel Panel1
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _Panel1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Panel1 = value;
		}
	}

	internal virtual RadioButton RadioButton1
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _RadioButton1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = RadioButton1_Click;
			RadioButton radioButton = _RadioButton1;
			if (radioButton != null)
			{
				radioButton.Click -= value2;
			}
			_RadioButton1 = value;
			radioButton = _RadioButton1;
			if (radioButton != null)
			{
				radioButton.Click += value2;
			}
		}
	}

	internal virtual RadioButton RadioButton2
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _RadioButton2;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = RadioButton2_Click;
			RadioButton radioButton = _RadioButton2;
			if (radioButton != null)
			{
				radioButton.Click -= value2;
			}
			_RadioButton2 = value;
			radioButton = _RadioButton2;
			if (radioButton != null)
			{
				radioButton.Click += value2;
			}
		}
	}

	internal virtual RadioButton RadioButton3
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _RadioButton3;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = RadioButton3_Click;
			RadioButton radioButton = _RadioButton3;
			if (radioButton != null)
			{
				radioButton.Click -= value2;
			}
			_RadioButton3 = value;
			radioButton = _RadioButton3;
			if (radioButton != null)
			{
				radioButton.Click += value2;
			}
		}
	}

	internal virtual RadioButton RadioButton4
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _RadioButton4;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = RadioButton4_Click;
			RadioButton radioButton = _RadioButton4;
			if (radioButton != null)
			{
				radioButton.Click -= value2;
			}
			_RadioButton4 = value;
			radioButton = _RadioButton4;
			if (radioButton != null)
			{
				radioButton.Click += value2;
			}
		}
	}

	internal virtual Panel Panel2
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _Panel2;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Panel2 = value;
		}
	}

	internal virtual RadioButton RadioButton5
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _RadioButton5;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_RadioButton5 = value;
		}
	}

	internal virtual RadioButton RadioButton6
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _RadioButton6;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_RadioButton6 = value;
		}
	}

	internal virtual UltraTextEditor AxAeEntryBox4
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _AxAeEntryBox4;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_AxAeEntryBox4 = value;
		}
	}

	internal virtual UltraLabel Label7
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _Label7;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Label7 = value;
		}
	}

	internal virtual Panel Panel3
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _Panel3;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Panel3 = value;
		}
	}

	internal virtual UltraTextEditor AxAeEntryBox5
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _AxAeEntryBox5;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_AxAeEntryBox5 = value;
		}
	}

	internal virtual UltraLabel Label11
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _Label11;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Label11 = value;
		}
	}

	internal virtual UltraLabel Label12
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _Label12;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Label12 = value;
		}
	}

	internal virtual UltraCheckEditor CheckBox2
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _CheckBox2;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_CheckBox2 = value;
		}
	}

	internal virtual UltraCheckEditor CheckBox3
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _CheckBox3;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_CheckBox3 = value;
		}
	}

	internal virtual UltraCheckEditor CheckBox4
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _CheckBox4;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_CheckBox4 = value;
		}
	}

	internal virtual UltraCheckEditor CheckBox5
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _CheckBox5;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_CheckBox5 = value;
		}
	}

	internal virtual UltraCheckEditor CheckBox6
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _CheckBox6;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_CheckBox6 = value;
		}
	}

	internal virtual UltraCheckEditor CheckBox7
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _CheckBox7;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_CheckBox7 = value;
		}
	}

	internal virtual UltraCheckEditor CheckBox8
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _CheckBox8;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_CheckBox8 = value;
		}
	}

	internal virtual Panel Panel4
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _Panel4;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Panel4 = value;
		}
	}

	internal virtual RadioButton RadioButton7
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _RadioButton7;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_RadioButton7 = value;
		}
	}

	internal virtual UltraTextEditor AxAeEntryBox6
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _AxAeEntryBox6;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_AxAeEntryBox6 = value;
		}
	}

	internal virtual UltraLabel Label13
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _Label13;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Label13 = value;
		}
	}

	internal virtual UltraTextEditor AxAeEntryBox7
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _AxAeEntryBox7;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_AxAeEntryBox7 = value;
		}
	}

	internal virtual UltraLabel Label14
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _Label14;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Label14 = value;
		}
	}

	internal virtual RadioButton RadioButton8
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _RadioButton8;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_RadioButton8 = value;
		}
	}

	internal virtual UltraComboEditor AxAeEntryBox8
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _AxAeEntryBox8;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_AxAeEntryBox8 = value;
		}
	}

	internal virtual UltraComboEditor AxAeEntryBox9
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _AxAeEntryBox9;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_AxAeEntryBox9 = value;
		}
	}

	internal virtual UltraLabel Label15
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _Label15;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Label15 = value;
		}
	}

	internal virtual UltraLabel Label16
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _Label16;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Label16 = value;
		}
	}

	internal virtual UltraTextEditor AxAeEntryBox10
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _AxAeEntryBox10;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_AxAeEntryBox10 = value;
		}
	}

	internal virtual Panel Panel5
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _Panel5;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Panel5 = value;
		}
	}

	internal virtual UltraLabel Label18
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _Label18;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Label18 = value;
		}
	}

	internal virtual UltraComboEditor AxAeEntryBox12
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _AxAeEntryBox12;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_AxAeEntryBox12 = value;
		}
	}

	internal virtual UltraComboEditor AxAeEntryBox13
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _AxAeEntryBox13;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_AxAeEntryBox13 = value;
		}
	}

	internal virtual RadioButton RadioButton9
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _RadioButton9;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_RadioButton9 = value;
		}
	}

	internal virtual UltraTextEditor AxAeEntryBox14
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _AxAeEntryBox14;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_AxAeEntryBox14 = value;
		}
	}

	internal virtual UltraComboEditor AxAeEntryBox15
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _AxAeEntryBox15;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_AxAeEntryBox15 = value;
		}
	}

	internal virtual RadioButton RadioButton10
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _RadioButton10;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_RadioButton10 = value;
		}
	}

	internal virtual UltraComboEditor AxAeEntryBox11
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _AxAeEntryBox11;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_AxAeEntryBox11 = value;
		}
	}

	internal virtual RadioButton RadioButton11
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _RadioButton11;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_RadioButton11 = value;
		}
	}

	internal virtual RadioButton RadioButton13
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _RadioButton13;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_RadioButton13 = value;
		}
	}

	internal virtual UltraTextEditor AxAeEntryBox17
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _AxAeEntryBox17;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = AxAeEntryBox17_Change;
			UltraTextEditor ultraTextEditor = _AxAeEntryBox17;
			if (ultraTextEditor != null)
			{
				((Control)ultraTextEditor).TextChanged -= value2;
			}
			_AxAeEntryBox17 = value;
			ultraTextEditor = _AxAeEntryBox17;
			if (ultraTextEditor != null)
			{
				((Control)ultraTextEditor).TextChanged += value2;
			}
		}
	}

	internal virtual UltraLabel Label6
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _Label6;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Label6 = value;
		}
	}

	internal virtual UltraLabel Label1
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _Label1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Label1 = value;
		}
	}

	internal virtual UltraGroupBox UltraGroupBox1
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _UltraGroupBox1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_UltraGroupBox1 = value;
		}
	}

	internal virtual UltraGroupBox UltraGroupBox2
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _UltraGroupBox2;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_UltraGroupBox2 = value;
		}
	}

	internal virtual UltraDateTimeEditor AxAeEntrybox18
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _AxAeEntrybox18;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_AxAeEntrybox18 = value;
		}
	}

	public RecurringActionItem(int ActionItemID, string ActionItem)
	{
		InitializeComponent();
		AxAeEntryBox11.Items.Add(1, "January");
		AxAeEntryBox11.Items.Add(2, "February");
		AxAeEntryBox11.Items.Add(3, "March");
		AxAeEntryBox11.Items.Add(4, "April");
		AxAeEntryBox11.Items.Add(5, "May");
		AxAeEntryBox11.Items.Add(6, "June");
		AxAeEntryBox11.Items.Add(7, "July");
		AxAeEntryBox11.Items.Add(8, "August");
		AxAeEntryBox11.Items.Add(9, "September");
		AxAeEntryBox11.Items.Add(10, "October");
		AxAeEntryBox11.Items.Add(11, "November");
		AxAeEntryBox11.Items.Add(12, "December");
		AxAeEntryBox12.Items.Add("Monday");
		AxAeEntryBox12.Items.Add("Tuesday");
		AxAeEntryBox12.Items.Add("Wednesday");
		AxAeEntryBox12.Items.Add("Thursday");
		AxAeEntryBox12.Items.Add("Friday");
		AxAeEntryBox12.Items.Add("Saturday");
		AxAeEntryBox12.Items.Add("Sunday");
		AxAeEntryBox13.Items.Add("first");
		AxAeEntryBox13.Items.Add("second");
		AxAeEntryBox13.Items.Add("third");
		AxAeEntryBox13.Items.Add("fourth");
		AxAeEntryBox13.Items.Add("last");
		AxAeEntryBox15.Items.Add(1, "January");
		AxAeEntryBox15.Items.Add(2, "February");
		AxAeEntryBox15.Items.Add(3, "March");
		AxAeEntryBox15.Items.Add(4, "April");
		AxAeEntryBox15.Items.Add(5, "May");
		AxAeEntryBox15.Items.Add(6, "June");
		AxAeEntryBox15.Items.Add(7, "July");
		AxAeEntryBox15.Items.Add(8, "August");
		AxAeEntryBox15.Items.Add(9, "September");
		AxAeEntryBox15.Items.Add(10, "October");
		AxAeEntryBox15.Items.Add(11, "November");
		AxAeEntryBox15.Items.Add(12, "December");
		AxAeEntryBox8.Items.Add("first");
		AxAeEntryBox8.Items.Add("second");
		AxAeEntryBox8.Items.Add("third");
		AxAeEntryBox8.Items.Add("fourth");
		AxAeEntryBox8.Items.Add("last");
		AxAeEntryBox12.Items.Add("Monday");
		AxAeEntryBox12.Items.Add("Tuesday");
		AxAeEntryBox12.Items.Add("Wednesday");
		AxAeEntryBox12.Items.Add("Thursday");
		AxAeEntryBox12.Items.Add("Friday");
		AxAeEntryBox12.Items.Add("Saturday");
		AxAeEntryBox12.Items.Add("Sunday");
		AxAeEntryBox9.Items.Add("Monday");
		AxAeEntryBox9.Items.Add("Tuesday");
		AxAeEntryBox9.Items.Add("Wednesday");
		AxAeEntryBox9.Items.Add("Thursday");
		AxAeEntryBox9.Items.Add("Friday");
		AxAeEntryBox9.Items.Add("Saturday");
		AxAeEntryBox9.Items.Add("Sunday");
		this.ActionItemID = ActionItemID;
		Label1.Text = "Action Item: " + ActionItem;
		Panel1.BringToFront();
		RadioButton2.Checked = true;
		ShufflePattern(Panel3);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	[System.Diagnostics.DebuggerStepThrough]
	private void InitializeComponent()
	{
		_Button4 = new UltraButton();
		_Button5 = new UltraButton();
		_RadioButton4 = new RadioButton();
		_RadioButton3 = new RadioButton();
		_RadioButton2 = new RadioButton();
		_RadioButton1 = new RadioButton();
		_Panel1 = new Panel();
		_Panel3 = new Panel();
		_CheckBox6 = new UltraCheckEditor();
		_CheckBox7 = new UltraCheckEditor();
		_CheckBox8 = new UltraCheckEditor();
		_CheckBox4 = new UltraCheckEditor();
		_CheckBox5 = new UltraCheckEditor();
		_CheckBox3 = new UltraCheckEditor();
		_CheckBox2 = new UltraCheckEditor();
		_Label12 = new UltraLabel();
		_Label11 = new UltraLabel();
		_AxAeEntryBox5 = new UltraTextEditor();
		_Panel4 = new Panel();
		_AxAeEntryBox10 = new UltraTextEditor();
		_Label16 = new UltraLabel();
		_Label15 = new UltraLabel();
		_AxAeEntryBox9 = new UltraComboEditor();
		_AxAeEntryBox8 = new UltraComboEditor();
		_RadioButton8 = new RadioButton();
		_Label14 = new UltraLabel();
		_AxAeEntryBox7 = new UltraTextEditor();
		_Label13 = new UltraLabel();
		_AxAeEntryBox6 = new UltraTextEditor();
		_RadioButton7 = new RadioButton();
		_Panel5 = new Panel();
		_AxAeEntryBox11 = new UltraComboEditor();
		_Label18 = new UltraLabel();
		_AxAeEntryBox13 = new UltraComboEditor();
		_AxAeEntryBox12 = new UltraComboEditor();
		_RadioButton9 = new RadioButton();
		_AxAeEntryBox15 = new UltraComboEditor();
		_AxAeEntryBox14 = new UltraTextEditor();
		_RadioButton10 = new RadioButton();
		_Panel2 = new Panel();
		_Label7 = new UltraLabel();
		_AxAeEntryBox4 = new UltraTextEditor();
		_RadioButton5 = new RadioButton();
		_RadioButton6 = new RadioButton();
		_AxAeEntrybox18 = new UltraDateTimeEditor();
		_Label6 = new UltraLabel();
		_AxAeEntryBox17 = new UltraTextEditor();
		_RadioButton11 = new RadioButton();
		_RadioButton13 = new RadioButton();
		_Label1 = new UltraLabel();
		_UltraGroupBox1 = new UltraGroupBox();
		_UltraGroupBox2 = new UltraGroupBox();
		_Panel3.SuspendLayout();
		((ISupportInitialize)_CheckBox6).BeginInit();
		((ISupportInitialize)_CheckBox7).BeginInit();
		((ISupportInitialize)_CheckBox8).BeginInit();
		((ISupportInitialize)_CheckBox4).BeginInit();
		((ISupportInitialize)_CheckBox5).BeginInit();
		((ISupportInitialize)_CheckBox3).BeginInit();
		((ISupportInitialize)_CheckBox2).BeginInit();
		((ISupportInitialize)_AxAeEntryBox5).BeginInit();
		_Panel4.SuspendLayout();
		((ISupportInitialize)_AxAeEntryBox10).BeginInit();
		((ISupportInitialize)_AxAeEntryBox9).BeginInit();
		((ISupportInitialize)_AxAeEntryBox8).BeginInit();
		((ISupportInitialize)_AxAeEntryBox7).BeginInit();
		((ISupportInitialize)_AxAeEntryBox6).BeginInit();
		_Panel5.SuspendLayout();
		((ISupportInitialize)_AxAeEntryBox11).BeginInit();
		((ISupportInitialize)_AxAeEntryBox13).BeginInit();
		((ISupportInitialize)_AxAeEntryBox12).BeginInit();
		((ISupportInitialize)_AxAeEntryBox15).BeginInit();
		((ISupportInitialize)_AxAeEntryBox14).BeginInit();
		_Panel2.SuspendLayout();
		((ISupportInitialize)_AxAeEntryBox4).BeginInit();
		((ISupportInitialize)_AxAeEntrybox18).BeginInit();
		((ISupportInitialize)_AxAeEntryBox17).BeginInit();
		((ISupportInitialize)_UltraGroupBox1).BeginInit();
		_UltraGroupBox1.SuspendLayout();
		((ISupportInitialize)_UltraGroupBox2).BeginInit();
		_UltraGroupBox2.SuspendLayout();
		SuspendLayout();
		_Button4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		_Button4.Location = new Point(527, 263);
		_Button4.Name = "_Button4";
		_Button4.Size = new Size(44, 22);
		_Button4.TabIndex = 9;
		_Button4.Text = "Save";
		_Button4.Click += Button4_Click;
		_Button5.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		_Button5.Location = new Point(470, 263);
		_Button5.Name = "_Button5";
		_Button5.Size = new Size(54, 22);
		_Button5.TabIndex = 55;
		_Button5.Text = "Cancel";
		_Button5.Click += Button5_Click;
		_RadioButton4.ForeColor = Color.Black;
		_RadioButton4.Location = new Point(18, 101);
		_RadioButton4.Name = "_RadioButton4";
		_RadioButton4.Size = new Size(70, 20);
		_RadioButton4.TabIndex = 4;
		_RadioButton4.Text = "Yearly";
		_RadioButton4.Click += RadioButton4_Click;
		_RadioButton3.ForeColor = Color.Black;
		_RadioButton3.Location = new Point(18, 77);
		_RadioButton3.Name = "_RadioButton3";
		_RadioButton3.Size = new Size(70, 20);
		_RadioButton3.TabIndex = 3;
		_RadioButton3.Text = "Monthly";
		_RadioButton3.Click += RadioButton3_Click;
		_RadioButton2.ForeColor = Color.Black;
		_RadioButton2.Location = new Point(18, 53);
		_RadioButton2.Name = "_RadioButton2";
		_RadioButton2.Size = new Size(70, 20);
		_RadioButton2.TabIndex = 2;
		_RadioButton2.Text = "Weekly";
		_RadioButton2.Click += RadioButton2_Click;
		_RadioButton1.ForeColor = Color.Black;
		_RadioButton1.Location = new Point(18, 29);
		_RadioButton1.Name = "_RadioButton1";
		_RadioButton1.Size = new Size(70, 20);
		_RadioButton1.TabIndex = 1;
		_RadioButton1.Text = "Daily";
		_RadioButton1.Click += RadioButton1_Click;
		_Panel1.BackColor = Color.Black;
		_Panel1.Location = new Point(98, 29);
		_Panel1.Name = "_Panel1";
		_Panel1.Size = new Size(3, 90);
		_Panel1.TabIndex = 0;
		_Panel3.Controls.Add(_CheckBox6);
		_Panel3.Controls.Add(_CheckBox7);
		_Panel3.Controls.Add(_CheckBox8);
		_Panel3.Controls.Add(_CheckBox4);
		_Panel3.Controls.Add(_CheckBox5);
		_Panel3.Controls.Add(_CheckBox3);
		_Panel3.Controls.Add(_CheckBox2);
		_Panel3.Controls.Add(_Label12);
		_Panel3.Controls.Add(_Label11);
		_Panel3.Controls.Add(_AxAeEntryBox5);
		_Panel3.Location = new Point(104, 27);
		_Panel3.Name = "_Panel3";
		_Panel3.Size = new Size(452, 94);
		_Panel3.TabIndex = 61;
		_CheckBox6.ForeColor = Color.Black;
		_CheckBox6.Location = new Point(172, 59);
		_CheckBox6.Name = "_CheckBox6";
		_CheckBox6.Size = new Size(76, 20);
		_CheckBox6.TabIndex = 69;
		_CheckBox6.Text = "Saturday";
		_CheckBox7.ForeColor = Color.Black;
		_CheckBox7.Location = new Point(92, 59);
		_CheckBox7.Name = "_CheckBox7";
		_CheckBox7.Size = new Size(76, 20);
		_CheckBox7.TabIndex = 68;
		_CheckBox7.Text = "Friday";
		_CheckBox8.ForeColor = Color.Black;
		_CheckBox8.Location = new Point(12, 59);
		_CheckBox8.Name = "_CheckBox8";
		_CheckBox8.Size = new Size(76, 20);
		_CheckBox8.TabIndex = 67;
		_CheckBox8.Text = "Thursday";
		_CheckBox4.ForeColor = Color.Black;
		_CheckBox4.Location = new Point(252, 35);
		_CheckBox4.Name = "_CheckBox4";
		_CheckBox4.Size = new Size(92, 20);
		_CheckBox4.TabIndex = 66;
		_CheckBox4.Text = "Wednesday";
		_CheckBox5.ForeColor = Color.Black;
		_CheckBox5.Location = new Point(172, 35);
		_CheckBox5.Name = "_CheckBox5";
		_CheckBox5.Size = new Size(76, 20);
		_CheckBox5.TabIndex = 65;
		_CheckBox5.Text = "Tuesday";
		_CheckBox3.ForeColor = Color.Black;
		_CheckBox3.Location = new Point(92, 35);
		_CheckBox3.Name = "_CheckBox3";
		_CheckBox3.Size = new Size(76, 20);
		_CheckBox3.TabIndex = 64;
		_CheckBox3.Text = "Monday";
		_CheckBox2.ForeColor = Color.Black;
		_CheckBox2.Location = new Point(12, 35);
		_CheckBox2.Name = "_CheckBox2";
		_CheckBox2.Size = new Size(76, 20);
		_CheckBox2.TabIndex = 63;
		_CheckBox2.Text = "Sunday";
		_Label12.Location = new Point(136, 11);
		_Label12.Name = "_Label12";
		_Label12.Size = new Size(76, 20);
		_Label12.TabIndex = 62;
		_Label12.Text = "week(s) on:";
		_Label11.Location = new Point(12, 11);
		_Label11.Name = "_Label11";
		_Label11.Size = new Size(76, 20);
		_Label11.TabIndex = 61;
		_Label11.Text = "Recur every";
		_AxAeEntryBox5.Location = new Point(92, 11);
		_AxAeEntryBox5.Name = "_AxAeEntryBox5";
		_AxAeEntryBox5.Size = new Size(40, 22);
		_AxAeEntryBox5.TabIndex = 60;
		_Panel4.Controls.Add(_AxAeEntryBox10);
		_Panel4.Controls.Add(_Label16);
		_Panel4.Controls.Add(_Label15);
		_Panel4.Controls.Add(_AxAeEntryBox9);
		_Panel4.Controls.Add(_AxAeEntryBox8);
		_Panel4.Controls.Add(_RadioButton8);
		_Panel4.Controls.Add(_Label14);
		_Panel4.Controls.Add(_AxAeEntryBox7);
		_Panel4.Controls.Add(_Label13);
		_Panel4.Controls.Add(_AxAeEntryBox6);
		_Panel4.Controls.Add(_RadioButton7);
		_Panel4.Location = new Point(104, 27);
		_Panel4.Name = "_Panel4";
		_Panel4.Size = new Size(454, 94);
		_Panel4.TabIndex = 70;
		_AxAeEntryBox10.Location = new Point(316, 40);
		_AxAeEntryBox10.Name = "_AxAeEntryBox10";
		_AxAeEntryBox10.Size = new Size(40, 22);
		_AxAeEntryBox10.TabIndex = 70;
		_Label16.Location = new Point(360, 40);
		_Label16.Name = "_Label16";
		_Label16.Size = new Size(76, 20);
		_Label16.TabIndex = 71;
		_Label16.Text = "month(s)";
		_Label15.Location = new Point(254, 40);
		_Label15.Name = "_Label15";
		_Label15.Size = new Size(58, 20);
		_Label15.TabIndex = 69;
		_Label15.Text = "of every";
		_AxAeEntryBox9.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.World);
		_AxAeEntryBox9.Location = new Point(170, 40);
		_AxAeEntryBox9.Name = "_AxAeEntryBox9";
		_AxAeEntryBox9.Size = new Size(80, 18);
		_AxAeEntryBox9.TabIndex = 68;
		_AxAeEntryBox8.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.World);
		_AxAeEntryBox8.Location = new Point(86, 40);
		_AxAeEntryBox8.Name = "_AxAeEntryBox8";
		_AxAeEntryBox8.Size = new Size(80, 18);
		_AxAeEntryBox8.TabIndex = 67;
		_RadioButton8.ForeColor = Color.Black;
		_RadioButton8.Location = new Point(6, 40);
		_RadioButton8.Name = "_RadioButton8";
		_RadioButton8.Size = new Size(76, 20);
		_RadioButton8.TabIndex = 66;
		_RadioButton8.Text = "The";
		_Label14.Location = new Point(254, 8);
		_Label14.Name = "_Label14";
		_Label14.Size = new Size(58, 20);
		_Label14.TabIndex = 65;
		_Label14.Text = "month(s)";
		_AxAeEntryBox7.Location = new Point(210, 8);
		_AxAeEntryBox7.Name = "_AxAeEntryBox7";
		_AxAeEntryBox7.Size = new Size(40, 22);
		_AxAeEntryBox7.TabIndex = 64;
		_Label13.Location = new Point(130, 8);
		_Label13.Name = "_Label13";
		_Label13.Size = new Size(76, 20);
		_Label13.TabIndex = 63;
		_Label13.Text = "of every";
		_AxAeEntryBox6.Location = new Point(86, 8);
		_AxAeEntryBox6.Name = "_AxAeEntryBox6";
		_AxAeEntryBox6.Size = new Size(40, 22);
		_AxAeEntryBox6.TabIndex = 60;
		_RadioButton7.ForeColor = Color.Black;
		_RadioButton7.Location = new Point(6, 8);
		_RadioButton7.Name = "_RadioButton7";
		_RadioButton7.Size = new Size(76, 20);
		_RadioButton7.TabIndex = 2;
		_RadioButton7.Text = "Day";
		_Panel5.Controls.Add(_AxAeEntryBox11);
		_Panel5.Controls.Add(_Label18);
		_Panel5.Controls.Add(_AxAeEntryBox13);
		_Panel5.Controls.Add(_AxAeEntryBox12);
		_Panel5.Controls.Add(_RadioButton9);
		_Panel5.Controls.Add(_AxAeEntryBox15);
		_Panel5.Controls.Add(_AxAeEntryBox14);
		_Panel5.Controls.Add(_RadioButton10);
		_Panel5.Location = new Point(104, 27);
		_Panel5.Name = "_Panel5";
		_Panel5.Size = new Size(452, 94);
		_Panel5.TabIndex = 61;
		_AxAeEntryBox11.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.World);
		_AxAeEntryBox11.Location = new Point(280, 26);
		_AxAeEntryBox11.Name = "_AxAeEntryBox11";
		_AxAeEntryBox11.Size = new Size(80, 18);
		_AxAeEntryBox11.TabIndex = 81;
		_Label18.Location = new Point(254, 26);
		_Label18.Name = "_Label18";
		_Label18.Size = new Size(20, 20);
		_Label18.TabIndex = 80;
		_Label18.Text = "of";
		_AxAeEntryBox13.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.World);
		_AxAeEntryBox13.Location = new Point(86, 26);
		_AxAeEntryBox13.Name = "_AxAeEntryBox13";
		_AxAeEntryBox13.Size = new Size(80, 18);
		_AxAeEntryBox13.TabIndex = 78;
		_AxAeEntryBox12.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.World);
		_AxAeEntryBox12.Location = new Point(170, 26);
		_AxAeEntryBox12.Name = "_AxAeEntryBox12";
		_AxAeEntryBox12.Size = new Size(80, 18);
		_AxAeEntryBox12.TabIndex = 79;
		_RadioButton9.ForeColor = Color.Black;
		_RadioButton9.Location = new Point(6, 26);
		_RadioButton9.Name = "_RadioButton9";
		_RadioButton9.Size = new Size(76, 20);
		_RadioButton9.TabIndex = 77;
		_RadioButton9.Text = "The";
		_AxAeEntryBox15.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.World);
		_AxAeEntryBox15.Location = new Point(86, 2);
		_AxAeEntryBox15.Name = "_AxAeEntryBox15";
		_AxAeEntryBox15.Size = new Size(80, 18);
		_AxAeEntryBox15.TabIndex = 73;
		_AxAeEntryBox14.Location = new Point(170, 2);
		_AxAeEntryBox14.Name = "_AxAeEntryBox14";
		_AxAeEntryBox14.Size = new Size(40, 22);
		_AxAeEntryBox14.TabIndex = 75;
		_RadioButton10.ForeColor = Color.Black;
		_RadioButton10.Location = new Point(6, 2);
		_RadioButton10.Name = "_RadioButton10";
		_RadioButton10.Size = new Size(76, 20);
		_RadioButton10.TabIndex = 72;
		_RadioButton10.Text = "Every";
		_Panel2.Controls.Add(_Label7);
		_Panel2.Controls.Add(_AxAeEntryBox4);
		_Panel2.Controls.Add(_RadioButton5);
		_Panel2.Controls.Add(_RadioButton6);
		_Panel2.Location = new Point(104, 27);
		_Panel2.Name = "_Panel2";
		_Panel2.Size = new Size(454, 94);
		_Panel2.TabIndex = 5;
		_Label7.Location = new Point(128, 2);
		_Label7.Name = "_Label7";
		_Label7.Size = new Size(44, 20);
		_Label7.TabIndex = 60;
		_Label7.Text = "day(s)";
		_AxAeEntryBox4.Location = new Point(84, 2);
		_AxAeEntryBox4.Name = "_AxAeEntryBox4";
		_AxAeEntryBox4.Size = new Size(40, 22);
		_AxAeEntryBox4.TabIndex = 59;
		_RadioButton5.ForeColor = Color.Black;
		_RadioButton5.Location = new Point(6, 26);
		_RadioButton5.Name = "_RadioButton5";
		_RadioButton5.Size = new Size(114, 20);
		_RadioButton5.TabIndex = 4;
		_RadioButton5.Text = "Every Weekday";
		_RadioButton6.ForeColor = Color.Black;
		_RadioButton6.Location = new Point(6, 2);
		_RadioButton6.Name = "_RadioButton6";
		_RadioButton6.Size = new Size(74, 20);
		_RadioButton6.TabIndex = 3;
		_RadioButton6.Text = "Every";
		_AxAeEntrybox18.Font = new Font("Tahoma", 8.25f);
		_AxAeEntrybox18.Location = new Point(404, 33);
		_AxAeEntrybox18.Name = "_AxAeEntrybox18";
		_AxAeEntrybox18.Size = new Size(98, 22);
		_AxAeEntrybox18.TabIndex = 130;
		_AxAeEntrybox18.Value = null;
		_Label6.Location = new Point(178, 33);
		_Label6.Name = "_Label6";
		_Label6.Size = new Size(76, 20);
		_Label6.TabIndex = 86;
		_Label6.Text = "occurrences";
		_AxAeEntryBox17.Font = new Font("Tahoma", 7.75f);
		_AxAeEntryBox17.Location = new Point(134, 33);
		_AxAeEntryBox17.Name = "_AxAeEntryBox17";
		_AxAeEntryBox17.Size = new Size(40, 21);
		_AxAeEntryBox17.TabIndex = 85;
		((Control)_AxAeEntryBox17).TextChanged += AxAeEntryBox17_Change;
		_RadioButton11.ForeColor = Color.Black;
		_RadioButton11.Location = new Point(38, 33);
		_RadioButton11.Name = "_RadioButton11";
		_RadioButton11.Size = new Size(92, 20);
		_RadioButton11.TabIndex = 84;
		_RadioButton11.Text = "End after";
		_RadioButton13.ForeColor = Color.Black;
		_RadioButton13.Location = new Point(308, 34);
		_RadioButton13.Name = "_RadioButton13";
		_RadioButton13.Size = new Size(92, 20);
		_RadioButton13.TabIndex = 84;
		_RadioButton13.Text = "End by";
		_Label1.Dock = DockStyle.Top;
		_Label1.Location = new Point(0, 0);
		_Label1.Name = "_Label1";
		_Label1.Size = new Size(580, 20);
		_Label1.TabIndex = 62;
		_Label1.Text = "Action Item:";
		_UltraGroupBox1.Controls.Add(_RadioButton1);
		_UltraGroupBox1.Controls.Add(_RadioButton4);
		_UltraGroupBox1.Controls.Add(_RadioButton3);
		_UltraGroupBox1.Controls.Add(_RadioButton2);
		_UltraGroupBox1.Controls.Add(_Panel1);
		_UltraGroupBox1.Controls.Add(_Panel2);
		_UltraGroupBox1.Controls.Add(_Panel4);
		_UltraGroupBox1.Controls.Add(_Panel3);
		_UltraGroupBox1.Controls.Add(_Panel5);
		_UltraGroupBox1.Location = new Point(7, 22);
		_UltraGroupBox1.Name = "_UltraGroupBox1";
		_UltraGroupBox1.Size = new Size(569, 127);
		_UltraGroupBox1.TabIndex = 71;
		_UltraGroupBox1.Text = "Recurrence Pattern";
		_UltraGroupBox2.Controls.Add(_AxAeEntryBox17);
		_UltraGroupBox2.Controls.Add(_AxAeEntrybox18);
		_UltraGroupBox2.Controls.Add(_RadioButton13);
		_UltraGroupBox2.Controls.Add(_RadioButton11);
		_UltraGroupBox2.Controls.Add(_Label6);
		_UltraGroupBox2.Location = new Point(7, 156);
		_UltraGroupBox2.Name = "_UltraGroupBox2";
		_UltraGroupBox2.Size = new Size(569, 71);
		_UltraGroupBox2.TabIndex = 131;
		_UltraGroupBox2.Text = "Range of Recurrence";
		BackColor = SystemColors.Control;
		Controls.Add(_UltraGroupBox2);
		Controls.Add(_UltraGroupBox1);
		Controls.Add(_Label1);
		Controls.Add(_Button5);
		Controls.Add(_Button4);
		Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		Name = "RecurringActionItem";
		Size = new Size(580, 295);
		Tag = "0";
		_Panel3.ResumeLayout(false);
		_Panel3.PerformLayout();
		((ISupportInitialize)_CheckBox6).EndInit();
		((ISupportInitialize)_CheckBox7).EndInit();
		((ISupportInitialize)_CheckBox8).EndInit();
		((ISupportInitialize)_CheckBox4).EndInit();
		((ISupportInitialize)_CheckBox5).EndInit();
		((ISupportInitialize)_CheckBox3).EndInit();
		((ISupportInitialize)_CheckBox2).EndInit();
		((ISupportInitialize)_AxAeEntryBox5).EndInit();
		_Panel4.ResumeLayout(false);
		_Panel4.PerformLayout();
		((ISupportInitialize)_AxAeEntryBox10).EndInit();
		((ISupportInitialize)_AxAeEntryBox9).EndInit();
		((ISupportInitialize)_AxAeEntryBox8).EndInit();
		((ISupportInitialize)_AxAeEntryBox7).EndInit();
		((ISupportInitialize)_AxAeEntryBox6).EndInit();
		_Panel5.ResumeLayout(false);
		_Panel5.PerformLayout();
		((ISupportInitialize)_AxAeEntryBox11).EndInit();
		((ISupportInitialize)_AxAeEntryBox13).EndInit();
		((ISupportInitialize)_AxAeEntryBox12).EndInit();
		((ISupportInitialize)_AxAeEntryBox15).EndInit();
		((ISupportInitialize)_AxAeEntryBox14).EndInit();
		_Panel2.ResumeLayout(false);
		_Panel2.PerformLayout();
		((ISupportInitialize)_AxAeEntryBox4).EndInit();
		((ISupportInitialize)_AxAeEntrybox18).EndInit();
		((ISupportInitialize)_AxAeEntryBox17).EndInit();
		((ISupportInitialize)_UltraGroupBox1).EndInit();
		_UltraGroupBox1.ResumeLayout(false);
		((ISupportInitialize)_UltraGroupBox2).EndInit();
		_UltraGroupBox2.ResumeLayout(false);
		_UltraGroupBox2.PerformLayout();
		ResumeLayout(false);
	}

	private void ShufflePattern(Panel panel)
	{
		Panel2.Visible = false;
		Panel2.SendToBack();
		Panel3.Visible = false;
		Panel3.SendToBack();
		Panel4.Visible = false;
		Panel4.SendToBack();
		Panel5.Visible = false;
		Panel5.SendToBack();
		panel.Visible = true;
		panel.BringToFront();
	}

	private void RadioButton1_Click(object sender, EventArgs e)
	{
		ShufflePattern(Panel2);
	}

	private void RadioButton2_Click(object sender, EventArgs e)
	{
		ShufflePattern(Panel3);
	}

	private void RadioButton3_Click(object sender, EventArgs e)
	{
		ShufflePattern(Panel4);
	}

	private void RadioButton4_Click(object sender, EventArgs e)
	{
		ShufflePattern(Panel5);
	}

	private void Button4_Click(object sender, EventArgs e)
	{
		DateTime RequiredDate = default;
		System.Globalization.Calendar calendar = Thread.CurrentThread.CurrentCulture.Calendar;
		SqlConnection conn = new SqlConnection(Functions.ADONet);
		SqlCommand comm = new SqlCommand();
		comm.Connection = conn;
		comm.CommandText = "EXEC LoadMilestoneDetails @ActionItemID";
		comm.Parameters.Add("@ActionItemID", SqlDbType.Int).Value = ActionItemID;
		conn.Open();
		SqlDataReader rd = comm.ExecuteReader(CommandBehavior.SingleRow);
		if (rd.Read())
		{
			RequiredDate = Conversions.ToDate(rd["RequiredDate"]);
		}
		else
		{
			Interaction.MsgBox("an error occured while processing. Please try again.");
			ParentForm.Close();
			rd.Close();
			conn.Close();
			return;
		}
		rd.Close();
		comm.Parameters.Add("@RecurrenceDate", SqlDbType.DateTime);
		if (RadioButton1.Checked)
		{
			if (RadioButton6.Checked)
			{
				short sampleDays = string.IsNullOrEmpty(AxAeEntryBox4.Text) ? (short)0 : Conversions.ToShort(AxAeEntryBox4.Value);
				if (RadioButton11.Checked)
				{
					if (string.IsNullOrEmpty(AxAeEntryBox4.Text) | string.IsNullOrEmpty(AxAeEntryBox17.Text))
					{
						Interaction.MsgBox("Please fill out all pertanant fields");
						return;
					}
					int numDays = Conversions.ToInteger(AxAeEntryBox4.Value);
					DateTime CurrentRecurrenceDate = RequiredDate;
					CurrentRecurrenceDate = CurrentRecurrenceDate.AddDays(numDays);
					int numEvents = Conversions.ToInteger(AxAeEntryBox17.Value);
					for (int endLoop = Conversions.ToShort(numEvents), i = 1; i <= endLoop; i++)
					{
						comm.CommandText = "EXEC InsertRecurringActionItem @RecurrenceDate, @ActionItemID";
						comm.Parameters["@RecurrenceDate"].Value = CurrentRecurrenceDate;
						comm.ExecuteNonQuery();
						numEvents--;
						if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual((object)numEvents, (object)0, false)))
						{
							break;
						}
						CurrentRecurrenceDate = DateAndTime.DateAdd(DateInterval.Day, numDays, CurrentRecurrenceDate);
					}
					RecurrenceDescription = "occurs every " + AxAeEntryBox4.Text + " day(s) ending after " + AxAeEntryBox17.Text + " ocurrences";
				}
				else if (RadioButton13.Checked)
				{
					if (string.IsNullOrEmpty(AxAeEntryBox4.Text) | AxAeEntrybox18.Value == null)
					{
						Interaction.MsgBox("Please fill out all pertanant fields");
						return;
					}
					bool hasMoreEvents = true;
					int numDays = Conversions.ToInteger(AxAeEntryBox4.Value);
					DateTime CurrentRecurrenceDate = RequiredDate;
					CurrentRecurrenceDate = CurrentRecurrenceDate.AddDays(numDays);
					while (hasMoreEvents)
					{
						try
						{
							if (CurrentRecurrenceDate > DateTime.Parse(Conversions.ToString(AxAeEntrybox18.Value)))
							{
								break;
							}
							comm.CommandText = "EXEC InsertRecurringActionItem @RecurrenceDate, @ActionItemID";
							comm.Parameters["@RecurrenceDate"].Value = CurrentRecurrenceDate;
							comm.ExecuteNonQuery();
							CurrentRecurrenceDate = DateAndTime.DateAdd(DateInterval.Day, numDays, CurrentRecurrenceDate);
						}
						catch
						{
							hasMoreEvents = false;
						}
					}
					RecurrenceDescription = Conversions.ToString(Operators.ConcatenateObject((object)("occurs every " + AxAeEntryBox4.Text + " day(s) ending by "), AxAeEntrybox18.Value));
				}
			}
			else if (RadioButton5.Checked)
			{
				if (RadioButton11.Checked)
				{
					if (string.IsNullOrEmpty(AxAeEntryBox17.Text))
					{
						Interaction.MsgBox("Please fill out all pertanant fields");
						return;
					}
					int numEvents = Conversions.ToInteger(AxAeEntryBox17.Value);
					DateTime CurrentRecurrenceDate = RequiredDate;
					CurrentRecurrenceDate = CurrentRecurrenceDate.AddDays(RequiredDate.DayOfWeek == DayOfWeek.Friday ? 3.0 : (RequiredDate.DayOfWeek == DayOfWeek.Saturday ? 2.0 : 1.0));
					for (int endLoop2 = Conversions.ToShort(numEvents), i = 1; i <= endLoop2; i++)
					{
						comm.CommandText = "EXEC InsertRecurringActionItem @RecurrenceDate, @ActionItemID";
						comm.Parameters["@RecurrenceDate"].Value = CurrentRecurrenceDate;
						comm.ExecuteNonQuery();
						numEvents--;
						if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual((object)numEvents, (object)0, false)))
						{
							break;
						}
						if (CurrentRecurrenceDate.DayOfWeek == DayOfWeek.Friday)
						{
							CurrentRecurrenceDate = DateAndTime.DateAdd(DateInterval.Day, 3.0, CurrentRecurrenceDate);
						}
						else
						{
							CurrentRecurrenceDate = DateAndTime.DateAdd(DateInterval.Day, 1.0, CurrentRecurrenceDate);
						}
					}
					RecurrenceDescription = "occurs every weekday ending after " + AxAeEntryBox17.Text + " ocurrences";
				}
				else if (RadioButton13.Checked)
				{
					if (AxAeEntrybox18.Value == null)
					{
						Interaction.MsgBox("Please fill out all pertanant fields");
						return;
					}
					bool hasMoreEvents = true;
					DateTime CurrentRecurrenceDate = RequiredDate;
					CurrentRecurrenceDate = CurrentRecurrenceDate.AddDays(RequiredDate.DayOfWeek == DayOfWeek.Friday ? 3.0 : (RequiredDate.DayOfWeek == DayOfWeek.Saturday ? 2.0 : 1.0));
					while (hasMoreEvents)
					{
						try
						{
							if (CurrentRecurrenceDate > DateTime.Parse(Conversions.ToString(AxAeEntrybox18.Value)))
							{
								break;
							}
							comm.CommandText = "EXEC InsertRecurringActionItem @RecurrenceDate, @ActionItemID";
							comm.Parameters["@RecurrenceDate"].Value = CurrentRecurrenceDate;
							comm.ExecuteNonQuery();
							if (CurrentRecurrenceDate.DayOfWeek == DayOfWeek.Friday)
							{
								CurrentRecurrenceDate = DateAndTime.DateAdd(DateInterval.Day, 3.0, CurrentRecurrenceDate);
							}
							else
							{
								CurrentRecurrenceDate = DateAndTime.DateAdd(DateInterval.Day, 1.0, CurrentRecurrenceDate);
							}
						}
						catch
						{
							hasMoreEvents = false;
						}
					}
					RecurrenceDescription = Conversions.ToString(Operators.ConcatenateObject((object)"occurs every weekday ending by ", AxAeEntrybox18.Value));
				}
			}
		}
		else if (RadioButton2.Checked)
		{
			DateTime CurrentRecurrenceDate;
			short week = 0;
			string Days = null;
			if (RadioButton11.Checked)
			{
				if (string.IsNullOrEmpty(AxAeEntryBox5.Text) | string.IsNullOrEmpty(AxAeEntryBox17.Text) | (!CheckBox2.Checked & !CheckBox3.Checked & !CheckBox4.Checked & !CheckBox5.Checked & !CheckBox6.Checked & !CheckBox7.Checked & !CheckBox8.Checked))
				{
					Interaction.MsgBox("Please fill out all pertanant fields");
					return;
				}
				int numEvents = Conversions.ToInteger(AxAeEntryBox17.Value);
				int numWeeks = Conversions.ToInteger(AxAeEntryBox5.Value);
				CurrentRecurrenceDate = RequiredDate;
				short lastWeek = Conversions.ToShort(numEvents - 1);
				for (week = 0; week <= lastWeek; week++)
				{
					if (CheckBox2.Checked)
					{
						Days = "Sunday, ";
						if (week != 0 || DateAndTime.Weekday(RequiredDate) != 1 || week > 0 || RequiredDate != CurrentRecurrenceDate)
						{
							comm.CommandText = "EXEC InsertRecurringActionItem @RecurrenceDate, @ActionItemID";
							comm.Parameters["@RecurrenceDate"].Value = DateAndTime.DateAdd(DateInterval.Weekday, 1 - DateAndTime.Weekday(CurrentRecurrenceDate), (1 - DateAndTime.Weekday(CurrentRecurrenceDate) < 0) ? DateAndTime.DateAdd(DateInterval.Day, 7.0, CurrentRecurrenceDate) : CurrentRecurrenceDate);
							comm.ExecuteNonQuery();
							numEvents--;
							if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual((object)numEvents, (object)0, false)))
							{
								break;
							}
						}
					}
					if (CheckBox3.Checked)
					{
						Days = "Monday, ";
						if (week != 0 || DateAndTime.Weekday(RequiredDate) != 2 || week > 0 || RequiredDate != CurrentRecurrenceDate)
						{
							comm.CommandText = "EXEC InsertRecurringActionItem @RecurrenceDate, @ActionItemID";
							comm.Parameters["@RecurrenceDate"].Value = DateAndTime.DateAdd(DateInterval.Weekday, 2 - DateAndTime.Weekday(CurrentRecurrenceDate), (2 - DateAndTime.Weekday(CurrentRecurrenceDate) < 0) ? DateAndTime.DateAdd(DateInterval.Day, 7.0, CurrentRecurrenceDate) : CurrentRecurrenceDate);
							comm.ExecuteNonQuery();
							numEvents--;
							if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual((object)numEvents, (object)0, false)))
							{
								break;
							}
						}
					}
					if (CheckBox5.Checked)
					{
						Days = "Tuesday, ";
						if (week != 0 || DateAndTime.Weekday(RequiredDate) != 3 || week > 0 || RequiredDate != CurrentRecurrenceDate)
						{
							comm.CommandText = "EXEC InsertRecurringActionItem @RecurrenceDate, @ActionItemID";
							comm.Parameters["@RecurrenceDate"].Value = DateAndTime.DateAdd(DateInterval.Weekday, 3 - DateAndTime.Weekday(CurrentRecurrenceDate), (3 - DateAndTime.Weekday(CurrentRecurrenceDate) < 0) ? DateAndTime.DateAdd(DateInterval.Day, 7.0, CurrentRecurrenceDate) : CurrentRecurrenceDate);
							comm.ExecuteNonQuery();
							numEvents--;
							if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual((object)numEvents, (object)0, false)))
							{
								break;
							}
						}
					}
					if (CheckBox4.Checked)
					{
						Days = "Wednesday, ";
						if (week != 0 || DateAndTime.Weekday(RequiredDate) != 4 || week > 0 || RequiredDate != CurrentRecurrenceDate)
						{
							comm.CommandText = "EXEC InsertRecurringActionItem @RecurrenceDate, @ActionItemID";
							comm.Parameters["@RecurrenceDate"].Value = DateAndTime.DateAdd(DateInterval.Weekday, 4 - DateAndTime.Weekday(CurrentRecurrenceDate), (4 - DateAndTime.Weekday(CurrentRecurrenceDate) < 0) ? DateAndTime.DateAdd(DateInterval.Day, 7.0, CurrentRecurrenceDate) : CurrentRecurrenceDate);
							comm.ExecuteNonQuery();
							numEvents--;
							if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual((object)numEvents, (object)0, false)))
							{
								break;
							}
						}
					}
					if (CheckBox8.Checked)
					{
						Days = "Thirsday, ";
						if (week != 0 || DateAndTime.Weekday(RequiredDate) != 5 || week > 0 || RequiredDate != CurrentRecurrenceDate)
						{
							comm.CommandText = "EXEC InsertRecurringActionItem @RecurrenceDate, @ActionItemID";
							comm.Parameters["@RecurrenceDate"].Value = DateAndTime.DateAdd(DateInterval.Weekday, 5 - DateAndTime.Weekday(CurrentRecurrenceDate), (5 - DateAndTime.Weekday(CurrentRecurrenceDate) < 0) ? DateAndTime.DateAdd(DateInterval.Day, 7.0, CurrentRecurrenceDate) : CurrentRecurrenceDate);
							comm.ExecuteNonQuery();
							numEvents--;
							if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual((object)numEvents, (object)0, false)))
							{
								break;
							}
						}
					}
					if (CheckBox7.Checked)
					{
						Days = "Friday, ";
						if (week != 0 || DateAndTime.Weekday(RequiredDate) != 6 || week > 0)
						{
							comm.CommandText = "EXEC InsertRecurringActionItem @RecurrenceDate, @ActionItemID";
							comm.Parameters["@RecurrenceDate"].Value = DateAndTime.DateAdd(DateInterval.Weekday, 6 - DateAndTime.Weekday(CurrentRecurrenceDate), (6 - DateAndTime.Weekday(CurrentRecurrenceDate) < 0) ? DateAndTime.DateAdd(DateInterval.Day, 7.0, CurrentRecurrenceDate) : CurrentRecurrenceDate);
							comm.ExecuteNonQuery();
							numEvents--;
							if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual((object)numEvents, (object)0, false)))
							{
								break;
							}
						}
					}
					if (CheckBox6.Checked)
					{
						Days = "Saturday, ";
						if (week != 0 || DateAndTime.Weekday(RequiredDate) != 7 || week > 0)
						{
							comm.CommandText = "EXEC InsertRecurringActionItem @RecurrenceDate, @ActionItemID";
							comm.Parameters["@RecurrenceDate"].Value = DateAndTime.DateAdd(DateInterval.Weekday, 7 - DateAndTime.Weekday(CurrentRecurrenceDate), (7 - DateAndTime.Weekday(CurrentRecurrenceDate) < 0) ? DateAndTime.DateAdd(DateInterval.Day, 7.0, CurrentRecurrenceDate) : CurrentRecurrenceDate);
							comm.ExecuteNonQuery();
							numEvents--;
							if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual((object)numEvents, (object)0, false)))
							{
								break;
							}
						}
					}
					CurrentRecurrenceDate = DateAndTime.DateAdd(DateInterval.WeekOfYear, numWeeks, CurrentRecurrenceDate);
				}
				if (Operators.CompareString(Days, "", false) > 0)
				{
					RecurrenceDescription = "occurs every " + Strings.Mid(Days, 1, Strings.Len(Days) - 2) + " ending after " + AxAeEntryBox17.Text + " ocurrences";
				}
			}
			else if (RadioButton13.Checked)
			{
				if (string.IsNullOrEmpty(AxAeEntryBox5.Text) | AxAeEntrybox18.Value == null | (!CheckBox2.Checked & !CheckBox3.Checked & !CheckBox4.Checked & !CheckBox5.Checked & !CheckBox6.Checked & !CheckBox7.Checked & !CheckBox8.Checked))
				{
					Interaction.MsgBox("Please fill out all pertanant fields");
					return;
				}
				bool hasMoreEvents = true;
				int numWeeks = Conversions.ToInteger(AxAeEntryBox5.Value);
				CurrentRecurrenceDate = RequiredDate;
				while (hasMoreEvents)
				{
					try
					{
						if (CurrentRecurrenceDate > DateTime.Parse(Conversions.ToString(AxAeEntrybox18.Value)))
						{
							ParentForm.Close();
							hasMoreEvents = false;
							break;
						}
						if (CheckBox2.Checked)
						{
							Days = "Sunday, ";
							if (week != 0 || DateAndTime.Weekday(RequiredDate) != 1 || week > 0 || RequiredDate != CurrentRecurrenceDate)
							{
								comm.CommandText = "EXEC InsertRecurringActionItem @RecurrenceDate, @ActionItemID";
								comm.Parameters["@RecurrenceDate"].Value = DateAndTime.DateAdd(DateInterval.Weekday, 1 - DateAndTime.Weekday(CurrentRecurrenceDate), (1 - DateAndTime.Weekday(CurrentRecurrenceDate) < 0) ? DateAndTime.DateAdd(DateInterval.Day, 7.0, CurrentRecurrenceDate) : CurrentRecurrenceDate);
								if (Conversions.ToDate(comm.Parameters["@RecurrenceDate"].Value) <= DateTime.Parse(Conversions.ToString(AxAeEntrybox18.Value)))
								{
									comm.ExecuteNonQuery();
								}
							}
						}
						if (CheckBox3.Checked)
						{
							Days = "Monday, ";
							if (week != 0 || DateAndTime.Weekday(RequiredDate) != 2 || week > 0 || RequiredDate != CurrentRecurrenceDate)
							{
								comm.CommandText = "EXEC InsertRecurringActionItem @RecurrenceDate, @ActionItemID";
								comm.Parameters["@RecurrenceDate"].Value = DateAndTime.DateAdd(DateInterval.Weekday, 2 - DateAndTime.Weekday(CurrentRecurrenceDate), (2 - DateAndTime.Weekday(CurrentRecurrenceDate) < 0) ? DateAndTime.DateAdd(DateInterval.Day, 7.0, CurrentRecurrenceDate) : CurrentRecurrenceDate);
								if (Conversions.ToDate(comm.Parameters["@RecurrenceDate"].Value) <= DateTime.Parse(Conversions.ToString(AxAeEntrybox18.Value)))
								{
									comm.ExecuteNonQuery();
								}
							}
						}
						if (CheckBox5.Checked)
						{
							Days = "Tuesday, ";
							if (week != 0 || DateAndTime.Weekday(RequiredDate) != 3 || week > 0 || RequiredDate != CurrentRecurrenceDate)
							{
								comm.CommandText = "EXEC InsertRecurringActionItem @RecurrenceDate, @ActionItemID";
								comm.Parameters["@RecurrenceDate"].Value = DateAndTime.DateAdd(DateInterval.Weekday, 3 - DateAndTime.Weekday(CurrentRecurrenceDate), (3 - DateAndTime.Weekday(CurrentRecurrenceDate) < 0) ? DateAndTime.DateAdd(DateInterval.Day, 7.0, CurrentRecurrenceDate) : CurrentRecurrenceDate);
								if (Conversions.ToDate(comm.Parameters["@RecurrenceDate"].Value) <= DateTime.Parse(Conversions.ToString(AxAeEntrybox18.Value)))
								{
									comm.ExecuteNonQuery();
								}
							}
						}
						if (CheckBox4.Checked)
						{
							Days = "Wednesday, ";
							if (week != 0 || DateAndTime.Weekday(RequiredDate) != 4 || week > 0 || RequiredDate != CurrentRecurrenceDate)
							{
								comm.CommandText = "EXEC InsertRecurringActionItem @RecurrenceDate, @ActionItemID";
								comm.Parameters["@RecurrenceDate"].Value = DateAndTime.DateAdd(DateInterval.Weekday, 4 - DateAndTime.Weekday(CurrentRecurrenceDate), (4 - DateAndTime.Weekday(CurrentRecurrenceDate) < 0) ? DateAndTime.DateAdd(DateInterval.Day, 7.0, CurrentRecurrenceDate) : CurrentRecurrenceDate);
								if (Conversions.ToDate(comm.Parameters["@RecurrenceDate"].Value) <= DateTime.Parse(Conversions.ToString(AxAeEntrybox18.Value)))
								{
									comm.ExecuteNonQuery();
								}
							}
						}
						if (CheckBox8.Checked)
						{
							Days = "Thirsday, ";
							if (week != 0 || DateAndTime.Weekday(RequiredDate) != 5 || week > 0 || RequiredDate != CurrentRecurrenceDate)
							{
								comm.CommandText = "EXEC InsertRecurringActionItem @RecurrenceDate, @ActionItemID";
								comm.Parameters["@RecurrenceDate"].Value = DateAndTime.DateAdd(DateInterval.Weekday, 5 - DateAndTime.Weekday(CurrentRecurrenceDate), (5 - DateAndTime.Weekday(CurrentRecurrenceDate) < 0) ? DateAndTime.DateAdd(DateInterval.Day, 7.0, CurrentRecurrenceDate) : CurrentRecurrenceDate);
								if (Conversions.ToDate(comm.Parameters["@RecurrenceDate"].Value) <= DateTime.Parse(Conversions.ToString(AxAeEntrybox18.Value)))
								{
									comm.ExecuteNonQuery();
								}
							}
						}
						if (CheckBox7.Checked)
						{
							Days = "Friday, ";
							if (week != 0 || DateAndTime.Weekday(RequiredDate) != 6 || week > 0 || RequiredDate != CurrentRecurrenceDate)
							{
								comm.CommandText = "EXEC InsertrecurringActionItem @RecurrenceDate, @ActionItemID";
								comm.Parameters["@RecurrenceDate"].Value = DateAndTime.DateAdd(DateInterval.Weekday, 6 - DateAndTime.Weekday(CurrentRecurrenceDate), (6 - DateAndTime.Weekday(CurrentRecurrenceDate) < 0) ? DateAndTime.DateAdd(DateInterval.Day, 7.0, CurrentRecurrenceDate) : CurrentRecurrenceDate);
								if (Conversions.ToDate(comm.Parameters["@RecurrenceDate"].Value) <= DateTime.Parse(Conversions.ToString(AxAeEntrybox18.Value)))
								{
									comm.ExecuteNonQuery();
								}
							}
						}
						if (CheckBox6.Checked)
						{
							Days = "Saturday, ";
							if (week != 0 || DateAndTime.Weekday(RequiredDate) != 7 || week > 0 || RequiredDate != CurrentRecurrenceDate)
							{
								comm.CommandText = "EXEC InsertRecurringActionItem @RecurrenceDate, @ActionItemID";
								comm.Parameters["@RecurrenceDate"].Value = DateAndTime.DateAdd(DateInterval.Weekday, 7 - DateAndTime.Weekday(CurrentRecurrenceDate), (7 - DateAndTime.Weekday(CurrentRecurrenceDate) < 0) ? DateAndTime.DateAdd(DateInterval.Day, 7.0, CurrentRecurrenceDate) : CurrentRecurrenceDate);
								if (Conversions.ToDate(comm.Parameters["@RecurrenceDate"].Value) <= DateTime.Parse(Conversions.ToString(AxAeEntrybox18.Value)))
								{
									comm.ExecuteNonQuery();
								}
							}
						}
						CurrentRecurrenceDate = DateAndTime.DateAdd(DateInterval.WeekOfYear, numWeeks, CurrentRecurrenceDate);
					}
					catch
					{
						hasMoreEvents = false;
					}
				}
				RecurrenceDescription = Conversions.ToString(Operators.ConcatenateObject((object)("occurs every " + Strings.Mid(Days, 1, Strings.Len(Days) - 2) + " ending by "), AxAeEntrybox18.Value));
			}
		}
		else if (RadioButton3.Checked)
		{
			if (RadioButton7.Checked)
			{
				if (RadioButton11.Checked)
				{
					if (string.IsNullOrEmpty(AxAeEntryBox6.Text) | string.IsNullOrEmpty(AxAeEntryBox7.Text) | string.IsNullOrEmpty(AxAeEntryBox17.Text))
					{
						Interaction.MsgBox("Please fill out all pertanant fields");
						return;
					}
					short day = Conversions.ToShort(AxAeEntryBox6.Value);
					short months = Conversions.ToShort(AxAeEntryBox7.Value);
					DateTime CurrentRecurrenceDate = RequiredDate;
					bool kosher = true;
					try
					{
						CurrentRecurrenceDate = new DateTime(calendar.GetYear(RequiredDate), calendar.GetMonth(RequiredDate), day, calendar.GetHour(RequiredDate), calendar.GetMinute(RequiredDate), calendar.GetSecond(RequiredDate));
						if (CurrentRecurrenceDate <= RequiredDate)
						{
							CurrentRecurrenceDate = CurrentRecurrenceDate.AddMonths(1);
						}
					}
					catch
					{
						kosher = false;
					}
					int numEvents = Conversions.ToInteger(AxAeEntryBox17.Value);
					for (int endLoop = Conversions.ToShort(numEvents), i = 1; i <= endLoop; i++)
					{
						comm.CommandText = "EXEC InsertRecurringActionItem @RecurrenceDate, @ActionItemID";
						comm.Parameters["@RecurrenceDate"].Value = CurrentRecurrenceDate;
						if (kosher)
						{
							comm.ExecuteNonQuery();
						}
						numEvents--;
						if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual((object)numEvents, (object)0, false)))
						{
							break;
						}
						try
						{
							CurrentRecurrenceDate = CurrentRecurrenceDate.AddMonths(months);
							CurrentRecurrenceDate = CurrentRecurrenceDate.AddDays(Math.Min(day, DateTime.DaysInMonth(CurrentRecurrenceDate.Year, CurrentRecurrenceDate.Month)) - CurrentRecurrenceDate.Day);
							kosher = true;
						}
						catch
						{
							kosher = false;
						}
					}
					RecurrenceDescription = "occurs the " + AxAeEntryBox6.Text + " of every " + AxAeEntryBox7.Text + " months ending after " + AxAeEntryBox17.Text + " ocurrences";
				}
				else if (RadioButton13.Checked)
				{
					if (string.IsNullOrEmpty(AxAeEntryBox6.Text) | string.IsNullOrEmpty(AxAeEntryBox7.Text) | AxAeEntrybox18.Value == null)
					{
						Interaction.MsgBox("Please fill out all pertanant fields");
						return;
					}
					short day = Conversions.ToShort(AxAeEntryBox6.Value);
					short months = Conversions.ToShort(AxAeEntryBox7.Value);
					DateTime CurrentRecurrenceDate = RequiredDate;
					bool kosher = true;
					try
					{
						CurrentRecurrenceDate = new DateTime(calendar.GetYear(RequiredDate), calendar.GetMonth(RequiredDate), day, calendar.GetHour(RequiredDate), calendar.GetMinute(RequiredDate), calendar.GetSecond(RequiredDate));
						if (CurrentRecurrenceDate <= RequiredDate)
						{
							CurrentRecurrenceDate = CurrentRecurrenceDate.AddMonths(1);
						}
					}
					catch
					{
						kosher = false;
					}
					bool hasMoreEvents = true;
					while (hasMoreEvents)
					{
						try
						{
							if (CurrentRecurrenceDate > DateTime.Parse(Conversions.ToString(AxAeEntrybox18.Value)))
							{
								break;
							}
							comm.CommandText = "EXEC InsertRecurringActionItem @RecurrenceDate, @ActionItemID";
							comm.Parameters["@RecurrenceDate"].Value = CurrentRecurrenceDate;
							if (kosher)
							{
								comm.ExecuteNonQuery();
							}
							try
							{
								CurrentRecurrenceDate = CurrentRecurrenceDate.AddMonths(months);
								CurrentRecurrenceDate = CurrentRecurrenceDate.AddDays(Math.Min(day, DateTime.DaysInMonth(CurrentRecurrenceDate.Year, CurrentRecurrenceDate.Month)) - CurrentRecurrenceDate.Day);
								kosher = true;
							}
							catch
							{
								kosher = false;
							}
						}
						catch
						{
							kosher = false;
							hasMoreEvents = false;
						}
					}
					RecurrenceDescription = Conversions.ToString(Operators.ConcatenateObject((object)("occurs the " + AxAeEntryBox6.Text + " of every " + AxAeEntryBox7.Text + " months ending by "), AxAeEntrybox18.Value));
				}
			}
			else if (RadioButton8.Checked)
			{
				if (RadioButton11.Checked)
				{
					if (string.IsNullOrEmpty(AxAeEntryBox8.Text) | string.IsNullOrEmpty(AxAeEntryBox9.Text) | string.IsNullOrEmpty(AxAeEntryBox10.Text) | string.IsNullOrEmpty(AxAeEntryBox17.Text))
					{
						Interaction.MsgBox("Please fill out all pertanant fields");
						return;
					}
					short wks = 0;
					switch (AxAeEntryBox8.Text)
					{
					case "first":
						wks = 0;
						break;
					case "second":
						wks = 1;
						break;
					case "third":
						wks = 2;
						break;
					case "fourth":
						wks = 3;
						break;
					case "last":
						wks = 4;
						break;
					}
					short dys = 0;
					switch (AxAeEntryBox9.Text)
					{
					case "Monday":
						dys = 2;
						break;
					case "Tuesday":
						dys = 3;
						break;
					case "Wednesday":
						dys = 4;
						break;
					case "Thursday":
						dys = 5;
						break;
					case "Friday":
						dys = 6;
						break;
					case "Saturday":
						dys = 7;
						break;
					case "Sunday":
						dys = 1;
						break;
					}
					short interval = Conversions.ToShort(AxAeEntryBox10.Value);
					DateTime CurrentRecurrenceDate = RequiredDate;
					bool kosher = true;
					try
					{
						DateTime monthStart = new DateTime(calendar.GetYear(RequiredDate), calendar.GetMonth(RequiredDate), 1, calendar.GetHour(RequiredDate), calendar.GetMinute(RequiredDate), calendar.GetSecond(RequiredDate));
						DateTime candidate = monthStart.AddDays((dys - DateAndTime.Weekday(monthStart) + 7) % 7 + 7 * wks);
						if (candidate.Month != monthStart.Month)
						{
							candidate = candidate.AddDays(-7.0);
						}
						if (candidate <= RequiredDate)
						{
							CurrentRecurrenceDate = new DateTime(calendar.GetYear(RequiredDate), calendar.GetMonth(RequiredDate), 1, calendar.GetHour(RequiredDate), calendar.GetMinute(RequiredDate), calendar.GetSecond(RequiredDate)).AddMonths(1);
							CurrentRecurrenceDate = DateAndTime.DateAdd(DateInterval.Weekday, dys - DateAndTime.Weekday(CurrentRecurrenceDate), (dys - DateAndTime.Weekday(CurrentRecurrenceDate) < 0) ? DateAndTime.DateAdd(DateInterval.Day, 7.0, CurrentRecurrenceDate) : CurrentRecurrenceDate);
						}
						else
						{
							CurrentRecurrenceDate = new DateTime(calendar.GetYear(RequiredDate), calendar.GetMonth(RequiredDate), 1, calendar.GetHour(RequiredDate), calendar.GetMinute(RequiredDate), calendar.GetSecond(RequiredDate));
							CurrentRecurrenceDate = DateAndTime.DateAdd(DateInterval.Weekday, dys - DateAndTime.Weekday(CurrentRecurrenceDate), (dys - DateAndTime.Weekday(CurrentRecurrenceDate) < 0) ? DateAndTime.DateAdd(DateInterval.Day, 7.0, CurrentRecurrenceDate) : CurrentRecurrenceDate);
						}
						short tempTime = (short)CurrentRecurrenceDate.Month;
						CurrentRecurrenceDate = CurrentRecurrenceDate.AddDays(7 * wks);
						if (CurrentRecurrenceDate.Month != tempTime)
						{
							CurrentRecurrenceDate = CurrentRecurrenceDate.AddDays(-7.0);
						}
					}
					catch
					{
						kosher = false;
					}
					int numEvents = Conversions.ToInteger(AxAeEntryBox17.Value);
					for (int endLoop = Conversions.ToShort(numEvents), i = 1; i <= endLoop; i++)
					{
						comm.CommandText = "EXEC InsertrecurringActionItem @RecurrenceDate, @ActionItemID";
						comm.Parameters["@RecurrenceDate"].Value = CurrentRecurrenceDate;
						if (kosher)
						{
							comm.ExecuteNonQuery();
						}
						numEvents--;
						if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual((object)numEvents, (object)0, false)))
						{
							break;
						}
						try
						{
							CurrentRecurrenceDate = new DateTime(calendar.GetYear(CurrentRecurrenceDate), calendar.GetMonth(CurrentRecurrenceDate), 1, calendar.GetHour(CurrentRecurrenceDate), calendar.GetMinute(CurrentRecurrenceDate), calendar.GetSecond(CurrentRecurrenceDate)).AddMonths(interval);
							CurrentRecurrenceDate = DateAndTime.DateAdd(DateInterval.Weekday, dys - DateAndTime.Weekday(CurrentRecurrenceDate), (dys - DateAndTime.Weekday(CurrentRecurrenceDate) < 0) ? DateAndTime.DateAdd(DateInterval.Day, 7.0, CurrentRecurrenceDate) : CurrentRecurrenceDate);
							short tempTime = (short)CurrentRecurrenceDate.Month;
							CurrentRecurrenceDate = CurrentRecurrenceDate.AddDays(7 * wks);
							if (CurrentRecurrenceDate.Month != tempTime)
							{
								CurrentRecurrenceDate = CurrentRecurrenceDate.AddDays(-7.0);
							}
							kosher = true;
						}
						catch
						{
							kosher = false;
						}
					}
					RecurrenceDescription = "occurs the " + AxAeEntryBox8.Text + " " + AxAeEntryBox9.Text + " of every " + AxAeEntryBox10.Text + " months ending after " + AxAeEntryBox17.Text + " ocurrences";
				}
				else if (RadioButton13.Checked)
				{
					if (string.IsNullOrEmpty(AxAeEntryBox8.Text) | string.IsNullOrEmpty(AxAeEntryBox9.Text) | string.IsNullOrEmpty(AxAeEntryBox10.Text) | AxAeEntrybox18.Value == null)
					{
						Interaction.MsgBox("Please fill out all pertanant fields");
						return;
					}
					short wks = 0;
					switch (AxAeEntryBox8.Text)
					{
					case "first":
						wks = 0;
						break;
					case "second":
						wks = 1;
						break;
					case "third":
						wks = 2;
						break;
					case "fourth":
						wks = 3;
						break;
					case "last":
						wks = 4;
						break;
					}
					short dys = 0;
					switch (AxAeEntryBox9.Text)
					{
					case "Monday":
						dys = 2;
						break;
					case "Tuesday":
						dys = 3;
						break;
					case "Wednesday":
						dys = 4;
						break;
					case "Thursday":
						dys = 5;
						break;
					case "Friday":
						dys = 6;
						break;
					case "Saturday":
						dys = 7;
						break;
					case "Sunday":
						dys = 1;
						break;
					}
					short interval = Conversions.ToShort(AxAeEntryBox10.Value);
					DateTime CurrentRecurrenceDate = RequiredDate;
					bool kosher = true;
					try
					{
						DateTime monthStart = new DateTime(calendar.GetYear(RequiredDate), calendar.GetMonth(RequiredDate), 1, calendar.GetHour(RequiredDate), calendar.GetMinute(RequiredDate), calendar.GetSecond(RequiredDate));
						DateTime candidate = monthStart.AddDays((dys - DateAndTime.Weekday(monthStart) + 7) % 7 + 7 * wks);
						if (candidate.Month != monthStart.Month)
						{
							candidate = candidate.AddDays(-7.0);
						}
						if (candidate <= RequiredDate)
						{
							CurrentRecurrenceDate = new DateTime(calendar.GetYear(RequiredDate), calendar.GetMonth(RequiredDate), 1, calendar.GetHour(RequiredDate), calendar.GetMinute(RequiredDate), calendar.GetSecond(RequiredDate)).AddMonths(1);
							CurrentRecurrenceDate = DateAndTime.DateAdd(DateInterval.Weekday, dys - DateAndTime.Weekday(CurrentRecurrenceDate), (dys - DateAndTime.Weekday(CurrentRecurrenceDate) < 0) ? DateAndTime.DateAdd(DateInterval.Day, 7.0, CurrentRecurrenceDate) : CurrentRecurrenceDate);
						}
						else
						{
							CurrentRecurrenceDate = new DateTime(calendar.GetYear(RequiredDate), calendar.GetMonth(RequiredDate), 1, calendar.GetHour(RequiredDate), calendar.GetMinute(RequiredDate), calendar.GetSecond(RequiredDate));
							CurrentRecurrenceDate = DateAndTime.DateAdd(DateInterval.Weekday, dys - DateAndTime.Weekday(CurrentRecurrenceDate), (dys - DateAndTime.Weekday(CurrentRecurrenceDate) < 0) ? DateAndTime.DateAdd(DateInterval.Day, 7.0, CurrentRecurrenceDate) : CurrentRecurrenceDate);
						}
						CurrentRecurrenceDate = CurrentRecurrenceDate.AddDays(7 * wks);
					}
					catch
					{
						kosher = false;
					}
					bool hasMoreEvents = true;
					while (hasMoreEvents)
					{
						try
						{
							if (CurrentRecurrenceDate > DateTime.Parse(Conversions.ToString(AxAeEntrybox18.Value)))
							{
								break;
							}
							comm.CommandText = "EXEC InsertRecurringActionItem @RecurrenceDate, @ActionItemID";
							comm.Parameters["@RecurrenceDate"].Value = CurrentRecurrenceDate;
							comm.ExecuteNonQuery();
							try
							{
								CurrentRecurrenceDate = CurrentRecurrenceDate.AddMonths(interval);
								CurrentRecurrenceDate = CurrentRecurrenceDate.AddDays(-(CurrentRecurrenceDate.Day - 1));
								CurrentRecurrenceDate = DateAndTime.DateAdd(DateInterval.Weekday, dys - DateAndTime.Weekday(CurrentRecurrenceDate), (dys - DateAndTime.Weekday(CurrentRecurrenceDate) < 0) ? DateAndTime.DateAdd(DateInterval.Day, 7.0, CurrentRecurrenceDate) : CurrentRecurrenceDate);
								CurrentRecurrenceDate = CurrentRecurrenceDate.AddDays(7 * wks);
							}
							catch
							{
								kosher = false;
							}
						}
						catch
						{
							kosher = false;
							hasMoreEvents = false;
						}
					}
					RecurrenceDescription = Conversions.ToString(Operators.ConcatenateObject((object)("occurs the " + AxAeEntryBox8.Text + " " + AxAeEntryBox9.Text + " of every " + AxAeEntryBox10.Text + " months ending by "), AxAeEntrybox18.Value));
				}
			}
		}
		else if (RadioButton4.Checked)
		{
			if (RadioButton10.Checked)
			{
				if (RadioButton11.Checked)
				{
					if (string.IsNullOrEmpty(AxAeEntryBox15.Text) | string.IsNullOrEmpty(AxAeEntryBox14.Text) | string.IsNullOrEmpty(AxAeEntryBox17.Text))
					{
						Interaction.MsgBox("Please fill out all pertanant fields");
						return;
					}
					short mont = Conversions.ToShort(AxAeEntryBox15.Value);
					bool kosher = true;
					short day = Conversions.ToShort(AxAeEntryBox14.Value);
					DateTime CurrentRecurrenceDate = default;
					try
					{
						CurrentRecurrenceDate = new DateTime(calendar.GetYear(RequiredDate), mont, day, calendar.GetHour(RequiredDate), calendar.GetMinute(RequiredDate), calendar.GetSecond(RequiredDate));
						CurrentRecurrenceDate = CurrentRecurrenceDate.AddYears(1);
					}
					catch
					{
						kosher = false;
					}
					int numEvents = Conversions.ToInteger(AxAeEntryBox17.Value);
					for (int endLoop = Conversions.ToShort(numEvents), i = 1; i <= endLoop; i++)
					{
						comm.CommandText = "EXEC InsertRecurringActionItem @RecurrenceDate, @ActionItemID";
						comm.Parameters["@RecurrenceDate"].Value = CurrentRecurrenceDate;
						if (kosher)
						{
							comm.ExecuteNonQuery();
						}
						numEvents--;
						if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual((object)numEvents, (object)0, false)))
						{
							break;
						}
						try
						{
							CurrentRecurrenceDate = CurrentRecurrenceDate.AddYears(1);
							kosher = true;
						}
						catch
						{
							kosher = false;
						}
					}
					RecurrenceDescription = "occurs every " + AxAeEntryBox15.Text + " " + AxAeEntryBox14.Text + " of every year ending after " + AxAeEntryBox17.Text + " ocurrences";
				}
				else if (RadioButton13.Checked)
				{
					if (string.IsNullOrEmpty(AxAeEntryBox15.Text) | string.IsNullOrEmpty(AxAeEntryBox14.Text) | AxAeEntrybox18.Value == null)
					{
						Interaction.MsgBox("Please fill out all pertanant fields");
						return;
					}
					short mont = Conversions.ToShort(AxAeEntryBox15.Value);
					bool kosher = true;
					short day = Conversions.ToShort(AxAeEntryBox14.Value);
					DateTime CurrentRecurrenceDate = default;
					try
					{
						CurrentRecurrenceDate = new DateTime(calendar.GetYear(RequiredDate) + 1, mont, day, calendar.GetHour(RequiredDate), calendar.GetMinute(RequiredDate), calendar.GetSecond(RequiredDate));
					}
					catch
					{
						kosher = false;
					}
					bool hasMoreEvents = true;
					while (hasMoreEvents)
					{
						try
						{
							if (CurrentRecurrenceDate > DateTime.Parse(Conversions.ToString(AxAeEntrybox18.Value)))
							{
								break;
							}
							comm.CommandText = "EXEC InsertRecurringActionItem @RecurrenceDate, @ActionItemID";
							comm.Parameters["@RecurrenceDate"].Value = CurrentRecurrenceDate;
							if (kosher)
							{
								comm.ExecuteNonQuery();
							}
							try
							{
								CurrentRecurrenceDate = CurrentRecurrenceDate.AddYears(1);
								kosher = true;
							}
							catch
							{
								kosher = false;
							}
						}
						catch
						{
							kosher = false;
							hasMoreEvents = false;
						}
					}
					RecurrenceDescription = Conversions.ToString(Operators.ConcatenateObject((object)("occurs every " + AxAeEntryBox15.Text + " " + AxAeEntryBox14.Text + " of every year ending by "), AxAeEntrybox18.Value));
				}
			}
			else if (RadioButton9.Checked)
			{
				if (RadioButton11.Checked)
				{
					if (string.IsNullOrEmpty(AxAeEntryBox13.Text) | string.IsNullOrEmpty(AxAeEntryBox12.Text) | string.IsNullOrEmpty(AxAeEntryBox11.Text) | string.IsNullOrEmpty(AxAeEntryBox17.Text))
					{
						Interaction.MsgBox("Please fill out all pertanant fields");
						return;
					}
					short wks = 0;
					switch (AxAeEntryBox13.Text)
					{
					case "first":
						wks = 0;
						break;
					case "second":
						wks = 1;
						break;
					case "third":
						wks = 2;
						break;
					case "fourth":
						wks = 3;
						break;
					case "last":
						wks = 4;
						break;
					}
					short dys = 0;
					switch (AxAeEntryBox12.Text)
					{
					case "Monday":
						dys = 2;
						break;
					case "Tuesday":
						dys = 3;
						break;
					case "Wednesday":
						dys = 4;
						break;
					case "Thursday":
						dys = 5;
						break;
					case "Friday":
						dys = 6;
						break;
					case "Saturday":
						dys = 7;
						break;
					case "Sunday":
						dys = 1;
						break;
					}
					short monts = Conversions.ToShort(AxAeEntryBox11.Value);
					DateTime CurrentRecurrenceDate = RequiredDate;
					bool kosher = true;
					try
					{
						CurrentRecurrenceDate = new DateTime(calendar.GetYear(RequiredDate) + 1, monts, 1, calendar.GetHour(RequiredDate), calendar.GetMinute(RequiredDate), calendar.GetSecond(RequiredDate));
						CurrentRecurrenceDate = DateAndTime.DateAdd(DateInterval.Weekday, dys - DateAndTime.Weekday(CurrentRecurrenceDate), (dys - DateAndTime.Weekday(CurrentRecurrenceDate) < 0) ? DateAndTime.DateAdd(DateInterval.Day, 7.0, CurrentRecurrenceDate) : CurrentRecurrenceDate);
						CurrentRecurrenceDate = CurrentRecurrenceDate.AddDays(7 * wks);
					}
					catch
					{
						kosher = false;
					}
					int numEvents = Conversions.ToInteger(AxAeEntryBox17.Value);
					for (int endLoop = Conversions.ToShort(numEvents), i = 1; i <= endLoop; i++)
					{
						comm.CommandText = "EXEC InsertRecurringActionItem @RecurrenceDate, @ActionItemID";
						comm.Parameters["@RecurrenceDate"].Value = CurrentRecurrenceDate;
						comm.ExecuteNonQuery();
						numEvents--;
						if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual((object)numEvents, (object)0, false)))
						{
							break;
						}
						try
						{
							CurrentRecurrenceDate = new DateTime(calendar.GetYear(CurrentRecurrenceDate) + 1, monts, 1, calendar.GetHour(CurrentRecurrenceDate), calendar.GetMinute(CurrentRecurrenceDate), calendar.GetSecond(CurrentRecurrenceDate));
							CurrentRecurrenceDate = DateAndTime.DateAdd(DateInterval.Weekday, dys - DateAndTime.Weekday(CurrentRecurrenceDate), (dys - DateAndTime.Weekday(CurrentRecurrenceDate) < 0) ? DateAndTime.DateAdd(DateInterval.Day, 7.0, CurrentRecurrenceDate) : CurrentRecurrenceDate);
							CurrentRecurrenceDate = CurrentRecurrenceDate.AddDays(7 * wks);
						}
						catch
						{
							kosher = false;
						}
					}
					RecurrenceDescription = "occurs the " + AxAeEntryBox13.Text + " " + AxAeEntryBox12.Text + " of " + AxAeEntryBox11.Text + " ending after " + AxAeEntryBox17.Text + " ocurrences";
				}
				else if (RadioButton13.Checked)
				{
					if (string.IsNullOrEmpty(AxAeEntryBox13.Text) | string.IsNullOrEmpty(AxAeEntryBox12.Text) | string.IsNullOrEmpty(AxAeEntryBox11.Text) | AxAeEntrybox18.Value == null)
					{
						Interaction.MsgBox("Please fill out all pertanant fields");
						return;
					}
					short wks = 0;
					switch (AxAeEntryBox13.Text)
					{
					case "first":
						wks = 0;
						break;
					case "second":
						wks = 1;
						break;
					case "third":
						wks = 2;
						break;
					case "fourth":
						wks = 3;
						break;
					case "last":
						wks = 4;
						break;
					}
					short dys = 0;
					switch (AxAeEntryBox12.Text)
					{
					case "Monday":
						dys = 2;
						break;
					case "Tuesday":
						dys = 3;
						break;
					case "Wednesday":
						dys = 4;
						break;
					case "Thursday":
						dys = 5;
						break;
					case "Friday":
						dys = 6;
						break;
					case "Saturday":
						dys = 7;
						break;
					case "Sunday":
						dys = 1;
						break;
					}
					short monts = Conversions.ToShort(AxAeEntryBox11.Value);
					DateTime CurrentRecurrenceDate = RequiredDate;
					bool kosher = true;
					try
					{
						CurrentRecurrenceDate = new DateTime(calendar.GetYear(RequiredDate) + 1, monts, 1, calendar.GetHour(RequiredDate), calendar.GetMinute(RequiredDate), calendar.GetSecond(RequiredDate));
						CurrentRecurrenceDate = DateAndTime.DateAdd(DateInterval.Weekday, dys - DateAndTime.Weekday(CurrentRecurrenceDate), (dys - DateAndTime.Weekday(CurrentRecurrenceDate) < 0) ? DateAndTime.DateAdd(DateInterval.Day, 7.0, CurrentRecurrenceDate) : CurrentRecurrenceDate);
						CurrentRecurrenceDate = CurrentRecurrenceDate.AddDays(7 * wks);
					}
					catch
					{
						kosher = false;
					}
					bool hasMoreEvents = true;
					while (hasMoreEvents)
					{
						try
						{
							if (CurrentRecurrenceDate > DateTime.Parse(Conversions.ToString(AxAeEntrybox18.Value)))
							{
								break;
							}
							comm.CommandText = "EXEC InsertRecurringActionItem @RecurrenceDate, @ActionItemID";
							comm.Parameters["@RecurrenceDate"].Value = CurrentRecurrenceDate;
							comm.ExecuteNonQuery();
							try
							{
								CurrentRecurrenceDate = new DateTime(calendar.GetYear(CurrentRecurrenceDate) + 1, monts, 1, calendar.GetHour(CurrentRecurrenceDate), calendar.GetMinute(CurrentRecurrenceDate), calendar.GetSecond(CurrentRecurrenceDate));
								CurrentRecurrenceDate = DateAndTime.DateAdd(DateInterval.Weekday, dys - DateAndTime.Weekday(CurrentRecurrenceDate), (dys - DateAndTime.Weekday(CurrentRecurrenceDate) < 0) ? DateAndTime.DateAdd(DateInterval.Day, 7.0, CurrentRecurrenceDate) : CurrentRecurrenceDate);
								CurrentRecurrenceDate = CurrentRecurrenceDate.AddDays(7 * wks);
							}
							catch
							{
								kosher = false;
							}
						}
						catch
						{
							kosher = false;
							hasMoreEvents = false;
						}
					}
					RecurrenceDescription = Conversions.ToString(Operators.ConcatenateObject((object)("occurs the " + AxAeEntryBox13.Text + " " + AxAeEntryBox12.Text + " of " + AxAeEntryBox11.Text + " ending by "), AxAeEntrybox18.Value));
				}
			}
		}
		conn.Close();
		Cursor = Cursors.Default;
		ParentForm.Close();
	}

	private void Button5_Click(object sender, EventArgs e)
	{
		Cursor = Cursors.WaitCursor;
		ParentForm.Close();
		Cursor = Cursors.Default;
	}

	private void AxAeEntryBox18_Change(object sender, EventArgs e)
	{
		if (AxAeEntrybox18.Value != null)
		{
			RadioButton13.Checked = true;
		}
		else
		{
			RadioButton13.Checked = false;
		}
	}

	private void AxAeEntryBox17_Change(object sender, EventArgs e)
	{
		if (!string.IsNullOrEmpty(AxAeEntryBox17.Text))
		{
			RadioButton11.Checked = true;
		}
		else
		{
			RadioButton11.Checked = false;
		}
	}
}
