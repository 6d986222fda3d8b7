/*
 * Holds two Windows message constants and a user32 SendMessage import for sending them to window
 * handles.
 */
using System.Runtime.InteropServices;

namespace FastReport.Scheduler {
    static class Native {
        public const int WM_SETREDRAW = 11;
        public const int BCM_SETSHIELD = (0x1600 + 12);

        [DllImport("user32.dll")]
        public static extern int SendMessage(System.IntPtr hWnd, int wMsg, int wParam, int lParam);
    }
}
