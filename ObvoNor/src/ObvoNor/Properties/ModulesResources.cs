namespace ObvoNor.Modules
{
    /// <summary>
    /// Inside ObvoNor.Modules.* the bare name Resources would otherwise bind to the namespace
    /// ObvoNor.Resources; this class is found first and reaches the members of
    /// ObvoNor.Properties.Resources.
    /// </summary>
    internal class Resources : ObvoNor.Properties.Resources
    {
    }
}
