namespace ObvoNor.Modules.Explorers.Library;

/// <summary>
/// Type names of the library's API arguments and variables.
/// </summary>
public class TypeJsonItem
{
    public static readonly TypeJsonItem IEESPort = new TypeJsonItem("IEesPort");

    public static readonly TypeJsonItem Bool = new TypeJsonItem("bool");

    private TypeJsonItem(string code)
    {
        Code = code;
    }

    public string Code { get; }
}

public static class TypeDefaultValues
{
    public const string Default = "0";
}

public static class LanguageExplorer
{
    /// <summary>
    /// ID of the library tree, which is also the name of its toolbar.
    /// </summary>
    public const string Library = "Library";
}

public static class TestCaseModel
{
    public const string DefaultReturnValueName = "ReturnValue";
}

/// <summary>
/// C type names of the API parameters in the library JSON file.
/// </summary>
public static class DATATYPE
{
    public const string U8 = "u8";
    public const string U16 = "u16";
    public const string U32 = "u32";
    public const string S32 = "s32";
    public const string PU8 = "u8*";
    public const string PU16 = "u16*";
    public const string PU32 = "u32*";
    public const string PS32 = "s32*";
    public const string POINTER = "void*";
    public const string FLOAT = "float";
    public const string DOUBLE = "double";
}

public static class FormatChars
{
    public const string 冒号 = ":";
    public const string 空字符 = "";
    public const string 空格 = " ";
}
