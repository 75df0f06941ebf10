/*
 * Request to copy the listed fields from one farm to another for one harvest year.
 */
using System;
using System.Collections.Generic;

namespace LordeTo.DTOs
{
    public class CopyFieldDto
    {
        public Guid SourceFarmId { get; set; }
        public Guid TargetFarmId { get; set; }
        public List<Guid> FieldIds { get; set; }
        public int HarvestYear { get; set; }
    }
}
