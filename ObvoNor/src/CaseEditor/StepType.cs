namespace ObvoNor.Modules.CaseEditor
{
    /// <summary>
    /// Step categories that decide where a dropped or inserted step may go.
    /// </summary>
    public enum StepType
    {
        SignalVar,
        SignalVarArr,
        ApiMethod,
        ApiProperty,
        ApiEvtHandler,
        ApiEvent,
        ProcedureCall,
        Instruction,
        Comment,
        SelfTestSec,
        ViewAction
    }

    /// <summary>
    /// Signal access of a step; its name is the step Id and the key of the step's dialog.
    /// </summary>
    public enum MethodEnum
    {
        Read,
        Write
    }
}
