/*
 * Opens a local project that the user picks in a file dialog. First it offers to save dirty
 * CaseEditorViewModel documents. It then refuses projects under the
 * Foldernames.远端项目/Foldernames.代码 folder of Environment.BasePath, and logs out of a connected
 * platform session once the user confirms. Next it ensures the Foldernames.缓存 folder and its two
 * subfolders exist beside the project file. Finally it loads the project and its resources, starts
 * the case check service, marks the project as local and records it in the history. Each early
 * return ends the command with no project loaded. Update disables the command while the platforms
 * service is busy.
 */
using Caliburn.Micro;
using Microsoft.Win32;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Solbevex.Application.Main.Framework.Dialog;
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Framework.Services;
using ObvoNor.Modules.CaseEditor.ViewModels;
using ObvoNor.Modules.MainWindow.Services;
using ObvoNor.Modules.Message;
using ObvoNor.Modules.Platforms;
using ObvoNor.Modules.Platforms.ViewModels;
using ObvoNor.Properties;

namespace ObvoNor.Modules.TreeGrid.Commands
{
    /// <summary>
    /// 处理打开项目命令的类
    /// </summary>
    [CommandHandler]
    public class OpenProjectCommandHandler : CommandHandlerBase<OpenProjectCommandDefinition>
    {
        /// <summary>
        /// 平台服务导入
        /// </summary>
        [System.ComponentModel.Composition.Import]
        private IPlatformsService? PlatformsService;
        /// <summary>
        /// 项目加载服务导入
        /// </summary>
        [System.ComponentModel.Composition.Import]
        private IProjectLoaderService? ProjectLoaderService;

        /// <summary>
        /// 运行打开本地项目命令
        /// </summary>
        /// <param name="command">要执行的命令</param>
        /// <returns>异步任务</returns>
        public override async Task Run(Command command)
        {
            // The try spans every step, so a failure while saving, creating folders or loading
            // goes to the message box below and skips the remaining steps. Folders already created
            // stay on disk.
            try
            {
                // 保存所有脏文件
                var dirtyDocuments = IoC.Get<IShell>().Documents.OfType<CaseEditorViewModel>().Where(e => e.IsDirty).ToList();
                // Only CaseEditorViewModel documents are checked. ToList fixes the set before the
                // prompt appears.
                if (dirtyDocuments.Any())
                {
                    var result = TMessageBox.Show(Resources.TipText, Resources.MsgUnsavedFilesConfirm, MessageBoxButton.YesNoCancel, 500, 360);
                    // Cancel aborts the whole open. No falls through to the file dialog without
                    // saving, which leaves the dirty documents as they are.
                    if (result == System.Windows.MessageBoxResult.Cancel)
                        return;

                    if (result == System.Windows.MessageBoxResult.Yes)
                    {
                        foreach (var doc in dirtyDocuments)
                        {
                            // Saves are awaited one at a time in list order. If one throws, the
                            // later documents are not saved and the open ends in the catch.
                            await doc.Save(doc.FilePath);
                        }
                    }
                }

                // 选择本地项目
                var dlg = new OpenFileDialog()
                {
                    Filter = Resources.FilterTSMasterProject
                };
                var open = dlg.ShowDialog();
                // Closing the dialog without choosing a file gives false, which ends the command
                // here.
                if (open == false)
                {
                    return;
                }

                // 项目位置
                var projectFile = dlg.FileName;
                // The project folder is the directory that holds the chosen file, and the cache
                // tree below is created inside it.
                var projectPath = Path.GetDirectoryName(projectFile);

                // 检查是否是远端项目
                var remoteProjectFolder = Path.GetFullPath(Path.Combine(Environment.BasePath, Foldernames.远端项目, Foldernames.代码)) + Path.DirectorySeparatorChar;
                // A trailing separator is added to both paths before the prefix test, so a sibling
                // folder whose name merely begins with the same text does not match. For example,
                // with the remote folder at C:\b\R\C\, the project C:\b\R\C2 becomes C:\b\R\C2\
                // and passes, while C:\b\R\C\p becomes C:\b\R\C\p\ and is refused. Case is
                // ignored.
                if ($"{Path.GetFullPath(projectPath)}{Path.DirectorySeparatorChar}".StartsWith(remoteProjectFolder, StringComparison.OrdinalIgnoreCase))
                {
                    TMessageBox.Show(Resources.TipText, Resources.MsgRemoteProjectNeedLogin, MessageBoxButton.OK, 400, 260);
                    // After the notice, the platforms dialog opens for login and the local open
                    // stops.
                    IoC.Get<PlatformsViewModel>().OpenPlatformsDialog();
                    return;
                }

                // 退出联机模式
                if (PlatformsService!.DataContext.Connected)
                {
                    var re = TMessageBox.Show(Resources.TipText, Resources.MsgCloseAlmBeforeOpenLocal, MessageBoxButton.YesNo, 400, 260);
                    // Any answer other than Yes keeps the online session and aborts. Yes logs out
                    // and continues.
                    if (re != MessageBoxResult.Yes)
                        return;

                    PlatformsService.Logout();
                }

                // 创建缓存目录
                var cachePath = Path.Combine(projectPath, Foldernames.缓存);
                // The cache folder is made first, and its two subfolders are then made inside it.
                if (!Directory.Exists(cachePath))
                {
                    Directory.CreateDirectory(cachePath);
                }

                // The resources subfolder feeds LoadProjectResources. The cases subfolder feeds
                // LoadProject and the case check service.
                var resourcesPath = Path.Combine(cachePath, Foldernames.资源);
                if (!Directory.Exists(resourcesPath))
                {
                    Directory.CreateDirectory(resourcesPath);
                }

                var casesPath = Path.Combine(cachePath, Foldernames.用例);
                if (!Directory.Exists(casesPath))
                {
                    Directory.CreateDirectory(casesPath);
                }

                // 加载项目
                ProjectLoaderService!.LoadProject(casesPath);
                // Project data comes from the cases folder before the resources are loaded, and
                // the case check service then starts on that same cases folder.
                ProjectLoaderService!.LoadProjectResources(resourcesPath);
                IoC.Get<ICaseCheckService>().Start(casesPath);
                // This flag is set only after loading succeeds, because an exception above jumps
                // to the catch before this line runs.
                PlatformsService.DataContext.IsLocalProject = true;

                // 记录历史
                IoC.Get<IProjectHistoryService>()!.RecordLocalProject(projectFile);
            }
            catch (Exception ex)
            {
                // Only the exception message is shown. The method then returns normally, so
                // callers awaiting Run see no failure.
                TMessageBox.Show(Resources.TipText, ex.Message, MessageBoxButton.OK, 400, 260);
            }
        }

        /// <summary>
        /// 更新命令状态
        /// </summary>
        /// <param name="command">要更新的命令</param>
        public override void Update(Command command)
        {
            // Enabled simply follows IsBusy, and base.Update is not called. A null
            // PlatformsService would throw NullReferenceException here despite the null-forgiving
            // operator.
            if (PlatformsService!.IsBusy)
            {
                command.Enabled = false;
            }
            else
            {
                command.Enabled = true;
            }
        }
    }
}
