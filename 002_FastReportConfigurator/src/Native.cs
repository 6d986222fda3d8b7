/*
 * Imports user32 SendMessage for sending WM_SETREDRAW; a false wParam suspends a window's
 * repainting, true resumes it.
 */
using System;
using System.Runtime.InteropServices;

namespace FastReport.Configurator
{
    internal static class Native
    {
        public const int WM_SETREDRAW = 11;

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hWnd, int wMsg, bool wParam, int lParam);
    }
}
