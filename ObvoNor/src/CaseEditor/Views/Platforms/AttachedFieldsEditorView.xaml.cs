/*
 * Marks the case editor view model dirty whenever the current case info or any of its custom
 * fields raises PropertyChanged. On each Loaded event the root grid is enabled or disabled to
 * match the platform service's connection state. On the first load whose DataContext is a
 * CaseEditorViewModel with a non-null CaseInfo, the view caches the view model and the case info
 * and subscribes to them. It then keeps field subscriptions current through collection changes and
 * attaches the handler to any newly assigned CaseInfo.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using ObvoNor.Modules.Platforms.Models;
using ObvoNor.Modules.CaseEditor.ViewModels;
using Syncfusion.UI.Xaml.Grid;
using Solbevex.Framework.Core.Framework.Modules.EventAggregators;
using ObvoNor.Modules.CaseEditor.EventAggregators;
using MethodBoundaryAspect.Fody.Attributes;
using Solbevex.Framework.Core.Framework.Assets.Models;
using ObvoNor.Modules.CaseEditor.ViewModels.Tools;
using Microsoft.Win32;
using static ObvoNor.Modules.CaseEditor.ViewModels.Tools.AttachedFieldEditorItemViewModel;
using static ObvoNor.Modules.Platforms.Models.PlatformsTestCaseCustomField;
using ObvoNor.Modules.Platforms;

namespace ObvoNor.Modules.CaseEditor.Views.Platforms
{
    /// <summary>
    /// AttachedFieldsEditorView.xaml 的交互逻辑
    /// </summary>
    public partial class AttachedFieldsEditorView : UserControl
    {
        private CaseEditorViewModel viewModel;
        private PlatformsTestCaseInfo caseInfo;
        public AttachedFieldsEditorView()
        {
            InitializeComponent();
            Loaded += AttachedFieldsEditorView_Loaded;
        }

        private void OnCaseLoaded(object sender, PropertyChangedEventArgs e)
        {
            // Any property change sets the flag, whichever property changed and whatever its new
            // value.
            viewModel.IsDirty = true;
        }

        private void AttachedFieldsEditorView_Loaded(object sender, RoutedEventArgs e)
        {
            var platformSrv = Caliburn.Micro.IoC.Get<IPlatformsService>();
            // This runs on every Loaded event, and WPF can raise Loaded again when the control
            // re-enters the visual tree, so the enabled state is refreshed even after the
            // subscriptions exist.
            RootGrid.IsEnabled = platformSrv.DataContext.Connected;
            // Subscriptions are made only while nothing is cached, so later Loaded events do not
            // add duplicate handlers.
            if (viewModel == null || caseInfo == null)
            {
                // Nothing is cached on this early return, so a later Loaded event retries once a
                // suitable view model with case info is present.
                if (DataContext is not CaseEditorViewModel vm || vm.CaseInfo == null)
                    return;
                // 保存当前用例信息对象
                viewModel = vm;
                caseInfo = vm.CaseInfo;
                viewModel.PropertyChanged += OnDataContextChanged;
                caseInfo.PropertyChanged += OnCaseLoaded;
                viewModel.CustomFields.CollectionChanged += OnCustomFieldsCollectionChanged;
                // 监听用例信息的变化
                // 监听附加参数集合的变化
                if (vm.CustomFields != null)
                {
                    foreach (var v in vm.CustomFields)
                    {
                        // Removing before adding leaves one subscription of this handler per
                        // field, even if the field was already hooked.
                        v.PropertyChanged -= OnCaseLoaded;
                        v.PropertyChanged += OnCaseLoaded;
                    }
                }
            }
        }

        private void OnDataContextChanged(object s, PropertyChangedEventArgs e)
        {
            // 义用例信息的变化
            if (e.PropertyName!=null && e.PropertyName.Equals("CaseInfo") && viewModel.CaseInfo != null)
            {
                // Runs only for a change named "CaseInfo" with a non-null new value, so edits to a
                // replacement case info also mark the view model dirty.
                viewModel.CaseInfo.PropertyChanged += OnCaseLoaded;
            }

        }

        private void OnCustomFieldsCollectionChanged(object s, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    if (e.NewItems != null && e.NewItems.Count > 0)
                    {
                        foreach (var newItem in e.NewItems)
                        {
                            // Only items of this type get the handler; other new items are
                            // ignored.
                            if (newItem is PlatformsTestCaseCustomField field)
                            {
                                // 监听新添加项的变化
                                field.PropertyChanged += OnCaseLoaded;
                            }
                        }
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                // Remove and Reset share one path that unhooks each PlatformsTestCaseCustomField
                // listed in OldItems.
                case NotifyCollectionChangedAction.Reset:
                    if (e.OldItems != null && e.OldItems.Count > 0)
                    {
                        foreach (var oldItem in e.OldItems)
                        {
                            if (oldItem is PlatformsTestCaseCustomField field)
                            {
                                // 移除旧集合项的监听
                                field.PropertyChanged -= OnCaseLoaded;
                            }
                        }
                    }
                    break;
                // Other actions, such as Move or Replace, leave subscriptions unchanged.
                default:
                    break;
            }
        }
    }
}
