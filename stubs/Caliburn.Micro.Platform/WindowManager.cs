// Plain stand-in for Caliburn.Micro (WPF platform): IWindowManager and WindowManager.
using System.Windows;
using System.Windows.Data;

namespace Caliburn.Micro;

public interface IWindowManager
{
    Task<bool?> ShowDialogAsync(object rootModel, object context = null, IDictionary<string, object> settings = null);

    Task ShowWindowAsync(object rootModel, object context = null, IDictionary<string, object> settings = null);
}

/// <summary>
/// Shows a view model in a window: its view is located by name and bound, a view that is not a
/// Window is wrapped in one, settings are set on the window by property name, the model is
/// activated, and the window closes when the model is closed.
/// </summary>
public class WindowManager : IWindowManager
{
    private static readonly DependencyProperty IsDialogProperty =
        DependencyProperty.RegisterAttached("IsDialog", typeof(bool), typeof(WindowManager), new PropertyMetadata(false));

    internal static bool IsDialog(Window window) => (bool)window.GetValue(IsDialogProperty);

    public virtual async Task<bool?> ShowDialogAsync(object rootModel, object context = null, IDictionary<string, object> settings = null)
    {
        var window = await CreateWindowAsync(rootModel, true, context, settings);
        return window.ShowDialog();
    }

    public virtual async Task ShowWindowAsync(object rootModel, object context = null, IDictionary<string, object> settings = null)
    {
        var window = await CreateWindowAsync(rootModel, false, context, settings);
        window.Show();
    }

    protected virtual async Task<Window> CreateWindowAsync(object rootModel, bool isDialog, object context, IDictionary<string, object> settings)
    {
        var view = ViewLocator.LocateForModel(rootModel);
        var window = view as Window;
        if (window == null)
        {
            window = new Window
            {
                Content = view,
                SizeToContent = SizeToContent.WidthAndHeight,
                WindowStartupLocation = WindowStartupLocation.CenterOwner
            };
        }
        if (isDialog)
        {
            window.SetValue(IsDialogProperty, true);
            var owner = System.Windows.Application.Current?.Windows.OfType<Window>().FirstOrDefault(w => w.IsActive);
            if (owner != null && owner != window)
                window.Owner = owner;
        }

        ViewModelBinder.Bind(rootModel, view, context);
        if (view != window)
            window.DataContext = rootModel;

        if (rootModel is IHaveDisplayName && BindingOperations.GetBinding(window, Window.TitleProperty) == null)
            window.SetBinding(Window.TitleProperty, new Binding(nameof(IHaveDisplayName.DisplayName)) { Mode = BindingMode.TwoWay });

        ApplySettings(window, settings);

        if (rootModel is IActivate activate)
            await activate.ActivateAsync(CancellationToken.None);

        // Only Deactivated and Closed are hooked here, and no Closing handler asks an IGuardClose
        // model through CanCloseAsync. So in this stub a window always closes, whatever the model
        // would answer. This is unlike Caliburn.Micro, whose window conductor cancels the close
        // when the model refuses.
        if (rootModel is IDeactivate deactivate)
        {
            var closing = false;
            deactivate.Deactivated += (s, e) =>
            {
                if (e.WasClosed && !closing)
                {
                    closing = true;
                    window.Close();
                }
                return Task.CompletedTask;
            };
            window.Closed += async (s, e) =>
            {
                if (closing)
                    return;
                closing = true;
                await deactivate.DeactivateAsync(true, CancellationToken.None);
            };
        }

        return window;
    }

    /// <summary>
    /// Each key names a property of the window; the value is converted to its type.
    /// </summary>
    protected static void ApplySettings(object target, IDictionary<string, object> settings)
    {
        if (settings == null)
            return;
        var type = target.GetType();
        foreach (var pair in settings)
        {
            var property = type.GetProperty(pair.Key);
            if (property == null || !property.CanWrite)
                continue;
            var value = pair.Value;
            if (value != null && !property.PropertyType.IsInstanceOfType(value))
                value = Convert.ChangeType(value, property.PropertyType);
            property.SetValue(target, value);
        }
    }
}
