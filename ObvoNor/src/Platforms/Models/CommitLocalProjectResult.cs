/*
 * A CommitResult that also carries a Repository string, with no change notification.
 */
namespace ObvoNor.Modules.Platforms.Models
{
    public class CommitLocalProjectResult : CommitResult
    {
        private string repository;

        public string Repository { get => repository; set => repository = value; }
    }
}
