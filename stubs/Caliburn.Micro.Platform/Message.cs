// Plain stand-in for Caliburn.Micro (WPF platform): the Message.Attach attached property.
using System.Reflection;
using System.Windows;
using System.Windows.Controls.Primitives;

namespace Caliburn.Micro;

/// <summary>
/// cal:Message.Attach="[Event X] = [Action Method(args)]; ..." or just "Method": on the event the
/// method of that name on the element's DataContext runs. Arguments may be $eventArgs, $source,
/// $dataContext or literals. Without [Event X], Click is used (MouseLeftButtonUp where there is no Click).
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
            var eq = message.IndexOf("] =", StringComparison.Ordinal);
            if (eq < 0)
                eq = message.IndexOf("]=", StringComparison.Ordinal);
            if (message.StartsWith("[Event", StringComparison.Ordinal) && eq > 0)
            {
                eventName = message.Substring(6, eq - 6).Trim();
                action = message.Substring(message.IndexOf('=', eq) + 1).Trim();
            }
            if (action.StartsWith("[Action", StringComparison.Ordinal))
                action = action.Substring(7, action.LastIndexOf(']') - 7).Trim();

            var routedEvent = FindEvent(element.GetType(), eventName ?? (element is ButtonBase ? "Click" : "MouseLeftButtonUp"));
            if (routedEvent == null)
                continue;
            var invocation = action;
            element.AddHandler(routedEvent, new RoutedEventHandler((sender, args) => Invoke(element, invocation, args)));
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
        var target = (element as FrameworkElement)?.DataContext;
        if (target == null)
            return;

        var name = action;
        var arguments = Array.Empty<string>();
        var open = action.IndexOf('(');
        if (open >= 0)
        {
            name = action.Substring(0, open).Trim();
            arguments = action.Substring(open + 1, action.LastIndexOf(')') - open - 1)
                .Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
        }

        var method = target.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
            .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == arguments.Length);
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
                "$datacontext" => target,
                _ => arguments[i].Trim('\'')
            };
            if (value is string s && parameters[i].ParameterType != typeof(string))
                value = Convert.ChangeType(s, parameters[i].ParameterType);
            values[i] = value;
        }
        method.Invoke(target, values);
    }
}
