namespace ObvoNor.Extensions.Explorers.Signal
{
    /// <summary>
    /// Dialog setting keys and icon names of the signal pickers.
    /// </summary>
    public static class XmlHeaderConstants
    {
        public const string Width = nameof(Width);
        public const string Height = nameof(Height);
        public const string Title = nameof(Title);
        public const string ContactColorIcon = "ContactColor";
        public const string FileColorIcon = "FileColor";
    }
}
