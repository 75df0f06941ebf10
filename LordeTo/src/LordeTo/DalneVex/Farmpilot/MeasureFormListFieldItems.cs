/*
 * A string list whose ToString joins the items with commas, the same format Configuration uses.
 */
using System.Collections.Generic;

namespace LordeTo.DalneVex.Farmpilot
{
    public class MeasureFormListFieldItems : List<string>
    {
        public override string ToString()
        {
            return string.Join(",", this);
        }
    }
}
