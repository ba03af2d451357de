/*
 * Builds a small tool window for choosing a start and an end location and then opening a
 * directions link between them. The constructor fills the "Driving From" area with the record for
 * subs.GetMyCompanyID(). After that, the user drags text ending in "cmp" onto either label to
 * replace that side. LoadLocation reads one row from the LoadCompanyInfo query into a label's text
 * and its group box's Tag. Button3_Click then joins the two Tags into the link. The two Tags are
 * the only state the handlers share.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    /// <summary>
    /// A fixed tool window centred on its parent and kept out of the taskbar. Button3 is the
    /// AcceptButton, so pressing Enter also builds the link.
    /// </summary>
    public class DrivingDirections : Form
    {
        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is released here, and only on an explicit
            // dispose. The base class handles the rest.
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

        private UltraGroupBox _GroupBox1;
        /// <summary>
        /// The Synchronized accessors lock on the form instance for each get or set.
        /// </summary>
        internal virtual UltraGroupBox GroupBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _GroupBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox1 = value;
            }
        }

        private UltraGroupBox _GroupBox2;
        internal virtual UltraGroupBox GroupBox2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _GroupBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox2 = value;
            }
        }

        private UltraLabel _Label1;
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
                // Handlers are detached from the old label before the swap, so a replaced label no
                // longer calls into this form.
                if (_Label1 != null)
                {
                    _Label1.DragEnter -= Label1_DragEnter;
                    _Label1.DragLeave -= Label1_DragLeave;
                    _Label1.DragDrop -= Label1_DragDrop;
                }

                _Label1 = value;
                if (_Label1 != null)
                {
                    _Label1.DragEnter += Label1_DragEnter;
                    _Label1.DragLeave += Label1_DragLeave;
                    _Label1.DragDrop += Label1_DragDrop;
                }
            }
        }

        private UltraLabel _Label2;
        internal virtual UltraLabel Label2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label2 != null)
                {
                    _Label2.DragEnter -= Label2_DragEnter;
                    _Label2.DragLeave -= Label2_DragLeave;
                    _Label2.DragDrop -= Label2_DragDrop;
                }

                _Label2 = value;
                if (_Label2 != null)
                {
                    _Label2.DragEnter += Label2_DragEnter;
                    _Label2.DragLeave += Label2_DragLeave;
                    _Label2.DragDrop += Label2_DragDrop;
                }
            }
        }

        private UltraButton _Button3;
        internal virtual UltraButton Button3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Same rewiring as the label setters, so Button3_Click follows whichever button is
                // assigned.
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

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            _GroupBox1 = new UltraGroupBox();
            _Label1 = new UltraLabel();
            _Label1.DragEnter += Label1_DragEnter;
            _Label1.DragLeave += Label1_DragLeave;
            _Label1.DragDrop += Label1_DragDrop;
            _GroupBox2 = new UltraGroupBox();
            _Label2 = new UltraLabel();
            _Label2.DragEnter += Label2_DragEnter;
            _Label2.DragLeave += Label2_DragLeave;
            _Label2.DragDrop += Label2_DragDrop;
            _Button3 = new UltraButton();
            _Button3.Click += Button3_Click;
            _GroupBox1.SuspendLayout();
            _GroupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // GroupBox1
            // 
            this._GroupBox1.Controls.Add(this._Label1);
            this._GroupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GroupBox1.Location = new System.Drawing.Point(8, 12);
            this._GroupBox1.Name = "_GroupBox1";
            this._GroupBox1.Size = new System.Drawing.Size(220, 140);
            this._GroupBox1.TabIndex = 0;
            this._GroupBox1.TabStop = false;
            this._GroupBox1.Text = "Driving From";
            // 
            // Label1
            // 
            this._Label1.AllowDrop = true;
            this._Label1.Location = new System.Drawing.Point(20, 20);
            this._Label1.Name = "_Label1";
            this._Label1.Size = new System.Drawing.Size(192, 112);
            this._Label1.TabIndex = 0;
            this._Label1.Text = "Drag a location to this area";
            // 
            // GroupBox2
            // 
            this._GroupBox2.Controls.Add(this._Label2);
            this._GroupBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GroupBox2.Location = new System.Drawing.Point(232, 12);
            this._GroupBox2.Name = "_GroupBox2";
            this._GroupBox2.Size = new System.Drawing.Size(220, 140);
            this._GroupBox2.TabIndex = 1;
            this._GroupBox2.TabStop = false;
            this._GroupBox2.Text = "Driving To";
            // 
            // Label2
            // 
            this._Label2.AllowDrop = true;
            this._Label2.Location = new System.Drawing.Point(20, 20);
            this._Label2.Name = "_Label2";
            this._Label2.Size = new System.Drawing.Size(192, 108);
            this._Label2.TabIndex = 1;
            this._Label2.Text = "Drag a location to this area";
            // 
            // Button3
            // 
            this._Button3.Location = new System.Drawing.Point(350, 156);
            this._Button3.Name = "_Button3";
            this._Button3.Size = new System.Drawing.Size(102, 18);
            this._Button3.TabIndex = 22;
            this._Button3.Text = "Get Directions";
            // 
            // DrivingDirections
            // 
            this.AcceptButton = this._Button3;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(460, 179);
            this.Controls.Add(this._Button3);
            this.Controls.Add(this._GroupBox2);
            this.Controls.Add(this._GroupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DrivingDirections";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DrivingDirections";
            this._GroupBox1.ResumeLayout(false);
            this._GroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Handlers are wired in InitializeComponent, so the Synchronized setters are not used
        /// during construction.
        /// </summary>
        public DrivingDirections() : base()
        {
            // Hooking Closing lets Me_Closing move focus back to the owner when the window closes.
            Closing += Me_Closing;

            this.InitializeComponent();
            // This has to come after InitializeComponent, because LoadLocation writes to Label1
            // and GroupBox1.Tag.
            LoadLocation("From", subs.GetMyCompanyID());
        }

        /// <summary>
        /// Type selects the side, "To" or "From". Any other value, including null (mapped to ""),
        /// runs the query but changes nothing. If the query returns no row, the label and Tag keep
        /// their earlier values.
        /// </summary>
        public void LoadLocation(string Type, int LocationID)
        {
            SqlConnection Conn = new SqlConnection(Functions.ADONet);
            SqlCommand Cmd = new SqlCommand();
            SqlDataReader RS;

            Cmd.Connection = Conn;
            Conn.Open();
            // The query text is the procedure name followed by the ID, for example
            // "LoadCompanyInfo 17".
            Cmd.CommandText = "LoadCompanyInfo " + LocationID.ToString();
            // SingleRow means at most the first row is used, so only one Read is done.
            RS = Cmd.ExecuteReader(CommandBehavior.SingleRow);
            if (RS.Read())
            {
                switch (Type ?? "")
                {
                    case "To":
                        {
                            // The Tag holds the address in query form for the directions link:
                            // spaces become "+" and the parts are joined by "+", so "12 Main St",
                            // "Springfield", "IL" gives "12+Main+St+Springfield+IL". As with the
                            // label text, each field is joined with "" first, so a DBNull field
                            // becomes empty text.
                            GroupBox2.Tag = Strings.Replace(Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(RS["Address"], ""))) + "+" + Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(RS["City"], ""))) + "+" + Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(RS["State"], ""))), " ", "+");
                            // Shows the record on four lines: company, location name, street
                            // address, then "City, ST Zip". Each field is right-trimmed first, so
                            // padded values don't leave gaps before the comma or the zip.
                            Label2.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(RS["CompanyName"], ""))) + "\r\n" + Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(RS["LocationName"], ""))) + "\r\n" + Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(RS["Address"], ""))) + "\r\n" + Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(RS["City"], ""))) + ", " + Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(RS["State"], ""))) + " " + Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(RS["ZipCode"], "")));
                            break;
                        }

                    case "From":
                        {
                            // Same query-form address as the "To" case, stored on the From group
                            // box for the saddr part of the link.
                            GroupBox1.Tag = Strings.Replace(Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(RS["Address"], ""))) + "+" + Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(RS["City"], ""))) + "+" + Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(RS["State"], ""))), " ", "+");
                            Label1.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(RS["CompanyName"], ""))) + "\r\n" + Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(RS["LocationName"], ""))) + "\r\n" + Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(RS["Address"], ""))) + "\r\n" + Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(RS["City"], ""))) + ", " + Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(RS["State"], ""))) + " " + Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(RS["ZipCode"], "")));
                            break;
                        }
                }
            }

            // The reader is closed before the connection it runs on.
            RS.Close();
            Conn.Close();
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            // The link puts GroupBox1.Tag after saddr= and GroupBox2.Tag after daddr=. For
            // example, "1+Oak+Ave+Dayton+OH" and "12+Main+St+Springfield+IL" give
            // saddr=1+Oak+Ave+Dayton+OH&daddr=12+Main+St+Springfield+IL.
            subs.CreateALink("http", Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("http://maps.google.com/maps?f=d&hl=en&geocode=&time=&date=&ttype=&saddr=", GroupBox1.Tag), "&daddr="), GroupBox2.Tag)), "Directions");
            // The form closes as soon as the link has been handed off.
            Close();
        }

        private void Label1_DragEnter(object sender, DragEventArgs e)
        {
            // Only text payloads are considered. Anything else gets no drop effect and a white
            // label.
            if (e.Data.GetDataPresent(DataFormats.Text) == true)
            {
                // Only the last three characters are checked. For "42cmp", Right returns "cmp" and
                // the label turns gold. Text ending in anything else matches no case, so neither
                // Effect nor the colour is set here.
                switch (Strings.Right(Conversions.ToString(e.Data.GetData(DataFormats.Text, true)), 3) ?? "") // Dragging company
                {
                    case "cmp":
                        {
                            e.Effect = DragDropEffects.Copy;
                            Label1.BackColor = Color.Gold;
                            break;
                        }
                }
            }
            else
            {
                e.Effect = DragDropEffects.None;
                Label1.BackColor = Color.White;

            }
        }

        /// <summary>
        /// Mirrors Label1_DragEnter for the "Driving To" label.
        /// </summary>
        private void Label2_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.Text) == true)
            {
                switch (Strings.Right(Conversions.ToString(e.Data.GetData(DataFormats.Text, true)), 3) ?? "") // Dragging company
                {
                    case "cmp":
                        {
                            e.Effect = DragDropEffects.Copy;
                            Label2.BackColor = Color.Gold;
                            break;
                        }
                }
            }
            else
            {
                e.Effect = DragDropEffects.None;
                Label2.BackColor = Color.White;

            }
        }

        private void Label1_DragLeave(object sender, EventArgs e)
        {
            // Resets the highlight from DragEnter to the form's own background colour, not to the
            // white set for non-text data.
            Label1.BackColor = BackColor;
        }

        private void Label2_DragLeave(object sender, EventArgs e)
        {
            Label2.BackColor = BackColor;
        }

        private void Label1_DragDrop(object sender, DragEventArgs e)
        {
            // Val reads the leading number of the dropped text and stops at the first character it
            // can't parse. So "42cmp" gives 42, which is rounded and loaded as the "From"
            // location.
            LoadLocation("From", (int)Math.Round(Conversion.Val(e.Data.GetData(DataFormats.Text, true))));
            Label1.BackColor = BackColor;
        }

        private void Label2_DragDrop(object sender, DragEventArgs e)
        {
            // Same parsing as the From drop, for example "42cmp" gives 42. The result fills the
            // "To" side, and that side is needed for the daddr part of the link.
            LoadLocation("To", (int)Math.Round(Conversion.Val(e.Data.GetData(DataFormats.Text, true))));
            Label2.BackColor = BackColor;
        }

        /// <summary>
        /// Moves focus back to the owning window as this one closes.
        /// </summary>
        private void Me_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                // Any exception is swallowed, including the case where no Owner was set, so
                // closing is never blocked by this step.
                Owner.Focus();
            }

            catch (Exception)
            {
            }
        }
    }
}
