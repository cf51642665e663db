using System.IO;

namespace Solbevex.Application.Main.Framework.Utilities;

public static class FileHelper
{
    /// <summary>
    /// Gives the path itself when no file or folder is there; otherwise the first free path with
    /// the label added to the name: "a - Copy.cas", then "a - Copy (2).cas", and so on. A folder's
    /// whole name counts as its name.
    /// </summary>
    public static string CheckFilePath(string path, string label)
    {
        if (!File.Exists(path) && !Directory.Exists(path))
        {
            return path;
        }

        var folder = Path.GetDirectoryName(path);
        var isFolder = Directory.Exists(path);
        var name = isFolder ? Path.GetFileName(path) : Path.GetFileNameWithoutExtension(path);
        var extension = isFolder ? string.Empty : Path.GetExtension(path);
        var candidate = Path.Combine(folder, $"{name} - {label}{extension}");
        for (var i = 2; File.Exists(candidate) || Directory.Exists(candidate); i++)
        {
            candidate = Path.Combine(folder, $"{name} - {label} ({i}){extension}");
        }

        return candidate;
    }

    /// <summary>
    /// Copies a file, or a folder with everything in it; existing files at the target are not
    /// overwritten (the copy throws).
    /// </summary>
    public static void CopyFileOrFolder(string source, string target)
    {
        if (!Directory.Exists(source))
        {
            File.Copy(source, target);
            return;
        }

        Directory.CreateDirectory(target);
        foreach (var entry in Directory.GetFileSystemEntries(source))
        {
            CopyFileOrFolder(entry, Path.Combine(target, Path.GetFileName(entry)));
        }
    }

    /// <summary>
    /// Deletes the folder with everything in it; a missing folder is left alone.
    /// </summary>
    public static void DeleteFolder(string path)
    {
        if (Directory.Exists(path))
        {
            Directory.Delete(path, true);
        }
    }
}
