/*
 * Exposes each control of the Customer user control as an internal virtual property. Labels, check
 * boxes, combos and editors that the class does not listen to are plain auto-properties. Controls
 * whose events the class handles keep the control in a backing field. Their setter first unhooks
 * the class's handlers from the control being replaced, then hooks the same handlers onto the new
 * one. Any code that assigns these properties therefore gets the event wiring with no further
 * calls, and reassigning or clearing a property leaves no stale subscription behind.
 */
using System;
using System.Windows.Forms;
using mirevik.My;

namespace mirevik
{
    public partial class Customer : UserControl
    {
        /// <summary>
        /// A plain auto-property, so assigning it subscribes nothing; code that needs events from
        /// this editor must wire them itself or convert it to the backing-field pattern used below.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtExtZip { get; set; }

        /// <summary>
        /// Routes the editor's Leave event to txtZip_Leave; the handler name differs from the
        /// property name, so search by handler when tracing zip-code behaviour.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtZipCode
        {
            get
            {
                return _txtZipCode;
            }

            set
            {
                // Removal with a freshly created delegate still works because delegate equality
                // compares target and method, not instance identity.
                if (_txtZipCode != null)
                {
                    _txtZipCode.Leave -= new EventHandler(txtZip_Leave);
                }

                // Detaching must come before this assignment: once the field is overwritten the
                // old control is no longer reachable here, and its subscription would keep calling
                // txtZip_Leave.
                _txtZipCode = value;
                // Assigning null only detaches, so the property can be cleared without error.
                // Reassigning the same control runs detach then attach and leaves exactly one
                // subscription, never two.
                if (_txtZipCode != null)
                {
                    _txtZipCode.Leave += new EventHandler(txtZip_Leave);
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1 { get; set; }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel3 { get; set; }

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtFirstName { get; set; }

        /// <summary>
        /// Same detach-then-attach pattern, wiring only the Leave event to txtWorkEmail_Leave.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtWorkEmail
        {
            get
            {
                return _txtWorkEmail;
            }

            set
            {
                if (_txtWorkEmail != null)
                {
                    _txtWorkEmail.Leave -= new EventHandler(txtWorkEmail_Leave);
                }

                _txtWorkEmail = value;
                if (_txtWorkEmail != null)
                {
                    _txtWorkEmail.Leave += new EventHandler(txtWorkEmail_Leave);
                }
            }
        }

        /// <summary>
        /// Plain auto-property; no handler runs for this editor through this property.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtLastName { get; set; }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel13 { get; set; }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel14 { get; set; }

        /// <summary>
        /// Wires both Enter and Leave. The two blocks must list the same events: an event added
        /// only in the attach block would be subscribed again on every reassignment, so its handler
        /// would run once per assignment made.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtDirectPhone
        {
            get
            {
                return _txtDirectPhone;
            }

            set
            {
                if (_txtDirectPhone != null)
                {
                    // Both events are removed from the old control before the field changes,
                    // mirroring the two subscriptions added below.
                    _txtDirectPhone.Enter -= new EventHandler(txtDirectPhone_Enter);
                    _txtDirectPhone.Leave -= new EventHandler(txtDirectPhone_Leave);
                }

                _txtDirectPhone = value;
                if (_txtDirectPhone != null)
                {
                    _txtDirectPhone.Enter += new EventHandler(txtDirectPhone_Enter);
                    _txtDirectPhone.Leave += new EventHandler(txtDirectPhone_Leave);
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel17 { get; set; }

        /// <summary>
        /// Same Enter and Leave pairing as the direct phone editor, routed to txtHome_Enter and
        /// txtHome_Leave.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtHome
        {
            get
            {
                return _txtHome;
            }

            set
            {
                if (_txtHome != null)
                {
                    _txtHome.Enter -= new EventHandler(txtHome_Enter);
                    _txtHome.Leave -= new EventHandler(txtHome_Leave);
                }

                _txtHome = value;
                if (_txtHome != null)
                {
                    _txtHome.Enter += new EventHandler(txtHome_Enter);
                    _txtHome.Leave += new EventHandler(txtHome_Leave);
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel15 { get; set; }

        /// <summary>
        /// The only editor here with three subscriptions. TextChanged goes to
        /// txtMobilePhone_TextChanged, whose name does not match the property, while Enter and
        /// Leave go to the txtMobile handlers.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtMobile
        {
            get
            {
                return _txtMobile;
            }

            set
            {
                if (_txtMobile != null)
                {
                    // All three removals must stay in step with the three additions below, or a
                    // reassigned editor would call a handler twice.
                    _txtMobile.TextChanged -= new EventHandler(txtMobilePhone_TextChanged);
                    _txtMobile.Enter -= new EventHandler(txtMobile_Enter);
                    _txtMobile.Leave -= new EventHandler(txtMobile_Leave);
                }

                _txtMobile = value;
                if (_txtMobile != null)
                {
                    _txtMobile.TextChanged += new EventHandler(txtMobilePhone_TextChanged);
                    _txtMobile.Enter += new EventHandler(txtMobile_Enter);
                    _txtMobile.Leave += new EventHandler(txtMobile_Leave);
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel16 { get; set; }

        /// <summary>
        /// Enter and Leave wiring for the pager editor, in the same form as the other phone fields.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtPager
        {
            get
            {
                return _txtPager;
            }

            set
            {
                if (_txtPager != null)
                {
                    _txtPager.Enter -= new EventHandler(txtPager_Enter);
                    _txtPager.Leave -= new EventHandler(txtPager_Leave);
                }

                _txtPager = value;
                if (_txtPager != null)
                {
                    _txtPager.Enter += new EventHandler(txtPager_Enter);
                    _txtPager.Leave += new EventHandler(txtPager_Leave);
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel18 { get; set; }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel19 { get; set; }

        /// <summary>
        /// Leave-only wiring, like the work e-mail editor, routed to txtOtherEmail_Leave.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtOtherEmail
        {
            get
            {
                return _txtOtherEmail;
            }

            set
            {
                if (_txtOtherEmail != null)
                {
                    _txtOtherEmail.Leave -= new EventHandler(txtOtherEmail_Leave);
                }

                _txtOtherEmail = value;
                if (_txtOtherEmail != null)
                {
                    _txtOtherEmail.Leave += new EventHandler(txtOtherEmail_Leave);
                }
            }
        }

        /// <summary>
        /// Plain check box; toggling it raises nothing in this class through this property.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSynchronize { get; set; }

        /// <summary>
        /// Plain editor with no subscriptions.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtPin { get; set; }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel20 { get; set; }

        /// <summary>
        /// Subscribes chkSalesLead_CheckedChanged, so the handler runs whenever the checked state
        /// changes while this control is assigned.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSalesLead
        {
            get
            {
                return _chkSalesLead;
            }

            set
            {
                if (_chkSalesLead != null)
                {
                    // Unhooking the replaced check box stops its state changes from reaching the
                    // handler after a new control takes its place.
                    _chkSalesLead.CheckedChanged -= new EventHandler(chkSalesLead_CheckedChanged);
                }

                _chkSalesLead = value;
                if (_chkSalesLead != null)
                {
                    _chkSalesLead.CheckedChanged += new EventHandler(chkSalesLead_CheckedChanged);
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel lblSalesperson { get; set; }

        /// <summary>
        /// SelectionChanged is routed to TextComboBox1_SelectedIndexChanged; the handler's name
        /// matches neither the property nor the event.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboProvider
        {
            get
            {
                return _cboProvider;
            }

            set
            {
                if (_cboProvider != null)
                {
                    // The old combo is detached first so a replaced combo no longer drives that
                    // handler.
                    _cboProvider.SelectionChanged -= new EventHandler(TextComboBox1_SelectedIndexChanged);
                }

                _cboProvider = value;
                if (_cboProvider != null)
                {
                    _cboProvider.SelectionChanged += new EventHandler(TextComboBox1_SelectedIndexChanged);
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel22 { get; set; }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel23 { get; set; }

        /// <summary>
        /// Routes SelectionChanged to cboContactType_SelectedIndexChanged; the handler is named
        /// after an index-changed event but is attached to the Infragistics SelectionChanged event.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboContactType
        {
            get
            {
                return _cboContactType;
            }

            set
            {
                if (_cboContactType != null)
                {
                    _cboContactType.SelectionChanged -= new EventHandler(cboContactType_SelectedIndexChanged);
                }

                _cboContactType = value;
                if (_cboContactType != null)
                {
                    _cboContactType.SelectionChanged += new EventHandler(cboContactType_SelectedIndexChanged);
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel24 { get; set; }

        /// <summary>
        /// KeyDown uses KeyEventHandler rather than EventHandler, so txtTaxRate_KeyDown receives
        /// KeyEventArgs carrying the pressed key.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtTaxRate
        {
            get
            {
                return _txtTaxRate;
            }

            set
            {
                if (_txtTaxRate != null)
                {
                    // The removal must use the same delegate type and method as the addition
                    // below, or the old subscription would remain.
                    _txtTaxRate.KeyDown -= new KeyEventHandler(txtTaxRate_KeyDown);
                }

                _txtTaxRate = value;
                if (_txtTaxRate != null)
                {
                    _txtTaxRate.KeyDown += new KeyEventHandler(txtTaxRate_KeyDown);
                }
            }
        }

        /// <summary>
        /// This group of check boxes and the combos after it are plain auto-properties. None of
        /// them is wired here, so whatever reads their values must do so directly.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAllDivisions { get; set; }

        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkFurn { get; set; }

        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkArch { get; set; }

        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkReg { get; set; }

        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSub { get; set; }

        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkWarehouse { get; set; }

        /// <summary>
        /// Plain combo with no subscriptions.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboDefTerms { get; set; }

        internal virtual Infragistics.Win.Misc.UltraLabel lblDefaultTerms { get; set; }

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboQBAP { get; set; }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel26 { get; set; }

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboLeadType { get; set; }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel27 { get; set; }

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboCampaign { get; set; }

        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtInterest { get; set; }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel29 { get; set; }

        /// <summary>
        /// Click on this button runs Button2_Click; the handler name does not follow the property
        /// name.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton UltraButton1
        {
            get
            {
                return _UltraButton1;
            }

            set
            {
                if (_UltraButton1 != null)
                {
                    // Detaching the previous button keeps one click from firing the handler
                    // through a control that has been replaced.
                    _UltraButton1.Click -= new EventHandler(Button2_Click);
                }

                _UltraButton1 = value;
                if (_UltraButton1 != null)
                {
                    _UltraButton1.Click += new EventHandler(Button2_Click);
                }
            }
        }

        /// <summary>
        /// Click runs btnSave_Click. Reassigning the button moves the subscription to the new
        /// control instead of adding a second one.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton btnSave
        {
            get
            {
                return _btnSave;
            }

            set
            {
                if (_btnSave != null)
                {
                    _btnSave.Click -= new EventHandler(btnSave_Click);
                }

                _btnSave = value;
                if (_btnSave != null)
                {
                    _btnSave.Click += new EventHandler(btnSave_Click);
                }
            }
        }

        /// <summary>
        /// Plain auto-property, like txtExtZip; assigning it wires no events.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtExt { get; set; }
    }
}
