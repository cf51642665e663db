/*
 * Names the flash-task data type, which declares no members of its own.
 */
namespace PlatformSdks.Model
{
    public class FlashTaskDto
    {
    }
}
