/*
 * Carries one product line of an order, linking order, generic product and an object by type and
 * id.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace TelraRel.Ordermanagement.Reloaded
{
    public class OrderProductDTO
    {
        public Guid OrderProductId { get; set; }

        public Guid GenericProductId { get; set; }

        public Guid OrderId { get; set; }

        public int ObjectType { get; set; }

        public int ObjectId { get; set; }

        /// <summary>
        /// A double allows fractional amounts, such as 2.5 of a unit.
        /// </summary>
        public double Quantity { get; set; }

        public bool IsActive { get; set; }

        public String Product { get; set; }

        public String Unit { get; set; }

        /// <summary>
        /// Sits alongside GenericProductId, and nothing here keeps the two in step.
        /// </summary>
        public GenericProductDTO GenericProduct { get; set; }
    }
}
