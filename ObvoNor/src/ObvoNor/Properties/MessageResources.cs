namespace ObvoNor.Properties
{
    internal partial class MessageResources
    {
        /// <summary>
        /// Label of the filter entry that shows the messages of all files.
        /// </summary>
        internal static string All => ResourceManager.GetString(nameof(All), resourceCulture);
    }
}
