/*
 * Declares the field set of a DevExpress user control that edits one contact record, together with
 * its disposal logic and a few record-level variables. Text, date, lookup, memo and check editors
 * each sit in a layout item inside nested layout groups. Two grids on tab pages list notes and
 * follow-ups, and a flyout panel with its own small layout carries a message label. Dispose
 * releases the components container before handing off to the base control.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec.BusinessObjects;
using jalvoTec.Models;
using jalvoTec.Services;

namespace mirevik {
    public partial class ContactInformation : DevExpress.XtraEditors.XtraUserControl {
        /// <summary>
        /// Container for non-visual components. It stays null if nothing was ever registered with
        /// it, which is why Dispose checks it first.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// The phone numbers use plain TextEdit fields, so each holds free text; anything passed
        /// through the layout or binding arrives as a string or null.
        /// </summary>
        private TextEdit txtMobilePhone;
        private TextEdit txtHomePhone;
        private TextEdit txtExtension;
        private TextEdit txtDirectPhone;
        /// <summary>
        /// A LookUpEdit displays a display-member text from its data source but keeps the value
        /// member in EditValue, so code should read EditValue instead of Text.
        /// </summary>
        private LookUpEdit cboStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDirect;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemExt;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemHome;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMobile;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProvider;
        private TextEdit txtOtherPhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOtherPhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemWorkEmail;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOtherEmail;
        private TextEdit txtSuffix;
        private TextEdit txtNickname;
        private DateEdit dtBirthdate;
        private TextEdit txtDirectFax;
        private TextEdit txtAcctID;
        private TextEdit txtMailstop;
        private DateEdit dtAnniversary;
        private TextEdit txtSpouse;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSpouse;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAnniversary;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMailstop;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAcctID;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemFax;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBirthdate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemNickname;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSuffix;
        /// <summary>
        /// MemoEdit holds multi-line text, unlike the single-line TextEdit fields above.
        /// </summary>
        private MemoEdit txtCompanyInfo;
        private LookUpEdit cboCompany;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupMainInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupCompany;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCompanyInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCompany;
        private MemoEdit txtNotes;
        /// <summary>
        /// These CheckEdit fields expose their state through Checked or a boolean EditValue.
        /// </summary>
        private CheckEdit chkAddToOutlook;
        private CheckEdit chkSMS;
        private CheckEdit chkMailingList;
        private CheckEdit chkOFDAContact;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemNotes;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOutlook;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSMS;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMailingList;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOFDAContact;
        private SimpleButton btnRevealPassword;
        private SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupAdditional;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupNotes;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPassword;
        private LookUpEdit cboType;
        private LookUpEdit cboDepartment;
        private LookUpEdit cboTitle;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTitle;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDepartment;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemType;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so its handlers can update controls
        /// without Invoke.
        /// </summary>
        private System.Windows.Forms.Timer _panelTimer;
        /// <summary>
        /// This field and the four below make up a flyout message area: the panel, its content
        /// control, a separate layout control with its own root group and item, and a message
        /// label.
        /// </summary>
        private DevExpress.Utils.FlyoutPanel _FlyoutPanel1;
        private DevExpress.Utils.FlyoutPanelControl _FlyoutPanelControl1;
        private DevExpress.XtraLayout.LayoutControl _LayoutControlSave;
        private DevExpress.XtraEditors.LabelControl _lblFlyoutMessage;
        private DevExpress.XtraLayout.LayoutControlGroup _Root;
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem1;
        /// <summary>
        /// The main layout control for the contact editors.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControlContactInfo;
        /// <summary>
        /// Root and _Root are separate groups that differ only by the leading underscore, so
        /// confirm which layout tree you are editing.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSalutation;
        private TextEdit txtLastName;
        private TextEdit txtFirstName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemFirstName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLastName;
        private LookUpEdit cboSalutation;
        private LookUpEdit cboProvider;
        /// <summary>
        /// A WinForms BindingSource; any controls bound through it follow its Current item, so
        /// swapping its DataSource rebinds all of them at once.
        /// </summary>
        private BindingSource EMContactBindingSource;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        /// <summary>
        /// The two email fields are ComboBoxEdit rather than TextEdit, so a value can be typed or
        /// picked from a drop-down list; EditValue holds whichever was entered.
        /// </summary>
        private ComboBoxEdit txtWorkEmail;
        private ComboBoxEdit txtOtherEmail;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupPicture;
        /// <summary>
        /// PictureEdit shows the contact image, and the open-file dialog below supplies a way to
        /// choose an image file.
        /// </summary>
        private PictureEdit peContactPic;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPic;
        private DevExpress.XtraEditors.XtraOpenFileDialog openPicFromFile;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupBaseInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupContact;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupOther;
        /// <summary>
        /// The tab control holds two pages, one for follow-ups and one for notes, each with its own
        /// grid and view further down.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tabControlGrids;
        private DevExpress.XtraTab.XtraTabPage tabFollowUps;
        private DevExpress.XtraTab.XtraTabPage tabNotes;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGrids;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupGrids;
        private Grid_Template.GridTemplateControl gridTemplateFollowUps;
        private Grid_Template.GridTemplateControl gridTemplateNotes;
        private DevExpress.XtraGrid.GridControl gridContactInfoNotes;
        private DevExpress.XtraGrid.Views.Grid.GridView viewContactInfoNotes;
        private DevExpress.XtraGrid.GridControl gridContactInfoFollowUps;
        private DevExpress.XtraGrid.Views.Grid.GridView viewContactInfoFollowUps;
        /// <summary>
        /// Splitter items let the user resize neighbouring layout items at run time.
        /// </summary>
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraLayout.SplitterItem splitterItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.Columns.GridColumn colNotesID;
        private DevExpress.XtraGrid.Columns.GridColumn colNotesCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colNotesType;
        private DevExpress.XtraGrid.Columns.GridColumn colNotesNote;
        private DevExpress.XtraGrid.Columns.GridColumn colNotesPublic;
        /// <summary>
        /// A repository check editor of the kind a grid column uses as its in-cell editor; one is
        /// declared for the Public note column and one for the pop-up column.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkNoteGridPublic;
        private DevExpress.XtraGrid.Columns.GridColumn colNotesCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colNotesUseAsPopUp;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkNoteGridPopUp;
        private DevExpress.XtraGrid.Columns.GridColumn colFollowUpID;
        private DevExpress.XtraGrid.Columns.GridColumn colFollowUpOriginalDate;
        private DevExpress.XtraGrid.Columns.GridColumn colFollowUpFollowUpType;
        private DevExpress.XtraGrid.Columns.GridColumn colFollowUpCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colFollowUpCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colFollowUpPriority;
        private DevExpress.XtraGrid.Columns.GridColumn colFollowUpRegarding;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colFollowUpAssignedTo;
        private DevExpress.XtraGrid.Columns.GridColumn colFollowUpResults;
        private DevExpress.XtraGrid.Columns.GridColumn colFollowUpCompleted;
        private DevExpress.XtraGrid.Columns.GridColumn colFollowUpReply;
        private DevExpress.XtraGrid.Columns.GridColumn colFollowUpReplyAcknowledged;
        private DevExpress.XtraGrid.Columns.GridColumn colFollowUpViewed;
        private DevExpress.XtraGrid.Columns.GridColumn colFollowUpViewedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colFollowUpCompletedDate;
        /// <summary>
        /// The DXValidationProvider holds per-control rules, and its Validate call returns false if
        /// any registered rule fails.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidator;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        /// <summary>
        /// A PanelControl that serves as a surface for hosting other controls.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pnlMain;

        #region Dispose

        /// <inheritdoc />
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // When disposing is true, the call came from Dispose() in code and managed objects may
            // be released. When it is false, the call came from a finalizer and other managed
            // objects may already be gone, so only the base cleanup runs.
            if (disposing) {
                // The null check prevents a NullReferenceException when no component was ever
                // added to the container.
                if (components != null) {
                    components.Dispose();
                }
            }
            // This runs in both branches, so the control's own handle and child controls are
            // always released after the container.
            base.Dispose(disposing);
        }

        #endregion

        #region Page Variables

        /// <summary>
        /// These two int fields have no initializer, so each stays 0 until it is assigned.
        /// </summary>
        int CDivID;
        int CompID;

        /// <summary>
        /// <para>(int) ID of the Contact - Primary Key in the EMContact table</para>
        /// </summary>
        int LocalContactID;

        /// <summary>
        /// <para>(bool) Flag to indicate if email address is required on Contact record</para>
        /// </summary>
        bool emailAddressRequired = false;

        /// <summary>
        /// <para>(EMContact) Contact Information Parent Contact container</para>
        /// </summary>
        EMContact ParentContact;

        #endregion
    }
}
