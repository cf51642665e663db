/*
 * Static helpers that fill a MessageBoxViewModel from the container with a title, message and
 * button mode and show it through DialogPage.ShowDialogAsync. The first three overloads start the
 * dialog without awaiting it, return at once and discard the result. The last blocks the calling
 * thread until the dialog closes and returns its MessageBoxResult. Each builds its own settings
 * dictionary, so the view model's constructor Settings are not used.
 */
using System.Windows;
using Caliburn.Micro;
using Solbevex.Application.Main.Framework.Dialog.ViewModels;

namespace Solbevex.Application.Main.Framework.Dialog;

public static class TMessageBox
{
    public static void Show(string message, MessageBoxButton buttonType = MessageBoxButton.OKCancel)
    {
        var viewmodel = IoC.Get<MessageBoxViewModel>();
        viewmodel.Title = Properties.Resources.TipText;
        viewmodel.Message = message;
        viewmodel.Mode = buttonType;

        // Only this overload and the last pass size keys; the other two send just the title.
        var settings = new Dictionary<string, object>
        {
            { nameof(viewmodel.Title), viewmodel.Title },
            { "Height", 240 },
            { "Width", 360 }
        };

        viewmodel.ShowDialogAsync(settings);
    }

    public static void Show(string title,string message, MessageBoxButton buttonType = MessageBoxButton.OKCancel)
    {
        var viewmodel = IoC.Get<MessageBoxViewModel>();
        viewmodel.Title = title;
        viewmodel.Message = message;
        viewmodel.Mode = buttonType;
        var settings = new Dictionary<string, object>
        {
            { nameof(viewmodel.Title), title },
        };

        viewmodel.ShowDialogAsync(settings);
    }

    public static void Show(IDictionary<string, object> settings, MessageBoxButton buttonType = MessageBoxButton.OKCancel)
    {
        var viewmodel = IoC.Get<MessageBoxViewModel>();
        // Both Title and Message keys are required: a missing key throws KeyNotFoundException and
        // a null value throws on ToString.
        viewmodel.Title = settings[nameof(viewmodel.Title)].ToString();
        viewmodel.Message = settings[nameof(viewmodel.Message)].ToString();
        viewmodel.Mode = buttonType;

        var ss = new Dictionary<string, object>
        {
            { nameof(viewmodel.Title), viewmodel.Title },
        };

        viewmodel.ShowDialogAsync(ss);
    }

    /// <summary>
    /// Unlike the other overloads, this one defaults to an OK-only button mode and a 400 by 260
    /// size.
    /// </summary>
    public static MessageBoxResult Show(string title, string message, MessageBoxButton buttonType = MessageBoxButton.OK, double width = 400, double height = 260)
    {
        var vm = IoC.Get<MessageBoxViewModel>();
        vm.Title = title;
        vm.Message = message;
        vm.Mode = buttonType;

        var settings = new Dictionary<string, object>
        {
            { nameof(vm.Title), title },
            { "Width", width },
            { "Height", height }
        };

        var task = vm.ShowDialogAsync(settings); // 拿 Task
        return task.GetAwaiter().GetResult();    // 阻塞等待并返回结果
    }
}
