/*
 * Plain data holder that pairs an entity Guid and a farm Guid with a tag string; each property
 * reads and writes its backing field without any check.
 */
using System;

namespace TelraRel {
    public class CETag {
        private Guid fEntityId;
        private Guid fFarmId;
        private string fTag;

        public Guid EntityId {
            get {
                return fEntityId;
            }
            set {
                fEntityId = value;
            }
        }

        public Guid FarmId {
            get {
                return fFarmId;
            }
            set {
                fFarmId = value;
            }
        }

        public string Tag {
            get {
                return fTag;
            }
            set {
                fTag = value;
            }
        }

    }
}
