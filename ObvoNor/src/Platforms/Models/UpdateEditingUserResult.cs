/*
 * Holds the reply of an editing-lock update: success, whether the lock is held, whether another
 * user holds it, that user's name, and a message.
 */
namespace ObvoNor.Modules.Platforms.Models
{
    public class UpdateEditingUserResult
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        public bool Locked { get; set; }
        public bool LockedByOther { get; set; }
        public string LockUser { get; set; }
    }
}
