// Plain stand-in for Caliburn.Micro (WPF platform): ViewLocator, ViewModelBinder and the View.Model attached property.
using System.Windows;
using System.Windows.Controls;

namespace Caliburn.Micro;

/// <summary>
/// Finds the view of a view model by name: XxxViewModel becomes XxxView and a ViewModels
/// namespace segment becomes Views, looked up in the model's assembly, then in AssemblySource.
/// </summary>
public static class ViewLocator
{
    public static Type LocateTypeForModelType(Type modelType)
    {
        var name = modelType.FullName;
        var candidates = new List<string>();
        if (name.EndsWith("ViewModel"))
        {
            var viewName = name.Substring(0, name.Length - "ViewModel".Length) + "View";
            candidates.Add(viewName.Replace(".ViewModels.", ".Views."));
            candidates.Add(viewName);
        }
        candidates.Add(name.Replace("ViewModel", "View"));

        var assemblies = new[] { modelType.Assembly }.Concat(AssemblySource.Instance).Distinct();
        foreach (var candidate in candidates)
        {
            foreach (var assembly in assemblies)
            {
                var viewType = assembly.GetType(candidate);
                if (viewType != null && typeof(UIElement).IsAssignableFrom(viewType) && !viewType.IsAbstract)
                    return viewType;
            }
        }
        return null;
    }

    public static UIElement LocateForModel(object model)
    {
        var viewType = LocateTypeForModelType(model.GetType());
        if (viewType == null)
            return new TextBlock { Text = "Cannot find view for " + model.GetType() + "." };
        return (UIElement)Activator.CreateInstance(viewType);
    }
}

/// <summary>
/// Sets the view's DataContext and attaches the view to the model, so OnViewLoaded and GetView work.
/// </summary>
public static class ViewModelBinder
{
    public static void Bind(object viewModel, DependencyObject view, object context)
    {
        if (view is FrameworkElement element)
            element.DataContext = viewModel;
        if (viewModel is IViewAware viewAware)
            viewAware.AttachView(view, context);
    }
}

/// <summary>
/// View.Model: the located and bound view of the model becomes the content of the element.
/// </summary>
public static class View
{
    public static readonly DependencyProperty ModelProperty =
        DependencyProperty.RegisterAttached("Model", typeof(object), typeof(View), new PropertyMetadata(null, OnModelChanged));

    public static object GetModel(DependencyObject d) => d.GetValue(ModelProperty);

    public static void SetModel(DependencyObject d, object value) => d.SetValue(ModelProperty, value);

    private static void OnModelChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is not ContentControl host)
            return;
        if (e.NewValue == null)
        {
            host.Content = null;
            return;
        }
        var view = e.NewValue is IViewAware aware && aware.GetView(null) is UIElement existing && existing is not Window && VisualParentless(existing)
            ? existing
            : ViewLocator.LocateForModel(e.NewValue);
        ViewModelBinder.Bind(e.NewValue, view, null);
        host.Content = view;
    }

    private static bool VisualParentless(UIElement element) =>
        System.Windows.Media.VisualTreeHelper.GetParent(element) == null && (element as FrameworkElement)?.Parent == null;
}
