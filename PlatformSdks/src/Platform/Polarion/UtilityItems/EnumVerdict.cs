/*
 * Names verdict values; None is zero, so an unset EnumVerdict defaults to it.
 */
namespace PlatformSdks.Platform.Polarion.UtilityItems
{
    public enum EnumVerdict
    {
        None,
        Pass,
        Inconclusive,
        Fail,
        Error
    }
}
