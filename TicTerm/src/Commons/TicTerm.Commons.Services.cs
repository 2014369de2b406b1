using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace TicTerm.Commons.Services
{
    /// <summary>
    /// Tipkovnica na zaslonu (SIP)
    /// </summary>
    public class SIP
    {
        private const uint SIPF_OFF = 0x0;
        private const uint SIPF_ON = 0x1;

        [DllImport("coredll")]
        private static extern int SipShowIM(uint flags);

        public static void Show() { SipShowIM(SIPF_ON); }

        public static void Hide() { SipShowIM(SIPF_OFF); }
    }

    /// <summary>
    /// Okno čez cel zaslon, ko je taskbar zaklenjen
    /// </summary>
    public class TaskBar
    {
        public static void ResizeWindow(IntPtr hwnd, int width, int height)
        {
            Control.FromHandle(hwnd).Bounds = new Rectangle(0, 0, width, height);
        }
    }
}
