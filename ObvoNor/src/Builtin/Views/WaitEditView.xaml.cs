namespace ObvoNor.Modules.Builtin.Views;

/// <summary>
///     WaitEditView.xaml 的交互逻辑
/// </summary>
public partial class WaitEditView
{
    public WaitEditView()
    {
        // Builds the controls from the XAML; the base class comes from the XAML's root element.
        InitializeComponent();
    }
}
