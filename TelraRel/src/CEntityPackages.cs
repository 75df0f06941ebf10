/*
 * Extends CPostData with a list of CEntityPackage items; the list stays null until a caller
 * assigns it.
 */
using System.Collections.Generic;

namespace TelraRel {

    public class CEntityPackages : CPostData {

        public List<CEntityPackage> Packages {
            get;
            set;
        }
    }
}
