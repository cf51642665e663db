/*
 * Tree-walking helpers for WPF elements, plus an image lookup built on them. Parent searches start
 * at the element's parent, so the element itself is never returned: FindParentUserControl climbs
 * the logical tree, FindParent climbs the visual tree, and both return null once they pass the
 * root. GetImage uses FindParent to reach the nearest UserControl and loads the named bitmap from
 * that control's assembly.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Solbevex.Application.Main.Resources;

namespace Solbevex.Application.Main.Framework.Controls;

public static class ControlHelper
{
    public static UserControl FindParentUserControl(DependencyObject child)
    {
        DependencyObject parent = LogicalTreeHelper.GetParent(child);

        while (parent != null && !(parent is UserControl))
        {
            parent = LogicalTreeHelper.GetParent(parent);
        }

        return parent as UserControl;
    }

    public static T FindParent<T>(DependencyObject child) where T : DependencyObject
    {
        while (true)
        {
            var parent = VisualTreeHelper.GetParent(child);
            if (parent == null) return null;

            if (parent is T ret)
                return ret;

            child = parent;
        }
    }
    
    /// <summary>
    /// 递归查找指定类型的子控件
    /// </summary>
    public static T FindVisualChild<T>(DependencyObject obj) where T : DependencyObject
    {
        for (var i = 0; i < VisualTreeHelper.GetChildrenCount(obj); i++)
        {
            var child = VisualTreeHelper.GetChild(obj, i);
            // Each child is tested before its subtree is searched, so the result is the first
            // match in depth-first order: a match nested under child 0 wins over child 1 itself.
            if (child is T matched)
                return matched;

            var result = FindVisualChild<T>(child);
            if (result != null)
                return result;
        }

        return null;
    }

    public static BitmapImage GetImage(DependencyObject element, string iconName)
    {
        var userControl = ControlHelper.FindParent<UserControl>(element);
        // With no UserControl ancestor, for example when the element is not yet in a visual tree,
        // the method returns null and does no lookup.
        if (userControl == null)
        {
            return null;
        }

        // The assembly name passed on comes from the found control's runtime type, not from this
        // helper's assembly.
        return ResourceUtility.GetBitmapByName(userControl.GetType().Assembly.GetName().Name, iconName);
    }
}
