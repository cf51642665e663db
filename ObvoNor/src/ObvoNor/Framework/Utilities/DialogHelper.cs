/*
 * Static helpers that find the open main window and close all open AIChatView windows.
 */
using System.Linq;
using System.Windows;
using ObvoNor.Modules.MainWindow.Views;
using ObvoNor.Modules.Platforms.Views;

namespace ObvoNor.Framework.Utilities
{
    public static class DialogHelper
    {
        public static FrameworkElement GetMainWindowHost()
        {
            // Returns null when there is no WPF Application; otherwise it returns the first open
            // MainWindowView, or null if none is open.
            if (Application.Current is not Application app)
            {
                return null;
            }

            return app.Windows.OfType<MainWindowView>().FirstOrDefault();
        }

        /// <summary>
        /// 关闭所有 AIChatView 窗口
        /// </summary>
        public static void CloseAllAIChatViews()
        {
            // ToList takes a snapshot first, so closing windows does not change the collection
            // being looped over.
            var chatViews = Application.Current.Windows.OfType<AIChatView>().ToList();
            foreach (var chatView in chatViews)
            {
                chatView.Close();
            }
        }
    }
}
