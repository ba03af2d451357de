/*
 * Lead query kinds; the single member MyCurrentOpenLeads has value 0.
 */
#pragma warning disable 1591

namespace mirevik
{
    public enum  LeadQueryType
   {
    	MyCurrentOpenLeads	
   }
}
