/*
 * An array of record ids with one optional quantity id.
 */
using System;

namespace LordeTo.DTOs
{
    public class SharedStoffstromDeliveryNoteDTO
    {
        public Guid[] StoffstromRecordIds { get; set; }
        public Guid? QuantityId { get; set; }
    }
}
