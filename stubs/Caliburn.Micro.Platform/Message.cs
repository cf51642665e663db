// Plain stand-in for Caliburn.Micro (WPF platform): the Message.Attach attached property.
using System.Reflection;
using System.Windows;

namespace Caliburn.Micro;

/// <summary>
/// cal:Message.Attach="[Event X] = [Action Method(args)]; ..." or just "Method": on the event the
/// method of that name runs on the first DataContext, from the element up its parents, that has it
/// (so an item template reaches its view's model). Arguments may be $eventArgs, $source,
/// $dataContext, ElementName.Property (a named element of the view) or literals. Without
/// [Event X], Click is used.
/// </summary>
public static class Message
{
    public static readonly DependencyProperty AttachProperty =
        DependencyProperty.RegisterAttached("Attach", typeof(string), typeof(Message), new PropertyMetadata(null, OnAttachChanged));

    public static string GetAttach(DependencyObject d) => (string)d.GetValue(AttachProperty);

    public static void SetAttach(DependencyObject d, string value) => d.SetValue(AttachProperty, value);

    private static void OnAttachChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is not UIElement element || e.NewValue is not string text)
            return;

        foreach (var message in text.Split(';', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
        {
            string eventName = null;
            var action = message;
            if (message.StartsWith("[Event", StringComparison.Ordinal))
            {
                var close = message.IndexOf(']');
                eventName = message.Substring(6, close - 6).Trim();
                action = message.Substring(message.IndexOf('=', close) + 1).Trim();
            }
            if (action.StartsWith("[Action", StringComparison.Ordinal))
                action = action.Substring(7, action.LastIndexOf(']') - 7).Trim();

            // Every element defaults to Click in this stub; Caliburn.Micro takes the default event
            // from ConventionManager for the element's type, such as TextChanged for a TextBox.
            var routedEvent = FindEvent(element.GetType(), eventName ?? "Click");
            // Only routed events are found, so a plain CLR event is skipped silently, whereas
            // Caliburn.Micro attaches to any event.
            if (routedEvent == null)
                continue;
            element.AddHandler(routedEvent, new RoutedEventHandler((sender, args) => Invoke(element, action, args)));
        }
    }

    private static RoutedEvent FindEvent(Type type, string name)
    {
        for (var t = type; t != null; t = t.BaseType)
        {
            var found = EventManager.GetRoutedEventsForOwner(t)?.FirstOrDefault(r => r.Name == name);
            if (found != null)
                return found;
        }
        return null;
    }

    private static void Invoke(UIElement element, string action, RoutedEventArgs args)
    {
        var name = action;
        var arguments = Array.Empty<string>();
        var open = action.IndexOf('(');
        if (open >= 0)
        {
            name = action.Substring(0, open).Trim();
            arguments = action.Substring(open + 1, action.LastIndexOf(')') - open - 1)
                .Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
        }

        object target = null;
        MethodInfo method = null;
        for (DependencyObject d = element; d != null && method == null; d = GetParent(d))
        {
            target = (d as FrameworkElement)?.DataContext;
            method = target?.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == arguments.Length);
        }
        // A method found on no DataContext is ignored here; Caliburn.Micro throws that no target
        // was found.
        if (method == null)
            return;

        var parameters = method.GetParameters();
        var values = new object[arguments.Length];
        for (var i = 0; i < arguments.Length; i++)
        {
            object value = arguments[i].ToLowerInvariant() switch
            {
                "$eventargs" => args,
                "$source" => element,
                "$datacontext" => (element as FrameworkElement)?.DataContext,
                _ => TryElementProperty(element, arguments[i], out var property) ? property : arguments[i]
            };
            if (value is string s && parameters[i].ParameterType != typeof(string))
                value = Convert.ChangeType(s, parameters[i].ParameterType);
            values[i] = value;
        }
        // No CanX guard is checked and the return value is dropped, unlike Caliburn.Micro, which
        // honours guards and runs returned coroutines.
        method.Invoke(target, values);
    }

    private static DependencyObject GetParent(DependencyObject d)
    {
        var parent = d is System.Windows.Media.Visual or System.Windows.Media.Media3D.Visual3D
            ? System.Windows.Media.VisualTreeHelper.GetParent(d)
            : null;
        return parent ?? LogicalTreeHelper.GetParent(d);
    }

    /// <summary>
    /// "Name.Property": the property of the element of that name in the view.
    /// </summary>
    private static bool TryElementProperty(UIElement element, string argument, out object value)
    {
        value = null;
        var dot = argument.IndexOf('.');
        if (dot <= 0 || (element as FrameworkElement)?.FindName(argument.Substring(0, dot)) is not { } named)
            return false;
        value = named.GetType().GetProperty(argument.Substring(dot + 1))?.GetValue(named);
        return true;
    }
}
