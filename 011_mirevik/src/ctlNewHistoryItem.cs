/*
 * Holds the history type, id and parent id an item belongs to, and lets derived controls announce
 * a change through one static event shared by all instances. Subscribers hear changes from every
 * instance and tell them apart by the three values passed. A static helper turns a HistoryType
 * into its stored label.
 */
using System.Windows.Forms;

namespace mirevik
{
    public partial class ctlNewHistoryItem : UserControl
    {
        protected HistoryType _type;
        protected int _id;
        protected int _parentID;
        protected int _CorporateDivisionID;

        public ctlNewHistoryItem(HistoryType type, int id, int parentID)
        {
            InitializeComponent();

            this._type = type;
            this._id = id;
            this._parentID = parentID;
        }

        /// <summary>
        /// This constructor leaves the type at the enum's default value and both ids at 0.
        /// </summary>
        public ctlNewHistoryItem()
        {
            InitializeComponent();
        }

        public delegate void HistoryItemChangedHandler(HistoryType type, int id, int parentID);
        public static event HistoryItemChangedHandler HistoryItemChanged;
        protected void OnHistoryItemChanged()
        {
            HistoryItemChanged?.Invoke(this._type, _id, _parentID);
        }

        /// <summary>
        /// Multi-word types get spaces, so ServiceTicket gives "Service Ticket". Any value not
        /// listed falls back to its enum name.
        /// </summary>
        public static string ResolveDBHistoryType(HistoryType type)
        {
            switch (type)
            {
                case HistoryType.Project:
                    return "Project";
                case HistoryType.Company:
                    return "Company";
                case HistoryType.Contact:
                    return "Contact";
                case HistoryType.ServiceableItem:
                    return "Serviceable Item";
                case HistoryType.ServiceAgreement:
                    return "Service Agreement";
                case HistoryType.ServiceTicket:
                    return "Service Ticket";
                case HistoryType.KBArticle:
                    return "Knowledge Base Article";
                case HistoryType.HelpDesk:
                    return "Help Desk";
                default:
                    return type.ToString();
            }
        }
    }
}
