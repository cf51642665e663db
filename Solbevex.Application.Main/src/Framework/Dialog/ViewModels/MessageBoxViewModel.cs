/*
 * A dialog page holding the title, message, description, level and button mode for a message box
 * view; each setter raises a property-change notification. Its Yes and No actions add those
 * results next to the base Confirm and Cancel, each setting DialogResult before closing.
 */
using System.ComponentModel.Composition;
using System.Windows;
using Solbevex.Application.Main.Framework.Dialog.Models;

namespace Solbevex.Application.Main.Framework.Dialog.ViewModels;

[Export]
[PartCreationPolicy(CreationPolicy.NonShared)]
public class MessageBoxViewModel : DialogPage
{
    public MessageBoxViewModel()
    {

        // These defaults reach the window only through the parameterless ShowDialogAsync; callers
        // that pass their own dictionary bypass them.
        Settings = new Dictionary<string, object>
        {
            { "Height", 260 },
            { "Width", 400 },
            { nameof(Title), Properties.Resources.TipText }
        };

        // Title itself is not assigned here, so it stays null until a caller sets it, even though
        // Settings carries the default tip text.
        Mode = MessageBoxButton.OKCancel;
    }

    private string _title;
    public string Title
    {
        get => this._title;
        set
        {
            _title = value;
            NotifyOfPropertyChange(nameof(Title));
        }
    }

    private MessageLevel _messageLevel;
    public MessageLevel MessageLevel
    {
        get => _messageLevel;
        set
        {
            _messageLevel = value;
            NotifyOfPropertyChange(nameof(MessageLevel));
        }
    }

    private string _description;
    public string Description
    {
        get => _description;
        set
        {
            _description = value;
            NotifyOfPropertyChange(nameof(Description));
        }
    }

    private string _message;
    public string Message
    {
        get => _message;
        set
        {
            _message = value;
            NotifyOfPropertyChange(nameof(Message));
        }
    }

    private MessageBoxButton _mode;
    public MessageBoxButton Mode
    {
        get => _mode;
        set
        {
            _mode = value;
            NotifyOfPropertyChange(nameof(Mode));
        }
    }

    /// <summary>
    /// Virtual, like Confirm and Cancel, so subclasses can add work around setting the result and
    /// closing.
    /// </summary>
    public virtual void Yes()
    {
        DialogResult = MessageBoxResult.Yes;
        CloseDialogAsync();
    }

    public virtual void No()
    {
        DialogResult = MessageBoxResult.No;
        CloseDialogAsync();
    }
}
