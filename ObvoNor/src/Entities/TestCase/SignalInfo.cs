/*
 * A signal description that adds unit name, full path and source to the variable fields. Only
 * Source notifies bound views.
 */
namespace ObvoNor.Modules.Entities.TestCase
{
    /// <summary>
    /// VeriStand 信号信息
    /// </summary>
    public class SignalInfo : VariableInfo
    {
        private string unitName;
        private string fullPath;
        private string source;

        public string UnitName
        {
            get => unitName;
            set => unitName = value;
        }

        public string FullPath
        {
            get => fullPath;
            set => fullPath = value;
        }

        /// <summary>
        /// NotifyOfPropertyChange with no argument takes the caller's member name, so the event
        /// names Source. UnitName and FullPath change silently.
        /// </summary>
        public string Source
        {
            get => source;
            set
            {
                source = value;
                NotifyOfPropertyChange();
            }
        }
    }
}
