/*
 * Record kinds numbered 0 to 12 in order, then fixed values 15, 42 and 43, and Empty at 99.
 */
#pragma warning disable 1591

namespace mirevik
{
    public enum RecordType
    {
	Contact,
	Project,
	Company, 
	ServiceAgreement,
	ServiceableItem,
	ServiceTicket,
	Asset,
	Lead,
	TimeLine,
	KBArticle,
	Employee,
	User,
	HelpDesk,
	EventItem = 15,
    ServiceAgreementProposal = 42,
    Quote = 43,
    Empty = 99
    }
}
