namespace ObvoNor.Modules.Platforms.Models;

/// <summary>
/// The AIMessageModel.Type values, one per message template.
/// </summary>
public static class StaticDatas
{
    /// <summary>
    /// A plain answer of the AI, or a question waiting for the user.
    /// </summary>
    public const string DataTypeAskInteractive = "A";

    /// <summary>
    /// Generated test steps.
    /// </summary>
    public const string DataTypeAskTestSteps = "C";

    /// <summary>
    /// What the user typed.
    /// </summary>
    public const string DataTypeInput = "U";

    public const string DataTypeError = "E";

    /// <summary>
    /// The streamed execution process.
    /// </summary>
    public const string DataTypeStream = "W";
}

/// <summary>
/// Who a chat message comes from, as the type of its template.
/// </summary>
public static class SenderTypeEnum
{
    public const string User = StaticDatas.DataTypeInput;

    public const string Error = StaticDatas.DataTypeError;

    public const string Completed = StaticDatas.DataTypeAskTestSteps;

    public const string Confirm = StaticDatas.DataTypeAskInteractive;

    public const string AI = StaticDatas.DataTypeStream;
}

public static class AIMessageRoleKeys
{
    /// <summary>
    /// Plain AI text.
    /// </summary>
    public const string Answer = StaticDatas.DataTypeAskInteractive;
}

/// <summary>
/// The message_type values of the chat history; each is also the type of the message rebuilt from it.
/// </summary>
public static class MessageType
{
    public const string A = StaticDatas.DataTypeAskInteractive;

    public const string W = StaticDatas.DataTypeStream;

    public const string C = StaticDatas.DataTypeAskTestSteps;
}

public static class StepTypeEnum
{
    /// <summary>
    /// Category of a group step, as the library gives it.
    /// </summary>
    public const string TestGroupStep = "BuGroup";
}
