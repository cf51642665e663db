/*
 * Carries the outcome of a commit: a success flag, a message and the checkout directory.
 */
namespace ObvoNor.Modules.Platforms.Models
{
    public class CommitResult
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        public string CheckOutDirectory { get; set; }
    }
}
