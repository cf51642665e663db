/*
 * Finds a ContextMenu resource by key, either through the running application's resource lookup or
 * by searching a given dictionary and then its merged dictionaries depth-first. The first match in
 * merge order wins.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace ObvoNor.Modules.TreeGrid
{
    public class ContextMenuHelper
    {
        /// <summary>
        /// 从应用程序资源中加载ContextMenu
        /// </summary>
        /// <returns></returns>
        public static ContextMenu GetGlobalContextMenu(string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                return null;
            }
            // FindResource throws when no resource has this key, while a resource of another type
            // yields null through the as cast.
            return (Application.Current.FindResource(key) as ContextMenu);
        }

        /// <summary>
        /// 从传入的资源路径中，获取ContextMenu，并使用相同的 key 进行对比
        /// </summary>
        /// <returns></returns>
        public static ContextMenu GetContextMenu(Uri resourceUri, string key)
        {
            if (resourceUri == null)
            {
                return null;
            }
            // The dictionary is loaded from the URI anew on every call, so each lookup reads the
            // resource file again.
            return GetContextMenu(new ResourceDictionary() { Source = resourceUri }, key);
        }

        /// <summary>
        /// 从资源字典中递归获取 ContextMenu，使用相同的 Key 进行对比
        /// </summary>
        /// <param name="resource"></param>
        /// <returns></returns>
        public static ContextMenu GetContextMenu(ResourceDictionary resource, string key)
        {
            if (resource == null)
            {
                return null;
            }

            // An entry under the key that is not a ContextMenu is passed over, and the search goes
            // on into the merged dictionaries.
            if (resource.Contains(key))
            {
                ContextMenu menu = resource[key] as ContextMenu;
                if (menu != null)
                {
                    return menu;
                }
            }

            foreach (ResourceDictionary resourceDictionary in resource.MergedDictionaries)
            {
                ContextMenu menu = GetContextMenu(resourceDictionary, key);
                if (menu != null)
                {
                    return menu;
                }
            }

            return null;
        }
    }

}
