// Names of the case editor's toolbars. The first commit reads the case toolbar's name from a
// string table whose strings are hidden; that entry is not decoded and returns its own name.
namespace App.Resources
{
    internal static class StringTable
    {
        internal static string GetString584() => nameof(GetString584);
    }

    internal static class Commons
    {
        internal static string 导航栏_局部映射参数 => nameof(导航栏_局部映射参数);

        internal static string 导航栏_局部变量编辑器 => nameof(导航栏_局部变量编辑器);
    }
}
