using System.Diagnostics;
using System.Runtime.CompilerServices;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Windows.Forms;

namespace lorleVo
{
    public partial class frmMultipleZips : System.Windows.Forms.UserControl
    {
        public frmMultipleZips()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        public frmMultipleZips(Infragistics.Win.ValueList v,  ZipCode z )
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            optCities.ValueList = v;
            zp = z;
        }

        //UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private ZipCode zp;

        

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;


      
        internal virtual Infragistics.Win.Misc.UltraLabel lblDivision
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblDivision;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblDivision = value;
            }
        }
        internal virtual Infragistics.Win.UltraWinEditors.UltraOptionSet optCities
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _optCities;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_optCities != null)
                {
                    _optCities.ValueChanged -= new System.EventHandler(optCities_ValueChanged);
                }

                _optCities = value;
                if (_optCities != null)
                {
                    _optCities.ValueChanged += new System.EventHandler(optCities_ValueChanged);
                }
            }
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance Appearance6 = new Infragistics.Win.Appearance();
            this._optCities = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this._optCities.ValueChanged += new System.EventHandler(optCities_ValueChanged);
            this._lblDivision = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this._optCities)).BeginInit();
            SuspendLayout();
            //
            //_optCities
            //
            this._optCities.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this._optCities.BackColor = System.Drawing.Color.Transparent;
            this._optCities.BackColorInternal = System.Drawing.Color.Transparent;
            this._optCities.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this._optCities.ItemSpacingHorizontal = 2;
            this._optCities.ItemSpacingVertical = 8;
            this._optCities.Location = new System.Drawing.Point(53, 35);
            this._optCities.Name = "_optCities";
            this._optCities.Size = new System.Drawing.Size(237, 122);
            this._optCities.TabIndex = 3;
            this._optCities.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this._optCities.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            //
            //_lblDivision
            //
            Appearance6.ForeColor = System.Drawing.Color.LightSteelBlue;
            Appearance6.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            Appearance6.TextTrimming = Infragistics.Win.TextTrimming.None;
            this._lblDivision.Appearance = Appearance6;
            this._lblDivision.AutoSize = true;
            this._lblDivision.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._lblDivision.Location = new System.Drawing.Point(3, 9);
            this._lblDivision.Name = "_lblDivision";
            this._lblDivision.Size = new System.Drawing.Size(273, 15);
            this._lblDivision.TabIndex = 265;
            this._lblDivision.Text = "Which of the Following Cities Would You Like To Use?";
            //
            //frmMultipleZips
            //
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._lblDivision);
            this.Controls.Add(this._optCities);
            this.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmMultipleZips";
            this.Size = new System.Drawing.Size(299, 166);
            this.Tag = "Multiple Cities Found";
            ((System.ComponentModel.ISupportInitialize)(this._optCities)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
        private Infragistics.Win.Misc.UltraLabel _lblDivision;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet _optCities;

        private void optCities_ValueChanged(object sender, EventArgs e)
        {
            zp.ZipCodeID = Conversions.ToInteger(optCities.Value);
            this.ParentForm.Close();
        }
    }
}
