/*
 * Observable message entry: each property setter goes through Caliburn's Set, which notifies
 * bindings only when the value actually changes.
 */
using Caliburn.Micro;
using ObvoNor.Modules.CaseEditor.Factories;

namespace ObvoNor.Modules.Message.Models
{
    public class MessageItem : PropertyChangedBase
    {
        private string message;
        private MessageType type;
        private string sourceFile;
        private MessageContextBase context;

        public string Message
        {
            get => message;
            set => Set(ref message, value);
        }

        public MessageType Type
        {
            get => type;
            set => Set(ref type, value);
        }

        public string SourceFile
        {
            get => sourceFile;
            set => Set(ref sourceFile, value);
        }

        /// <summary>
        /// Typed as the base context, so any derived context, such as CaseContext, can be attached.
        /// </summary>
        public MessageContextBase Context
        {
            get => context;
            set => Set(ref context, value);
        }
    }
}
