/*
 * Host view model that carries the current IDialogPage for its view and closes the window that
 * displays it. OnViewLoaded keeps the view when it is a Window, and Close uses that reference.
 */
using System.ComponentModel.Composition;
using System.Windows;
using Caliburn.Micro;
using Solbevex.Controls.HandyControl.Tools;

namespace Solbevex.Application.Main.Framework.Dialog.ViewModels;

[Export]
[PartCreationPolicy(CreationPolicy.NonShared)]
public class DialogViewModel : Screen
{
    /// <summary>
    /// 完成对话框显示的ViewModel
    /// 不同类型的对话框统一使用DialogPage页面进行渲染
    /// </summary>
    private IDialogPage _dialogPage;
    public IDialogPage DialogPage
    {
        get => _dialogPage;
        set
        {
            _dialogPage = value;
            NotifyOfPropertyChange(() => DialogPage);
        }
    }

    /// <summary>
    /// 添加一个保留的属性，用于将最外部的Window传递，方便调用
    /// </summary>
    public Window _window = null;

    protected override void OnViewLoaded(object view)
    {
        // A view that is not a Window leaves the reference null.
        if (view is Window window)
        {
            _window = window;
        }
    }

    /// <summary>
    /// 关闭按钮的逻辑
    /// </summary>
    public void Close()
    {
        // Before the view loads, or when it is not a Window, this does nothing.
        _window?.Close();
    }
}
