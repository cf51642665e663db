/*
 * Base node for these trees that adds a virtual GetContextMenu. Its default returns an empty
 * MenuModel, so a node has no menu entries unless a subclass overrides it.
 */
using Solbevex.Application.Main.Framework.Items;
using Solbevex.Framework.Core.Framework;
using Solbevex.Framework.Core.Framework.Adapters.Json;
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Modules.MainMenu;
using Solbevex.Framework.Core.Modules.MainMenu.Models;

namespace ObvoNor.Modules.TreeGrid.Models
{
    public class TreeItem : TreeItemBase
    {
        /// <summary>
        /// 获取右键菜单
        /// </summary>
        /// <returns></returns>
        public virtual MenuModel GetContextMenu()
        {
            return new MenuModel();
        }
    }
}
