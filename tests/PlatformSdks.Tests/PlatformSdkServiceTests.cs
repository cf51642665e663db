/*
 * Checks that the SDK factory maps platform codes 1, 2 and 3 to the Polarion, SolbevexCloud and
 * Aldetor SDKs. It also checks that code 0 is rejected with a plain Exception whose message names
 * the code.
 */
using PlatformSdks.Platform.Aldetor;
using PlatformSdks.Platform.Polarion;
using PlatformSdks.Platform.SolbevexCloud;
using PlatformSdks.Service;
using Xunit;

namespace PlatformSdks.Tests;

/// <summary>The platform codes of the SDK factory.</summary>
public class PlatformSdkServiceTests
{
    [Theory]
    [InlineData(1, typeof(PolarionSdk))]
    [InlineData(2, typeof(SolbevexCloudSdk))]
    [InlineData(3, typeof(AldetorSdk))]
    public void GetPlatformSdk_GivesThePlatformOfTheCode(int code, Type expected)
    {
        Assert.IsType(expected, new PlatformSdkService().GetPlatformSdk(code));
    }

    [Fact]
    public void GetPlatformSdk_WithAnUnknownCode_Throws()
    {
        // Assert.Throws matches the exact type, so a subclass of Exception would fail this test.
        var error = Assert.Throws<Exception>(() => new PlatformSdkService().GetPlatformSdk(0));

        Assert.Equal("Unknown Platform type: 0", error.Message);
    }
}
