/*
 * Holds the reply of an editing-user lookup: whether it succeeded, whether another user holds the
 * lock, who that user is, and a message.
 */
namespace ObvoNor.Modules.Platforms.Models
{
    public class GetEditingUserResult
    {
        public bool Success { get; set; }
        public bool LockedByOther { get; set; }
        public string LockUser { get; set; }
        public string Message { get; set; }
    }
}
