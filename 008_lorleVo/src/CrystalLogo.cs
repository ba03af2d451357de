/*
 * A small dialog where the user picks which company address and logo to print on a report. On load
 * it fills the drop-down with IDs and names from MyCompanyLogos. It then selects the user's stored
 * CrystalLogoCompanyID and restores the "Save My Choice" checkbox from the registry. Each new
 * selection queries that row and shows its logo image and description. Run Report writes the
 * selected ID to the Users row and the checkbox state to the registry, then closes. Without a
 * selection it only shows a prompt. The property wrappers re-attach event handlers whenever a
 * control is replaced.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using System.ComponentModel;
using Infragistics.Win.Misc;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Runtime.CompilerServices;

namespace lorleVo
{
    public class CrystalLogo : Form
    {
        public CrystalLogo()
        {
            // The handler is attached before the controls exist. That is harmless because Load
            // only fires once the form is shown, after InitializeComponent has built everything.
            Load += new EventHandler(CrystalLogo_Load);
            InitializeComponent();
        }

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Disposing the container also disposes the toolbars manager, which
            // InitializeComponent registered with it.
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
        /// Container that owns the components created with it, currently the toolbars manager, so
        /// Dispose can release them together.
        /// </summary>
        private IContainer components;
        private UltraToolbarsManager _UltraToolbarsManager1;

        /// <summary>
        /// Synchronized accessors lock on the form instance for each get and set.
        /// </summary>
        internal virtual UltraToolbarsManager UltraToolbarsManager1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraToolbarsManager1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraToolbarsManager1 = value;
            }
        }
        private System.Windows.Forms.Panel _CrystalLogo_Fill_Panel;

        internal virtual System.Windows.Forms.Panel CrystalLogo_Fill_Panel
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _CrystalLogo_Fill_Panel;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CrystalLogo_Fill_Panel = value;
            }
        }
        private Infragistics.Win.UltraWinEditors.UltraPictureBox _PictureBox1;

        internal virtual Infragistics.Win.UltraWinEditors.UltraPictureBox PictureBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _PictureBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PictureBox1 = value;
            }
        }
        private UltraToolbarsDockArea __CrystalLogo_Toolbars_Dock_Area_Left;

        internal virtual UltraToolbarsDockArea _CrystalLogo_Toolbars_Dock_Area_Left
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __CrystalLogo_Toolbars_Dock_Area_Left;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __CrystalLogo_Toolbars_Dock_Area_Left = value;
            }
        }
        private UltraToolbarsDockArea __CrystalLogo_Toolbars_Dock_Area_Right;

        internal virtual UltraToolbarsDockArea _CrystalLogo_Toolbars_Dock_Area_Right
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __CrystalLogo_Toolbars_Dock_Area_Right;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __CrystalLogo_Toolbars_Dock_Area_Right = value;
            }
        }
        private UltraToolbarsDockArea __CrystalLogo_Toolbars_Dock_Area_Top;

        internal virtual UltraToolbarsDockArea _CrystalLogo_Toolbars_Dock_Area_Top
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __CrystalLogo_Toolbars_Dock_Area_Top;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __CrystalLogo_Toolbars_Dock_Area_Top = value;
            }
        }
        private UltraToolbarsDockArea __CrystalLogo_Toolbars_Dock_Area_Bottom;

        internal virtual UltraToolbarsDockArea _CrystalLogo_Toolbars_Dock_Area_Bottom
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __CrystalLogo_Toolbars_Dock_Area_Bottom;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __CrystalLogo_Toolbars_Dock_Area_Bottom = value;
            }
        }
        private UltraComboEditor _AxAeEntryBox4;

        /// <summary>
        /// Replacing the combo unhooks SelectionChanged from the old control and hooks the new one,
        /// so the logo preview keeps following whichever combo is assigned.
        /// </summary>
        internal virtual UltraComboEditor AxAeEntryBox4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_AxAeEntryBox4 != null)
                {
                    _AxAeEntryBox4.SelectionChanged -= AxAeEntryBox4_SelectedValueChanged;
                }
                _AxAeEntryBox4 = value;
                if (_AxAeEntryBox4 != null)
                {
                    _AxAeEntryBox4.SelectionChanged += AxAeEntryBox4_SelectedValueChanged;
                }
            }
        }
        private UltraLabel _UltraLabel1;

        internal virtual UltraLabel UltraLabel1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel1 = value;
            }
        }
        private UltraButton _ButtonEx1;

        /// <summary>
        /// Same re-hooking for Click, so Run Report stays wired after the button is replaced.
        /// </summary>
        internal virtual UltraButton ButtonEx1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ButtonEx1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_ButtonEx1 != null)
                {
                    _ButtonEx1.Click -= ButtonEx1_Click;
                }
                _ButtonEx1 = value;
                if (_ButtonEx1 != null)
                {
                    _ButtonEx1.Click += ButtonEx1_Click;
                }
            }
        }
        private UltraCheckEditor _CheckBoxEx1;

        internal virtual UltraCheckEditor CheckBoxEx1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _CheckBoxEx1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CheckBoxEx1 = value;
            }
        }
        private UltraTextEditor _TextBoxEx1;

        internal virtual UltraTextEditor TextBoxEx1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _TextBoxEx1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextBoxEx1 = value;
            }
        }

        /// <summary>
        /// Designer layout. The BeginInit/SuspendLayout calls at the start are paired with
        /// EndInit/ResumeLayout at the end so all settings take effect together. ControlBox is
        /// false, so the form has no close box, and in this code it is closed only through
        /// ButtonEx1_Click.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            this._UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            this._CrystalLogo_Fill_Panel = new System.Windows.Forms.Panel();
            this._ButtonEx1 = new Infragistics.Win.Misc.UltraButton();
            this._ButtonEx1.Click += ButtonEx1_Click;
            this._CheckBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this._TextBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._AxAeEntryBox4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._AxAeEntryBox4.SelectionChanged += AxAeEntryBox4_SelectedValueChanged;
            this._PictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.__CrystalLogo_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.__CrystalLogo_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.__CrystalLogo_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.__CrystalLogo_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)this._UltraToolbarsManager1).BeginInit();
            this._CrystalLogo_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._CheckBoxEx1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._TextBoxEx1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox4).BeginInit();
            this.SuspendLayout();
            // 
            // _UltraToolbarsManager1
            // 
            this._UltraToolbarsManager1.DesignerFlags = 1;
            this._UltraToolbarsManager1.DockWithinContainer = this;
            this._UltraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this._UltraToolbarsManager1.FormDisplayStyle = Infragistics.Win.UltraWinToolbars.FormDisplayStyle.StandardSkinned;
            this._UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            // 
            // _CrystalLogo_Fill_Panel
            // 
            this._CrystalLogo_Fill_Panel.Controls.Add(this._ButtonEx1);
            this._CrystalLogo_Fill_Panel.Controls.Add(this._CheckBoxEx1);
            this._CrystalLogo_Fill_Panel.Controls.Add(this._UltraLabel1);
            this._CrystalLogo_Fill_Panel.Controls.Add(this._TextBoxEx1);
            this._CrystalLogo_Fill_Panel.Controls.Add(this._AxAeEntryBox4);
            this._CrystalLogo_Fill_Panel.Controls.Add(this._PictureBox1);
            this._CrystalLogo_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this._CrystalLogo_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._CrystalLogo_Fill_Panel.Location = new System.Drawing.Point(8, 22);
            this._CrystalLogo_Fill_Panel.Name = "_CrystalLogo_Fill_Panel";
            this._CrystalLogo_Fill_Panel.Size = new System.Drawing.Size(298, 269);
            this._CrystalLogo_Fill_Panel.TabIndex = 0;
            // 
            // _ButtonEx1
            // 
            this._ButtonEx1.Location = new System.Drawing.Point(189, 238);
            this._ButtonEx1.Name = "_ButtonEx1";
            this._ButtonEx1.Size = new System.Drawing.Size(98, 23);
            this._ButtonEx1.TabIndex = 67;
            this._ButtonEx1.Text = "Run Report";
            // 
            // _CheckBoxEx1
            // 
            this._CheckBoxEx1.AutoSize = true;
            this._CheckBoxEx1.Location = new System.Drawing.Point(8, 241);
            this._CheckBoxEx1.Name = "_CheckBoxEx1";
            this._CheckBoxEx1.Size = new System.Drawing.Size(103, 18);
            this._CheckBoxEx1.TabIndex = 66;
            this._CheckBoxEx1.Text = "Save My Choice";
            this._CheckBoxEx1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // _UltraLabel1
            // 
            this._UltraLabel1.Location = new System.Drawing.Point(8, 7);
            this._UltraLabel1.Name = "_UltraLabel1";
            this._UltraLabel1.Size = new System.Drawing.Size(226, 15);
            this._UltraLabel1.TabIndex = 65;
            this._UltraLabel1.Text = "Choose Company and Logo for Report";
            // 
            // _TextBoxEx1
            // 
            this._TextBoxEx1.Location = new System.Drawing.Point(6, 53);
            this._TextBoxEx1.Multiline = true;
            this._TextBoxEx1.Name = "_TextBoxEx1";
            this._TextBoxEx1.Size = new System.Drawing.Size(285, 63);
            this._TextBoxEx1.TabIndex = 64;
            this._TextBoxEx1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // _AxAeEntryBox4
            // 
            this._AxAeEntryBox4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this._AxAeEntryBox4.Location = new System.Drawing.Point(6, 28);
            this._AxAeEntryBox4.Name = "_AxAeEntryBox4";
            this._AxAeEntryBox4.Size = new System.Drawing.Size(285, 22);
            this._AxAeEntryBox4.TabIndex = 63;
            this._AxAeEntryBox4.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // _PictureBox1
            // 
            this._PictureBox1.BorderShadowColor = System.Drawing.Color.FromArgb((int)(((byte)19)), (int)(((byte)19)), (int)(((byte)19)));
            this._PictureBox1.DrawBorderShadow = true;
            this._PictureBox1.Location = new System.Drawing.Point(10, 124);
            this._PictureBox1.Name = "_PictureBox1";
            this._PictureBox1.ScaleImage = Infragistics.Win.ScaleImage.Never;
            this._PictureBox1.Size = new System.Drawing.Size(277, 108);
            this._PictureBox1.TabIndex = 62;
            // 
            // __CrystalLogo_Toolbars_Dock_Area_Left
            // 
            this.__CrystalLogo_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__CrystalLogo_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb((int)(((byte)191)), (int)(((byte)219)), (int)(((byte)255)));
            this.__CrystalLogo_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this.__CrystalLogo_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__CrystalLogo_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this.__CrystalLogo_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 22);
            this.__CrystalLogo_Toolbars_Dock_Area_Left.Name = "__CrystalLogo_Toolbars_Dock_Area_Left";
            this.__CrystalLogo_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(8, 269);
            this.__CrystalLogo_Toolbars_Dock_Area_Left.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // __CrystalLogo_Toolbars_Dock_Area_Right
            // 
            this.__CrystalLogo_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__CrystalLogo_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb((int)(((byte)191)), (int)(((byte)219)), (int)(((byte)255)));
            this.__CrystalLogo_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this.__CrystalLogo_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__CrystalLogo_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this.__CrystalLogo_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(306, 22);
            this.__CrystalLogo_Toolbars_Dock_Area_Right.Name = "__CrystalLogo_Toolbars_Dock_Area_Right";
            this.__CrystalLogo_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(8, 269);
            this.__CrystalLogo_Toolbars_Dock_Area_Right.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // __CrystalLogo_Toolbars_Dock_Area_Top
            // 
            this.__CrystalLogo_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__CrystalLogo_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb((int)(((byte)191)), (int)(((byte)219)), (int)(((byte)255)));
            this.__CrystalLogo_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this.__CrystalLogo_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__CrystalLogo_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this.__CrystalLogo_Toolbars_Dock_Area_Top.Name = "__CrystalLogo_Toolbars_Dock_Area_Top";
            this.__CrystalLogo_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(314, 22);
            this.__CrystalLogo_Toolbars_Dock_Area_Top.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // __CrystalLogo_Toolbars_Dock_Area_Bottom
            // 
            this.__CrystalLogo_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__CrystalLogo_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb((int)(((byte)191)), (int)(((byte)219)), (int)(((byte)255)));
            this.__CrystalLogo_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this.__CrystalLogo_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__CrystalLogo_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this.__CrystalLogo_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 291);
            this.__CrystalLogo_Toolbars_Dock_Area_Bottom.Name = "__CrystalLogo_Toolbars_Dock_Area_Bottom";
            this.__CrystalLogo_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(314, 8);
            this.__CrystalLogo_Toolbars_Dock_Area_Bottom.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // CrystalLogo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(314, 299);
            this.ControlBox = false;
            this.Controls.Add(this._CrystalLogo_Fill_Panel);
            this.Controls.Add(this.__CrystalLogo_Toolbars_Dock_Area_Left);
            this.Controls.Add(this.__CrystalLogo_Toolbars_Dock_Area_Right);
            this.Controls.Add(this.__CrystalLogo_Toolbars_Dock_Area_Top);
            this.Controls.Add(this.__CrystalLogo_Toolbars_Dock_Area_Bottom);
            this.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "CrystalLogo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Report Address and Logo";
            ((System.ComponentModel.ISupportInitialize)this._UltraToolbarsManager1).EndInit();
            this._CrystalLogo_Fill_Panel.ResumeLayout(false);
            this._CrystalLogo_Fill_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this._CheckBoxEx1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._TextBoxEx1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox4).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Runs three steps in order: fill the list, then select the stored choice, then restore
        /// the checkbox. The selection must come after the fill so the stored ID can match an item.
        /// </summary>
        private void CrystalLogo_Load(object sender, EventArgs e)
        {
            SqlConnection CN = new SqlConnection(Functions.ADONet);
            SqlCommand cm = new SqlCommand("", CN);

            CN.Open();
            cm.CommandText = "Select CrystalLogoCompanyID, MyCompanyText, Description from MyCompanyLogos";
            SqlDataReader myReader = cm.ExecuteReader(CommandBehavior.Default);

            // Each item's value is column 0, the company logo ID, and its display text is
            // MyCompanyText with trailing spaces removed.
            while (myReader.Read())
                AxAeEntryBox4.Items.Add(myReader[0], Strings.RTrim(myReader["MyCompanyText"].ToString()));

            myReader.Close();

            cm.CommandText = "Select isnull(CrystalLogoCompanyID,0)  from users where userid = @UserID";
            cm.Parameters.AddWithValue("@UserID", Functions.UserID);
            // isnull maps a missing stored choice to 0. The scalar becomes the combo's value, so
            // the user's saved company appears preselected when its ID is among the items.
            AxAeEntryBox4.Value = cm.ExecuteScalar();

            CN.Close();

            // The stored text goes through Val and Round before being cast. "0" becomes Unchecked,
            // "1" becomes Checked and "2" becomes Indeterminate, and a setting that has never been
            // saved gives the default "0".
            CheckBoxEx1.CheckState = (System.Windows.Forms.CheckState)Math.Round(Conversion.Val(Interaction.GetSetting("mirevik", "Startup", "ShowLogoOption", "0")));
        }

        private void AxAeEntryBox4_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 while nothing is selected, and then no query runs.
            if (AxAeEntryBox4.SelectedIndex > -1)
            {
                SqlConnection CN = new SqlConnection(Functions.ADONet);
                SqlCommand cm = new SqlCommand("", CN);

                CN.Open();
                cm.CommandText = "Select Description, Logo from MyCompanyLogos where CrystalLogoCompanyID = @CrystalLogoCompanyID";
                cm.Parameters.AddWithValue("@CrystalLogoCompanyID", AxAeEntryBox4.Value);
                // At most one row is expected per ID, and only the first row read is used.
                SqlDataReader myReader = cm.ExecuteReader(CommandBehavior.SingleResult);

                if (myReader.Read())
                {
                    // A NULL logo clears the picture box; otherwise the stored bytes are decoded
                    // into an image. The MemoryStream is left open because an image loaded through
                    // Image.FromStream needs its stream for its whole lifetime.
                    if (!(myReader["Logo"] is DBNull))
                    {
                        byte[] data = (byte[])myReader["Logo"];
                        MemoryStream stream = new MemoryStream(data);
                        PictureBox1.Image = System.Drawing.Image.FromStream(stream);
                    }
                    else
                        PictureBox1.Image = null;

                    // When no row matches, neither the image nor the description text is changed.
                    TextBoxEx1.Text = Strings.RTrim(myReader["Description"].ToString());

                }

                myReader.Close();
                CN.Close();
            }

        }

        /// <summary>
        /// Both saves happen only when a company is selected. With no selection the form stays open
        /// and shows a prompt instead.
        /// </summary>
        private void ButtonEx1_Click(object sender, EventArgs e)
        {
            if (AxAeEntryBox4.SelectedIndex > -1)
            {
                SqlConnection CN = new SqlConnection(Functions.ADONet);
                SqlCommand cm = new SqlCommand("", CN);

                CN.Open();
                cm.CommandText = "Update Users set CrystalLogoCompanyID = @CrystalLogoCompanyID where userid = @UserID";
                cm.Parameters.AddWithValue("@CrystalLogoCompanyID", AxAeEntryBox4.Value);
                cm.Parameters.AddWithValue("@UserID", Functions.UserID);
                cm.ExecuteNonQuery();
                CN.Close();

                // The state is saved as its integer text (0, 1 or 2), which is exactly what Load
                // turns back into a CheckState through Val.
                Interaction.SaveSetting("mirevik", "StartUp", "ShowLogoOption", ((int)CheckBoxEx1.CheckState).ToString());
                // The dialog closes only after both the database update and the registry write
                // have finished.
                Close();
            }
            else
                Interaction.MsgBox("Please choose a logo to use on this report.", MsgBoxStyle.OkOnly);
        }
    }
}
