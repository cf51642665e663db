using ObvoNor.Modules.TreeGrid.Models;

namespace ObvoNor.Modules.CaseEditor
{
    /// <summary>
    /// 试验用例编辑器树 
    /// </summary>
    public class CaseEditorTree : ExplorerTree
    {
        /// <summary>
        /// 模块id
        /// </summary>
        public override string ID => "CaseEditor";
    }
}
