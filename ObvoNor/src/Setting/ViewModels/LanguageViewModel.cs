/*
 * Backs the language settings dialog page. The constructor maps the saved language code to a list
 * index, and SetLanguage maps a chosen index back to a code, tells the user a restart is needed
 * and saves the code to the user settings. Only zh-CN and en-US round-trip. The new code is only
 * persisted here; startup reads it and applies it as the thread culture.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Windows;
using Solbevex.Application.Main.Framework;
using Solbevex.Application.Main.Framework.Dialog;
using Solbevex.Application.Main.Framework.Dialog.Models;
using ObvoNor.Framework.Extensions;
using ObvoNor.Properties;

namespace ObvoNor.Modules.Setting.ViewModels;

[Export]
public class LanguageViewModel : DialogPage
{
    /// <summary>
    /// 0 stands for "zh-CN" and 1 for "en-US"; any other saved code leaves it at 0.
    /// </summary>
    private int _LanguageIndex;

    public int LanguageIndex
    {
        get => _LanguageIndex;
        set => Set(ref _LanguageIndex, value, nameof(LanguageIndex));
    }

    public LanguageViewModel()
    {
        DisplayName = Resources.LanguageSettings;
        var lang = ObvoNor.Properties.Settings.Default.LanguageCode;

        // Dialog host options: the title and a size of 400 by 300.
        Settings = new Dictionary<string, object>
        {
            { "Title", Resources.LanguageSettings },
            { "Width", 400 },
            { "Height", 300 }
        };

        // An empty or unknown saved code matches neither case, so LanguageIndex keeps its default
        // of 0.
        switch (lang)
        {
            case "zh-CN": LanguageIndex = 0; break;
            case "en-US": LanguageIndex = 1; break;
        }
    }

    public void SetLanguage(int index)
    {
        // Stays empty for any index other than 0 or 1, so such an index shows no message and saves
        // nothing.
        var code = string.Empty;

        switch (index)
        {
            case 0:
                code = "zh-CN";
                TMessageBox.Show(Resources.LanguageSettings, Resources.LanguageSettingRestart, MessageBoxButton.OK, 400, 260);
                break;
            case 1:
                code = "en-US";
                TMessageBox.Show(Resources.LanguageSettings, Resources.LanguageSettingRestart, MessageBoxButton.OK, 400, 260);
                break;
        }

        // The restart notice is shown before the setting is written, and Save persists it for the
        // next startup.
        if (!string.IsNullOrEmpty(code))
        {
            ObvoNor.Properties.Settings.Default.LanguageCode = code;
            ObvoNor.Properties.Settings.Default.Save();
        }
    }
}
