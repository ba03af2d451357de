/*
 * A Windows Forms user control that composes a text message from a phone number split across three
 * boxes, a carrier picked from a combo, a subject and a body, and sends it as a plain-text Outlook
 * mail item. Typing moves focus forward: three digits in the first box, three in the second, then
 * four in the third opens the carrier list. The send button checks the carrier and the box lengths
 * first, then builds the recipient address from the digits and the carrier's value and sends
 * through the shared Outlook application in Functions.olApp. After sending, the public initiatedby
 * field decides whether the hosting form closes or focus returns to the subject.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Office.Interop.Outlook;
using Infragistics.Win;

namespace mirevik
{
    public class SMSTypeChooser : System.Windows.Forms.UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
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

         private Infragistics.Win.Misc.UltraLabel _UltraLabel1;
         internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1
         {
             [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
             get
             {
                 return _UltraLabel1;
             }
             [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
             set
             {
                 _UltraLabel1 = value;
             }
         }

         private Infragistics.Win.UltraWinEditors.UltraTextEditor _Num1;
          /// <summary>
          /// The setter takes the TextChanged handler off the old editor before storing the new
          /// one, so swapping editors never leaves two subscriptions. The same pattern is used for
          /// Num2, Num3 and btnSend. Every accessor is marked Synchronized, so each get or set
          /// locks on this instance.
          /// </summary>
          internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor Num1
          {
              [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
              get
              {
                  return _Num1;
              }
              [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
              set
              {
                  if (_Num1 != null)
                  {
                      _Num1.TextChanged -= num1_TextChanged;
                  }
                  _Num1 = value;
                  if (_Num1 != null)
                  {
                      _Num1.TextChanged += num1_TextChanged;
                  }
              }
          }

         private Infragistics.Win.UltraWinEditors.UltraTextEditor _Num2;
          internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor Num2
          {
              [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
              get
              {
                  return _Num2;
              }
              [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
              set
              {
                  if (_Num2 != null)
                  {
                      _Num2.TextChanged -= num2_TextChanged;
                  }
                  _Num2 = value;
                  if (_Num2 != null)
                  {
                      _Num2.TextChanged += num2_TextChanged;
                  }
              }
          }

         private Infragistics.Win.UltraWinEditors.UltraTextEditor _Num3;
          internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor Num3
          {
              [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
              get
              {
                  return _Num3;
              }
              [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
              set
              {
                  if (_Num3 != null)
                  {
                      _Num3.TextChanged -= num3_TextChanged;
                  }
                  _Num3 = value;
                  if (_Num3 != null)
                  {
                      _Num3.TextChanged += num3_TextChanged;
                  }
              }
          }

         private Infragistics.Win.Misc.UltraLabel _UltraLabel2;
         internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel2
         {
             [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
             get
             {
                 return _UltraLabel2;
             }
             [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
             set
             {
                 _UltraLabel2 = value;
             }
         }

         private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox3;
         internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox3
         {
             [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
             get
             {
                 return _AxAeEntryBox3;
             }
             [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
             set
             {
                 _AxAeEntryBox3 = value;
             }
         }

         private Infragistics.Win.Misc.UltraLabel _UltraLabel3;
         internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel3
         {
             [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
             get
             {
                 return _UltraLabel3;
             }
             [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
             set
             {
                 _UltraLabel3 = value;
             }
         }

         private Infragistics.Win.Misc.UltraButton _btnSend;
          internal virtual Infragistics.Win.Misc.UltraButton btnSend
          {
              [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
              get
              {
                  return _btnSend;
              }
              [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
              set
              {
                  if (_btnSend != null)
                  {
                      _btnSend.Click -= btnSend_Click;
                  }
                  _btnSend = value;
                  if (_btnSend != null)
                  {
                      _btnSend.Click += btnSend_Click;
                  }
              }
          }
         /// <summary>
         /// Read only in btnSend_Click: a value above zero closes the parent form after a send,
         /// while zero or any negative value keeps the control open for another message.
         /// </summary>
         public short initiatedby = 0;


         private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtSubject;
         internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtSubject
         {
             [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
             get
             {
                 return _txtSubject;
             }
             [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
             set
             {
                 _txtSubject = value;
             }
         }

         private Infragistics.Win.Misc.UltraLabel _UltraLabel4;
         internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel4
         {
             [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
             get
             {
                 return _UltraLabel4;
             }
             [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
             set
             {
                 _UltraLabel4 = value;
             }
         }

         private Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntrybox4;
         internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntrybox4
         {
             [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
             get
             {
                 return _AxAeEntrybox4;
             }
             [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
             set
             {
                 _AxAeEntrybox4 = value;
             }
         }
         // NOTE: The following procedure is required by the Windows Form Designer
         // It can be modified using the Windows Form Designer.  
         // Do not modify it using the code editor.
         [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            _UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            _Num1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _Num1.TextChanged += new EventHandler(num1_TextChanged);
            _Num2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _Num2.TextChanged += new EventHandler(num2_TextChanged);
            _Num3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _Num3.TextChanged += new EventHandler(num3_TextChanged);
            _UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            _AxAeEntrybox4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _AxAeEntryBox3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            _btnSend = new Infragistics.Win.Misc.UltraButton();
            _btnSend.Click += new EventHandler(btnSend_Click);
            _txtSubject = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(_Num1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_Num2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_Num3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_AxAeEntrybox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_AxAeEntryBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_txtSubject)).BeginInit();
            this.SuspendLayout();
            // 
            // _UltraLabel1
            // 
            this._UltraLabel1.Location = new System.Drawing.Point(15, 16);
            this._UltraLabel1.Name = "_UltraLabel1";
            this._UltraLabel1.Size = new System.Drawing.Size(91, 16);
            this._UltraLabel1.TabIndex = 4;
            this._UltraLabel1.Text = "Mobile Number";
            // 
            // _Num1
            // 
            this._Num1.Location = new System.Drawing.Point(112, 12);
            this._Num1.Name = "_Num1";
            this._Num1.Size = new System.Drawing.Size(50, 21);
            this._Num1.TabIndex = 0;
            // 
            // _Num2
            // 
            this._Num2.Location = new System.Drawing.Point(168, 12);
            this._Num2.Name = "_Num2";
            this._Num2.Size = new System.Drawing.Size(50, 21);
            this._Num2.TabIndex = 1;
            // 
            // _Num3
            // 
            this._Num3.Location = new System.Drawing.Point(224, 12);
            this._Num3.Name = "_Num3";
            this._Num3.Size = new System.Drawing.Size(62, 21);
            this._Num3.TabIndex = 2;
            // 
            // _UltraLabel2
            // 
            this._UltraLabel2.Location = new System.Drawing.Point(15, 44);
            this._UltraLabel2.Name = "_UltraLabel2";
            this._UltraLabel2.Size = new System.Drawing.Size(91, 16);
            this._UltraLabel2.TabIndex = 8;
            this._UltraLabel2.Text = "Carrier";
            // 
            // _AxAeEntrybox4
            // 
            this._AxAeEntrybox4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._AxAeEntrybox4.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.StartsWith;
            this._AxAeEntrybox4.Location = new System.Drawing.Point(112, 40);
            this._AxAeEntrybox4.Name = "_AxAeEntrybox4";
            this._AxAeEntrybox4.Size = new System.Drawing.Size(174, 21);
            this._AxAeEntrybox4.TabIndex = 3;
            // 
            // _AxAeEntryBox3
            // 
            this._AxAeEntryBox3.Location = new System.Drawing.Point(112, 95);
            this._AxAeEntryBox3.Multiline = true;
            this._AxAeEntryBox3.Name = "_AxAeEntryBox3";
            this._AxAeEntryBox3.Size = new System.Drawing.Size(267, 85);
            this._AxAeEntryBox3.TabIndex = 5;
            // 
            // _UltraLabel3
            // 
            this._UltraLabel3.Location = new System.Drawing.Point(15, 97);
            this._UltraLabel3.Name = "_UltraLabel3";
            this._UltraLabel3.Size = new System.Drawing.Size(91, 16);
            this._UltraLabel3.TabIndex = 10;
            this._UltraLabel3.Text = "Message";
            // 
            // _btnSend
            // 
            this._btnSend.Location = new System.Drawing.Point(279, 186);
            this._btnSend.Name = "_btnSend";
            this._btnSend.Size = new System.Drawing.Size(98, 23);
            this._btnSend.TabIndex = 6;
            this._btnSend.Text = "Send Message";
            // 
            // _txtSubject
            // 
            this._txtSubject.Location = new System.Drawing.Point(112, 68);
            this._txtSubject.Multiline = true;
            this._txtSubject.Name = "_txtSubject";
            this._txtSubject.Size = new System.Drawing.Size(267, 21);
            this._txtSubject.TabIndex = 4;
            // 
            // _UltraLabel4
            // 
            this._UltraLabel4.Location = new System.Drawing.Point(15, 70);
            this._UltraLabel4.Name = "_UltraLabel4";
            this._UltraLabel4.Size = new System.Drawing.Size(91, 16);
            this._UltraLabel4.TabIndex = 12;
            this._UltraLabel4.Text = "Subject";
            // 
            // SMSTypeChooser
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(_txtSubject);
            this.Controls.Add(_UltraLabel4);
            this.Controls.Add(_btnSend);
            this.Controls.Add(_AxAeEntryBox3);
            this.Controls.Add(_UltraLabel3);
            this.Controls.Add(_AxAeEntrybox4);
            this.Controls.Add(_UltraLabel2);
            this.Controls.Add(_Num3);
            this.Controls.Add(_Num2);
            this.Controls.Add(_Num1);
            this.Controls.Add(_UltraLabel1);
            this.Name = "SMSTypeChooser";
            this.Size = new System.Drawing.Size(385, 214);
            ((System.ComponentModel.ISupportInitialize)(_Num1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_Num2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_Num3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_AxAeEntrybox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_AxAeEntryBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_txtSubject)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #region Toolscripts
        /// <summary>
        /// InitializeComponent must run first because it creates the combo that LoadSMSCarriers
        /// receives. Index 0 is then preselected, so the carrier check in btnSend_Click passes
        /// unless the selection is cleared.
        /// </summary>
        public SMSTypeChooser() : base()
        {
            this.InitializeComponent();
            ddlists.LoadSMSCarriers(this.AxAeEntrybox4);
            this.AxAeEntrybox4.SelectedIndex = 0;
        }

        #endregion



        /// <summary>
        /// Focus moves on only when the length becomes exactly 3. Typing a fourth character does
        /// not fire it again, and deleting back to 3 moves focus once more.
        /// </summary>
        private void num1_TextChanged(object sender, EventArgs e)
        {
            if (Strings.Len(this.Num1.Text) == 3)
            {
                this.Num2.Focus();
            }
        }

        private void num2_TextChanged(object sender, EventArgs e)
        {
            if (Strings.Len(this.Num2.Text) == 3)
            {
                this.Num3.Focus();
            }
        }

        /// <summary>
        /// The last group needs exactly 4 characters, for example "4567". Focus then jumps to the
        /// carrier combo and opens its list so a carrier can be picked straight away.
        /// </summary>
        private void num3_TextChanged(object sender, EventArgs e)
        {
            if (Strings.Len(this.Num3.Text) == 4)
            {
                this.AxAeEntrybox4.Focus();
                this.AxAeEntrybox4.DroppedDown = true;
            }
        }

        /// <summary>
        /// The carrier is checked before the text boxes, so if both are missing only the carrier
        /// message is shown. Nothing is sent until both checks pass.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            if (this.AxAeEntrybox4.SelectedIndex == -1)
            {
                Microsoft.VisualBasic.Interaction.MsgBox("You must supply a carrier to continue", MsgBoxStyle.OkOnly);
            }
            else if (this.Num1.TextLength < 3 | this.Num2.TextLength < 3 | this.Num3.TextLength < 4 | this.AxAeEntryBox3.TextLength == 0)
            {
                // Shown when any number group is shorter than 3, 3 or 4 characters or the message
                // body is empty. Longer groups pass, and the subject is not checked, so an empty
                // subject is allowed. The single | evaluates all four conditions.
                Microsoft.VisualBasic.Interaction.MsgBox("All text boxes must be filled out to send the sms message", MsgBoxStyle.OkOnly);
            }
            else
            {
                // Functions.olApp is used as the Outlook Application, and CreateItem with
                // olMailItem returns a new unsent mail item.
                Microsoft.Office.Interop.Outlook.MailItem My_Mail = (Microsoft.Office.Interop.Outlook.MailItem)Functions.olApp.CreateItem(OlItemType.olMailItem);

                // The three groups are joined as strings and the carrier's Value is appended
                // through ConcatenateObject. For example, "555" + "123" + "4567" gives
                // "5551234567", which is followed by whatever text the selected carrier's value
                // holds.
                string sSendToAddress = Conversions.ToString(Operators.ConcatenateObject((this.Num1.Text + this.Num2.Text) + this.Num3.Text, this.AxAeEntrybox4.Value));
                My_Mail.Recipients.Add(sSendToAddress);
                My_Mail.Subject = this.txtSubject.Text;

                My_Mail.Body = this.AxAeEntryBox3.Text;
                // Plain format keeps the body as raw text without HTML markup.
                My_Mail.BodyFormat = OlBodyFormat.olFormatPlain;
                My_Mail.Send();
                // Only the subject and the message are cleared. The number and the carrier stay
                // filled, so another message can go to the same recipient.
                this.txtSubject.Text = "";
                this.AxAeEntryBox3.Text = "";
                if(this.initiatedby > 0)
                {
                    // ParentForm is the form that hosts this control, so the whole hosting window
                    // closes, not just this control.
                    ParentForm.Close();
                }
                else
                {
                    this.txtSubject.Focus();
                }
                    

            }
        }
    }

}
