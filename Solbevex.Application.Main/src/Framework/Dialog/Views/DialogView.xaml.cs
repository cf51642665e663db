/*
 * The window that hosts dialogs, with its glow turned off and the system's rounded corners
 * disabled through the DWM API.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using Solbevex.Controls.HandyControl.Controls;

namespace Solbevex.Application.Main.Framework.Dialog.Views;

/// <summary>
/// DialogView.xaml 的交互逻辑
/// </summary>
public partial class DialogView : GlowWindow
{
    public DialogView()
    {
        InitializeComponent();
        // EnsureHandle creates the native window handle before the window is shown, so the corner
        // attribute can be applied during construction; GetWindow(this) resolves to this window.
        var n = new WindowInteropHelper(GetWindow(this)).EnsureHandle();
        // The last argument is the byte size of the int-backed enum value, which matches
        // sizeof(uint) at four bytes.
        var attribute = DWMWINDOWATTRIBUTE.DWMWA_WINDOW_CORNER_PREFERENCE;var preference = DWM_WINDOW_CORNER_PREFERENCE.DWMWCP_DONOTROUND;DwmSetWindowAttribute(n, attribute, ref preference, sizeof(uint));
    }

    protected override bool ShouldShowGlow => false;

    #region 解决窗体白边
    [DllImport("dwmapi.dll", EntryPoint = "DwmSetWindowAttribute", CharSet = CharSet.Unicode, SetLastError = true)]
    private static extern long DwmSetWindowAttribute(IntPtr hWnd,
        DWMWINDOWATTRIBUTE attribute,
        ref DWM_WINDOW_CORNER_PREFERENCE
        pvAttribute, uint cbAttribute);
    /// <summary>
    /// Declares only the one attribute this window sets, with its value as the native DWM attribute
    /// identifier.
    /// </summary>
    public enum DWMWINDOWATTRIBUTE
    {
        DWMWA_WINDOW_CORNER_PREFERENCE = 33
    }

    public enum DWM_WINDOW_CORNER_PREFERENCE
    {
        DWMWCP_DEFAULT = 0,
        DWMWCP_DONOTROUND = 1,
        DWMWCP_ROUND = 2,
        DWMWCP_ROUNDSMALL = 3
    }
    #endregion
}
