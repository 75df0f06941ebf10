/*
 * A user's reported position: timestamp, latitude, longitude, name and user id, plus a State that
 * marks the position as added or updated, or as removed.
 */
using System;

namespace DalneVex.Services.UserPositions
{
    public class PositionDTO
    {
        public DateTime DateAndTime { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// The enum is nested, so code outside this class names it
        /// PositionDTO.eLivePositionChangedState.
        /// </summary>
        public enum eLivePositionChangedState
        {
            AddedOrUpdated,
            Removed
        }

        public eLivePositionChangedState State { get; set; }

        public Guid UserId { get; set; }

        public override string ToString()
        {
            // The numbers and the date are formatted with the current culture, because string
            // interpolation uses it.
            return $"User: {UserId}| lat: {Latitude}, lng: {Longitude} | Name: {Name}  {DateAndTime} - {State}";
        }
    }
}
