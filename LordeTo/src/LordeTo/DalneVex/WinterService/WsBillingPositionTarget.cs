/*
 * Bit flags: combining Customer and ServiceProvider gives 3, which means both targets.
 */
using System;

namespace LordeTo.DalneVex.WinterService
{
    [Flags]
    public enum WsBillingPositionTarget
    {
        None = 0,
        Customer = 1,
        ServiceProvider = 2
    }
}
