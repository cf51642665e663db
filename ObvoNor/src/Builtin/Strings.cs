namespace ObvoNor.Modules.Builtin
{
    /// <summary>
    /// Keys of the built-in step dialogs (each equals the Id of the library step it edits) and the
    /// property names the dialogs notify.
    /// </summary>
    public static class Strings
    {
        public const string GroupEditDialog = "Group";
        public const string IfDefEditDialog = "IfDef";
        public const string IfThenElseDialog = "If";
        public const string FuncTipApi = "MiniApi";
        public const string FuncTipConstantEditor = "ConstantEditor";
        public const string FuncTipBitExtract = "BitExtract";

        public const string Model = nameof(Model);
        public const string MetaData = nameof(MetaData);
        public const string Variables = nameof(Variables);
        public const string Expression = nameof(Expression);
        public const string Condition = nameof(Condition);
        public const string Expectation = nameof(Expectation);
        public const string StepNameProperty = "StepName";
    }
}
