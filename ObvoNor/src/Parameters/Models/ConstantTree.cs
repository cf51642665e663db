/*
 * Defines the XML-serializable constant tree and its items. The tree reports the
 * constant-parameter ID as its identity. Each item starts with an empty ConstantInfo as its
 * content. XmlInclude lets the serializer write and read ConstantInfo and ConstantItem where base
 * types are declared.
 */
using System.Xml.Serialization;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Modules.Parameters.Application;
using ObvoNor.Modules.Parameters.Models;
using ObvoNor.Modules.TreeGrid.Models;

namespace ObvoNor.Modules.Parameters.Models
{
    /// <summary>
    /// 常量树
    /// </summary>
    [XmlInclude(typeof(ConstantInfo))]
    [XmlInclude(typeof(ConstantItem))]
    public class ConstantTree : ExplorerTree
    {
        /// <summary>
        /// 获取模型的唯一标识
        /// </summary>
        public override string ID => Constants.Parameters_Constant;
    }
    
    /// <summary>
    /// 树形图的每一项
    /// </summary>
    [XmlInclude(typeof(ConstantInfo))]
    public class ConstantItem : TreeItem
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public ConstantItem()
        {
            // A new item always carries a ConstantInfo, so its content is never null before
            // deserialization fills it in.
            Content = new ConstantInfo();
        }
    }
}
