/*
 * A named item that carries both a Guid id and an int id. Sorting compares Name by the current
 * culture's rules. A null other sorts before this item, and a null Name throws
 * NullReferenceException when compared.
 */
using System;

namespace TelraRel {
    public class CGeneralItem : IComparable<CGeneralItem> {

        public string Name { get; set; }

        public Guid IdGuid { get; set; }

        public int IdInt { get; set; }

        public int CompareTo(CGeneralItem other) {
            if (other != null) {
                return Name.CompareTo(other.Name);
            }
            return 1;
        }
    }
}
