/*
 * An MEF-exported ITheme that takes its name from a core resource string. It supplies six URIs
 * built from a.jp strings as application resources and adds none for the main window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Solbevex.Framework.Core.Framework.Themes;
using Solbevex.Framework.Core.Properties;

namespace ObvoNor.Framework.Themes
{
    using Resources = Solbevex.Framework.Core.Properties.Resources;
    [Export(typeof(ITheme))]
    public class DarkTheme : ITheme
    {
        public string Name => Resources.ThemeDarkName;

        public IEnumerable<Uri> ApplicationResources
        {
            get
            {
                // Uri(string) throws on text that is not an absolute URI. In this iterator the
                // exception appears only when enumeration reaches that item.
                yield return new Uri(a.jp.evj());
                yield return new Uri(a.jp.evk());
                yield return new Uri(a.jp.evl());
                yield return new Uri(a.jp.evm());
                yield return new Uri(a.jp.evn());
                yield return new Uri(a.jp.evo());
            }
        }

        public IEnumerable<Uri> MainWindowResources
        {
            get
            {
                yield break;
            }
        }
    }
}
