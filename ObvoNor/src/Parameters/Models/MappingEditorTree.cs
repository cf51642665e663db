/*
 * Defines an ExplorerTree whose XML serialization also recognizes SignalInfo and MappingLabelItem
 * nodes, and whose ID comes from a.jp.dqb().
 */
namespace ObvoNor.Modules.Parameters.Models
{
    using System.Xml.Serialization;
    using ObvoNor.Modules.Entities.TestCase;
    using ObvoNor.Modules.TreeGrid.Models;

    [XmlInclude(typeof(SignalInfo))]
    [XmlInclude(typeof(MappingLabelItem))]
    public class MappingEditorTree : ExplorerTree
    {
        public override string ID => a.jp.dqb();
    }
}
