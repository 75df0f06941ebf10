/*
 * Holds an entity as an untyped object, together with a Guid, an ETag string and an integer
 * status. Nothing ties EntityId to the object stored in Entity.
 */
using System;

namespace TelraRel {
    public class CEntityPackage {

        public object Entity {
            get;
            set;
        }

        public Guid EntityId {
            get;
            set;
        }

        public string ETag {
            get;
            set;
        }

        public int Status {
            get;
            set;
        }
    }
}
