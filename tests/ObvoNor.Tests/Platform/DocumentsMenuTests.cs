using ObvoNor.Modules.Platforms.Commands;
using ObvoNor.Modules.Platforms.Models.Documents;
using ObvoNor.Modules.TreeGrid.Models;
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Modules.MainMenu.Models;
using Xunit;

namespace ObvoNor.Tests.Platform;

/// <summary>The documents pane's context menus, built for each node type as the pane builds them.</summary>
[Collection("PlatformServer")]
public class DocumentsMenuTests
{
    public static TheoryData<string, Type[]> Nodes => new()
    {
        { "requirement folder", new[] { typeof(ImportRequirementFileCommandDefinition), typeof(ImportRequirementFolderCommandDefinition), typeof(DeleteRequirementFolderCommandDefinition), typeof(RebuildKnowledgeBaseCommandDefinition), typeof(OpenInFolderCommandDefinition) } },
        { "requirement file", new[] { typeof(DeleteDocumentFileCommandDefinition), typeof(OpenInFolderCommandDefinition) } },
        { "TSFMU folder", new[] { typeof(ImportTsfmuFileCommandDefinition), typeof(RebuildKnowledgeBaseCommandDefinition), typeof(OpenInFolderCommandDefinition) } },
        { "TSFMU file", new[] { typeof(DeleteDocumentFileCommandDefinition), typeof(OpenInFolderCommandDefinition) } },
    };

    [Theory]
    [MemberData(nameof(Nodes))]
    public void ContextMenu_OffersTheNodesCommands(string node, Type[] commands)
    {
        TreeItem item = node switch
        {
            "requirement folder" => new RequirementFolderItem("Requirements", isRoot: true),
            "requirement file" => new RequirementFileItem("start.txt"),
            "TSFMU folder" => new TsfmuFolderItem("Tsfmu"),
            _ => new TsfmuFileItem("sysvar.json"),
        };

        var menu = Assert.Single(item.GetContextMenu());

        Assert.Equal(commands.Select(c => ((CommandDefinition)Activator.CreateInstance(c)).Text), menu.Children.Cast<StandardMenuItem>().Select(c => c.Text));
    }
}
