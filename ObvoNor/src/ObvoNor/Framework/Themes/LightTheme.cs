/*
 * Light theme exported through MEF as an ITheme, so a composition container can find it among the
 * available themes. It takes its display name from a resource string and lists resource
 * dictionaries in this assembly to merge into the application: the light theme dictionary first,
 * then the style dictionaries. It adds nothing at main-window level.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Solbevex.Framework.Core.Framework.Themes;
using Solbevex.Framework.Core.Properties;

namespace ObvoNor.Framework.Themes;
using Resources = Solbevex.Framework.Core.Properties.Resources;

[Export(typeof(ITheme))]
public class LightTheme : ITheme
{
    /// <summary>
    /// The name comes from the resources, so it follows the current UI culture.
    /// </summary>
    public string Name => Resources.ThemeLightName;

    /// <summary>
    /// Yields pack URIs lazily, the theme dictionary first and then the style dictionaries, in this
    /// order.
    /// </summary>
    public IEnumerable<Uri> ApplicationResources
    {
        get
        {
            yield return new Uri("pack://application:,,,/ObvoNor;component/Themes/Themes.Light.xaml");
            yield return new Uri("pack://application:,,,/ObvoNor;component/Resources/Styles/Styles.HandyControl.xaml");
            yield return new Uri("pack://application:,,,/ObvoNor;component/Resources/Styles/Styles.Button.xaml");
            yield return new Uri("pack://application:,,,/ObvoNor;component/Resources/Styles/Styles.GroupBox.xaml");
            yield return new Uri("pack://application:,,,/ObvoNor;component/Resources/Styles/Styles.Link.xaml");
            yield return new Uri("pack://application:,,,/ObvoNor;component/Resources/Styles/Styles.TabItem.xaml");
            yield return new Uri("pack://application:,,,/ObvoNor;component/Resources/Styles/Styles.ListView.xaml");
        }
    }

    /// <summary>
    /// An empty iterator, so a caller enumerating it gets no main-window dictionaries.
    /// </summary>
    public IEnumerable<Uri> MainWindowResources
    {
        get
        {
            yield break;
        }
    }
}
