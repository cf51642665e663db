/*
 * Defines message severity levels and a tool interface that adds messages with an optional source
 * file and context, replaces one file's messages, and clears them all.
 */
using System.Collections.Generic;
using ObvoNor.Modules.Message.Models;

namespace ObvoNor.Modules.Message
{
    public enum MessageType
    {
        Info,
        Warning,
        Error
    }

    public interface IMessages : Solbevex.Framework.Core.Framework.ITool
    {
        void AddMessage(string message, MessageType type, string sourceFile = null, MessageContextBase context = null);

        /// <summary>
        /// 按文件路径替换消息（先删该文件的消息，再添加新的）
        /// </summary>
        void ReplaceMessages(string sourceFile, IEnumerable<MessageItem> messages);

        void Clear();
    }
}
