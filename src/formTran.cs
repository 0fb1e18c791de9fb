/*
 * Gives a window a layered, mouse-click-through, tool-window extended style and later restores it.
 * setWindowTransparent returns the previous style, which the caller must keep and pass to
 * setWindowNotTran.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Configuration; // 读取 配置文件 需要导入

namespace 日记本
{
//窗口透明类
    class formTran
    {
        private const int LWA_COLORKEY = 1;
        private const int LWA_ALPHA = 2;

        [DllImport("user32.DLL", SetLastError = true)]
        private static extern IntPtr GetWindowLong(IntPtr hWnd, int nIndex);
        [DllImport("user32.DLL", SetLastError = true)]
        private static extern long SetWindowLong(IntPtr hWnd, int nIndex, IntPtr dwNewLong);
        [DllImport("user32.DLL", SetLastError = true)]
        private static extern long SetLayeredWindowAttributes(IntPtr hWnd, int crKey, byte bAlpha, int dwFlags);

        private const int GWL_EXSTYLE = -20;
        private const long WS_EX_LAYERED = 0x00080000;
        private const long WS_EX_TRANSPARENT = 0x00000020;
        private const int WS_EX_TOOLWINDOW = 0x80;

        public IntPtr setWindowTransparent(IntPtr hWnd)
        {
            IntPtr oldExStyle;
            IntPtr newExStyle;

            oldExStyle = GetWindowLong(hWnd, GWL_EXSTYLE);
            // ORs the three bits onto the old flags, so other extended styles are kept.
            newExStyle = (IntPtr)((int)oldExStyle | WS_EX_LAYERED | WS_EX_TRANSPARENT | WS_EX_TOOLWINDOW);//使窗体可以透明
            SetWindowLong(hWnd, GWL_EXSTYLE, newExStyle);//窗口设置为透明和鼠标消息穿透
            // The style read before the change is what lets the restore undo it exactly.
            return oldExStyle;
        }
        public void setWindowNotTran(IntPtr hWnd,IntPtr oldExStyle)
        {
            // Writes back whatever value it is given, so it restores only the style returned
            // earlier.
            SetWindowLong(hWnd, GWL_EXSTYLE, oldExStyle);//恢复窗体状态不透明
        }
    }
}
