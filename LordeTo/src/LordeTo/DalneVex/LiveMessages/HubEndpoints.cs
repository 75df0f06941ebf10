/*
 * String constants for one hub endpoint and two position method names, kept in one place.
 */
namespace LordeTo.DalneVex.LiveMessages
{
    public class HubEndpoints
    {
        public const string PositionHub = "positionhub";
    }

    public class PositionMethods
    {
        public const string PositionSent = "PositionSent";
        public const string SendPosition = "SendPosition";
    }
}
