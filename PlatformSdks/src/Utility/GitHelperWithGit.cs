using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace PlatformSdks.Utility
{
    /// <summary>
    /// Git operations on a local working copy, done by running the git executable on the PATH.
    /// Every method throws when a git command fails; the message carries git's error output.
    /// </summary>
    public class GitHelperWithGit
    {
        /// <summary>
        /// Updates the working copy at localPath from remoteUrl; a folder that is not yet a
        /// repository is cloned from remoteUrl instead.
        /// </summary>
        public static void DoPull(string localPath, string remoteUrl)
        {
            if (!Directory.Exists(Path.Combine(localPath, ".git")))
            {
                Run(null, null, "clone", remoteUrl, localPath);
                return;
            }
            Run(null, localPath, "pull", "--no-rebase", remoteUrl);
        }

        /// <summary>
        /// Stages filePaths (new, changed and deleted ones), commits them when anything changed,
        /// and pushes the current branch to its remote. An empty list stages every change.
        /// </summary>
        public static void DoCommit(string localPath, List<string> filePaths)
        {
            var args = new List<string> { "add", "-A", "--" };
            if (filePaths != null)
            {
                args.AddRange(filePaths);
            }
            Run(null, localPath, args.ToArray());
            CommitIfChanged(null, localPath, "Update files");
            Run(null, localPath, "push", "origin", "HEAD");
        }

        /// <summary>
        /// Makes localPath a repository (if it is not one yet), commits all its files and pushes
        /// them to remoteUrl as the remote "origin".
        /// </summary>
        public static void DoInitCommit(string localPath, string remoteUrl)
        {
            if (!Directory.Exists(Path.Combine(localPath, ".git")))
            {
                Run(null, localPath, "init");
            }
            Run(null, localPath, "add", "-A");
            CommitIfChanged(null, localPath, "Initial commit");
            var remotes = Run(null, localPath, "remote");
            Run(null, localPath, "remote", remotes.Split('\n').Contains("origin") ? "set-url" : "add", "origin", remoteUrl);
            Run(null, localPath, "push", "-u", "origin", "HEAD");
        }

        /// <summary>
        /// Locks filePath on the remote with git LFS file locking. This needs git-lfs installed
        /// and a remote that supports LFS locks; without them git fails and this throws.
        /// </summary>
        public static void DoLock(string localPath, string filePath)
        {
            Run(null, localPath, "lfs", "lock", filePath);
        }

        /// <summary>
        /// Commits and pushes filePath, then releases its LFS lock (see DoLock).
        /// </summary>
        public static void DoCommitAndUnLock(string localPath, string filePath)
        {
            DoCommit(localPath, new List<string> { filePath });
            Run(null, localPath, "lfs", "unlock", filePath);
        }

        /// <summary>
        /// Releases the LFS lock of filePath without committing; local edits stay as they are.
        /// </summary>
        public static void DoCancelLock(string localPath, string filePath)
        {
            Run(null, localPath, "lfs", "unlock", filePath);
        }

        /// <summary>
        /// Commits the staged changes with message, and does nothing when none are staged.
        /// </summary>
        internal static void CommitIfChanged(string gitExePath, string localPath, string message)
        {
            if (Run(gitExePath, localPath, "diff", "--cached", "--name-only").Trim().Length > 0)
            {
                Run(gitExePath, localPath, "commit", "-m", message);
            }
        }

        /// <summary>
        /// Runs git (gitExePath, or git on the PATH when it is empty) in workDir and returns its
        /// standard output. A non-zero exit code throws with git's error output. Git is told
        /// never to prompt, so a missing credential fails instead of waiting for input.
        /// </summary>
        internal static string Run(string gitExePath, string workDir, params string[] args)
        {
            var info = new ProcessStartInfo(string.IsNullOrEmpty(gitExePath) ? "git" : gitExePath)
            {
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false,
                CreateNoWindow = true
            };
            if (!string.IsNullOrEmpty(workDir))
            {
                info.WorkingDirectory = workDir;
            }
            foreach (var arg in args)
            {
                info.ArgumentList.Add(arg);
            }
            info.Environment["GIT_TERMINAL_PROMPT"] = "0";
            using (var process = Process.Start(info))
            {
                var error = process.StandardError.ReadToEndAsync();
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    // The header argument carries a token, so it is left out of the message.
                    var shown = args.Where(a => a != "-c" && !a.StartsWith("http.extraHeader="));
                    throw new InvalidOperationException("git " + string.Join(" ", shown) + " failed: " + error.Result.Trim());
                }
                return output;
            }
        }
    }
}
