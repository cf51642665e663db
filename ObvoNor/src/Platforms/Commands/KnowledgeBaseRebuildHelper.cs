/*
 * Offers a knowledge-base rebuild after document changes. While the AI is still initializing, it
 * returns without asking. Otherwise a yes/no tip decides whether InitializeAI runs, and reparse
 * defaults to false, which every caller shown here relies on.
 */
using Caliburn.Micro;
using Solbevex.Application.Main.Framework.Dialog;
using System.Windows;
using ObvoNor;
using ObvoNor.Properties;
namespace ObvoNor.Modules.Platforms.Commands
{
    internal static class KnowledgeBaseRebuildHelper
    {
        public static void ShowTipAndRebuild(bool reparse = false)
        {
            var platformsService = IoC.Get<IPlatformsService>();
            if (platformsService.AiInitializing)
            {
                return;
            }

            var result = TMessageBox.Show(PlatformsResources.TipText, PlatformsResources.MsgRebuildKnowledgeBase, MessageBoxButton.YesNo, 400, 260);
            if (result != MessageBoxResult.Yes)
            {
                return;
            }

            platformsService.InitializeAI(reparse);
        }
    }
}
