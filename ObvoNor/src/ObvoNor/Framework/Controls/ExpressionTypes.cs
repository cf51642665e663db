namespace ObvoNor.Framework.Controls;

/// <summary>
/// Modes of expression validation.
/// </summary>
public static class ExpressionType
{
    public const string AP = nameof(AP);

    public const string MCU = nameof(MCU);
}

/// <summary>
/// Data types of arguments that take a plain value, not an expression.
/// </summary>
public static class DataType
{
    public const string U8 = "u8";
    public const string I8 = "s8";
    public const string U16 = "u16";
    public const string I16 = "s16";
    public const string U32 = "u32";
    public const string I32 = "s32";
    public const string U64 = "u64";
    public const string I64 = "s64";
    public const string Float = "float";
    public const string Double = "double";
    public const string Bool = "bool";
    public const string Enum = "enum";
    public const string String = "string";
    public const string Ptr = "void*";
    public const string Registry = "registry";
}
