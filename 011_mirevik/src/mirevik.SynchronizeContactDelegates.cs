/*
 * Callback signature that receives an int array and returns nothing.
 */
#pragma warning disable 1591

namespace mirevik {
    public delegate void SyncAction(int[] sync);
}
