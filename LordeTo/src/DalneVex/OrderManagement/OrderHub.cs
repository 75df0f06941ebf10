/*
 * Constants and one message class for an order hub. OrderHubMessageDTO pairs an integer
 * MessageType, whose values are listed in OrderHubMessageTypes, with an untyped payload.
 * OrderHubMethods and OrderHubEndpoints hold the method-name strings and the endpoint path
 * segment.
 */
using System;

namespace DalneVex.OrderManagement
{
    public class OrderHubMessageDTO
    {
        public int MessageType { get; set; }
        public object MessageData { get; set; }

        public override string ToString()
        {
            // MessageType 1 with MessageData "x" gives "1  -> x", with two spaces before the
            // arrow; a null payload leaves nothing after the arrow.
            return $"{MessageType}  -> {MessageData}";
        }
    }

    public class OrderHubMessageTypes
    {
        public const int CurrentLocation = 1;
        public const int StartSendingCurrentLocation = 2;
        public const int StopSendingCurrentLocation = 3;

        public const int StartSendingLane = 4;
        public const int StopSendingLane = 5;
        public const int LanePositions = 6;
    }

    public class OrderHubMethods
    {
        [Obsolete("use SendMessageString instead")]
        public const string SendMessage = "SendMessage";
        public const string MessageSent = "MessageSent";
        public const string SendMessageString = "SendMessageString";
    }
}

namespace LordeTo.DalneVex.OrderManagement
{
    /// <summary>
    /// This class is declared in LordeTo.DalneVex.OrderManagement, not in the namespace the other
    /// types here share.
    /// </summary>
    public class OrderHubEndpoints
    {
        public const string OrderHub = "orderhub";
    }
}
