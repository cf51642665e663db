using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace PlatformSdks.Utility
{
    /// <summary>
    /// Repository service call and git operations for the test-bench repositories. Git runs as
    /// gitExePath (git on the PATH when it is empty); a personal access token, when given, is
    /// sent to the remote only as an HTTP header on the command line (http.extraHeader) and is
    /// never stored. A remote may be given as a web URL of a folder in a repository, e.g.
    /// "https://host/group/repo/-/tree/main/P1/B1" (or ".../repo/tree/main/P1/B1"): the part
    /// before "/tree/" is the repository, then the branch, then the folder. Any other URL is
    /// the repository itself, with its default branch and no folder.
    /// </summary>
    public class GitHelperForAldetor
    {
        private static readonly HttpClient _httpClient = new HttpClient { Timeout = TimeSpan.FromSeconds(300) };

        /// <summary>
        /// Asks the repository service to create a repository folder. Request: POST {url} with
        /// header "authorization: {token}" (the raw token, as the test-bench service gets it) and
        /// the JSON body {"projectId":"…","benchId":"…","directoryPath":"…"}. Answer: JSON
        /// {"success":bool,"message":string}. The answer text is returned whatever the status
        /// code, so a refusal still reaches the caller with its message.
        /// </summary>
        public static async Task<string> CreateRepositoryAsync(string url, string token, string projectId, string benchId, string directoryPath)
        {
            var body = JsonSerializer.Serialize(new { projectId, benchId, directoryPath });
            using (var request = new HttpRequestMessage(HttpMethod.Post, url))
            {
                request.Headers.TryAddWithoutValidation("authorization", token);
                request.Content = new StringContent(body, Encoding.UTF8, "application/json");
                using (var response = await _httpClient.SendAsync(request))
                {
                    return await response.Content.ReadAsStringAsync();
                }
            }
        }

        /// <summary>
        /// Checks out the folder the web URL names into localPath, with a sparse checkout of that
        /// folder alone; an existing checkout is pulled instead. Returns the checkout directory:
        /// localPath joined with the folder (localPath itself when the URL names none).
        /// </summary>
        public static string DoSparseCheckoutFromWebUrl(string gitExePath, string pat, string remoteUrl, string localPath)
        {
            var (repoUrl, branch, folder) = SplitWebUrl(remoteUrl);
            if (Directory.Exists(Path.Combine(localPath, ".git")))
            {
                GitHelperWithGit.Run(gitExePath, localPath, WithPat(pat, "pull", "--no-rebase"));
            }
            else
            {
                var args = new List<string> { "clone" };
                if (!string.IsNullOrEmpty(branch))
                {
                    args.AddRange(new[] { "--branch", branch });
                }
                if (!string.IsNullOrEmpty(folder))
                {
                    args.Add("--sparse");
                }
                args.AddRange(new[] { repoUrl, localPath });
                GitHelperWithGit.Run(gitExePath, null, WithPat(pat, args.ToArray()));
                if (!string.IsNullOrEmpty(folder))
                {
                    GitHelperWithGit.Run(gitExePath, localPath, "sparse-checkout", "set", folder);
                }
            }
            return string.IsNullOrEmpty(folder) ? localPath : Path.Combine(localPath, folder);
        }

        /// <summary>
        /// Downloads the archive at remoteUrl (HTTP GET, the token as a bearer header) to
        /// localPath; when localPath is an existing folder, the file keeps its name from the URL.
        /// </summary>
        public static async Task DownloadArchiveFromWebUrlAsync(string remoteUrl, string pat, string localPath)
        {
            using (var request = new HttpRequestMessage(HttpMethod.Get, remoteUrl))
            {
                if (!string.IsNullOrEmpty(pat))
                {
                    request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + pat);
                }
                using (var response = await _httpClient.SendAsync(request))
                {
                    response.EnsureSuccessStatusCode();
                    var target = Directory.Exists(localPath) ? Path.Combine(localPath, Path.GetFileName(new Uri(remoteUrl).AbsolutePath)) : localPath;
                    using (var file = File.Create(target))
                    {
                        await response.Content.CopyToAsync(file);
                    }
                }
            }
        }

        /// <summary>
        /// Pulls the checkout at localPath from its own remote. No token reaches this call, so a
        /// remote that needs one fails here.
        /// </summary>
        public static void DoPull(string gitExePath, string localPath)
        {
            GitHelperWithGit.Run(gitExePath, localPath, "pull", "--no-rebase");
        }

        /// <summary>
        /// Stages every change in the checkout at localPath, commits it when anything changed, and
        /// pushes the current branch to its upstream.
        /// </summary>
        public static void DoCommit(string gitExePath, string pat, string localPath)
        {
            GitHelperWithGit.Run(gitExePath, localPath, "add", "-A");
            GitHelperWithGit.CommitIfChanged(gitExePath, localPath, "Update files");
            GitHelperWithGit.Run(gitExePath, localPath, WithPat(pat, "push"));
        }

        /// <summary>
        /// Pushes the files of localPath as the first content of the folder the web URL names.
        /// The files are moved into that folder below localPath, localPath becomes the working
        /// copy (on top of the remote's branch when it already has commits), and the commit is
        /// pushed with the branch set as upstream. Returns the folder that now holds the files.
        /// </summary>
        public static string DoFirstCommitFromWebUrl(string gitExePath, string pat, string remoteUrl, string localPath)
        {
            var (repoUrl, branch, folder) = SplitWebUrl(remoteUrl);
            var checkOutDir = localPath;
            if (!string.IsNullOrEmpty(folder))
            {
                checkOutDir = Path.Combine(localPath, folder);
                var temp = localPath.TrimEnd('/', '\\') + "~git";
                Directory.Move(localPath, temp);
                Directory.CreateDirectory(Path.GetDirectoryName(checkOutDir));
                Directory.Move(temp, checkOutDir);
            }
            GitHelperWithGit.Run(gitExePath, localPath, "init");
            GitHelperWithGit.Run(gitExePath, localPath, "remote", "add", "origin", repoUrl);
            if (string.IsNullOrEmpty(branch))
            {
                // "ref: refs/heads/<branch>\tHEAD" names the remote's default branch; an empty
                // remote answers nothing, and the local branch is pushed under its own name.
                var head = GitHelperWithGit.Run(gitExePath, localPath, WithPat(pat, "ls-remote", "--symref", "origin", "HEAD"));
                var match = Regex.Match(head, @"^ref: refs/heads/(\S+)\s+HEAD", RegexOptions.Multiline);
                branch = match.Success ? match.Groups[1].Value : null;
            }
            if (!string.IsNullOrEmpty(branch))
            {
                GitHelperWithGit.Run(gitExePath, localPath, "checkout", "-B", branch);
                if (GitHelperWithGit.Run(gitExePath, localPath, WithPat(pat, "ls-remote", "origin", "refs/heads/" + branch)).Trim().Length > 0)
                {
                    GitHelperWithGit.Run(gitExePath, localPath, WithPat(pat, "fetch", "origin", branch));
                    GitHelperWithGit.Run(gitExePath, localPath, "reset", "FETCH_HEAD");
                }
            }
            GitHelperWithGit.Run(gitExePath, localPath, "add", "-A", "--", string.IsNullOrEmpty(folder) ? "." : folder);
            GitHelperWithGit.CommitIfChanged(gitExePath, localPath, "Initial commit");
            GitHelperWithGit.Run(gitExePath, localPath, WithPat(pat, "push", "-u", "origin", "HEAD"));
            return checkOutDir;
        }

        /// <summary>
        /// Splits a web URL into repository, branch and folder (see the class summary).
        /// </summary>
        private static (string RepoUrl, string Branch, string Folder) SplitWebUrl(string webUrl)
        {
            var match = Regex.Match(webUrl, @"^(?<repo>.+?)(/-)?/tree/(?<branch>[^/]+)(/(?<folder>.*?))?/?$");
            if (!match.Success)
            {
                return (webUrl, null, null);
            }
            var folder = match.Groups["folder"].Value;
            return (match.Groups["repo"].Value, match.Groups["branch"].Value, folder.Length == 0 ? null : folder);
        }

        /// <summary>
        /// Puts the token in front of the git arguments as an HTTP authorization header.
        /// </summary>
        private static string[] WithPat(string pat, params string[] args)
        {
            if (string.IsNullOrEmpty(pat))
            {
                return args;
            }
            return new[] { "-c", "http.extraHeader=Authorization: Bearer " + pat }.Concat(args).ToArray();
        }
    }
}
