// Plain stand-in for Caliburn.Micro (WPF platform): XamlPlatformProvider, the IPlatformProvider over the WPF Dispatcher.
using System.Windows;
using System.Windows.Threading;

namespace Caliburn.Micro;

public class XamlPlatformProvider : IPlatformProvider
{
    private readonly Dispatcher dispatcher = Dispatcher.CurrentDispatcher;

    public bool InDesignMode => false;

    public bool PropertyChangeNotificationsOnUIThread => true;

    public void BeginOnUIThread(Action action) => dispatcher.BeginInvoke(action);

    public Task OnUIThreadAsync(Func<Task> action)
    {
        if (dispatcher.CheckAccess())
            return action();
        return dispatcher.InvokeAsync(action).Task.Unwrap();
    }

    public void OnUIThread(Action action)
    {
        if (dispatcher.CheckAccess())
            action();
        else
            dispatcher.Invoke(action);
    }

    public object GetFirstNonGeneratedView(object view) => view;

    public void ExecuteOnFirstLoad(object view, Action<object> handler)
    {
        if (view is not FrameworkElement element)
            return;
        if (element.IsLoaded)
        {
            handler(element);
            return;
        }
        RoutedEventHandler loaded = null;
        loaded = (s, e) =>
        {
            element.Loaded -= loaded;
            handler(element);
        };
        element.Loaded += loaded;
    }

    public void ExecuteOnLayoutUpdated(object view, Action<object> handler)
    {
        if (view is not FrameworkElement element)
            return;
        EventHandler updated = null;
        updated = (s, e) =>
        {
            element.LayoutUpdated -= updated;
            handler(element);
        };
        element.LayoutUpdated += updated;
    }

    /// <summary>
    /// A child of a conductor is closed by its conductor; otherwise the window holding the view is
    /// closed (with the dialog result when one is given).
    /// </summary>
    public Func<CancellationToken, Task> GetViewCloseAction(object viewModel, ICollection<object> views, bool? dialogResult)
    {
        return async cancellationToken =>
        {
            if (viewModel is IChild child && child.Parent is IConductor conductor)
            {
                await conductor.DeactivateItemAsync(viewModel, true, cancellationToken);
                return;
            }

            foreach (var view in views)
            {
                var window = view as Window ?? (view is DependencyObject d ? Window.GetWindow(d) : null);
                if (window == null)
                    continue;
                if (dialogResult != null && WindowManager.IsDialog(window))
                    window.DialogResult = dialogResult;
                else
                    window.Close();
                return;
            }
        };
    }
}
