/*
 * Subclasses a native window taken from an AnalyzeLog control so that right-button releases on it
 * reach that AnalyzeLog as column clicks, with the cursor position. The constructor attaches the
 * handle, and WndProc forwards messages after default handling.
 */
namespace x9View
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    internal class HeaderControl : NativeWindow
    {
        private AnalyzeLog analyzeLog;
        [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam);
        public HeaderControl(AnalyzeLog lv)
        {
            this.analyzeLog = lv;
            // Sends message 4127 to lv's window and subclasses the handle it returns, so WndProc
            // sees that window's messages.
            IntPtr headerHandle = SendMessage(lv.Handle,  4127, IntPtr.Zero, IntPtr.Zero);
            this.AssignHandle(headerHandle);
        }
        private const int WM_LBUTTONUP = 514;
        private const int WM_RBUTTONUP = 517;
        protected override void WndProc(ref Message m)
        {
            // Default processing runs first, so AnalyzeLog is notified only after the window has
            // handled the release.
            base.WndProc(ref m);
            switch (m.Msg)
            {
                case WM_LBUTTONUP:
                    break;
                case WM_RBUTTONUP:
                    int lParam = (int) m.LParam;
                    // lParam packs x in the low 16 bits and y in the high 16 bits, so 0x00140032
                    // gives x=50 and y=20.
                    int x = lParam & 65535 ;
                    int y = lParam >> 16;
                    this.analyzeLog.OnColumnClick(MouseButtons.Right,x, y);
                    break;
            }
        }
    }
}
