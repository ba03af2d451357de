using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace mirevik
{
    /// <summary>
    /// Tells the organiser that an invitee declined an invitation. Main fills UltraLabel1 with who
    /// declined what and why, tags the window with the invitation's id and sets EventDate, then
    /// shows it beside the main window.
    /// </summary>
    public class Decline : Form
    {
        public UltraLabel UltraLabel1;
        public UltraButton UltraButton1;

        /// <summary>The start of the declined event.</summary>
        public DateTime EventDate { get; set; }

        public Decline()
        {
            UltraLabel1 = new UltraLabel { Dock = DockStyle.Fill };
            UltraButton1 = new UltraButton { Text = "OK", Dock = DockStyle.Bottom, Height = 30 };
            UltraButton1.Click += (s, e) => Close();
            ClientSize = new Size(380, 220);
            Controls.Add(UltraLabel1);
            Controls.Add(UltraButton1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "Decline";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Invitation Declined";
        }
    }
}
