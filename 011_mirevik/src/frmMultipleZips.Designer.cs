using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public class frmMultipleZips : UserControl
    {
        private ZipCode zp;
        private IContainer components;

        public frmMultipleZips()
        {
            InitializeComponent();
        }

        public frmMultipleZips(Infragistics.Win.ValueList v, ZipCode z)
        {
            InitializeComponent();
            optCities.ValueList = v;
            zp = z;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components is not null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblDivision
        {
            get
            {
                return _lblDivision;
            }

            set
            {
                _lblDivision = value;
            }
        }

        internal virtual UltraOptionSet optCities
        {
            get
            {
                return _optCities;
            }

            set
            {
                if (_optCities is not null)
                {
                    _optCities.ValueChanged -= optCities_ValueChanged;
                }

                _optCities = value;
                if (_optCities is not null)
                {
                    _optCities.ValueChanged += optCities_ValueChanged;
                }
            }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var _Appearance1 = new Infragistics.Win.Appearance();
            _optCities = new UltraOptionSet();
            _optCities.ValueChanged += new EventHandler(optCities_ValueChanged);
            _lblDivision = new Infragistics.Win.Misc.UltraLabel();
            ((ISupportInitialize)_optCities).BeginInit();
            SuspendLayout();
            // 
            // _optCities
            // 
            _optCities.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _optCities.BackColor = Color.Transparent;
            _optCities.BackColorInternal = Color.Transparent;
            _optCities.BorderStyle = UIElementBorderStyle.None;
            _optCities.ItemSpacingHorizontal = 2;
            _optCities.ItemSpacingVertical = 8;
            _optCities.Location = new Point(53, 35);
            _optCities.Name = "_optCities";
            _optCities.Size = new Size(237, 122);
            _optCities.TabIndex = 3;
            _optCities.UseFlatMode = DefaultableBoolean.Default;
            _optCities.UseOsThemes = DefaultableBoolean.False;
            // 
            // _lblDivision
            // 
            _Appearance1.ForeColor = Color.LightSteelBlue;
            _Appearance1.ForegroundAlpha = Alpha.UseAlphaLevel;
            _Appearance1.TextTrimming = TextTrimming.EllipsisWord;
            _lblDivision.Appearance = _Appearance1;
            _lblDivision.AutoSize = true;
            _lblDivision.ImeMode = ImeMode.NoControl;
            _lblDivision.Location = new Point(3, 9);
            _lblDivision.Name = "_lblDivision";
            _lblDivision.Size = new Size(273, 15);
            _lblDivision.TabIndex = 265;
            _lblDivision.Text = "Which of the Following Cities Would You Like To Use?";
            // 
            // frmMultipleZips
            // 
            BackColor = Color.Transparent;
            Controls.Add(_lblDivision);
            Controls.Add(_optCities);
            Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            Name = "frmMultipleZips";
            Size = new Size(299, 166);
            Tag = "Multiple Cities Found";
            ((ISupportInitialize)_optCities).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private Infragistics.Win.Misc.UltraLabel _lblDivision;
        private UltraOptionSet _optCities;

        private void optCities_ValueChanged(object sender, System.EventArgs e)
        {
            zp.ZipCodeID = Conversions.ToInteger(optCities.Value);
            ParentForm.Close();
        }
    }
}
