/*
 * A tree node for the step panel, with a cube icon and a context menu. The XmlInclude list
 * registers the step models and content types that may appear under a StepTreeItem, so
 * XmlSerializer can write and read them through base-typed members. Serializing a type missing
 * from this list and from the serializer's other known types fails with an
 * InvalidOperationException.
 */
using System.Xml.Serialization;
using Caliburn.Micro;
using FontAwesome.WPF;
using Solbevex.Framework.Core.Modules.MainMenu;
using Solbevex.Framework.Core.Modules.MainMenu.Models;
using ObvoNor.Modules.Entities.TestCase.Step;
using ObvoNor.Modules.TreeGrid.Models;
using ObvoNor.Resources;

namespace ObvoNor.Modules.Entities.TestCase
{
    /// <summary>
    /// InfoCard 的 后端数据类，步骤面板中使用
    /// </summary>
    [XmlInclude(typeof(StepModel))]
    [XmlInclude(typeof(WaitStepModel))]
    [XmlInclude(typeof(GroupStepModel))]
    [XmlInclude(typeof(LoopStepModel))]
    [XmlInclude(typeof(WhileStepModel))]
    [XmlInclude(typeof(IfThenElseStepModel))]
    [XmlInclude(typeof(IfDefStepModel))]
    [XmlInclude(typeof(SwitchCaseStepModel))]
    [XmlInclude(typeof(SwitchCaseItem))]
    [XmlInclude(typeof(ReturnStepModel))]
    [XmlInclude(typeof(SignalStepModel))]
    [XmlInclude(typeof(VectorSignalStepModel))]
    [XmlInclude(typeof(MappingLabelItem))]
    [XmlInclude(typeof(VariableItem))]
    [XmlInclude(typeof(AssessmentModel))]
    [XmlInclude(typeof(SignalInfo))]
    [XmlInclude(typeof(ConstantInfo))]
    [XmlInclude(typeof(ApiStepModel))]
    [XmlInclude(typeof(EesPortStepModel))]
    [XmlInclude(typeof(BitExtractStepModel))]
    public class StepTreeItem : TreeItem
    {

        /// <inheritdoc />
        public StepTreeItem()
        {
            #region 初始化属性
            // 控件的图标 ( FontAwesome 字体文件)
            Icon = ResourceHelper.GetIconString(ResourceHelper.FontAwesome, (int)FontAwesomeIcon.Cube);
            #endregion
        }

        /// <inheritdoc />
        public override MenuModel GetContextMenu()
        {
            //  初始化 条目的 右键菜单
            MenuModel menu = new MenuModel();
            // Resolves the menu builder from the Caliburn IoC container on every call and fills a
            // fresh MenuModel with the test case step entries, so nothing is cached between calls.
            IoC.Get<IContextMenuBuilder>().BuildMenu(ContextMenu.TestCaseStepContextMenu, menu);
            // Each call returns a separate menu instance.
            return menu;
        }
    }
}
