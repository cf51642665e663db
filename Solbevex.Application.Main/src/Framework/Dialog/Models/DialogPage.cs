/*
 * A Caliburn Screen that serves as the content page of a modal dialog and records how it was
 * closed. Each instance resolves one DialogViewModel at construction and reuses it for every show.
 * ShowDialogAsync points that host at this page, awaits the DialogManager showing it, then returns
 * DialogResult. Confirm, Cancel and subclass actions set DialogResult first and then close the
 * host window through CloseDialogAsync.
 */
using System.Linq.Expressions;
using System.Windows;
using Caliburn.Micro;
using Solbevex.Application.Main.Framework.Dialog.ViewModels;

namespace Solbevex.Application.Main.Framework.Dialog.Models;

public class DialogPage : Screen, IDialogPage
{
    /// <summary>
    /// 绘制对话框的承载主体View类，生命周期随DialogPage的打开关闭变化
    /// </summary>
    private readonly DialogViewModel _dialogViewModel;

    /// <summary>
    /// 对话框的DialogResult
    /// </summary>
    private MessageBoxResult _dialogResult;

    
    /// <summary>
    /// 设置字段
    /// </summary>
    private IDictionary<string, object> _sttings;
    public DialogPage()
    {
        _dialogViewModel = IoC.Get<DialogViewModel>();
    }

    /// <summary>
    /// 获取对话框结果的公共属性
    /// </summary>
    public MessageBoxResult DialogResult
    {
        // Starts as MessageBoxResult.None and keeps its last value between shows, so closing the
        // window without a result-setting action returns None or the previous result.
        get => _dialogResult;
        protected set => _dialogResult = value;
    }

    public virtual IDictionary<string, object> Settings
    {
        get => _sttings;
        set => _sttings = value;
    }

    /// <summary>
    /// 关闭对话框
    /// </summary>
    /// <returns></returns>
    public Task CloseDialogAsync()
    {
        // Closing is synchronous, so the returned task is already complete; if the host never
        // captured a window, nothing closes.
        _dialogViewModel.Close();
        return Task.CompletedTask;
    }

    /// <summary>
    /// 展示GlowWindow类型的对话框
    /// </summary>
    /// <returns></returns>
    public Task<MessageBoxResult> ShowDialogAsync()
    {
        // Uses the page's Settings, which stay null unless a subclass or caller assigns them.
        return ShowDialogAsync(Settings);
    }
    
    /// <summary>
    /// 展示GlowWindow类型的对话框
    /// </summary>
    /// <param name="settings"></param>
    /// <returns></returns>
    public async Task<MessageBoxResult> ShowDialogAsync(IDictionary<string, object> settings)
    {
        var windowManager = IoC.Get<DialogManager>();
        // Set before showing so the host view has this page to display.
        _dialogViewModel.DialogPage = this;
        // 展示会话框主体，关闭后返回结果
        await windowManager.ShowDialogAsync(_dialogViewModel, null, settings);

        return DialogResult;
    }

    public virtual void Confirm()
    {
        DialogResult = MessageBoxResult.OK;
        CloseDialogAsync();
    }

    public virtual void Cancel()
    {
        DialogResult = MessageBoxResult.Cancel;
        CloseDialogAsync();
    }

    /// <summary>
    /// Set with the property named by an expression, as in Set(ref field, value, () => Property).
    /// </summary>
    protected bool Set<T>(ref T field, T value, Expression<Func<T>> property)
    {
        // GetMemberInfo extracts the member named in the lambda, so () => Title passes "Title" to
        // the string-based Set inherited from the base class.
        return Set(ref field, value, property.GetMemberInfo().Name);
    }
}
