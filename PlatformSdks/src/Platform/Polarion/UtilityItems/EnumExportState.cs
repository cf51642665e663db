/*
 * Names export states; Add is zero, so default(EnumExportState) is Add rather than None.
 */
namespace PlatformSdks.Platform.Polarion.UtilityItems
{
    public enum EnumExportState
    {
        Add,
        AddMultiple,
        Update,
        None,
        Error
    }
}
