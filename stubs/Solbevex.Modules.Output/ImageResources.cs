// Stand-in for the image resource classes of Solbevex.Modules.Output.Tool.Common.Resources: each
// pack URI points at the blank placeholder image shipped in this stand-in.
namespace Solbevex.Modules.Output.Tool.Common.Resources;

public static class ImageResources
{
    internal const string Blank = "pack://application:,,,/Solbevex.Modules.Output;component/Resources/Images/Blank.png";

    public static string RefreshLarge => Blank;
}

public static class MiscellaneousImageResources
{
    public static string Save => ImageResources.Blank;
}

public static class TestExecutionImageResources
{
    public static string Collapse => ImageResources.Blank;
}

public static class LibraryExplorerImageResources
{
    public static string AddExternalSignal => ImageResources.Blank;
}
