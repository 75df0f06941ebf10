/*
 * Extends CPostData with a list of CETag entries; the auto-property stays null until a caller
 * assigns it.
 */
using System.Collections.Generic;

namespace TelraRel {
    public class CETags : CPostData {

        public List<CETag> Tags {
            get;
            set;
        }
    }
}
