/*
 * Data carrier for a live message: its id, text content, creation time, group, integer type and
 * the id of the user.
 */
using System;

namespace DalneVex.Services.LiveMessages
{
    public class LiveMessageDTO
    {
        public Guid LiveMessageId { get; set; }

        public string Content { get; set; }

        public DateTime Created { get; set; }

        public string Group { get; set; }

        public int Type { get; set; }

        public Guid UserId { get; set; }
    }
}
