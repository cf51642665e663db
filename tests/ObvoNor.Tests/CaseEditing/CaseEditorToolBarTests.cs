/*
 * Composes the local mapping toolbar through MEF with only the parts it needs and points
 * Caliburn's IoC at that container. It tags the commands of the mapping menu with an editor, then
 * checks that naming the editor's toolbar yields a single add button whose command can run.
 */
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using Caliburn.Micro;
using ObvoNor.Modules.CaseEditor;
using ObvoNor.Modules.CaseEditor.Commands.LocalMapping;
using ObvoNor.Modules.CaseEditor.ViewModels;
using ObvoNor.Modules.TreeGrid.ViewModels;
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Modules.MainMenu;
using Solbevex.Framework.Core.Modules.MainMenu.Models;
using Solbevex.Framework.Core.Modules.ToolBars.Models;
using Solbevex.Framework.Core.Modules.ToolBars.ViewModels;
using Xunit;

namespace ObvoNor.Tests.CaseEditing;

/// <summary>
/// The case editor's local mapping toolbar, composed by MEF behind IoC. The editor tags the commands
/// of its mapping grid's menu when the grid (WPF) loads; that tagging is done here.
/// </summary>
public class CaseEditorToolBarTests
{
    [Fact]
    public void LocalMappingToolBar_ActsOnTheEditorThatTaggedItsMenu()
    {
        var container = new CompositionContainer(new TypeCatalog(typeof(CommandService), typeof(ContextMenuBuilder), typeof(ToolBarsViewModel),
            typeof(ContextMenuDefinitions), typeof(ToolBarDefinitions), typeof(AddMappingCommandDefinition), typeof(AddMappingCommandHandler)));
        // The container is exported as a value of itself, so any part that imports a
        // CompositionContainer receives this one.
        container.ComposeExportedValue(container);
        // Lookups go by MEF contract name, with an explicit key used instead of the type's name
        // when given, and the first export is returned.
        IoC.GetInstance = (type, key) => container.GetExportedValues<object>(key ?? AttributedModelServices.GetContractName(type)).FirstOrDefault();
        IoC.GetAllInstances = type => container.GetExportedValues<object>(AttributedModelServices.GetContractName(type));
        // The editor gets no platform service. EditEnable is set before the check below, which
        // expects the add command to be executable.
        var editor = new CaseEditorViewModel(new ExplorerViewModel(), null) { EditEnable = true };

        var menu = new MenuModel();
        IoC.Get<IContextMenuBuilder>().BuildMenu(ApplicationMenuBars.LocalMappingEditor, menu);
        // Setting Tag on the command behind each menu item is what links those commands to this
        // editor.
        foreach (var item in menu.Single().Children.OfType<CommandMenuItem>())
            ((TargetableCommand)item.Command).GetCommand().Tag = editor;
        // The assertions below rely on assigning the name to fill Items from the matching toolbar
        // definition.
        editor.LocalMappingToolBars.Name = ToolBarDefinitions.LocalMappingEditorToolBar.Name;

        var add = Assert.IsType<CommandToolBarItem>(Assert.Single(Assert.Single(editor.LocalMappingToolBars.Items)));
        Assert.True(add.Command.CanExecute(null));
    }
}
