using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using PlatformSdks.Interface;
using PlatformSdks.Service;
using Xunit;

namespace PlatformSdks.Tests.Server;

/// <summary>
/// Starts stubs/PlatformServer on a free loopback port for the tests of the collection and stops it
/// at the end. Its repositories go to a temporary folder of its own.
/// </summary>
public sealed class PlatformServerFixture : IDisposable
{
    /// <summary>The platform code the program selects (PlatformType.ClientFramework).</summary>
    public const int ClientFramework = 3;
    public const string Project = "DRV", User = "alice", Password = "alice-pw", Token = "bench-token", BenchProject = "BENCH", BenchId = "HB01";

    public string Url { get; }
    public string IpassUrl => Url + "/ipass/workitems";
    public string RepositoryUrl => Url + "/repository";
    public string AiUrl => Url + "/ai";
    public string Temp { get; } = Directory.CreateTempSubdirectory("platformserver-tests-").FullName;
    public string GitExePath { get; } = (Environment.GetEnvironmentVariable("PATH") ?? "").Split(Path.PathSeparator)
        .Select(d => Path.Combine(d, "git")).First(File.Exists);

    private readonly Process _server;

    public PlatformServerFixture()
    {
        // git commits need an identity; a machine without one gets the test user's.
        foreach (var name in new[] { "GIT_AUTHOR_NAME", "GIT_COMMITTER_NAME" }) { Environment.SetEnvironmentVariable(name, Environment.GetEnvironmentVariable(name) ?? User); }
        foreach (var name in new[] { "GIT_AUTHOR_EMAIL", "GIT_COMMITTER_EMAIL" }) { Environment.SetEnvironmentVariable(name, Environment.GetEnvironmentVariable(name) ?? User + "@localhost"); }
        var dll = typeof(PlatformServerFixture).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().Single(a => a.Key == "PlatformServerDll").Value;
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        Url = "http://127.0.0.1:" + port;
        var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, RedirectStandardError = true };
        foreach (var arg in new[] { dll, "--urls", Url, "--RepositoryRoot", Path.Combine(Temp, "server") }) { start.ArgumentList.Add(arg); }
        _server = Process.Start(start)!;
        _server.OutputDataReceived += (_, _) => { };
        _server.ErrorDataReceived += (_, _) => { };
        _server.BeginOutputReadLine();
        _server.BeginErrorReadLine();
        using var http = new HttpClient();
        for (int i = 0; ; i++)
        {
            try { http.GetAsync(AiUrl + "/projects/none/datasets/status").Result.EnsureSuccessStatusCode(); break; }
            catch when (i < 100 && !_server.HasExited) { Thread.Sleep(200); }
        }
    }

    /// <summary>A new SDK, the one the program uses, unless another platform code is given.</summary>
    public IPlatformSdk Sdk(int type = ClientFramework) => new PlatformSdkService().GetPlatformSdk(type);

    /// <summary>A new SDK logged in as the seeded user.</summary>
    public async Task<IPlatformSdk> LoggedInAsync(int type = ClientFramework)
    {
        var sdk = Sdk(type);
        Assert.True((await sdk.LoginAsync(Url, User, Password)).Success);
        return sdk;
    }

    public void Dispose()
    {
        _server.Kill(true);
        _server.WaitForExit();
        Directory.Delete(Temp, true);
    }
}

[CollectionDefinition("PlatformServer")]
public class PlatformServerCollection : ICollectionFixture<PlatformServerFixture>
{
}
