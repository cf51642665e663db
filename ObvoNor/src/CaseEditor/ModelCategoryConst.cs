namespace ObvoNor.Modules.CaseEditor
{
    /// <summary>
    /// Categories of the steps that can reference a variable.
    /// </summary>
    public static class ModelCategoryConst
    {
        public const string READ_SIGNAL_STEP = nameof(StepType.SignalVar);
        public const string IF_STEP = "BuDecisions";
        public const string IF_DEF_STEP = "BuConditions";
        public const string WHILE_STEP = "BuWhatEver";
        public const string SWITCH_CASE_STEP = "BuSwitchCases";
    }

    /// <summary>
    /// How a variable reference is written in a condition: the prefix followed by the variable
    /// name, which ends at the first of HashKeys.
    /// </summary>
    public static class DefaultKeys
    {
        public const string VariableKeyPrefix = AppConst.String.Dollar;
        public const string LocalVariableKey = "";
        public static readonly string[] HashKeys = { " ", "+", "-", "*", "/", "%", "<", ">", "=", "!", "|", "^", "&", "~", "(", ")", "[", "]", ",", ".", ":" };
    }
}
