namespace ObvoNor.Modules.Builtin
{
    /// <summary>
    /// Ids of steps; a set-value step is a write step.
    /// </summary>
    public static class TreeItemIds
    {
        public const string TestStepSetValue = "Write";
    }
}
