/*
 * Exposes the OrderEntry control's child controls through properties backed by private fields, and
 * keeps event subscriptions attached to whichever control instance is currently assigned. Every
 * accessor is marked MethodImplOptions.Synchronized, so each get and each set holds a lock on the
 * OrderEntry instance while it runs. For controls that have handlers, the setter detaches the
 * handler from the outgoing control, stores the new reference, then attaches the handler to it, so
 * the handler follows the property rather than one control object. Labels, panels and the
 * remaining editors and buttons store the reference with no subscriptions.
 */
using Microsoft.Data.SqlClient;
using System.Windows.Forms;

namespace mirevik
{
    public partial class OrderEntry : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Button whose Click runs btnNewOrder_Click. The property is internal virtual, so an
        /// override in a derived class in this assembly replaces this getter and setter, and the
        /// wiring below is skipped unless the override calls the base member.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton btnNewOrder
        {
            // Synchronized on an instance accessor locks the OrderEntry object itself, so this
            // read waits while any other synchronized accessor or a lock on this instance is held.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                // Returns the current backing reference, which is null until the first assignment
                // and after an assignment of null.
                return _btnNewOrder;
            }

            // The whole detach, store and attach sequence runs under one lock on this instance, so
            // another synchronized accessor never sees the field swapped with the handler only
            // half moved. A separate get followed by a set is still two locks, not one atomic
            // step.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // On the first assignment the field is still null, so this branch is skipped.
                // Without the null check, the -= below would throw a NullReferenceException.
                if (_btnNewOrder != null)
                {
                    // Removes the subscription from the outgoing button, so clicking that old
                    // instance after replacement no longer runs btnNewOrder_Click. Removing a
                    // delegate that was never added is a no-op.
                    _btnNewOrder.Click -= btnNewOrder_Click;
                }

                // The field is overwritten only after the old subscription is gone. Storing first
                // would lose the only reference to the old button, and its subscription could then
                // never be removed through this property.
                _btnNewOrder = value;
                // Assigning null leaves the field null with no subscription, so the button is
                // fully disconnected from the handler.
                if (_btnNewOrder != null)
                {
                    // Attaches exactly one subscription. Assigning the same button twice first
                    // removes one subscription and then adds one, so the handler still runs once
                    // per click rather than twice.
                    _btnNewOrder.Click += btnNewOrder_Click;
                }
            }
        }

        /// <summary>
        /// Button whose Click runs btnSaveOrder_Click, using the same move-the-handler pattern. If
        /// button B replaces button A, A loses the handler and B gains it. Clicking A afterwards
        /// therefore saves nothing through this path.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton btnSaveOrder
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _btnSaveOrder;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // The null guard covers the first assignment and any time the property was last
                // set to null.
                if (_btnSaveOrder != null)
                {
                    _btnSaveOrder.Click -= btnSaveOrder_Click;
                }

                // The new button is stored between detach and attach, so the field and the
                // subscription always refer to the same control once the setter returns.
                _btnSaveOrder = value;
                if (_btnSaveOrder != null)
                {
                    // The handler is added only when a non-null button was supplied.
                    _btnSaveOrder.Click += btnSaveOrder_Click;
                }
            }
        }

        /// <summary>
        /// Button whose Click runs btnProcessBOM_Click. The setter keeps at most one subscription
        /// on the current button, provided nothing else in the class adds the same handler
        /// directly.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton btnProcessBOM
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _btnProcessBOM;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_btnProcessBOM != null)
                {
                    // Detaching comes before the field changes. If the order were reversed, the
                    // old button would keep calling btnProcessBOM_Click while the property pointed
                    // elsewhere.
                    _btnProcessBOM.Click -= btnProcessBOM_Click;
                }

                _btnProcessBOM = value;
                if (_btnProcessBOM != null)
                {
                    // Subscribes the newly assigned button, so btnProcessBOM_Click now fires only
                    // for this instance.
                    _btnProcessBOM.Click += btnProcessBOM_Click;
                }
            }
        }
        /// <summary>
        /// Button whose Click runs UltraButton3_Click, wired the same way as the named buttons
        /// above.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton UltraButton3
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraButton3;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_UltraButton3 != null)
                {
                    // Unhooks UltraButton3_Click from the control being replaced.
                    _UltraButton3.Click -= UltraButton3_Click;
                }

                _UltraButton3 = value;
                if (_UltraButton3 != null)
                {
                    // Hooks UltraButton3_Click to the assigned control. A null value leaves it
                    // unhooked.
                    _UltraButton3.Click += UltraButton3_Click;
                }
            }
        }
        /// <summary>
        /// Button whose Click runs btnInvoice_Click. Replacing the button moves the handler, and
        /// setting null removes it.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton btnInvoice
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _btnInvoice;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_btnInvoice != null)
                {
                    // Removes the invoice handler from the previous button instance before the
                    // reference is lost.
                    _btnInvoice.Click -= btnInvoice_Click;
                }

                _btnInvoice = value;
                if (_btnInvoice != null)
                {
                    // Adds the invoice handler to the current button.
                    _btnInvoice.Click += btnInvoice_Click;
                }
            }
        }
        /// <summary>
        /// Button whose Click runs btnPrintOrder_Click, with the same detach, store and attach
        /// order.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton btnPrintOrder
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _btnPrintOrder;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_btnPrintOrder != null)
                {
                    // Unsubscribes the print handler from the outgoing button, so only one button
                    // at a time triggers it.
                    _btnPrintOrder.Click -= btnPrintOrder_Click;
                }

                _btnPrintOrder = value;
                if (_btnPrintOrder != null)
                {
                    // Subscribes the print handler on the new button.
                    _btnPrintOrder.Click += btnPrintOrder_Click;
                }
            }
        }
        /// <summary>
        /// Panel with no event wiring. The setter only stores the reference, so replacing the panel
        /// moves no subscriptions and leaves any handlers added elsewhere on the old panel in
        /// place.
        /// </summary>
        internal virtual Panel pnlGInvList
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                // Returns the stored panel reference, which may be null.
                return _pnlGInvList;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _pnlGInvList = value;
            }
        }

        /// <summary>
        /// Date editor whose getter and setter only read and store the field. No event of this
        /// editor is routed to a handler here.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtOrderbookDate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _dtOrderbookDate;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // A plain store under the instance lock. Nothing is detached from a previous
                // editor.
                _dtOrderbookDate = value;
            }
        }
        /// <summary>
        /// Label reference with a locked plain getter and setter and no subscriptions.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel15
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel15;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel15 = value;
            }
        }
        /// <summary>
        /// Button whose Click runs UltraButton1_Click. This is the only one of the UltraButton1 to
        /// UltraButton6 properties in this class part, alongside UltraButton3, whose setter wires a
        /// handler.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton UltraButton1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraButton1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_UltraButton1 != null)
                {
                    // Detaches UltraButton1_Click from the replaced control.
                    _UltraButton1.Click -= UltraButton1_Click;
                }

                _UltraButton1 = value;
                if (_UltraButton1 != null)
                {
                    // Attaches UltraButton1_Click to the assigned control.
                    _UltraButton1.Click += UltraButton1_Click;
                }
            }
        }
        /// <summary>
        /// Panel reference, stored without wiring.
        /// </summary>
        internal virtual Panel Panel19
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Panel19;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Panel19 = value;
            }
        }
        /// <summary>
        /// Numeric editor with two subscriptions: ValueChanged runs txtTaxRate_TextChanged, and
        /// EditorButtonClick runs txtTaxRate_EditorButtonClick. Both move together when the editor
        /// is replaced.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTaxRate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _txtTaxRate;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_txtTaxRate != null)
                {
                    // Both handlers are detached under the same lock and before the field changes.
                    // The old editor therefore never keeps one handler while losing the other.
                    _txtTaxRate.ValueChanged -= txtTaxRate_TextChanged;
                    _txtTaxRate.EditorButtonClick -= txtTaxRate_EditorButtonClick;
                }

                _txtTaxRate = value;
                if (_txtTaxRate != null)
                {
                    // The handler named txtTaxRate_TextChanged is bound to ValueChanged, not to a
                    // text-change event. It runs when the editor's value changes.
                    _txtTaxRate.ValueChanged += txtTaxRate_TextChanged;
                    // Subscribes the editor-button handler, so clicks on buttons hosted inside
                    // this editor reach txtTaxRate_EditorButtonClick.
                    _txtTaxRate.EditorButtonClick += txtTaxRate_EditorButtonClick;
                }
            }
        }
        /// <summary>
        /// Numeric editor whose ValueChanged runs txtQty_TextChanged.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraNumericEditor txtQty
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _txtQty;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_txtQty != null)
                {
                    // Removes the quantity handler from the previous editor, so value changes
                    // there stop triggering it.
                    _txtQty.ValueChanged -= txtQty_TextChanged;
                }

                _txtQty = value;
                if (_txtQty != null)
                {
                    // Adds the quantity handler to the new editor. Assigning the same editor again
                    // keeps a single subscription.
                    _txtQty.ValueChanged += txtQty_TextChanged;
                }
            }
        }
        /// <summary>
        /// Check editor stored without any subscription, so toggling it triggers nothing through
        /// this property.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPack
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _chkPack;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _chkPack = value;
            }
        }
        /// <summary>
        /// Button whose Click runs ButtonEx9_Click.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton ButtonEx9
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _ButtonEx9;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_ButtonEx9 != null)
                {
                    // Unhooks ButtonEx9_Click from the outgoing control.
                    _ButtonEx9.Click -= ButtonEx9_Click;
                }

                _ButtonEx9 = value;
                if (_ButtonEx9 != null)
                {
                    // Hooks ButtonEx9_Click to the incoming control.
                    _ButtonEx9.Click += ButtonEx9_Click;
                }
            }
        }
        /// <summary>
        /// Button whose Click runs Button3_Click, wired with the same detach-first order.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton Button3
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Button3;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_Button3 != null)
                {
                    _Button3.Click -= Button3_Click;
                }

                _Button3 = value;
                if (_Button3 != null)
                {
                    // Subscribes Button3_Click to the assigned button.
                    _Button3.Click += Button3_Click;
                }
            }
        }
        /// <summary>
        /// Button whose Click runs ButtonEx6_Click.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton ButtonEx6
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _ButtonEx6;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_ButtonEx6 != null)
                {
                    _ButtonEx6.Click -= ButtonEx6_Click;
                }

                _ButtonEx6 = value;
                if (_ButtonEx6 != null)
                {
                    // Subscribes ButtonEx6_Click once to the current button.
                    _ButtonEx6.Click += ButtonEx6_Click;
                }
            }
        }
        /// <summary>
        /// Label reference with no events.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel27
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel27;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel27 = value;
            }
        }
        /// <summary>
        /// Currency editor whose ValueChanged runs txtLineTotal_TextChanged, moved to each newly
        /// assigned editor.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtLineTotal
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _txtLineTotal;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_txtLineTotal != null)
                {
                    // Removes the line-total handler from the replaced editor.
                    _txtLineTotal.ValueChanged -= txtLineTotal_TextChanged;
                }

                _txtLineTotal = value;
                if (_txtLineTotal != null)
                {
                    // Adds the line-total handler, so value changes in the current editor invoke
                    // it.
                    _txtLineTotal.ValueChanged += txtLineTotal_TextChanged;
                }
            }
        }
        /// <summary>
        /// Label reference, plain store.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel26
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel26;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel26 = value;
            }
        }
        /// <summary>
        /// Currency editor whose ValueChanged runs txtTax_TextChanged.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtTax
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _txtTax;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_txtTax != null)
                {
                    // Detaches the tax handler from the old editor before the field is
                    // overwritten.
                    _txtTax.ValueChanged -= txtTax_TextChanged;
                }

                _txtTax = value;
                if (_txtTax != null)
                {
                    // Attaches the tax handler to the current editor.
                    _txtTax.ValueChanged += txtTax_TextChanged;
                }
            }
        }

        /// <summary>
        /// Label reference with no wiring.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel25
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel25;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel25 = value;
            }
        }
        /// <summary>
        /// Label reference with no wiring.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel24
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel24;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel24 = value;
            }
        }

        /// <summary>
        /// Currency editor whose ValueChanged runs txtNonCommIncome_TextChanged.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtNonCommIncome
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _txtNonCommIncome;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_txtNonCommIncome != null)
                {
                    // Removes the handler from the outgoing editor.
                    _txtNonCommIncome.ValueChanged -= txtNonCommIncome_TextChanged;
                }

                _txtNonCommIncome = value;
                if (_txtNonCommIncome != null)
                {
                    // Adds the handler to the incoming editor.
                    _txtNonCommIncome.ValueChanged += txtNonCommIncome_TextChanged;
                }
            }
        }
        /// <summary>
        /// Label reference, plain store.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel23
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel23;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel23 = value;
            }
        }

        /// <summary>
        /// Currency editor stored without a handler. Unlike txtPrice, txtTax, txtLineTotal and
        /// txtNonCommIncome, its value changes are not routed to any method by this setter.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtCommIncome
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _txtCommIncome;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtCommIncome = value;
            }
        }
        /// <summary>
        /// Label reference, plain store.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel22
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel22;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel22 = value;
            }
        }

        /// <summary>
        /// Currency editor whose ValueChanged runs txtPrice_TextChanged. Replacing the editor moves
        /// the handler, and null removes it.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtPrice
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _txtPrice;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_txtPrice != null)
                {
                    // Unsubscribes the price handler from the previous editor.
                    _txtPrice.ValueChanged -= txtPrice_TextChanged;
                }

                _txtPrice = value;
                if (_txtPrice != null)
                {
                    // Subscribes the price handler on the new editor.
                    _txtPrice.ValueChanged += txtPrice_TextChanged;
                }
            }
        }
        /// <summary>
        /// Label reference, plain store.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel21
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel21;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel21 = value;
            }
        }
        /// <summary>
        /// Label reference, plain store.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel20
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel20;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel20 = value;
            }
        }
        /// <summary>
        /// Label reference, plain store.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel19
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel19;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel19 = value;
            }
        }
        /// <summary>
        /// Combo editor stored without subscriptions, so a selection change triggers nothing
        /// through this property.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboUOM
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _cboUOM;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _cboUOM = value;
            }
        }
        /// <summary>
        /// Label reference, plain store.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel18
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel18;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel18 = value;
            }
        }
        /// <summary>
        /// Text editor stored without subscriptions.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _txtDescription;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtDescription = value;
            }
        }
        /// <summary>
        /// Label reference, plain store.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel17
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel17;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel17 = value;
            }
        }
        /// <summary>
        /// Text editor whose Leave event runs txtPartNumber_Leave. Leave fires when focus moves off
        /// the control, not on each keystroke, so the handler sees the finished entry.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtPartNumber
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _txtPartNumber;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_txtPartNumber != null)
                {
                    // Detaches the Leave handler from the replaced editor.
                    _txtPartNumber.Leave -= txtPartNumber_Leave;
                }

                _txtPartNumber = value;
                if (_txtPartNumber != null)
                {
                    // Attaches the Leave handler to the current editor.
                    _txtPartNumber.Leave += txtPartNumber_Leave;
                }
            }
        }
        /// <summary>
        /// Label reference, plain store.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel16
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel16;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel16 = value;
            }
        }
        /// <summary>
        /// Numeric editor stored without wiring.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraNumericEditor UltraNumericEditor1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraNumericEditor1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraNumericEditor1 = value;
            }
        }
        /// <summary>
        /// Numeric editor stored without wiring.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraNumericEditor UltraNumericEditor2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraNumericEditor2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraNumericEditor2 = value;
            }
        }
        /// <summary>
        /// Check editor stored without wiring.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor UltraCheckEditor1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraCheckEditor1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraCheckEditor1 = value;
            }
        }
        /// <summary>
        /// Button stored without a Click subscription. Clicking it reaches no handler through this
        /// property, unlike UltraButton1 and UltraButton3.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton UltraButton2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraButton2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraButton2 = value;
            }
        }
        /// <summary>
        /// Button stored without a Click subscription.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton UltraButton4
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraButton4;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraButton4 = value;
            }
        }
        /// <summary>
        /// Button stored without a Click subscription.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton UltraButton5
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraButton5;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraButton5 = value;
            }
        }
        /// <summary>
        /// Label reference, plain store.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel28
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel28;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel28 = value;
            }
        }
        /// <summary>
        /// Currency editor stored without wiring, so its value changes trigger nothing here.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor UltraCurrencyEditor1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraCurrencyEditor1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraCurrencyEditor1 = value;
            }
        }
        /// <summary>
        /// Label reference, plain store.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel29
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel29;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel29 = value;
            }
        }
        /// <summary>
        /// Currency editor stored without wiring.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor UltraCurrencyEditor2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraCurrencyEditor2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraCurrencyEditor2 = value;
            }
        }
        /// <summary>
        /// Button stored without a Click subscription.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton UltraButton6
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraButton6;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraButton6 = value;
            }
        }
        /// <summary>
        /// Label reference, plain store.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel30
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel30;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel30 = value;
            }
        }
        /// <summary>
        /// Label reference, plain store.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel31
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel31;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel31 = value;
            }
        }
        /// <summary>
        /// Currency editor stored without wiring.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor UltraCurrencyEditor3
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraCurrencyEditor3;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraCurrencyEditor3 = value;
            }
        }
        /// <summary>
        /// Label reference, plain store.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel32
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel32;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel32 = value;
            }
        }
        /// <summary>
        /// Currency editor stored without wiring.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor UltraCurrencyEditor4
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraCurrencyEditor4;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraCurrencyEditor4 = value;
            }
        }
        /// <summary>
        /// Label reference. Like every property in this class part, its accessors lock the
        /// OrderEntry instance, so heavy use from another thread would contend with the wired
        /// setters above.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel33
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel33;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel33 = value;
            }
        }
    }
}
