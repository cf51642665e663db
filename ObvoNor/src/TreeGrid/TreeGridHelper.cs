/*
 * Finds a Syncfusion TreeGridColumns resource by key, either in the application resources or in a
 * dictionary searched together with its merged dictionaries depth-first, in the same way as
 * ContextMenuHelper.
 */
using System;
using System.Windows;

namespace ObvoNor.Modules.TreeGrid
{
    public class TreeGridHelper
    {
        /// <summary>
        /// 从应用程序资源中加载TreeGridColumns
        /// </summary>
        /// <returns></returns>
        public static Syncfusion.UI.Xaml.TreeGrid.TreeGridColumns GetTreeGridColumns(string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                return null;
            }
            // FindResource throws for an unknown key, while a resource that is not TreeGridColumns
            // yields null.
            return Application.Current.FindResource(key) as Syncfusion.UI.Xaml.TreeGrid.TreeGridColumns;
        }

        /// <summary>
        /// 从传入的资源路径中加载 TreeGridColumns
        /// </summary>
        /// <returns></returns>
        public static Syncfusion.UI.Xaml.TreeGrid.TreeGridColumns GetTreeGridColumns(Uri resourceUri, string key)
        {
            // The dictionary is loaded from the URI again on each call.
            return GetTreeGridColumns(new ResourceDictionary() { Source = resourceUri }, key);
        }

        /// <summary>
        /// Callers must pass a non-null dictionary, since Contains is called on it before any
        /// check.
        /// </summary>
        public static Syncfusion.UI.Xaml.TreeGrid.TreeGridColumns GetTreeGridColumns(ResourceDictionary resource, string key)
        {
            //先判断当前字典中有无该资源，如果有的话直接返回
            if (resource.Contains(key))
            {
                Syncfusion.UI.Xaml.TreeGrid.TreeGridColumns column = resource[key] as Syncfusion.UI.Xaml.TreeGrid.TreeGridColumns;
                if (column != null)
                {
                    return column;
                }
            }

            //没拿到的话，递归循环
            foreach (ResourceDictionary resourceDictionary in resource.MergedDictionaries)
            {
                Syncfusion.UI.Xaml.TreeGrid.TreeGridColumns column = GetTreeGridColumns(resourceDictionary, key);

                if (column != null)
                    return column;
            }
            return null;
        }
    }
}
