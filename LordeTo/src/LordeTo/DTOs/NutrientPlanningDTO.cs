/*
 * Call data for nutrient planning: Action picks one of ten operations, and the farm, field ids,
 * year and the other values go with it.
 */
using System;
using System.Collections.Generic;

namespace LordeTo.DTOs
{
    public class NutrientPlanningDTO : CallDTOBase
    {
        /// <summary>
        /// GetFields is 0 and so the default Action.
        /// </summary>
        public enum eActions
        {
            GetFields,
            GetFertilizers,
            GetActivities,
            GetFertilizingData170erRegulation,
            GetFertilizingDataTotal,
            DownloadExcelFile,
            UploadExcelFile,
            CalculateNutrientNeeds,
            CalculateNutrientNeedsAndDownloadExcelFile,
            GetOrganicFertilizingSum
        }

        public eActions Action { get; set; }
        public string Bundesland { get; set; }
        public string CommercialUnitSelection { get; set; }
        /// <summary>
        /// This is a non-nullable Guid, so an unset value is Guid.Empty.
        /// </summary>
        public Guid ActivityIdToIgnore { get; set; }
        public Guid FarmId { get; set; }
        public List<Guid> FieldIds { get; set; }
        public int Year { get; set; }
        public int YearType { get; set; }
        public string DownloadToken { get; set; }
    }
}
