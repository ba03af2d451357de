/*
 * Shows one mail message. Labels in a top panel hold the sender, recipients, copies and subject,
 * and a rich text box below holds the body. Callers fill it through the public From, Recipient,
 * Cc, Subject and Body properties, whose setters store the string and write it at once into the
 * matching control. Setting Attach to a non-null Outlook Attachments collection shows a hidden
 * button. Clicking that button builds a context menu of attachment file names, and picking a name
 * finds that attachment and opens it in a MailAttachmentHandler window.
 */
using Microsoft.Office.Interop.Outlook;

namespace mirevik
{
	
	public class MailPreviewPane : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Owns the image list created in InitializeComponent, so disposing the container releases
		/// it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel _Panel4;
		private Infragistics.Win.Misc.UltraLabel _Label3;
		private Infragistics.Win.Misc.UltraLabel _Label4;
		private Infragistics.Win.Misc.UltraLabel _Label1;
		private Infragistics.Win.Misc.UltraLabel _lbFrom;
		private Infragistics.Win.Misc.UltraLabel _lbSubject;
		private Infragistics.Win.Misc.UltraLabel _lbTo;
		private Infragistics.Win.Misc.UltraLabel _lbCC;
		private Infragistics.Win.Misc.UltraLabel _Label2;
		private System.Windows.Forms.RichTextBox _rtbView;
		private Infragistics.Win.Misc.UltraButton _Button1;
		private System.Windows.Forms.ImageList _ImageList1;
		private string _from;
		private string _to;
		private string _cc;
		private string _subject;
		private string _body;
		/// <summary>
		/// Holds the Outlook collection so the button's menu builder and the menu-click handler
		/// walk the same attachments; null means there is nothing to offer.
		/// </summary>
		private Microsoft.Office.Interop.Outlook.Attachments _attachments;

		public MailPreviewPane()
		{
			InitializeComponent();
		}

		// UserControl overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// The component container is released only on the explicit dispose path, not from a
			// finalizer.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

        internal virtual System.Windows.Forms.Panel Panel4
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Panel4;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Panel4 = value;
            }
        }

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

        internal virtual Infragistics.Win.Misc.UltraLabel lbFrom
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _lbFrom;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbFrom = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lbSubject
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _lbSubject;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbSubject = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lbTo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _lbTo;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbTo = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lbCC
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _lbCC;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbCC = value;
            }
        }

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

        internal virtual System.Windows.Forms.RichTextBox rtbView
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _rtbView;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _rtbView = value;
            }
        }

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
                // Unhooking the old button before hooking the new one keeps each button to a
                // single Click subscription when Button1 is reassigned. InitializeComponent writes
                // the field directly and subscribes there itself, so this setter runs only when
                // code assigns the property.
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

        internal virtual System.Windows.Forms.ImageList ImageList1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _ImageList1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ImageList1 = value;
            }
        }

        /// <summary>
        /// Builds the control tree. The panel is docked at the top with a height of 42, and the
        /// body box starts at y 47 just below it. The attachment button starts hidden until Attach
        /// is set. The To and Cc labels stretch with the width, while the button stays pinned to
        /// the top right. The button's image comes from the image list loaded out of the resource
        /// stream.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MailPreviewPane));
			this._Panel4 = new System.Windows.Forms.Panel();
			this._Button1 = new Infragistics.Win.Misc.UltraButton();
			this._Button1.Click += new System.EventHandler(this.Button1_Click);
			this._ImageList1 = new System.Windows.Forms.ImageList(this.components);
			this._Label3 = new Infragistics.Win.Misc.UltraLabel();
			this._Label4 = new Infragistics.Win.Misc.UltraLabel();
			this._Label1 = new Infragistics.Win.Misc.UltraLabel();
			this._lbFrom = new Infragistics.Win.Misc.UltraLabel();
			this._lbSubject = new Infragistics.Win.Misc.UltraLabel();
			this._lbTo = new Infragistics.Win.Misc.UltraLabel();
			this._lbCC = new Infragistics.Win.Misc.UltraLabel();
			this._Label2 = new Infragistics.Win.Misc.UltraLabel();
			this._rtbView = new System.Windows.Forms.RichTextBox();
			this._Panel4.SuspendLayout();
			this.SuspendLayout();
			this._Panel4.Controls.Add(this._Button1);
			this._Panel4.Controls.Add(this._Label3);
			this._Panel4.Controls.Add(this._Label4);
			this._Panel4.Controls.Add(this._Label1);
			this._Panel4.Controls.Add(this._lbFrom);
			this._Panel4.Controls.Add(this._lbSubject);
			this._Panel4.Controls.Add(this._lbTo);
			this._Panel4.Controls.Add(this._lbCC);
			this._Panel4.Controls.Add(this._Label2);
			this._Panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this._Panel4.Location = new System.Drawing.Point(0, 0);
			this._Panel4.Name = "_Panel4";
			this._Panel4.Size = new System.Drawing.Size(488, 42);
			this._Panel4.TabIndex = 6;
			this._Button1.Anchor = ((System.Windows.Forms.AnchorStyles) (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this._Button1.ImageList = this._ImageList1;
			this._Button1.Location = new System.Drawing.Point(458, 4);
			this._Button1.Name = "_Button1";
			this._Button1.Size = new System.Drawing.Size(26, 24);
			this._Button1.TabIndex = 4;
			this._Button1.Visible = false;
			this._ImageList1.ImageStream = (System.Windows.Forms.ImageListStreamer) (resources.GetObject("ImageList1.ImageStream"));
			this._ImageList1.TransparentColor = System.Drawing.Color.Magenta;
			this._ImageList1.Images.SetKeyName(0, "");
			this._Label3.Font = new System.Drawing.Font("Tahoma", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this._Label3.Location = new System.Drawing.Point(246, 8);
			this._Label3.Name = "_Label3";
			this._Label3.Size = new System.Drawing.Size(24, 12);
			this._Label3.TabIndex = 3;
			this._Label3.Text = "To:";
			this._Label4.Font = new System.Drawing.Font("Tahoma", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this._Label4.Location = new System.Drawing.Point(246, 26);
			this._Label4.Name = "_Label4";
			this._Label4.Size = new System.Drawing.Size(24, 12);
			this._Label4.TabIndex = 3;
			this._Label4.Text = "Cc:";
			this._Label1.Font = new System.Drawing.Font("Tahoma", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this._Label1.Location = new System.Drawing.Point(6, 8);
			this._Label1.Name = "_Label1";
			this._Label1.Size = new System.Drawing.Size(54, 12);
			this._Label1.TabIndex = 3;
			this._Label1.Text = "From:";
			this._lbFrom.Font = new System.Drawing.Font("Tahoma", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this._lbFrom.Location = new System.Drawing.Point(62, 8);
			this._lbFrom.Name = "_lbFrom";
			this._lbFrom.Size = new System.Drawing.Size(182, 12);
			this._lbFrom.TabIndex = 3;
			this._lbSubject.Font = new System.Drawing.Font("Tahoma", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this._lbSubject.Location = new System.Drawing.Point(62, 26);
			this._lbSubject.Name = "_lbSubject";
			this._lbSubject.Size = new System.Drawing.Size(182, 12);
			this._lbSubject.TabIndex = 3;
			this._lbTo.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._lbTo.Font = new System.Drawing.Font("Tahoma", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this._lbTo.Location = new System.Drawing.Point(272, 8);
			this._lbTo.Name = "_lbTo";
			this._lbTo.Size = new System.Drawing.Size(182, 12);
			this._lbTo.TabIndex = 3;
			this._lbCC.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._lbCC.Font = new System.Drawing.Font("Tahoma", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this._lbCC.Location = new System.Drawing.Point(272, 26);
			this._lbCC.Name = "_lbCC";
			this._lbCC.Size = new System.Drawing.Size(182, 12);
			this._lbCC.TabIndex = 3;
			this._Label2.Font = new System.Drawing.Font("Tahoma", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this._Label2.Location = new System.Drawing.Point(6, 26);
			this._Label2.Name = "_Label2";
			this._Label2.Size = new System.Drawing.Size(54, 12);
			this._Label2.TabIndex = 3;
			this._Label2.Text = "Subject:";
			this._rtbView.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._rtbView.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this._rtbView.Font = new System.Drawing.Font("Courier New", 10f);
			this._rtbView.Location = new System.Drawing.Point(0, 47);
			this._rtbView.Name = "_rtbView";
			this._rtbView.Size = new System.Drawing.Size(488, 272);
			this._rtbView.TabIndex = 5;
			this._rtbView.Text = "";
			this.Controls.Add(this._Panel4);
			this.Controls.Add(this._rtbView);
			this.Name = "MailPreviewPane";
			this.Size = new System.Drawing.Size(488, 320);
			this._Panel4.ResumeLayout(false);
			this.ResumeLayout(false);
        }

        public string From
        {
            get { return _from; }
			set
			{
				_from = value;
				// The label is written immediately, so this needs InitializeComponent to have run,
				// which the constructor ensures; Recipient, Cc and Subject work the same way.
				lbFrom.Text = _from;
			}
        }

        public string Recipient
        {
            get { return _to; }
			set
			{
				_to = value;
				lbTo.Text = _to;
			}
        }

        public string Cc
        {
            get { return _cc; }
			set
			{
				_cc = value;
				lbCC.Text = _cc;
			}
        }

        public string Subject
        {
            get { return _subject; }
			set
			{
				_subject = value;
				lbSubject.Text = _subject;
			}
        }

        public string Body
        {
            get { return _body; }
			set
			{
				_body = value;
				// The body is tried as RTF first. Assigning text that is not valid RTF to
				// RichTextBox.Rtf throws, and the bare catch then shows the same string as plain
				// text, so plain-text bodies still display.
				try
				{
					rtbView.Rtf = _body;
				}
				catch
				{
					rtbView.Text = _body;
				}
			}
        }

        public Microsoft.Office.Interop.Outlook.Attachments Attach
        {
            get { return _attachments; }
            set
            {
                _attachments = value;
                // Visibility follows only null versus non-null: an empty collection still shows
                // the button, and its menu then has no items.
                if (_attachments != null)
                {
                    Button1.Visible = true;
                }
                else
                {
                    Button1.Visible = false;
                }
            }
        }

        /// <summary>
        /// Builds a fresh menu on every click. Outlook collections are indexed from 1, so the loop
        /// runs from 1 through Count inclusive. Each item's text is the attachment's file name, and
        /// AttachmentMenuClick later uses that text as the key to find the attachment again.
        /// </summary>
        private void Button1_Click(object sender, System.EventArgs e)
        {
			System.Windows.Forms.ContextMenu cm = new System.Windows.Forms.ContextMenu();
			int i;
			for (i = 1; i <= _attachments.Count; i++) {
				System.Windows.Forms.MenuItem mi = new System.Windows.Forms.MenuItem();
				mi.Text = _attachments[i].FileName;
				mi.Click += AttachmentMenuClick;
				cm.MenuItems.Add(mi);
			}
			
			// The menu is shown at a point taken relative to the button control.
			cm.Show(Button1, Button1.Location);
		}

        /// <summary>
        /// Finds the clicked attachment by comparing the menu text with each file name. A null on
        /// either side is treated as an empty string, so they compare equal. If two attachments
        /// share a file name, the first one in collection order always wins. When nothing matches,
        /// the click does nothing.
        /// </summary>
        private void AttachmentMenuClick(object sender, System.EventArgs e)
        {
			int i;
			string s = ((System.Windows.Forms.MenuItem) sender).Text;
			Microsoft.Office.Interop.Outlook.Attachment found = null;
			Microsoft.Office.Interop.Outlook.Attachment a = null;
			for (i = 1; i <= _attachments.Count; i++) {
				a = _attachments[i];
				if ((s ?? "") == (a.FileName ?? "")) {
					found = a;
					break;
				}
			}
			if (found != null) {
				// Each pick opens a new handler window, so choosing the same name twice gives two
				// windows.
				mirevik.MailAttachmentHandler ATT = new mirevik.MailAttachmentHandler(found);
				ATT.Show();
			}
		}
    }
}
