using System;
using System.Windows.Forms;
using DevExpress.XtraRichEdit;
using Microsoft.Office.Interop.Outlook;

namespace mirevik
{
    /// <summary>
    /// The Outlook compose window of the mail view: To, CC and subject boxes and an HTML body over the
    /// mail item it is given (new, reply, reply-all or forward, as the caller has prepared it); Send
    /// writes the boxes back into the item and sends it through Outlook.
    /// </summary>
    public class MailItemSend : UserControl
    {
        private readonly MailItem mail;
        internal TextBox radTo = new TextBox { Dock = DockStyle.Top };
        internal TextBox radCC = new TextBox { Dock = DockStyle.Top };
        internal TextBox txtSubject = new TextBox { Dock = DockStyle.Top };
        internal RichEditControl txtBody = new RichEditControl { Dock = DockStyle.Fill };
        // The project the caller files the message under (the lead and contact screens set it).
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor TextCombobox2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor { Dock = DockStyle.Top };

        public MailItemSend(MailItem mailItem) : this(mailItem, 0, -1) { }

        public MailItemSend(MailItem mailItem, int mode) : this(mailItem, mode, -1) { }

        public MailItemSend(MailItem mailItem, int mode, int recordID)
        {
            mail = mailItem;
            var send = new Button { Text = "Send", Dock = DockStyle.Bottom };
            send.Click += (s, e) => Send();
            Controls.Add(txtBody);
            Controls.Add(Labelled("Subject:", txtSubject));
            Controls.Add(Labelled("CC:", radCC));
            Controls.Add(Labelled("To:", radTo));
            Controls.Add(Labelled("Project:", TextCombobox2));
            Controls.Add(send);
            radTo.Text = mail.To ?? "";
            radCC.Text = mail.CC ?? "";
            txtSubject.Text = mail.Subject ?? "";
            txtBody.Document.HtmlText = mail.HTMLBody ?? "";
        }

        private static Control Labelled(string caption, Control box)
        {
            var row = new Panel { Dock = DockStyle.Top, Height = box.Height + 4 };
            box.Dock = DockStyle.Fill;
            row.Controls.Add(box);
            row.Controls.Add(new Label { Text = caption, Dock = DockStyle.Left, Width = 60, TextAlign = System.Drawing.ContentAlignment.MiddleLeft });
            return row;
        }

        private void Send()
        {
            mail.To = radTo.Text;
            mail.CC = radCC.Text;
            mail.Subject = txtSubject.Text;
            mail.HTMLBody = txtBody.Document.HtmlText;
            mail.Send();
            FindForm()?.Close();
        }
    }
}
