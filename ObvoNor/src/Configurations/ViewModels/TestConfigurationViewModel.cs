/*
 * Backs a .tcf document. The MEF export registers it under that extension as a PersistedDocument,
 * and the NonShared policy gives each opened document its own instance. DoLoad replaces the held
 * TestConfigurationModel from XML, DoSave writes it back, and DoNew keeps the empty model built by
 * the constructor. The public methods are UI actions that pick or open the report template and
 * output folder, and add or remove report items through a TestReportInfoEditViewModel dialog.
 */
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Caliburn.Micro;
using Microsoft.Win32;
using Solbevex.Application.Main.Framework.Dialog;
using Solbevex.Application.Main.Framework.Utilities;
using Solbevex.Framework.Core.Framework;
using ObvoNor.Modules.Configurations.Models;
using ObvoNor.Properties;

namespace ObvoNor.Modules.Configurations.ViewModels
{
    /// <summary>
    /// TestConfigurationViewModel
    /// </summary>
    [Export]
    [Export(".tcf", typeof(PersistedDocument))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class TestConfigurationViewModel : PersistedDocument
    {
        #region 属性、字段

        /// <summary>
        /// 试验任务配置参数
        /// </summary>
        private TestConfigurationModel model;

        /// <summary>
        /// 试验任务配置参数
        /// </summary>
        public TestConfigurationModel Model
        {
            get => this.model;
            // Replacing the model raises a change notification, so bindings to its nested
            // properties re-attach to the newly loaded object.
            set => this.Set(ref this.model, value);
        }

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public TestConfigurationViewModel()
        {
            // Until a file is loaded, ReportInfos is created up front so the add and delete methods
            // can use it without a null check; Mappings and Constants stay null.
            this.model = new TestConfigurationModel();
            this.model.ReportInfos = new System.Collections.ObjectModel.ObservableCollection<ReportInfoItemModel>();
        }

        #endregion

        #region 方法

        /// <summary>
        /// 选择模板文件
        /// </summary>
        public void SelectReportTemplateFile()
        {
            var openFileDialog = new OpenFileDialog
            {
                Filter = Resources.WordOpenFileDialogFilter,
                Title = Resources.SelectATemplateFile
            };
            // ShowDialog returns a nullable bool; false and null both leave the current template
            // unchanged.
            if (openFileDialog.ShowDialog() != true)
            {
                return;
            }

            this.Model.ReportTemplateFile = openFileDialog.FileName;
        }

        /// <summary>
        /// 打开模板文件
        /// </summary>
        public void OpenReportTemplateFile()
        {
            // File.Exists returns false for a null or empty path, so an unset template is silently
            // ignored.
            if (File.Exists(this.Model.ReportTemplateFile) == false)
            {
                return;
            }

            // UseShellExecute lets the operating system open the document with its associated
            // application, instead of starting it as an executable.
            var psi = new ProcessStartInfo
            {
                FileName = this.Model.ReportTemplateFile,
                UseShellExecute = true
            };
            Process.Start(psi);
        }

        /// <summary>
        /// 选择报告生成路径
        /// </summary>
        public void SelectReportPath()
        {
            var openFolderDialog = new OpenFolderDialog();
            if (openFolderDialog.ShowDialog() != true)
            {
                return;
            }

            // If the dialog is cancelled, the path stays as it was.
            this.Model.ReportPath = openFolderDialog.FolderName;
        }

        /// <summary>
        /// 打开报告生成路径
        /// </summary>
        public void OpenReportPath()
        {
            if (Directory.Exists(this.Model.ReportPath) == false)
            {
                return;
            }
            // The folder path is passed as an argument to explorer.exe so the window opens at that
            // folder.
            Process.Start("explorer.exe", this.Model.ReportPath);
        }

        /// <summary>
        /// 添加报告项
        /// </summary>
        public async Task AddReportInfoItem()
        {
            var editViewModel = IoC.Get<TestReportInfoEditViewModel>();
            // Clearing the fields makes the dialog open blank. Through the Key and Value setters,
            // this also re-evaluates CanConfirm to false, so OK starts disabled.
            editViewModel.Key = string.Empty;
            editViewModel.Value = string.Empty;
            editViewModel.Description = string.Empty;
            if (await editViewModel.ShowDialogAsync() != MessageBoxResult.OK)
            {
                return;
            }
            // string.Equals is ordinal and case-sensitive, so "Name" and "name" count as different
            // keys; a duplicate shows a message and adds nothing.
            if (this.Model.ReportInfos.Any(e => e.Key.Equals(editViewModel.Key)))
            {
                TMessageBox.Show(
                    Resources.Message,
                    Resources.MsgItemExists,
                    MessageBoxButton.OK,
                    400,
                    260);
                return;
            }
            // A new item is built with values copied out of the dialog, so the entry does not
            // depend on the dialog object afterwards.
            this.Model.ReportInfos.Add(new ReportInfoItemModel
            {
                Key = editViewModel.Key,
                Value = editViewModel.Value,
                Description = editViewModel.Description
            });
        }

        /// <summary>
        /// 删除报告项
        /// </summary>
        public void DeleteReportInfoItem(ReportInfoItemModel item)
        {
            if (item == null)
            {
                return;
            }

            // ReportInfoItemModel does not override Equals, so Contains and Remove match only this
            // exact instance.
            if (this.Model.ReportInfos.Contains(item))
            {
                this.Model.ReportInfos.Remove(item);
            }
        }

        /// <summary>
        /// 加载
        /// </summary>
        protected override Task DoLoad(string filePath)
        {
            // A file with no settings written yet keeps the empty model.
            if (File.Exists(filePath))
            {
                // The read object replaces the whole model, discarding the ReportInfos collection
                // created by the constructor.
                this.Model = XmlSerialize<TestConfigurationModel>.Read(filePath);
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// 新建
        /// </summary>
        protected override Task DoNew()
        {
            // There is nothing to initialise, because the constructor's empty model already serves
            // as the new document.
            return Task.CompletedTask;
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="filePath">文件路径</param>
        protected override Task DoSave(string filePath)
        {
            // Writes the backing field, which is the same object exposed as Model.
            XmlSerialize<TestConfigurationModel>.Write(this.model, filePath);
            return Task.CompletedTask;
        }

        #endregion
    }
}
