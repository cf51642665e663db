/*
 * Static entry points named after message levels. Each one resolves a MessageBoxViewModel from the
 * container and wraps that view model's current DialogResult in an already completed task. The
 * message, description, button and settings parameters are not passed to the view model, and no
 * dialog is shown. The returned value is therefore whatever the resolved instance holds, and that
 * type's shown constructor leaves DialogResult at MessageBoxResult.None.
 */
using System.Windows;
using Caliburn.Micro;
using Solbevex.Application.Main.Framework.Dialog.ViewModels;

namespace Solbevex.Application.Main.Framework.Dialog.Models;

public static class MessageDialog
{
    public static Task<MessageBoxResult> Show(IDictionary<string, object> paramers)
    {
        var dialogPage = IoC.Get<MessageBoxViewModel>();
        return Task.FromResult(dialogPage.DialogResult);
    }

    public static Task<MessageBoxResult> Show(string message, string description = null,
        MessageBoxButton box = MessageBoxButton.OK,
        IDictionary<string, object> settings = null)
    {
        var dialogPage = IoC.Get<MessageBoxViewModel>();      
        return Task.FromResult(dialogPage.DialogResult);
    }

    public static Task<MessageBoxResult> Info(string message, string description = null, MessageBoxButton box = MessageBoxButton.OK)
    {
        var dialogPage = IoC.Get<MessageBoxViewModel>();     
        return Task.FromResult(dialogPage.DialogResult);
    }

    public static Task<MessageBoxResult> Warning(string message, string description = null, MessageBoxButton box = MessageBoxButton.OK)
    {
        var dialogPage = IoC.Get<MessageBoxViewModel>();       
        return Task.FromResult(dialogPage.DialogResult);
    }

    public static Task<MessageBoxResult> Error(string message, string description = null, MessageBoxButton box = MessageBoxButton.OK)
    {
        var dialogPage = IoC.Get<MessageBoxViewModel>();      
        return Task.FromResult(dialogPage.DialogResult);
    }

    public static Task<MessageBoxResult> Fatal(string message, string description = null, MessageBoxButton box = MessageBoxButton.OK)
    {
        var dialogPage = IoC.Get<MessageBoxViewModel>();      
        return Task.FromResult(dialogPage.DialogResult);
    }
    
    public static Task<MessageBoxResult> Succeess(string message, string description = null, MessageBoxButton box = MessageBoxButton.OK)
    {
        var dialogPage = IoC.Get<MessageBoxViewModel>();      
        return Task.FromResult(dialogPage.DialogResult);
    }
    
    public static Task<MessageBoxResult> Fail(string message, string description = null, MessageBoxButton box = MessageBoxButton.OK)
    {
        var dialogPage = IoC.Get<MessageBoxViewModel>();      
        return Task.FromResult(dialogPage.DialogResult);
    }
}
