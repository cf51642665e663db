using ObvoNor.Core;

namespace ObvoNor.Modules.Platforms;

/// <summary>
/// Names of the JSON files that a TSFMU import brings into the project.
/// </summary>
public static class AppJsonDataDefine
{
    /// <summary>
    /// The API library file.
    /// </summary>
    public const string JsonDocMappingFileName = "2023_06_28_v1.1.0.json";

    public const string JsonAMDocMappingFileName = "AMDocMapping.json";

    public const string JsonAPDocMappingFileName = "APDocMapping.json";

    public const string JsonFamDocMappingFileName = "FamDocMapping.json";

    public const string JsonFzDocMappingFileName = "FzDocMapping.json";

    public const string JsonFmDocMappingFileName = "FmDocMapping.json";
}

/// <summary>
/// Keys (IFuncDialog.Key) of the step dialogs that a resource change refreshes.
/// </summary>
public static class AppFuncDialogKeys
{
    public static string EesPort => Captions.EesPortEdit_Title;

    public const string MAPortStartStop = "MAPort";
}

public static class AppFileExtension
{
    /// <summary>
    /// Search pattern of the files a requirement folder import copies.
    /// </summary>
    public const string EMBEDDED_RESOURCES_FILE_FILTER = "*";

    public const string JSON_FILE_MODULARIZATION_FILE_FILTER = "JSON files (*.json)|*.json";
}

public static class AppFilePath
{
    public const string EXPLORER_PATH = "explorer.exe";
}

/// <summary>
/// Node types of the documents tree; each name is the text of its context menu definition.
/// </summary>
public enum TreeNodeType
{
    RequirementFolder,
    RequirementFile,
    TsfmuFolder,
    TsfmuFile
}

public static class DocumentsModuleGuids
{
    public const string DocumentExplorerGuid = "DocumentExplorer";
}

public static class DocumentsViewModelConsts
{
    /// <summary>
    /// The documents toolbox toolbar.
    /// </summary>
    public const string ToolBarName = nameof(ToolBarDefinitions.DocumentsToolBoxToolBar);

    /// <summary>
    /// The documents context menu bar.
    /// </summary>
    public const string ContextMenuName = nameof(ContextMenuDefinition.DocumentsContextMenuBar);
}

/// <summary>
/// Folders of the documents explorer inside the cases folder.
/// </summary>
public static class FolderNames
{
    /// <summary>
    /// Requirement documents.
    /// </summary>
    public const string Requirement = Interface.Configurations.RequirementFolder;

    /// <summary>
    /// TSFMU files.
    /// </summary>
    public const string Tsfmu = "Tsfmu";
}

public static class FileCategory
{
    /// <summary>
    /// Replaces the working-copy folder at the start of a listed file path.
    /// </summary>
    public const string RelativePathRoot = "";
}
