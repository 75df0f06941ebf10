/*
 * Billing position kinds; Aggregated is 0 and so the default.
 */
using System;

namespace LordeTo.DalneVex.WinterService
{
    public enum WsBillingPositionType
    {
        Aggregated,

        Single
    }
}
