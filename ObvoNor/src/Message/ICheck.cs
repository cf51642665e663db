/*
 * Returns the message items produced by checking one case file.
 */
using System.Collections.Generic;
using ObvoNor.Modules.Message.Models;

namespace ObvoNor.Modules.Message
{
    public interface ICheck
    {
        IReadOnlyList<MessageItem> Check(string caseFilePath);
    }
}
