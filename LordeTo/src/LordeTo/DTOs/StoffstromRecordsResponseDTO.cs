/*
 * Holds a request for records of one farm in a date range, with an optional commercial unit, two
 * flags and a numeric record type, and the row shape returned for each record.
 */
using System;

namespace LordeTo.DTOs
{
    public class RequestStoffstromRecordsDTO
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public Guid FarmId { get; set; }
        public Guid? CommercialUnitId { get; set; }
        public bool Storage { get; set; }
        public bool FertilizerActivity { get; set; }
        public int RecordType { get; set; }
    }

    public class StoffstromRecordsResponseDTO
    {
        public Guid StoffstromRecordId { get; set; }
        public string Name { get; set; }
        public DateTime Date { get; set; }
        /// <summary>
        /// Text shown for Date; nothing here keeps it in step with Date.
        /// </summary>
        public string DateDisplay { get; set; }
        /// <summary>
        /// The import and export totals and the percentages are decimal, and nothing in this class
        /// computes them.
        /// </summary>
        public decimal TotalImport { get; set; }
        public decimal TotalExport { get; set; }
        public decimal AzoteImport { get; set; }
        public decimal AzoteExport { get; set; }
        public decimal PhosphorImport { get; set; }
        public decimal PhosphorExport { get; set; }
        public decimal AzotePercentage { get; set; }
        public decimal PhosphorPercentage { get; set; }

        public string Comment { get; set; }

        // Für Details
        public Guid ActivityId { get; set; }

        /// <summary>
        /// Not nullable here, so an unset value is Guid.Empty.
        /// </summary>
        public Guid QuantityId { get; set; }
        public string Origin { get; set; }
        public int OriginType { get; set; }
    }
}
