/*
 * Exposes the tab page controls, panels and a label of this user control through properties over
 * backing fields. Each accessor carries the Synchronized attribute. Only the label's setter does
 * more than store the value: it moves the Click handler from the old label to the new one.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

namespace mirevik
{
	public partial class ServiceAgreements : UserControl
	{
		internal virtual Infragistics.Win.Misc.UltraLabel LinkLabel2
		{
			// On an instance member, Synchronized takes a lock on this control for the call, so
			// accessors of these properties run one at a time per instance.
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _LinkLabel2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Detach from the label being replaced first, so it no longer calls
				// LinkLabel2_Click. Assigning the same label twice still leaves exactly one
				// subscription.
				if (_LinkLabel2 != null)
				{
					_LinkLabel2.Click -= LinkLabel2_Click;
				}

				_LinkLabel2 = value;
				if (_LinkLabel2 != null)
				{
					_LinkLabel2.Click += LinkLabel2_Click;
				}
			}
		}

		/// <summary>
		/// These setters only store the reference and wire no events.
		/// </summary>
		internal virtual UltraTabPageControl UltraTabPageControl3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraTabPageControl3;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraTabPageControl3 = value;
			}
		}

		internal virtual Panel pnlTickets
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _pnlTickets;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pnlTickets = value;
			}
		}

		internal virtual UltraTabPageControl UltraTabPageControl4
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraTabPageControl4;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraTabPageControl4 = value;
			}
		}

		internal virtual Panel pnlPM
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _pnlPM;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pnlPM = value;
			}
		}

		internal virtual UltraTabPageControl UltraTabPageControl5
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraTabPageControl5;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraTabPageControl5 = value;
			}
		}

		internal virtual Panel pnlHelpDesk
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _pnlHelpDesk;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pnlHelpDesk = value;
			}
		}
	}
}
