/*
 * Applies the saved theme only when no theme is current yet, and falls back to the setting's
 * declared default if the saved name is not found.
 */
using System;
using System.ComponentModel.Composition;
using Solbevex.Application.Main.Properties;
using Solbevex.Framework.Core.Framework.Themes;

namespace Solbevex.Application.Main.Modules.Startup.Models;

[Export(typeof(IBootStrapper))]
[Export]
public class ThemeBootstrapper : IBootStrapper
{
    #region Properties

    /// <summary>
    /// Filled in by composition; Startup dereferences it without a check, so it must be imported
    /// before Startup runs.
    /// </summary>
    [Import]
    private IThemeManager themeManager;

    #endregion

    #region Methods

    public void Startup()
    {
        if (this.themeManager.CurrentTheme == null)
        {
            var result = this.themeManager.SetCurrentTheme(Settings.Default.ThemeName);
            // Kayıtlı tema bulunamadı, default'a dön
            if (!result)
            {
                // For example, a saved name that matches no theme is replaced by the declared
                // default, "LightTheme", which is saved so that the next start does not repeat the
                // failed lookup.
                Settings.Default.ThemeName = (string)Settings.Default.Properties["ThemeName"].DefaultValue;
                Settings.Default.Save();

                result = this.themeManager.SetCurrentTheme(Settings.Default.ThemeName);
                if (!result)
                {
                    throw new InvalidOperationException("Default theme is not found.");
                }
            }
        }
    }

    #endregion
}
