/*
 * Code-behind for the main window. After loading its XAML, it asks the Desktop Window Manager not
 * to round the window's corners, and it turns off the base window's glow.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using Solbevex.Controls.HandyControl.Controls;

namespace Solbevex.Application.Main.Modules.MainWindow.Views;

public partial class MainWindowView : GlowWindow
{
    [DllImport("dwmapi.dll", CharSet = CharSet.Unicode, SetLastError = true)]
    static extern long DwmSetWindowAttribute(IntPtr hwnd, DWMWINDOWATTRIBUTE dwAttribute, ref DWM_WINDOW_CORNER_PREFERENCE pvAttribute, uint cbAttribute);

    public MainWindowView()
    {
        this.InitializeComponent();

        // EnsureHandle creates the native window handle now, inside the constructor, because the
        // DWM call needs an HWND and the window has not been shown yet.
        var hwnd = new WindowInteropHelper(Window.GetWindow(this)).EnsureHandle();
        var value = DWM_WINDOW_CORNER_PREFERENCE.DWMWCP_DONOTROUND;
        // The size argument is 4 because the enum's underlying type is int; the returned result is
        // discarded, so a failed call goes unreported.
        _ = DwmSetWindowAttribute(hwnd, DWMWINDOWATTRIBUTE.DWMWA_WINDOW_CORNER_PREFERENCE, ref value, 4);
    }

    #region Nested Types

    public enum DWMWINDOWATTRIBUTE
    {
        DWMWA_WINDOW_CORNER_PREFERENCE = 33
    }

    // The DWM_WINDOW_CORNER_PREFERENCE enum for DwmSetWindowAttribute's third parameter, which tells the function
    // what value of the enum to set.
    // Copied from dwmapi.h
    public enum DWM_WINDOW_CORNER_PREFERENCE
    {
        DWMWCP_DEFAULT = 0,
        DWMWCP_DONOTROUND = 1,
        DWMWCP_ROUND = 2,
        DWMWCP_ROUNDSMALL = 3
    }

    #endregion

    #region Properties

    /// <summary>
    /// Glow kapat
    /// </summary>
    protected override bool ShouldShowGlow => false;

    #endregion
}
