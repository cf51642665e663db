/*
 * Attached property that keeps a ScrollViewer scrolled to its end as its items change. Enabling it
 * hooks Loaded and Unloaded and attaches at once. Attach subscribes to the change events of the
 * first ItemsControl's source and stores the collection and handler on the viewer. Detach reads
 * them back to unsubscribe.
 */
using System;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ObvoNor.Modules.Platforms.Behaviors;

internal static class ScrollViewerAutoScrollBehavior
{
    public static readonly DependencyProperty IsEnabledProperty =
        DependencyProperty.RegisterAttached(
            "IsEnabled",
            typeof(bool),
            typeof(ScrollViewerAutoScrollBehavior),
            new PropertyMetadata(false, OnIsEnabledChanged));

    /// <summary>
    /// Remembers the subscribed collection, so Detach unsubscribes from that same instance even if
    /// ItemsSource has changed since.
    /// </summary>
    private static readonly DependencyProperty ItemsCollectionProperty =
        DependencyProperty.RegisterAttached(
            "ItemsCollection",
            typeof(INotifyCollectionChanged),
            typeof(ScrollViewerAutoScrollBehavior));

    /// <summary>
    /// Holds the delegate instance added in Attach; Detach must pass that instance back to remove
    /// the subscription.
    /// </summary>
    private static readonly DependencyProperty ItemsCollectionHandlerProperty =
        DependencyProperty.RegisterAttached(
            "ItemsCollectionHandler",
            typeof(NotifyCollectionChangedEventHandler),
            typeof(ScrollViewerAutoScrollBehavior));

    public static bool GetIsEnabled(DependencyObject element)
    {
        return (bool)element.GetValue(IsEnabledProperty);
    }

    public static void SetIsEnabled(DependencyObject element, bool value)
    {
        element.SetValue(IsEnabledProperty, value);
    }

    /// <summary>
    /// Anything other than a ScrollViewer is ignored. Attaching immediately covers a viewer that is
    /// already loaded. Because Unloaded detaches, Loaded re-attaches after each reload.
    /// </summary>
    private static void OnIsEnabledChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs eventArgs)
    {
        if (dependencyObject is not ScrollViewer scrollViewer)
        {
            return;
        }

        if ((bool)eventArgs.NewValue)
        {
            scrollViewer.Loaded += OnLoaded;
            scrollViewer.Unloaded += OnUnloaded;
            Attach(scrollViewer);
            return;
        }

        scrollViewer.Loaded -= OnLoaded;
        scrollViewer.Unloaded -= OnUnloaded;
        Detach(scrollViewer);
    }

    private static void OnLoaded(object sender, RoutedEventArgs eventArgs)
    {
        if (sender is ScrollViewer scrollViewer)
        {
            Attach(scrollViewer);
        }
    }

    private static void OnUnloaded(object sender, RoutedEventArgs eventArgs)
    {
        if (sender is ScrollViewer scrollViewer)
        {
            Detach(scrollViewer);
        }
    }

    private static void Attach(ScrollViewer scrollViewer)
    {
        // Clearing any earlier subscription first stops the enable call followed by Loaded from
        // subscribing twice.
        Detach(scrollViewer);

        // Before the template is applied there may be no ItemsControl yet. The method then just
        // returns, and a later Loaded event retries.
        var itemsControl = FindDescendant<ItemsControl>(scrollViewer);
        if (itemsControl?.ItemsSource is not INotifyCollectionChanged collection)
        {
            return;
        }

        void Handler(object? sender, NotifyCollectionChangedEventArgs _)
        {
            // Queued at background priority so it runs after the new item is laid out. The event
            // args are ignored, so removals and resets scroll to the end too.
            scrollViewer.Dispatcher.BeginInvoke(new Action(scrollViewer.ScrollToEnd), System.Windows.Threading.DispatcherPriority.Background);
        }

        NotifyCollectionChangedEventHandler handler = Handler;
        collection.CollectionChanged += handler;
        scrollViewer.SetValue(ItemsCollectionProperty, collection);
        scrollViewer.SetValue(ItemsCollectionHandlerProperty, handler);
        // Scrolls once right away, so content that is already present starts at the end.
        scrollViewer.Dispatcher.BeginInvoke(new Action(scrollViewer.ScrollToEnd), System.Windows.Threading.DispatcherPriority.Background);
    }

    private static void Detach(ScrollViewer scrollViewer)
    {
        // The ClearValue calls below run either way, so calling Detach on a viewer that was never
        // attached does nothing.
        if (scrollViewer.GetValue(ItemsCollectionProperty) is INotifyCollectionChanged collection
            && scrollViewer.GetValue(ItemsCollectionHandlerProperty) is NotifyCollectionChangedEventHandler handler)
        {
            collection.CollectionChanged -= handler;
        }

        scrollViewer.ClearValue(ItemsCollectionProperty);
        scrollViewer.ClearValue(ItemsCollectionHandlerProperty);
    }

    /// <summary>
    /// Depth-first search that tests each child before its subtree and returns the first match of
    /// type T. It returns null when there is none.
    /// </summary>
    private static T? FindDescendant<T>(DependencyObject parent) where T : DependencyObject
    {
        var childrenCount = VisualTreeHelper.GetChildrenCount(parent);

        for (var index = 0; index < childrenCount; index++)
        {
            var child = VisualTreeHelper.GetChild(parent, index);
            if (child is T typedChild)
            {
                return typedChild;
            }

            var descendant = FindDescendant<T>(child);
            if (descendant is not null)
            {
                return descendant;
            }
        }

        return null;
    }
}
