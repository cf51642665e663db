/*
 * Code-behind for a WPF user control that only loads its XAML layout.
 */
using System.Windows.Controls;

namespace ObvoNor.Modules.Explorers.Library.Views;

/// <summary>
/// LibraryExplorerView.xaml 的交互逻辑
/// </summary>
public partial class LibraryExplorerView : UserControl
{
	public LibraryExplorerView()
	{
		InitializeComponent();
	}
}
