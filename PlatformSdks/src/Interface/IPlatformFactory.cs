/*
 * Declares a factory contract that returns a platform SDK chosen by an integer type.
 */
using PlatformSdks;

namespace PlatformSdks.Interface
{
    public interface IPlatformFactory
    {
        IPlatformSdk GetPlatformSdk(int type);
    }
}
