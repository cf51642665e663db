// Plain stand-in for Solbevex.Framework.Core: ToolBarsViewModel, the toolbars built from their definitions.
using System.ComponentModel.Composition;
using Caliburn.Micro;
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Framework.ToolBars;
using Solbevex.Framework.Core.Modules.ToolBars.Models;

namespace Solbevex.Framework.Core.Modules.ToolBars.ViewModels;

/// <summary>
/// Setting Name builds Items: one toolbar per exported ToolBarDefinition of that Name outside a
/// tray (a tray's toolbars are the shell's), holding the command items of its groups, in sort
/// order. Each IoC.Get gives a new instance.
/// </summary>
[Export]
[PartCreationPolicy(CreationPolicy.NonShared)]
public class ToolBarsViewModel : ViewAware, IToolBars
{
    private string name;
    private bool visible;

    public IObservableCollection<ToolBarModel> Items { get; } = new BindableCollection<ToolBarModel>();

    public bool Visible
    {
        get => visible;
        set => Set(ref visible, value);
    }

    public string Name
    {
        get => name;
        set
        {
            Set(ref name, value);
            Build(d => d.Name == value && d.Tray == null);
        }
    }

    internal void Build(Func<ToolBarDefinition, bool> select)
    {
        var groups = IoC.GetAll<ToolBarItemGroupDefinition>().ToList();
        var items = IoC.GetAll<ToolBarItemDefinition>().ToList();
        var commandService = IoC.Get<ICommandService>();
        var toolBars = groups.Select(g => g.ToolBar).Concat(IoC.GetAll<ToolBarDefinition>())
            .Where(t => t != null && select(t))
            .Distinct()
            .OrderBy(t => t.SortOrder);

        Items.Clear();
        foreach (var toolBar in toolBars)
        {
            var model = new ToolBarModel();
            foreach (var group in groups.Where(g => g.ToolBar == toolBar).OrderBy(g => g.SortOrder))
            {
                foreach (var item in items.Where(i => i.Group == group).OrderBy(i => i.SortOrder))
                {
                    var definition = item.CommandDefinition;
                    if (definition == null)
                        continue;
                    // The one Command of the definition that menus get too, so a Tag set through
                    // either reaches both.
                    var command = commandService.GetCommand(definition);
                    model.Add(new CommandToolBarItem(command, commandService.GetTargetableCommand(command)));
                }
            }
            Items.Add(model);
        }
    }
}
