namespace ObvoNor.Modules.Builtin.Enums;

/// <summary>
/// Read-time options of a read step; the converters compare their names with the bound option.
/// </summary>
public enum ReadTimeOption
{
    ReadNow,
    ReadStart,
    ReadStop,
    ReadInterval,
    StartEnd
}
