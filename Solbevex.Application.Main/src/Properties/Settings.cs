/*
 * Gives typed access to per-user application settings. Each property reads or writes the base
 * class's value by name and casts it to its type, falling back to the value in its
 * DefaultSettingValue attribute when nothing has been saved. Changes stay in memory until Save is
 * called, as ThemeBootstrapper does.
 */
using System.Configuration;

namespace Solbevex.Application.Main.Properties;

[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.11.0.0")]
internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
{

    /// <summary>
    /// The single shared instance is wrapped by ApplicationSettingsBase.Synchronized, and every
    /// caller reaches it through Default.
    /// </summary>
    private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

    public static Settings Default
    {
        get
        {
            return defaultInstance;
        }
    }

    /// <summary>
    /// User-scoped, so each user keeps a separate saved value.
    /// </summary>
    [global::System.Configuration.UserScopedSettingAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Configuration.DefaultSettingValueAttribute("False")]
    public bool AutoHideMainMenu
    {
        get
        {
            return ((bool)(this["AutoHideMainMenu"]));
        }
        set
        {
            this["AutoHideMainMenu"] = value;
        }
    }

    /// <summary>
    /// ThemeBootstrapper falls back to this attribute's "LightTheme" when the saved name matches no
    /// theme.
    /// </summary>
    [global::System.Configuration.UserScopedSettingAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Configuration.DefaultSettingValueAttribute("LightTheme")]
    public string ThemeName
    {
        get
        {
            return ((string)(this["ThemeName"]));
        }
        set
        {
            this["ThemeName"] = value;
        }
    }

    [global::System.Configuration.UserScopedSettingAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Configuration.DefaultSettingValueAttribute("")]
    public string LanguageCode
    {
        get
        {
            return ((string)(this["LanguageCode"]));
        }
        set
        {
            this["LanguageCode"] = value;
        }
    }
}
