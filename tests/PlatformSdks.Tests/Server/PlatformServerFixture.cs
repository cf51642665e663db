using PlatformSdks.Interface;
using PlatformSdks.Service;
using Tests.Shared;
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

    public string Url => _server.Url;
    public string IpassUrl => Url + "/ipass/workitems";
    public string RepositoryUrl => Url + "/repository";
    public string AiUrl => Url + "/ai";
    public string Temp { get; } = Directory.CreateTempSubdirectory("platformserver-tests-").FullName;
    public string GitExePath => _server.GitExePath;

    private readonly PlatformServerProcess _server;

    public PlatformServerFixture()
    {
        _server = new PlatformServerProcess(typeof(PlatformServerFixture).Assembly, Path.Combine(Temp, "server"), User);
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
        _server.Dispose();
        Directory.Delete(Temp, true);
    }
}

[CollectionDefinition("PlatformServer")]
public class PlatformServerCollection : ICollectionFixture<PlatformServerFixture>
{
}
