/*
 * Defines a command that rebuilds the knowledge base, together with its handler. Run calls the
 * rebuild helper with false and returns a completed task. Update enables the command only when
 * exactly one requirement or Tsfmu folder is selected in the documents explorer and the platforms
 * service is not AiInitializing.
 */
using System.Threading.Tasks;
using Solbevex.Framework.Core.Framework.Commands;
using ObvoNor.Modules.Platforms.Models.Documents;
using ObvoNor.Modules.Platforms.ViewModels;
using ObvoNor.Modules.TreeGrid.ViewModels;
using ObvoNor.Properties;
using Caliburn.Micro;

namespace ObvoNor.Modules.Platforms.Commands;

[CommandDefinition]
public class RebuildKnowledgeBaseCommandDefinition : CommandDefinition
{
    public override string Name => PlatformsResources.RebuildKnowledgeBase;

    public override string Text => PlatformsResources.RebuildKnowledgeBase;

    public override string ToolTip => PlatformsResources.RebuildKnowledgeBase;
}

[CommandHandler]
public class RebuildKnowledgeBaseCommandHandler : CommandHandlerBase<RebuildKnowledgeBaseCommandDefinition>
{
    public override Task Run(Command command)
    {
        KnowledgeBaseRebuildHelper.ShowTipAndRebuild(false);
        return Task.CompletedTask;
    }

    public override void Update(Command command)
    {
        var explorer = IoC.Get<DocumentsToolBoxViewModel>().Explorer;
        var platformsService = IoC.Get<IPlatformsService>();

        // The count check matters: with several items selected, SelectedItem alone could still be
        // a folder.
        command.Enabled = explorer.SelectedItems.Count == 1
                          && (explorer.SelectedItem is RequirementFolderItem
                              || explorer.SelectedItem is TsfmuFolderItem)
                          && !platformsService.AiInitializing;
    }
}
