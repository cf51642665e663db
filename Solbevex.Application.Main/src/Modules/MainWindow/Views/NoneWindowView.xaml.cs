using System.Windows;

namespace Solbevex.Application.Main.Modules.MainWindow.Views;

/// <summary>
/// Interaction logic for NoneWindowView.xaml
/// </summary>
public partial class NoneWindowView
{
    #region Constructors

    /// <summary>
    /// Only loads its markup; there is no further setup here.
    /// </summary>
    public NoneWindowView()
    {
        InitializeComponent();
    }

    #endregion
}
