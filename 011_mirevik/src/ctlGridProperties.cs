/*
 * A user control that fills itself with a Telerik property grid showing the control passed to its
 * constructor, after setting the application theme from a setting. Edits are checked before they
 * are applied: string properties refuse null or empty values and bool properties refuse non-bool
 * values, each failure setting an error message on the item and cancelling the change. Ending an
 * edit clears that message.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;

namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class ctlGridProperties : UserControl
    {
        private IContainer components;
        internal RadPropertyGrid RadPropertyGrid1;
        internal Office2010BlueTheme Office2010BlueTheme1;
        internal VisualStudio2012LightTheme VisualStudio2012LightTheme1;
        internal VisualStudio2012DarkTheme VisualStudio2012DarkTheme1;

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                // The base Dispose sits in finally, so the control's own cleanup still runs if
                // disposing the components throws.
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.RadPropertyGrid1 = new RadPropertyGrid();
            this.RadPropertyGrid1.Edited += new PropertyGridItemEditedEventHandler(this.RadPropertyGrid1_Edited);
            this.RadPropertyGrid1.PropertyValidating += new PropertyValidatingEventHandler(this.RadPropertyGrid1_PropertyValidating);
            this.Office2010BlueTheme1 = new Office2010BlueTheme();
            this.VisualStudio2012LightTheme1 = new VisualStudio2012LightTheme();
            this.VisualStudio2012DarkTheme1 = new VisualStudio2012DarkTheme();
            ((ISupportInitialize)this.RadPropertyGrid1).BeginInit();
            this.SuspendLayout();
            //
            // RadPropertyGrid1
            //
            this.RadPropertyGrid1.Dock = DockStyle.Fill;
            this.RadPropertyGrid1.HelpBarHeight = 54f;
            this.RadPropertyGrid1.ItemHeight = 20;
            this.RadPropertyGrid1.ItemIndent = 18;
            this.RadPropertyGrid1.Location = new Point(0, 0);
            this.RadPropertyGrid1.Name = "RadPropertyGrid1";
            this.RadPropertyGrid1.Size = new Size(429, 492);
            this.RadPropertyGrid1.TabIndex = 0;
            this.RadPropertyGrid1.ThemeName = "Office2010Blue";
            //
            // ctlGridProperties
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.RadPropertyGrid1);
            this.Name = "ctlGridProperties";
            this.Size = new Size(429, 492);
            ((ISupportInitialize)this.RadPropertyGrid1).EndInit();
            this.ResumeLayout(false);
        }

        public ctlGridProperties(Control ctl)
        {

            // This call is required by the designer.
            InitializeComponent();

            // Add any initialization after the InitializeComponent() call.
            RadPropertyGrid1.UseCompatibleTextRendering = false;

            // Theme color switch
            switch (Functions.Theme ?? "")
            {
                // This sets the theme for the whole application, not just this grid; a null
                // setting becomes "" and, like any other unlisted value, falls through to
                // VisualStudio2012Light.
                case "Dark Gray":
                    ThemeResolutionService.ApplicationThemeName = "VisualStudio2012Dark";
                    break;
                case "Light Blue":
                    ThemeResolutionService.ApplicationThemeName = "Office2010Blue";
                    break;
                default:
                    ThemeResolutionService.ApplicationThemeName = "VisualStudio2012Light";
                    break;
            }

            // With a null control the grid is left with nothing selected.
            if (ctl != null)
            {
                RadPropertyGrid1.SelectedObject = ctl;
            }
        }

        private void RadPropertyGrid1_Edited(object sender, PropertyGridItemEditedEventArgs e)
        {
            PropertyGridItem item = e.Item as PropertyGridItem;

            // Clearing the message after an edit removes any error left by an earlier rejected
            // value.
            item.ErrorMessage = "";
        }

        private void RadPropertyGrid1_PropertyValidating(object sender, PropertyValidatingEventArgs e)
        {
            var item = e.Item as PropertyGridItem;

            if (item.PropertyType == typeof(string))
            {
                // For example, blanking a Text property sets the error and cancels, so the old
                // text stays.
                if (string.IsNullOrEmpty(e.NewValue?.ToString()))
                {
                    item.ErrorMessage = "String value must not be an empty string";
                    e.Cancel = true;
                }
            }
            else if (item.PropertyType == typeof(bool))
            {
                // The runtime type of the new value is what is checked, so a string such as "True"
                // is still refused.
                if (e.NewValue.GetType() != typeof(bool))
                {
                    item.ErrorMessage = "This property requires a True or False value";
                    e.Cancel = true;
                }
            }
        }
    }
}
