/*
 * Backs a dialog page for editing one constant item. The constructor sets the dialog's size and
 * localized title, and Model holds the item being edited with change notification.
 */
using System.ComponentModel.Composition;
using System.Collections.Generic;
using Solbevex.Application.Main.Framework.Dialog;
using Solbevex.Application.Main.Framework.Dialog.Models;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Modules.Parameters.Models;
using ObvoNor.Properties;

namespace ObvoNor.Modules.Parameters.ViewModels;

[Export]
[PartCreationPolicy(CreationPolicy.NonShared)]
public class ConstantEditorDialogViewModel : DialogPage
{
    private ConstantItem? _model;

    public ConstantEditorDialogViewModel()
    {
        Settings = new Dictionary<string, object>
        {
            { "Width", 300 },
            { "Height", 420 },
            { "Title", Resources.TitleConstant }
        };
    }

    public ConstantItem? Model
    {
        get => _model;
        set => this.Set(ref _model, value);
    }

    public override void Confirm()
    {
        // An unnamed constant blocks confirmation without any message. A null Model, or content
        // that is not a constant, skips this check and confirms.
        if (_model?.Content is ConstantInfo { Name: null or "" })
        {
            return;
        }

        base.Confirm();
    }
}
