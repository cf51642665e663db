// Stand-in for Solbevex.Controls.HandyControl.Controls.SearchBar: a TextBox that raises
// SearchStarted with its text when Enter is pressed.
using System.Windows.Controls;
using System.Windows.Input;
using Solbevex.Controls.HandyControl.Data;

namespace Solbevex.Controls.HandyControl.Controls;

public class SearchBar : TextBox
{
    public event EventHandler<FunctionEventArgs<string>> SearchStarted;

    protected override void OnKeyDown(KeyEventArgs e)
    {
        base.OnKeyDown(e);
        if (e.Key == Key.Enter)
        {
            SearchStarted?.Invoke(this, new FunctionEventArgs<string>(Text));
        }
    }
}
