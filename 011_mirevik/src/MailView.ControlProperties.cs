/*
 * Exposes the MailView form's labels and button as virtual properties, each reading or writing a
 * private backing field. Every accessor is marked Synchronized, so a get or set holds a lock for
 * as long as it runs. The label properties only store the value. The Button1 setter also moves the
 * Click subscription for Button1_Click from the old button to the new one, so assigning the
 * control wires up its click handling as a side effect.
 */
using DevExpress.XtraEditors;
using Infragistics.Win.Misc;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Windows.Forms;

namespace mirevik
{
    public partial class MailView : Form
    {
        /// <summary>
        /// The getter returns the backing field and the setter overwrites it without touching any
        /// events, so replacing this label attaches no handlers.
        /// </summary>
        internal virtual UltraLabel lbTo
        {
            // Synchronized on an instance accessor locks on the MailView instance itself, so
            // concurrent calls to any of these getters or setters wait on that one lock.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._lbTo;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._lbTo = value;
            }
        }

        internal virtual UltraLabel UltraLabel6
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._UltraLabel6;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._UltraLabel6 = value;
            }
        }

        internal virtual UltraLabel UltraLabel8
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._UltraLabel8;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._UltraLabel8 = value;
            }
        }

        internal virtual UltraLabel lbSubject
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._lbSubject;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._lbSubject = value;
            }
        }

        internal virtual UltraLabel lblFrom
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._lblFrom;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._lblFrom = value;
            }
        }

        internal virtual UltraLabel UltraLabel3
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._UltraLabel3;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._UltraLabel3 = value;
            }
        }

        /// <summary>
        /// Assigning through this property is what attaches Button1_Click; writing the backing
        /// field directly would leave the new button without that handler.
        /// </summary>
        internal virtual UltraButton Button1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._Button1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Unsubscribing from the outgoing button first stops it from still raising
                // Button1_Click after it is replaced; assigning the same button again removes and
                // re-adds the one subscription rather than doubling it.
                if (this._Button1 != null)
                {
                    this._Button1.Click -= this.Button1_Click;
                }
                // A null value is accepted: the old button is detached above, and the null check
                // below then skips subscribing, so no handler remains attached.
                this._Button1 = value;
                if (this._Button1 != null)
                {
                    this._Button1.Click += this.Button1_Click;
                }
            }
        }
    }
}
