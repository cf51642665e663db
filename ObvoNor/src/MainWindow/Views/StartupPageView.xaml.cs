/*
 * Code-behind for the startup window: right after loading its XAML, it creates the native handle
 * and asks the DWM not to round the window's corners, using the same enums and native declaration
 * as the main window.
 */
using System.Windows;
using System.Windows.Interop;

namespace ObvoNor.Modules.MainWindow.Views
{
    public partial class StartupPageView : Window
    {
        /// <summary>
        /// Only the corner preference attribute is declared, because it is the only one this window
        /// sets.
        /// </summary>
        public enum DWMWINDOWATTRIBUTE
        {
            DWMWA_WINDOW_CORNER_PREFERENCE = 33,
        }

        public enum DWM_WINDOW_CORNER_PREFERENCE
        {
            DWMWCP_DEFAULT = 0,
            DWMWCP_DONOTROUND = 1,
            DWMWCP_ROUND = 2,
            DWMWCP_ROUNDSMALL = 3,
        }

        /// <summary>
        /// Native DWM setter; the preference is passed by reference, and its byte size goes in the
        /// last argument.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("dwmapi.dll", CharSet = System.Runtime.InteropServices.CharSet.Unicode, SetLastError = true)]
        private static extern long DwmSetWindowAttribute(
            IntPtr hwnd,
            DWMWINDOWATTRIBUTE attribute,
            ref DWM_WINDOW_CORNER_PREFERENCE pvAttribute,
            uint cbAttribute
        );

        public StartupPageView()
        {
            InitializeComponent();
            // The handle has to exist before the DWM attribute can be applied to it, so
            // EnsureHandle creates it here, ahead of showing the window.
            var handle = new WindowInteropHelper(GetWindow(this)).EnsureHandle();
            DWMWINDOWATTRIBUTE attribute = DWMWINDOWATTRIBUTE.DWMWA_WINDOW_CORNER_PREFERENCE;
            DWM_WINDOW_CORNER_PREFERENCE preference = DWM_WINDOW_CORNER_PREFERENCE.DWMWCP_DONOTROUND;
            // Passes 4 bytes, the size of the int-based enum; the result is not checked.
            DwmSetWindowAttribute(handle, attribute, ref preference, sizeof(uint));
        }
    }
}
