/*
 * Empty base type that lets MessageItem.Context hold any derived context, such as CaseContext.
 */
namespace ObvoNor.Modules.Message.Models
{
    public class MessageContextBase { }
}
