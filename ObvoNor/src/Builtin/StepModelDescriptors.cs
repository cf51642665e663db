namespace ObvoNor.Modules.Builtin
{
    /// <summary>
    /// Key (the dialog key and library step Id) and category of a built-in step.
    /// </summary>
    public class StepModelDescriptor
    {
        public StepModelDescriptor(string key, string category)
        {
            Key = key;
            Category = category;
        }

        public string Key { get; }

        public string Category { get; }
    }

    /// <summary>
    /// Descriptors of the built-in steps whose dialogs are found by key; the keys equal the Ids the
    /// step library gives them, Write equals MethodEnum.Write.
    /// </summary>
    public static class StepModelDescriptors
    {
        public static readonly StepModelDescriptor Loop = new("For", "BuLoops");
        public static readonly StepModelDescriptor Return = new("Return", "BuFunction");
        public static readonly StepModelDescriptor SwitchCase = new("SwitchCase", "分支");
        public static readonly StepModelDescriptor SwitchCaxeDefault = new("Default", "分支");
        public static readonly StepModelDescriptor Wait = new("Wait", "BuWait");
        public static readonly StepModelDescriptor While = new("While", "BuWhatEver");
        public static readonly StepModelDescriptor WriteOnly = new("Write", "SignalVarArr");
    }
}
