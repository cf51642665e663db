/*
 * Exported through MEF as the About dialog page. The constructor fills the base Settings
 * dictionary with the title, the numbers 450 and 300, and an image. VersionText joins a resource
 * prefix, the a.jp.ena() string and the saved Version setting.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Windows.Media.Imaging;
using Solbevex.Application.Main.Framework.Dialog.Models;
using ObvoNor.Properties;

namespace ObvoNor.Modules.About.ViewModels
{
    [Export()]
    public class AboutViewModel : DialogPage
    {
        public AboutViewModel()
        {
            DisplayName = Properties.Resources.About;
            base.Settings = new Dictionary<string, object>
            {
                { a.jp.dqo(), Properties.Resources.About },
                { a.jp.dqn(), 450 },
                { a.jp.dqm(), 300 },
                { a.jp.emz(), new BitmapImage(new System.Uri( a.jp.eas())) }
            };
        }

        public string VersionText => ObvoNor.Properties.Resources.VersionPrefix + a.jp.ena() + ObvoNor.Properties.Settings.Default.Version;
    }
}
