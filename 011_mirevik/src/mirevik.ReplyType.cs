/*
 * Three reply choices, None, Sender and All, valued 0 to 2.
 */
#pragma warning disable 1591

namespace mirevik
{
   public enum ReplyType
   {
	None,
	Sender, 
	All
   }
}
