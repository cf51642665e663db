/*
 * Locates the newest TSFMU 7z archive directly inside a resources folder, judged by the date and
 * time in its file name. It returns a sibling folder with the extracted contents, extracting only
 * when that folder does not yet exist. It returns null when the folder is missing or holds no
 * valid archive.
 */
using System;
using System.ComponentModel.Composition;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using SharpCompress.Archives;
using SharpCompress.Archives.SevenZip;

namespace ObvoNor.Modules.MainWindow.Services
{
    [Export(typeof(ITsfmuService))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public class TsfmuService : ITsfmuService
    {
        public string FindLatestTsFmuFolder(string resourcesPath)
        {
            if (!Directory.Exists(resourcesPath))
            {
                return null;
            }

            var files = Directory.GetFiles(resourcesPath);

            // Names must be exactly TSFMU-, eight digits, underscore, four digits and .7z, matched
            // case-sensitively; other files are ignored.
            var pattern = new Regex(@"^TSFMU-(\d{8})_(\d{4})\.7z$");

            DateTime latestDate = DateTime.MinValue;
            string latestPath = null;

            foreach (var filePath in files)
            {
                var fileName = Path.GetFileName(filePath);
                var match = pattern.Match(fileName);

                if (match.Success)
                {
                    var datePart = match.Groups[1].Value;
                    var timePart = match.Groups[2].Value;

                    // A name that fits the pattern but is not a real date or time, such as month
                    // 13 or hour 25, fails parsing and is skipped.
                    if (TryParseDateTime(datePart, timePart, out var fileDate))
                    {
                        // Strictly greater keeps the first of two archives with the same
                        // timestamp.
                        if (fileDate > latestDate)
                        {
                            latestDate = fileDate;
                            latestPath = filePath;
                        }
                    }
                }
            }

            if (latestPath != null)
            {
                var expectFolder = Path.Combine(resourcesPath, Path.GetFileNameWithoutExtension(latestPath) + "_json");
                // An existing folder is reused as is, without checking its contents.
                if (Directory.Exists(expectFolder))
                {
                    return expectFolder;
                }

                Directory.CreateDirectory(expectFolder);
                Extract7zToDirectory(latestPath, expectFolder);
                return expectFolder;
            }
            return null;
        }

        private bool TryParseDateTime(string datePart, string timePart, out DateTime result)
        {
            // Date and time are joined into twelve digits and read as yyyyMMddHHmm.
            return DateTime.TryParseExact(
                datePart + timePart,
                "yyyyMMddHHmm",
                CultureInfo.InvariantCulture,
                DateTimeStyles.None,
                out result
            );
        }

        private void Extract7zToDirectory(string archivePath, string destDirectory)
        {
            // 确保目标目录存在

            Directory.CreateDirectory(destDirectory);

            // 使用SharpCompress解压.7z文件

            using (var archive = SevenZipArchive.Open(archivePath))
            {
                archive.WriteToDirectory(destDirectory);
            }
        }
    }
}
