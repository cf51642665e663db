/*
 * Dialog view model for a step that picks an MAPort port, exported as an IFuncDialog under the key
 * "MAPort". UpdatePortNames reads system variables from a signal folder, keeps those named
 * MAPort.port.rest, and fills PortNames with the distinct ports in sorted order. Assigning Model
 * clears the selection and restores it from the step's first method argument. FetchStep later
 * writes SelectedPortName back into that argument and into the step's Name and Parameter.
 * CanConfirm follows SelectedPortName, so confirming needs a non-blank selection.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using Solbevex.Application.Main.Framework.Dialog;
using Solbevex.Application.Main.Framework.Dialog.Models;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Modules.Explorers.Signal; // 引入以复用JSON信号定义
using ObvoNor.Properties;

namespace ObvoNor.Modules.Builtin.ViewModels
{
    [Export(typeof(IFuncDialog))]
    public class MAPortStartStopEditViewModel : DialogPage, IFuncDialog
    {
        public string Key => KeyName;
        public StepTreeItem Model
        {
            get => model;
            set
            {
                model = value;
                // 在加载步骤后先尝试定位当前端口
                InitializeSelection(value);
                // Raised after the selection is restored, so listeners of Model see the matching
                // SelectedPortName.
                NotifyOfPropertyChange(() => Model);
            }
        }
        public object MetaData { get => metaData; set => metaData = value; }

        /// <summary>
        /// 可选端口名称集合
        /// </summary>
        public ObservableCollection<string> PortNames
        {
            get => portNames;
            set => Set(ref portNames, value, () => PortNames);
        }

        /// <summary>
        /// 当前选中的端口名称
        /// </summary>
        public string SelectedPortName
        {
            get => selectedPortName;
            set
            {
                Set(ref selectedPortName, value, () => SelectedPortName);
                // CanConfirm is computed from SelectedPortName, so it has to be raised by hand
                // whenever the selection changes.
                NotifyOfPropertyChange(() => CanConfirm);
            }
        }

        /// <summary>
        /// 是否允许确认（至少选择一个端口）
        /// </summary>
        public bool CanConfirm => !string.IsNullOrWhiteSpace(SelectedPortName);

        private const string KeyName = "MAPort";
        /// <summary>
        /// These fields start non-null, so bindings and SetPortNames work before any step or folder
        /// is supplied.
        /// </summary>
        private ObservableCollection<string> portNames = new();
        private StepTreeItem model = new();
        private object metaData = new();

        private string selectedPortName;
        /// <summary>
        /// Holds the last folder given to UpdatePortNames, reused when it is later called without
        /// an argument.
        /// </summary>
        private string signalFolderPath;

        /// <summary>
        /// The parameterless constructor is marked for MEF import; the window title is localized,
        /// while DisplayName is the fixed key "MAPort".
        /// </summary>
        [ImportingConstructor]
        public MAPortStartStopEditViewModel()
        {
            DisplayName = Key;
            Settings = new Dictionary<string, object>
            {
                { "Width", 180 },
                { "Height", 360 },
                { "Title", Resources.TitleMAPortStartStop }
            };
        }

        public void FetchStep(StepTreeItem step)
        {
            // Writes only when the content is an ApiStepModel whose method has at least one
            // argument, and the port goes into the first argument. No selection is written as an
            // empty string to both RealValue and DefaultValue.
            if (step.Content is ApiStepModel apiStepModel && apiStepModel.Method?.Arguments != null && apiStepModel.Method.Arguments.Any())
            {
                // 用户自行选择和确认端口名称，作为地址和名称设置
                var portName = SelectedPortName ?? string.Empty;
                apiStepModel.Method.Arguments[0].RealValue = portName;
                apiStepModel.Method.Arguments[0].DefaultValue = portName;
                apiStepModel.Name = step.Id;
                // The Parameter text is a fixed port-selection label followed by the port name.
                apiStepModel.Parameter = @"端口选择：" + portName;
            }
        }

        /// <summary>
        /// 外部注入信号文件夹，统一收集端口名
        /// </summary>
        public void UpdatePortNames(string signalFolder = null)
        {
            // A non-empty argument replaces the remembered folder. If the folder is then unset or
            // absent on disk, the method returns and PortNames keeps its previous contents.
            if (!string.IsNullOrEmpty(signalFolder))
            {
                signalFolderPath = signalFolder;
            }
            if (string.IsNullOrEmpty(signalFolderPath) || !Directory.Exists(signalFolderPath)) return;
            SetPortNames(CollectMaPortNames(signalFolderPath));
        }

        /// <summary>
        /// 收集指定枚举目录下的 MAPort 端口名称
        /// </summary>
        private List<string> CollectMaPortNames(string folder)
        {
            // A null result from LoadSysVar yields an empty list. The StartsWith filter admits
            // names such as "MAPortX.a.b", which TryExtractPortName then rejects because the first
            // segment must equal "MAPort" exactly.
            var sys = JsonFormatSignalsReader.LoadSysVar(folder);
            // 合并判空取 MAPort
            var maSignals = sys?.Where(it => it.SignalName.StartsWith("MAPort"))
                                .ToList();
            if (maSignals == null)
            {
                return new List<string>();
            }
            var result = new List<string>();

            foreach (var item in maSignals)
            {
                if (TryExtractPortName(item.SignalName, out var port))
                {
                    result.Add(port);
                }
            }
            // Ports that come from several signals collapse to one entry, and the list is sorted
            // with the default string comparer.
            return result.Distinct().OrderBy(t => t).ToList();
        }

        /// <summary>
        /// 将端口列表写入可选集合
        /// </summary>
        private void SetPortNames(List<string> names)
        {
            // The collection is cleared and refilled in place, so the instance bound to the view
            // is kept.
            PortNames.Clear();
            foreach (var portName in names)
            {
                PortNames.Add(portName);
            }
        }

        /// <summary>
        /// 从信号名解析端口名，例如 MAPort_CHN1.Ctrl_D 返回 CHN1
        /// </summary>
        private bool TryExtractPortName(string signalName, out string portName)
        {
            portName = string.Empty;
            if (string.IsNullOrWhiteSpace(signalName))
            {
                return false;
            }
            // The split on '.' must give at least three segments, with the first exactly "MAPort".
            // Example: "MAPort.CHN1.Ctrl" returns true with CHN1. "MAPort.CHN1" has two segments
            // and returns false. A whitespace middle segment returns false.
            var parts = signalName.Split('.');
            if (parts.Length < 3)
            {
                return false;
            }
            if (!parts[0].Equals("MAPort"))
            {
                return false;
            }
            portName = parts[1];
            return !string.IsNullOrWhiteSpace(portName);
        }

        /// <summary>
        /// 根据当前步骤恢复下拉框的选中项
        /// </summary>
        private void InitializeSelection(StepTreeItem step)
        {
            // Resetting first means that a step with no ApiStepModel, no arguments or a blank port
            // leaves nothing selected.
            ResetSelection();
            if (step?.Content is not ApiStepModel apiStep || apiStep.Method?.Arguments == null || !apiStep.Method.Arguments.Any())
            {
                return;
            }
            var argument = apiStep.Method.Arguments[0];
            // RealValue is preferred, and DefaultValue is used when RealValue is null or
            // whitespace. The restored name need not be present in PortNames.
            var portName = string.IsNullOrWhiteSpace(argument.RealValue) ? argument.DefaultValue : argument.RealValue;
            if (!string.IsNullOrWhiteSpace(portName))
            {
                SelectedPortName = portName;
                return;
            }
        }

        /// <summary>
        /// 清空选择并通知相关属性
        /// </summary>
        private void ResetSelection()
        {
            // The field is written directly and both notifications are raised explicitly,
            // bypassing the SelectedPortName setter.
            selectedPortName = null;
            NotifyOfPropertyChange(() => SelectedPortName);
            NotifyOfPropertyChange(() => CanConfirm);
        }
        
    }
}
