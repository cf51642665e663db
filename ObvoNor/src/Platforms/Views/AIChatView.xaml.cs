/*
 * Code-behind for a chat window that turns off the glow effect and forces square corners through
 * the Desktop Window Manager. It forwards two UI events to AIChatViewModel when that view model is
 * the DataContext.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using System.Windows.Interop;
using ObvoNor.Modules.Platforms.Models;
using ObvoNor.Modules.Platforms.ViewModels;
using Solbevex.Controls.HandyControl.Controls;

namespace ObvoNor.Modules.Platforms.Views;

public partial class AIChatView : GlowWindow
{
    public enum DWM_WINDOW_CORNER_PREFERENCE
    {
        DWMWCP_DEFAULT = 0,       // 默认风格（由系统决定）
        DWMWCP_DONOTROUND = 1,    // 直角
        DWMWCP_ROUND = 2,         // 圆角
        DWMWCP_ROUNDSMALL = 3     // 小圆角
    }

    public enum DWMWINDOWATTRIBUTE
    {
        //用于设置窗口角落偏好（圆角与否）
        DWMWA_WINDOW_CORNER_PREFERENCE = 33
    }


    [DllImport("dwmapi.dll", CharSet = CharSet.Unicode, SetLastError = true)]
    private static extern long DwmSetWindowAttribute(nint hwnd, DWMWINDOWATTRIBUTE attribute, ref DWM_WINDOW_CORNER_PREFERENCE value, uint attribSize);


    public AIChatView()
    {
        InitializeComponent();
        // EnsureHandle creates the native window handle now, so the corner attribute can be set in
        // the constructor before the window is shown.
        var hwnd = new WindowInteropHelper(System.Windows.Window.GetWindow(this)).EnsureHandle();
        var windowAttribute = DWMWINDOWATTRIBUTE.DWMWA_WINDOW_CORNER_PREFERENCE;
        var cornerValue = DWM_WINDOW_CORNER_PREFERENCE.DWMWCP_DONOTROUND;
        // Four bytes are passed, matching the int-sized enum value given by reference.
        DwmSetWindowAttribute(hwnd, windowAttribute, ref cornerValue, sizeof(uint));
    }

    protected override bool ShouldShowGlow => false;

    private void AddCasesFromReference(object sender, RoutedEventArgs e)
    {
        if (DataContext is AIChatViewModel vm)
        {
            // The clicked button's DataContext is the message whose groups are added to cases; any
            // other sender is ignored.
            if (sender is Button b && b.DataContext is AIMessageModel m)
            {
                vm.AddGroupsToCases(m);
            }
        }
    }

    private void Loader(object sender, RoutedEventArgs e)
    {
        if (DataContext is AIChatViewModel vm)
        {
            vm.Loaded(this);
        }
    }
}
