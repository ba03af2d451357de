/*
 * Numbers four control kinds from 1, so the default 0 names none.
 */
#pragma warning disable 1591

namespace mirevik
{
    public enum ControlType
   {
    	ProjectInfo = 1,
    	Accounting = 2,
    	BillOfMaterials = 3,
    	NotImplemented = 4
   }
}
