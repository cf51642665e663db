/*
 * Static shortcuts to the application's base directory and the platform newline.
 */
namespace ObvoNor;

public class Environment
{
    public static string BasePath => AppDomain.CurrentDomain.BaseDirectory;

    public static string NewLine => System.Environment.NewLine;
}
