/*
 * Launches the platform server as a child dotnet process for tests and waits until it answers
 * HTTP. The constructor fills in any missing git identity variables, takes the server DLL path
 * from assembly metadata and picks a free loopback port. It then starts the server with that URL
 * and a repository root, and polls an AI status endpoint until it returns success. Dispose kills
 * the process tree and waits for it to exit.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Reflection;

namespace Tests.Shared;

/// <summary>
/// stubs/PlatformServer started on a free loopback port, and killed when disposed. The test project
/// builds the server and hands its path as assembly metadata "PlatformServerDll". git gets the test
/// user's identity where the machine has none.
/// </summary>
public sealed class PlatformServerProcess : IDisposable
{
    public string Url { get; }
    /// <summary>
    /// The first PATH entry that holds a file named git is used, and First throws if no entry does.
    /// </summary>
    public string GitExePath { get; } = (Environment.GetEnvironmentVariable("PATH") ?? "").Split(Path.PathSeparator)
        .Select(d => Path.Combine(d, "git")).First(File.Exists);

    private readonly Process _server;

    public PlatformServerProcess(Assembly tests, string repositoryRoot, string user)
    {
        // Values already set are kept. Only unset ones take the given user name, and the e-mail is
        // built from that name.
        foreach (var name in new[] { "GIT_AUTHOR_NAME", "GIT_COMMITTER_NAME" }) { Environment.SetEnvironmentVariable(name, Environment.GetEnvironmentVariable(name) ?? user); }
        foreach (var name in new[] { "GIT_AUTHOR_EMAIL", "GIT_COMMITTER_EMAIL" }) { Environment.SetEnvironmentVariable(name, Environment.GetEnvironmentVariable(name) ?? user + "@localhost"); }
        var dll = tests.GetCustomAttributes<AssemblyMetadataAttribute>().Single(a => a.Key == "PlatformServerDll").Value;
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        // Port 0 lets the OS pick a free port, and the listener is stopped so the server can bind
        // that port.
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        Url = "http://127.0.0.1:" + port;
        var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, RedirectStandardError = true };
        foreach (var arg in new[] { dll, "--urls", Url, "--RepositoryRoot", repositoryRoot }) { start.ArgumentList.Add(arg); }
        _server = Process.Start(start)!;
        // Empty handlers plus async reads drain the redirected output, so a full pipe cannot block
        // the server.
        _server.OutputDataReceived += (_, _) => { };
        _server.ErrorDataReceived += (_, _) => { };
        _server.BeginOutputReadLine();
        _server.BeginErrorReadLine();
        using var http = new HttpClient();
        for (int i = 0; ; i++)
        {
            // A success status means the server is up. On failure the loop sleeps 200 ms and
            // retries, while the process still runs, for at most 100 retries (about 20 s). After
            // that the exception propagates.
            try { http.GetAsync(Url + "/ai/projects/none/datasets/status").Result.EnsureSuccessStatusCode(); break; }
            catch when (i < 100 && !_server.HasExited) { Thread.Sleep(200); }
        }
    }

    public void Dispose()
    {
        // Kill(true) ends the dotnet host together with its whole process tree.
        _server.Kill(true);
        _server.WaitForExit();
    }
}
