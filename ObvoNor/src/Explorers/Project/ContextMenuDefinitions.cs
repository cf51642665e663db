/*
 * Declares the project explorer's right-click menus as static fields exported through MEF. There
 * is one menu bar and eight menus, one each for the project, test config file, parameter folder,
 * mapping file, constant file, case root folder, case folder and case file nodes. Each menu has
 * exactly one item group, each group is built from its menu field, and each command item is built
 * from its group field. The type argument of each item picks the command it runs. Static
 * initializers run in textual order, so a parent field must stay declared above anything built
 * from it.
 */
using ObvoNor.Modules.Explorers.Project.Commands;
using System.ComponentModel.Composition;
using Solbevex.Framework.Core.Core.Commands;
using Solbevex.Framework.Core.Framework.Menus;
using Solbevex.Framework.Core.Modules.Menus;

namespace ObvoNor.Modules.Explorers.Project
{
    public static class ContextMenuDefinitions
    {
        #region 项目

        /// <summary>
        /// The bar is keyed by MenuBarDefinitions.Explorer_Project_ContextBar, and the toolbars in
        /// ToolBarDefinitions pass a member of the same name.
        /// </summary>
        [Export]
        public static readonly MenuBarDefinition ProjectContextMenuBar = new MenuBarDefinition()
        {
            Key = MenuBarDefinitions.Explorer_Project_ContextBar
        };

        /// <summary>
        /// The export contract is the string "ProjectContextMenu" produced by nameof, so renaming
        /// the field changes the contract and any import that names the old string stops matching.
        /// Like most menus here it is built with no parent bar.
        /// </summary>
        [Export(nameof(ProjectContextMenu))]
        public static readonly MenuDefinition ProjectContextMenu = new MenuDefinition();

        /// <summary>
        /// The group takes the menu field as its parent. If it were moved above that field, it
        /// would be built with null, the value a static field holds before its initializer runs.
        /// </summary>
        [Export]
        public static readonly MenuItemGroupDefinition OpenProjectMenuGroup
            = new MenuItemGroupDefinition(ProjectContextMenu, 4);

        /// <summary>
        /// With no contract given, the export contract is the field's declared type
        /// MenuItemDefinition, not the concrete
        /// CommandMenuItemDefinition&lt;OpenFolderCommandDefinition&gt;, and every item below is
        /// exported the same way. An OpenFolderCommandDefinition item appears in all eight menus.
        /// </summary>
        [Export]
        public static readonly MenuItemDefinition OpenFolderMenuItem
            = new CommandMenuItemDefinition<OpenFolderCommandDefinition>(OpenProjectMenuGroup, 0);

        #endregion

        #region 工况配置文件

        /// <summary>
        /// Like the project menu, it is built with no bar and exported under its nameof string.
        /// </summary>
        [Export(nameof(TestConfigFileContextMenu))]
        public static readonly MenuDefinition TestConfigFileContextMenu = new MenuDefinition();

        [Export]
        public static readonly MenuItemGroupDefinition OpenTestConfigFileMenuGroup
            = new MenuItemGroupDefinition(TestConfigFileContextMenu, 4);

        [Export]
        public static readonly MenuItemDefinition OpenTestConfigFileMenuItem
            = new CommandMenuItemDefinition<OpenFileCommandDefinition>(OpenTestConfigFileMenuGroup, 0);

        [Export]
        public static readonly MenuItemDefinition OpenTestConfigFileFolderMenuItem
            = new CommandMenuItemDefinition<OpenFolderCommandDefinition>(OpenTestConfigFileMenuGroup, 2);

        #endregion

        #region 参数文件夹

        /// <summary>
        /// This is the only menu built with a parent: the bar above, the number 0 and the key
        /// MenuBarDefinitions.Explorer_Template_Project_ParameterFolder. It relies on
        /// ProjectContextMenuBar being initialized first, which the textual order provides.
        /// </summary>
        [Export(nameof(ParameterFolderContextMenu))]
        public static readonly MenuDefinition ParameterFolderContextMenu = new MenuDefinition(ProjectContextMenuBar, 0, MenuBarDefinitions.Explorer_Template_Project_ParameterFolder);

        [Export]
        public static readonly MenuItemGroupDefinition OpenParameterFolderMenuGroup
            = new MenuItemGroupDefinition(ParameterFolderContextMenu, 4);

        /// <summary>
        /// This item and the open folder item below both get 0 in the same group, so that number
        /// alone does not separate them.
        /// </summary>
        [Export]
        public static readonly MenuItemDefinition AddConstantFileMenuItem
            = new CommandMenuItemDefinition<AddFileCommandDefinition>(OpenParameterFolderMenuGroup, 0);

        [Export]
        public static readonly MenuItemDefinition OpenParameterFolderMenuItem
            = new CommandMenuItemDefinition<OpenFolderCommandDefinition>(OpenParameterFolderMenuGroup, 0);

        /// <summary>
        /// Paste appears only in the parameter folder, case root and case folder menus, never in a
        /// file menu.
        /// </summary>
        [Export]
        public static readonly MenuItemDefinition PasteParamFileMenuItem
            = new CommandMenuItemDefinition<PasteCommandDefinition>(OpenParameterFolderMenuGroup, 4);

        #endregion

        #region 映射文件

        /// <summary>
        /// The mapping and constant file menus share one shape: open file at 0, open folder at 2,
        /// then rename, copy and delete all at 4.
        /// </summary>
        [Export(nameof(MappingFileContextMenu))]
        public static readonly MenuDefinition MappingFileContextMenu = new MenuDefinition();

        [Export]
        public static readonly MenuItemGroupDefinition OpenMappingFileMenuGroup
            = new MenuItemGroupDefinition(MappingFileContextMenu, 4);

        [Export]
        public static readonly MenuItemDefinition OpenMappingFileMenuItem
            = new CommandMenuItemDefinition<OpenFileCommandDefinition>(OpenMappingFileMenuGroup, 0);

        [Export]
        public static readonly MenuItemDefinition OpenMappingFolderMenuItem
            = new CommandMenuItemDefinition<OpenFolderCommandDefinition>(OpenMappingFileMenuGroup, 2);

        [Export]
        public static readonly MenuItemDefinition RenameMappingFileMenuItem
            = new CommandMenuItemDefinition<RenameCommandDefinition>(OpenMappingFileMenuGroup, 4);

        [Export]
        public static readonly MenuItemDefinition CopyMappingFileMenuItem
            = new CommandMenuItemDefinition<CopyCommandDefinition>(OpenMappingFileMenuGroup, 4);

        [Export]
        public static readonly MenuItemDefinition DeleteMappingFileMenuItem
            = new CommandMenuItemDefinition<DeleteCommandDefinition>(OpenMappingFileMenuGroup, 4);

        #endregion

        #region 常量文件

        /// <summary>
        /// This menu mirrors the mapping file menu item for item, with its own field instances.
        /// </summary>
        [Export(nameof(ConstantFileContextMenu))]
        public static readonly MenuDefinition ConstantFileContextMenu = new MenuDefinition();

        [Export]
        public static readonly MenuItemGroupDefinition OpenConstantFileMenuGroup
            = new MenuItemGroupDefinition(ConstantFileContextMenu, 4);

        [Export]
        public static readonly MenuItemDefinition OpenConstantFileMenuItem
            = new CommandMenuItemDefinition<OpenFileCommandDefinition>(OpenConstantFileMenuGroup, 0);

        [Export]
        public static readonly MenuItemDefinition OpenConstantFolderMenuItem
            = new CommandMenuItemDefinition<OpenFolderCommandDefinition>(OpenConstantFileMenuGroup, 2);

        [Export]
        public static readonly MenuItemDefinition RenameConstantFileMenuItem
            = new CommandMenuItemDefinition<RenameCommandDefinition>(OpenConstantFileMenuGroup, 4);

        [Export]
        public static readonly MenuItemDefinition CopyConstantFileMenuItem
            = new CommandMenuItemDefinition<CopyCommandDefinition>(OpenConstantFileMenuGroup, 4);

        [Export]
        public static readonly MenuItemDefinition DeleteConstantFileMenuItem
            = new CommandMenuItemDefinition<DeleteCommandDefinition>(OpenConstantFileMenuGroup, 4);

        #endregion

        #region 用例根文件夹

        /// <summary>
        /// The case root menu adds files and folders, imports case files, opens the folder and
        /// pastes. It has no rename, copy, cut or delete items.
        /// </summary>
        [Export(nameof(CaseRootFolderContextMenu))]
        public static readonly MenuDefinition CaseRootFolderContextMenu = new MenuDefinition();

        [Export]
        public static readonly MenuItemGroupDefinition OpenCaseRootFolderMenuGroup
            = new MenuItemGroupDefinition(CaseRootFolderContextMenu, 4);

        [Export]
        public static readonly MenuItemDefinition AddCaseFileMenuItem
            = new CommandMenuItemDefinition<AddFileCommandDefinition>(OpenCaseRootFolderMenuGroup, 0);

        [Export]
        public static readonly MenuItemDefinition AddCaseFolderMenuItem
            = new CommandMenuItemDefinition<AddFolderCommandDefinition>(OpenCaseRootFolderMenuGroup, 2);

        [Export]
        public static readonly MenuItemDefinition ImportCaseFileMenuItem
            = new CommandMenuItemDefinition<ImportCaseFileCommandDefinition>(OpenCaseRootFolderMenuGroup, 3);

        [Export]
        public static readonly MenuItemDefinition OpenCaseRootFolderMenuItem
            = new CommandMenuItemDefinition<OpenFolderCommandDefinition>(OpenCaseRootFolderMenuGroup, 4);

        [Export]
        public static readonly MenuItemDefinition PasteCaseFileOrFolderMenuItem
            = new CommandMenuItemDefinition<PasteCommandDefinition>(OpenCaseRootFolderMenuGroup, 4);

        #endregion

        #region 工况文件夹

        /// <summary>
        /// The case folder menu repeats the case root's add and import items under field names
        /// ending in 2, because field names must be unique within the class. It then adds rename,
        /// copy, cut and delete, and every item from open folder onward gets 2.
        /// </summary>
        [Export(nameof(CaseFolderContextMenu))]
        public static readonly MenuDefinition CaseFolderContextMenu = new MenuDefinition();

        [Export]
        public static readonly MenuItemGroupDefinition OpenCaseFolderMenuGroup
           = new MenuItemGroupDefinition(CaseFolderContextMenu, 4);

        /// <summary>
        /// This is a separate instance from AddCaseFileMenuItem, parented to the case folder group
        /// instead of the case root group.
        /// </summary>
        [Export]
        public static readonly MenuItemDefinition AddCaseFileMenuItem2
            = new CommandMenuItemDefinition<AddFileCommandDefinition>(OpenCaseFolderMenuGroup, 0);

        [Export]
        public static readonly MenuItemDefinition AddCaseFolderMenuItem2
            = new CommandMenuItemDefinition<AddFolderCommandDefinition>(OpenCaseFolderMenuGroup, 2);

        [Export]
        public static readonly MenuItemDefinition ImportCaseFileMenuItem2
            = new CommandMenuItemDefinition<ImportCaseFileCommandDefinition>(OpenCaseFolderMenuGroup, 3);

        [Export]
        public static readonly MenuItemDefinition OpenCaseFolderMenuItem
            = new CommandMenuItemDefinition<OpenFolderCommandDefinition>(OpenCaseFolderMenuGroup, 2);

        [Export]
        public static readonly MenuItemDefinition RenameCasFolderMenuItem
            = new CommandMenuItemDefinition<RenameCommandDefinition>(OpenCaseFolderMenuGroup, 2);

        [Export]
        public static readonly MenuItemDefinition CopyCaseFolderMenuItem
            = new CommandMenuItemDefinition<CopyCommandDefinition>(OpenCaseFolderMenuGroup, 2);

        [Export]
        public static readonly MenuItemDefinition CutCaseFolderMenuItem
            = new CommandMenuItemDefinition<CutCommandDefinition>(OpenCaseFolderMenuGroup, 2);

        [Export]
        public static readonly MenuItemDefinition PasteCaseFolderMenuItem
            = new CommandMenuItemDefinition<PasteCommandDefinition>(OpenCaseFolderMenuGroup, 2);

        [Export]
        public static readonly MenuItemDefinition DeleteCaseFolderMenuItem
            = new CommandMenuItemDefinition<DeleteCommandDefinition>(OpenCaseFolderMenuGroup, 2);

        #endregion

        #region 工况文件

        /// <summary>
        /// The case file menu has open file at 0, then open folder, rename, copy, cut, delete,
        /// requirement association and AI, all at 2.
        /// </summary>
        [Export(nameof(CaseFileContextMenu))]
        public static readonly MenuDefinition CaseFileContextMenu = new MenuDefinition();

        [Export]
        public static readonly MenuItemGroupDefinition OpenCaseFileMenuGroup
           = new MenuItemGroupDefinition(CaseFileContextMenu, 4);

        [Export]
        public static readonly MenuItemDefinition OpenCaseFileMenuItem
            = new CommandMenuItemDefinition<OpenFileCommandDefinition>(OpenCaseFileMenuGroup, 0);

        [Export]
        public static readonly MenuItemDefinition OpenCaseFileFolderMenuItem
            = new CommandMenuItemDefinition<OpenFolderCommandDefinition>(OpenCaseFileMenuGroup, 2);

        [Export]
        public static readonly MenuItemDefinition RenameCaseFileMenuItem
            = new CommandMenuItemDefinition<RenameCommandDefinition>(OpenCaseFileMenuGroup, 2);

        [Export]
        public static readonly MenuItemDefinition CopyCaseFileMenuItem
            = new CommandMenuItemDefinition<CopyCommandDefinition>(OpenCaseFileMenuGroup, 2);

        [Export]
        public static readonly MenuItemDefinition CutCaseFileMenuItem
            = new CommandMenuItemDefinition<CutCommandDefinition>(OpenCaseFileMenuGroup, 2);

        [Export]
        public static readonly MenuItemDefinition DeleteCaseFileMenuItem
            = new CommandMenuItemDefinition<DeleteCommandDefinition>(OpenCaseFileMenuGroup, 2);

        /// <summary>
        /// Only the case file menu carries the requirement association and AI commands.
        /// </summary>
        [Export]
        public static readonly MenuItemDefinition RequirementAssociationMenuItem
            = new CommandMenuItemDefinition<RequirementAssociationCommandDefinition>(OpenCaseFileMenuGroup, 2);

        [Export]
        public static readonly MenuItemDefinition AiMenuItem
            = new CommandMenuItemDefinition<AICommandDefinition>(OpenCaseFileMenuGroup, 2);

        #endregion
    }
}
