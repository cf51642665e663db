/*
 * Tag, Text and Icon are read-only and come from the primary constructor. TypeName and TypeId stay
 * settable and are null until assigned.
 */
namespace ObvoNor.Modules.Explorers.Project.Models
{
    public class FileTag(string tag, string text, string icon)
    {
        public string Tag { get; } = tag;
        public string Text { get; } = text;

        public string Icon { get; } = icon;

        public string TypeName { get; set; }

        public string TypeId { get; set; }
    }
}
