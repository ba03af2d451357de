/*
 * Internal list of ten preview styles, numbered 0 to 9, visible only inside this assembly.
 */
#pragma warning disable 1591

namespace mirevik
{
    internal enum ImagePreview
{
	CalendarDetails,
	Daily1Page,
	Daily2Pages,
	Memo,
	Monthly1Page,
	Monthly2Pages,
	TriFold,
	Weekly1Page,
	Weekly2Pages,
	Yearly
}
}
