/*
 * Builds a root requirement folder's context menu and checks that it is a single submenu whose
 * entries match the texts of five command definitions, in order.
 */
using ObvoNor.Modules.Platforms.Commands;
using ObvoNor.Modules.Platforms.Models.Documents;
using ObvoNor.Modules.TreeGrid.Models;
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Modules.MainMenu.Models;
using Xunit;

namespace ObvoNor.Tests.Platform;

/// <summary>The documents pane's context menu of a requirement folder, built as the pane builds it.</summary>
[Collection("PlatformServer")]
public class DocumentsMenuTests
{
    [Fact]
    public void RequirementFolderMenu_OffersItsCommands()
    {
        // Order matters, because the menu entries are compared with these definitions position by
        // position.
        var commands = new[] { typeof(ImportRequirementFileCommandDefinition), typeof(ImportRequirementFolderCommandDefinition), typeof(DeleteRequirementFolderCommandDefinition), typeof(RebuildKnowledgeBaseCommandDefinition), typeof(OpenInFolderCommandDefinition) };
        TreeItem item = new RequirementFolderItem("Requirements", isRoot: true);

        var menu = Assert.Single(item.GetContextMenu());

        // Each definition is created only to read its Text, so the check compares labels and not
        // command types.
        Assert.Equal(commands.Select(c => ((CommandDefinition)Activator.CreateInstance(c)).Text), menu.Children.Cast<StandardMenuItem>().Select(c => c.Text));
    }
}
