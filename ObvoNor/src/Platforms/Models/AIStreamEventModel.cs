/*
 * Holds one entry of a message's stream history: a stage, title, summary and time, all strings
 * that start empty and raise PropertyChanged through Set, so a bound list updates field by field.
 */
using Caliburn.Micro;

namespace ObvoNor.Modules.Platforms.Models
{
    public class AIStreamEventModel : PropertyChangedBase
    {
        private string stage = string.Empty;
        private string title = string.Empty;
        private string summary = string.Empty;
        /// <summary>
        /// Time is kept as preformatted text; nothing here parses or orders it.
        /// </summary>
        private string time = string.Empty;

        public string Stage
        {
            get { return stage; }
            set
            {
                this.Set(ref stage, value);
            }
        }
        public string Title
        {
            get { return title; }
            set
            {
                this.Set(ref title, value);
            }
        }
        public string Summary
        {
            get { return summary; }
            set
            {
                this.Set(ref summary, value);
            }
        }
        public string Time
        {
            get { return time; }
            set
            {
                this.Set(ref time, value);
            }
        }
    }
}
