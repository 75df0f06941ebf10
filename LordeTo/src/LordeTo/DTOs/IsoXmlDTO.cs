/*
 * Request and item shapes for an ISO-XML call. The outer DTO names the farm, an optional work
 * step, the XML text and a measure form, and holds per-task entries, each of which lists products
 * with an amount and a unit.
 */
using LordeTo.DalneVex.Farmpilot;
using System;
using System.Collections.Generic;

namespace LordeTo.DTOs
{
    public class IsoXmlDTO : CallDTOBase
    {
        /// <summary>
        /// GetIsoXml is the only action and is 0, so Action defaults to it.
        /// </summary>
        public enum eActions
        {
            GetIsoXml
        }

        public eActions Action { get; set; }
        public Guid FarmId { get; set; }
        public Guid? WorkstepId { get; set; }
        public string ActivityType { get; set; }
        public string Xml { get; set; }
        public List<IsoXmlTaskInfoDTO> Tasks { get; set; }
        public MeasureForm MeasureForm { get; set; }
        public bool UseFarmpilotCodeAsCulture { get; set; }
    }

    public class IsoXmlTaskInfoDTO
    {
        public Guid FieldId { get; set; }
        public Guid? FieldSegmentId { get; set; }
        public int? HarvestYear { get; set; }
        public List<IsoXmlProductInfoDTO> Products { get; set; }
        public int Status { get; set; }
        public string Comment { get; set; }
        public int TskId { get; set; }
        /// <summary>
        /// Start and Stop are nullable, so a task may carry either time, both of them or neither.
        /// </summary>
        public DateTime? Start { get; set; }
        public DateTime? Stop { get; set; }
    }

    public class IsoXmlProductInfoDTO
    {
        public Guid ProductId { get; set; }
        public string ProductName { get; set; }
        public double Amount { get; set; }
        public string Unit { get; set; }
    }
}
