/*
 * Names six allocation modes, numbered 0 through 5 in declaration order.
 */
#pragma warning disable 1591

namespace mirevik
{
    public enum AllocationType
    {
        Allocation = 0,
        ViewAllocations = 1,
        AvailableInventory,
        Steal,
        Replace,
        Add
    }
}
