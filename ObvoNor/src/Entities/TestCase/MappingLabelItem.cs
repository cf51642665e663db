/*
 * A tree item in the mapping table whose content starts as an empty SignalInfo.
 */
using Caliburn.Micro;
using System.Xml.Serialization;
using ObvoNor.Modules.TreeGrid.Models;

namespace ObvoNor.Modules.Entities.TestCase
{
    /// <summary>
    /// 映射关系表
    /// </summary>
    [XmlInclude(typeof(SignalInfo))]
    public class MappingLabelItem : TreeItem
    {
        /// <inheritdoc />
        public MappingLabelItem()
        {
            // Every new item gets a fresh SignalInfo. The XmlInclude above lets XmlSerializer
            // write and read that SignalInfo through the base-typed member.
            Content = new SignalInfo();
        }
    }
}
