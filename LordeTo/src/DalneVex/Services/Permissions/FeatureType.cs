/*
 * Kind of a feature value; Number is 0 and the default.
 */
using System;

namespace DalneVex.Services.Permissions
{
    public enum FeatureType
    {
        Number,
        Boolean
    }
}
