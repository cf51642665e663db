namespace Solbevex.Application.Main;

public static partial class Constans
{
    public static class General
    {
        /// <summary>
        /// Default main window title.
        /// </summary>
        public const string GeneralName = "ObvoNor";
    }
}
