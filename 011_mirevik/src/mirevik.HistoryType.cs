/*
 * Record kinds with history, numbered 0 to 13 in order, plus Empty at 99.
 */
#pragma warning disable 1591

namespace mirevik
{
    public enum HistoryType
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
	Location,
	Empty = 99
}
}
