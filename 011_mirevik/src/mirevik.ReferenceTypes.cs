/*
 * Names nine reference kinds, numbered 0 to 8 in declaration order.
 */
#pragma warning disable 1591

namespace mirevik
{
    public enum ReferenceTypes
{
	Company,
	Contact,
	Project,
	Asset,
	ServiceAgreements,
	ServiceTicket,
	ServiceableItem,
	Part,
	User
}
}
