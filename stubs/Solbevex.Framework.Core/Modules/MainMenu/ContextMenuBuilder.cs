// Plain stand-in for Solbevex.Framework.Core: IMenu, IContextMenuBuilder and its builder.
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using Caliburn.Micro;
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Framework.Menus;
using Solbevex.Framework.Core.Modules.MainMenu.Models;

namespace Solbevex.Framework.Core.Modules.MainMenu;

public interface IMenu : IObservableCollection<MenuItemBase>
{
    bool AutoHide { get; set; }
}

public interface IContextMenuBuilder
{
    void BuildMenu(string key, MenuModel model);
}

/// <summary>
/// The menus of a key are the MenuDefinitions exported under that contract name and those whose
/// MenuBarDefinition has that Key. Each becomes one top-level item whose children are the command
/// items of its groups, in sort order.
/// </summary>
[Export(typeof(IContextMenuBuilder))]
public class ContextMenuBuilder : IContextMenuBuilder
{
    [Import]
    private CompositionContainer container;

    [Import]
    private ICommandService commandService;

    public void BuildMenu(string key, MenuModel model)
    {
        var groups = container.GetExportedValues<MenuItemGroupDefinition>().ToList();
        var items = container.GetExportedValues<MenuItemDefinition>().ToList();
        var menus = container.GetExportedValues<MenuDefinition>(key)
            .Concat(groups.Select(g => g.Parent).Where(m => m?.MenuBar != null && m.MenuBar.Key == key))
            .Distinct()
            .OrderBy(m => m.SortOrder);

        foreach (var menu in menus)
        {
            var menuItem = new TextMenuItem(menu);
            model.Add(menuItem);
            foreach (var group in groups.Where(g => g.Parent == menu).OrderBy(g => g.SortOrder))
            {
                foreach (var item in items.Where(i => i.Group == group).OrderBy(i => i.SortOrder))
                {
                    var definition = item.CommandDefinition;
                    if (definition == null)
                        continue;
                    var command = commandService.GetCommand(definition);
                    menuItem.Children.Add(new CommandMenuItem(command, commandService.GetTargetableCommand(command)));
                }
            }
        }
    }
}
