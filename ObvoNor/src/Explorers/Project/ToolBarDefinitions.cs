/*
 * Declares two toolbars as MEF-exported static fields, both passing
 * MenuBarDefinitions.Explorer_Project_ContextBar. The project toolbox bar holds a Git group with
 * update and submit items. The main toolbar sits in the framework's main tray and holds open
 * project, save all, language settings and about items. Each group is built from its toolbar field
 * and each item from its group, so the textual order must keep parents first.
 */
using ObvoNor.Modules.Explorers.Project.Commands;
using System.ComponentModel.Composition;
using ObvoNor.Modules.TreeGrid.Commands;
using Solbevex.Framework.Core.Core.Commands;
using Solbevex.Framework.Core.Framework.ToolBars;
using Solbevex.Framework.Core.Modules.ToolBars;

namespace ObvoNor.Modules.Explorers.Project
{
    public static class ToolBarDefinitions
    {
        #region Project ToolBox

        [Export]
        public static ToolBarDefinition ProjectToolBoxToolBar =
            new ToolBarDefinition(0, MenuBarDefinitions.Explorer_Project_ContextBar);

        [Export]
        public static ToolBarItemGroupDefinition GitToolBarGroup
          = new ToolBarItemGroupDefinition(ProjectToolBoxToolBar, 2);

        [Export]
        public static ToolBarItemDefinition GitUpdateToolBarItem =
            new CommandToolBarItemDefinition<GitUpdateCommandDefinition>(GitToolBarGroup, 2);

        [Export]
        public static ToolBarItemDefinition GitSubmitToolBarItem =
            new CommandToolBarItemDefinition<GitSubmitCommandDefinition>(GitToolBarGroup, 4);

        #endregion

        /// <summary>
        /// The framework class is written out in full because, inside this class, the simple name
        /// ToolBarDefinitions resolves to this class itself.
        /// </summary>
        [Export]
        public static ToolBarDefinition MainToolBar =
            new ToolBarDefinition(Solbevex.Framework.Core.Modules.ToolBars.ToolBarDefinitions.MainToolBarTray, 0, MenuBarDefinitions.Explorer_Project_ContextBar);


        [Export]
        public static ToolBarItemGroupDefinition OpenToolBarGroup
            = new ToolBarItemGroupDefinition(MainToolBar, 2);

        /// <summary>
        /// The items in this group use 2, 4, 6 and 8, so each one gets a distinct number.
        /// </summary>
        [Export]
        public static ToolBarItemDefinition OpenProjectToolBarItem =
            new CommandToolBarItemDefinition<OpenProjectCommandDefinition>(OpenToolBarGroup, 2);

        [Export]
        public static ToolBarItemDefinition SaveAllToolBarItem =
           new CommandToolBarItemDefinition<SaveAllCommandDefinition>(OpenToolBarGroup, 4);

        [Export]
        public static ToolBarItemDefinition LanguageSettingsToolBarItem =
            new CommandToolBarItemDefinition<LanguageSettingsCommandDefinition>(OpenToolBarGroup, 6);

        [Export]
        public static ToolBarItemDefinition AboutToolBarItem =
            new CommandToolBarItemDefinition<AboutCommandDefinition>(OpenToolBarGroup, 8);
    }
}
