/*
 * Carries the outcome and time of a chat-history request, along with its entries.
 */
using System;
using System.Collections.Generic;

namespace PlatformSdks.Model
{
    public class AiChatHistoryResult
    {
        public bool Success { get; set; }

        public string Message { get; set; } = string.Empty;

        public DateTime OperationTime { get; set; }

        /// <summary>
        /// Initialized to an empty list rather than null.
        /// </summary>
        public List<AiChatDto> History { get; set; } = new List<AiChatDto>();
    }
}
