using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;

namespace mirevik
{
    public class ServiceCrewSize : System.Windows.Forms.UserControl
    {

        protected override void Dispose(bool disposing)
        {
            if (disposing == true)
            {
                if (components is object)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        private int SubContractorID;
        private int ServiceScheduleID;
        private int ServiceScheduleOutsourceID;

        private IContainer components;
        private UltraNumericEditor _txtCrewSize;
        private UltraLabel _UltraLabel1;
        private UltraButton _btnSave;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            _txtCrewSize = new UltraNumericEditor();
            _UltraLabel1 = new UltraLabel();
            _btnSave = new UltraButton();
            _btnSave.Click += new EventHandler(btnSave_Click);
            ((ISupportInitialize)_txtCrewSize).BeginInit();
            SuspendLayout();
            // 
            // txtCrewSize
            // 
            _txtCrewSize.AutoSize = false;
            _txtCrewSize.Location = new Point(76, 8);
            _txtCrewSize.MaskInput = "nnn";
            _txtCrewSize.Name = "_txtCrewSize";
            _txtCrewSize.Size = new Size(70, 20);
            _txtCrewSize.TabIndex = 73;
            // 
            // UltraLabel1
            // 
            _UltraLabel1.Location = new Point(10, 11);
            _UltraLabel1.Name = "_UltraLabel1";
            _UltraLabel1.Size = new Size(59, 15);
            _UltraLabel1.TabIndex = 74;
            _UltraLabel1.Text = "# of Crew";
            // 
            // btnSave
            // 
            {
                Infragistics.Win.Appearance saveAppearance = new Appearance();
                saveAppearance.FontData.SizeInPoints = 7.75f;
                _btnSave.Appearance = saveAppearance;
                _btnSave.Location = new Point(108, 33);
                _btnSave.Name = "_btnSave";
                _btnSave.Size = new Size(36, 20);
                _btnSave.TabIndex = 75;
                _btnSave.Text = "Save";
            }
            // 
            // ServiceCrewSize
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(_btnSave);
            Controls.Add(_UltraLabel1);
            Controls.Add(_txtCrewSize);
            Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "ServiceCrewSize";
            Size = new Size(153, 58);
            ((ISupportInitialize)_txtCrewSize).EndInit();
            ResumeLayout(false);
        }

        internal virtual UltraNumericEditor txtCrewSize
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtCrewSize;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtCrewSize = value;
            }
        }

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

        internal virtual UltraButton btnSave
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btnSave;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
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
        public ServiceScheduleItem frmDet;
        public ServiceCrewSize(int SubID, int SchedID, int OutsourceID)
        {
            InitializeComponent();
            SubContractorID = SubID;
            ServiceScheduleID = SchedID;
            ServiceScheduleOutsourceID = OutsourceID;
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            var Conn = new SqlConnection(Functions.ADONet);
            var Cmd = new SqlCommand();
            Cmd.Connection = Conn;
            Conn.Open();
            if (ServiceScheduleOutsourceID == 0)
            {
                foreach (UltraListViewItem item in frmDet.ListView4.SelectedItems)
                {
                    Cmd.Parameters.Clear();
                    Cmd.CommandText = "InsertOutSourceTechnician @ScheduleID, @Technician, @CrewSize";
                    Cmd.Parameters.AddWithValue("@ScheduleID", ServiceScheduleID);
                    Cmd.Parameters.AddWithValue("@Technician", item.Tag ?? DBNull.Value);
                    Cmd.Parameters.AddWithValue("@CrewSize", txtCrewSize.Value ?? DBNull.Value);
                    Cmd.ExecuteNonQuery();
                }
            }
            else
            {
                Cmd.Parameters.Clear();
                Cmd.CommandText = "UpdateSourceTechnician @OutsourceID, @CrewSize";
                Cmd.Parameters.AddWithValue("@OutsourceID", ServiceScheduleOutsourceID);
                Cmd.Parameters.AddWithValue("@CrewSize", txtCrewSize.Value ?? DBNull.Value);
                Cmd.ExecuteNonQuery();
            }

            Cmd.Parameters.Clear();
            Cmd.CommandText = "UpdateServiceManHours @ServiceTag";
            Cmd.Parameters.AddWithValue("@ServiceTag", Tag ?? DBNull.Value);
            Cmd.ExecuteNonQuery();
            ParentForm.Close();
            Conn.Close();
        }
    }
}
