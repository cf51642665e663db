// Stand-in for Solbevex.Controls.HandyControl.Data.FunctionEventArgs<T>: routed event args carrying a value.
using System.Windows;

namespace Solbevex.Controls.HandyControl.Data;

public class FunctionEventArgs<T> : RoutedEventArgs
{
    public FunctionEventArgs(T info)
    {
        Info = info;
    }

    public T Info { get; }
}
