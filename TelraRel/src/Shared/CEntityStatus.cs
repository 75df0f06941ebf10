/*
 * Integer codes mark an entity as untouched, new, updated or deleted, where 0, the int default,
 * means untouched.
 */
using System;

namespace TelraRel.Shared
{
    public class CEntityStatus
    {
        public const Int32 cUntouched   = 0;

        public const Int32 cNew         = 1;

        public const Int32 cUpdated     = 2;

        public const Int32 cDeleted     = 3;
    }
}
