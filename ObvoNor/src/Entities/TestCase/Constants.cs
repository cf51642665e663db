namespace ObvoNor.Modules.Entities.TestCase
{
    /// <summary>
    /// Shared keys and default texts of the editors and readers.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Id of the constant tree; also the name of its toolbar.
        /// </summary>
        public const string Parameters_Constant = "ConstantEditor";

        /// <summary>
        /// Context menu of the tree-grid editors.
        /// </summary>
        public const string MappingEditorItemContextMenu = "ExplorerContextMenu";

        /// <summary>
        /// Data format of dragged tree-grid rows.
        /// </summary>
        public const string TreenodeCollection = "TreeNodeCollection";

        /// <summary>
        /// Between the label and the extension of an open-file filter ("label|*.ext").
        /// </summary>
        public const string XmlFileExtension = "|*";

        public static string DateTimeSwitchFormat => AppConst.DateTimeFormat;

        /// <summary>
        /// Name and description of the return value every API method gets.
        /// </summary>
        public const string 返回值 = "ReturnValue";

        public const string 返回值说明 = "Return value of the call";

        public const string 整型默认值 = "0";

        public const string 指针默认值 = "0";

        public const string 浮点型默认值 = "0.0";
    }
}
