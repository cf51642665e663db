namespace ObvoNor.Modules.Global
{
    /// <summary>
    /// Icons of the case editor commands.
    /// </summary>
    public static class ICONPATH
    {
        public const string ICON_PASTE = "pack://application:,,,/ObvoNor;component/Resources/Image/粘贴.png";
        public const string ICON_REFRESH = "pack://application:,,,/ObvoNor;component/Resources/Image/Refresh.png";
    }

    /// <summary>
    /// Clipboard keys; steps are cut and copied under the same key.
    /// </summary>
    public static class FileType
    {
        public static string Case => a.jp.eel();
    }

    /// <summary>
    /// Categories of the containers that take pasted steps as children.
    /// </summary>
    public enum FileFolderType
    {
        测试步骤
    }

    public enum SignalFileType
    {
        Signal,
        CycleGroup,
        CycleSignal
    }

    public enum ApiFileType
    {
        HTTP,
        TCP_UDP,
        CAN_CANFD
    }

    public enum AssessmentType
    {
        管理器
    }
}
