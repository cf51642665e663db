// Stand-in for Solbevex.Controls.HandyControl.Controls.SearchBar: a TextBox that raises the routed
// event SearchStarted with its text when Enter is pressed.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Solbevex.Controls.HandyControl.Data;

namespace Solbevex.Controls.HandyControl.Controls;

/// <summary>
/// The event bubbles, is raised after the base TextBox key handling, and carries the text as it
/// stands, empty included.
/// </summary>
public class SearchBar : TextBox
{
    public static readonly RoutedEvent SearchStartedEvent =
        EventManager.RegisterRoutedEvent(nameof(SearchStarted), RoutingStrategy.Bubble, typeof(EventHandler<FunctionEventArgs<string>>), typeof(SearchBar));

    public event EventHandler<FunctionEventArgs<string>> SearchStarted
    {
        add => AddHandler(SearchStartedEvent, value);
        remove => RemoveHandler(SearchStartedEvent, value);
    }

    protected override void OnKeyDown(KeyEventArgs e)
    {
        base.OnKeyDown(e);
        if (e.Key == Key.Enter)
        {
            RaiseEvent(new FunctionEventArgs<string>(Text) { RoutedEvent = SearchStartedEvent, Source = this });
        }
    }
}
