// Stand-in for Microsoft.WindowsCE.Forms (.NET Compact Framework), which cannot be had off the
// terminal: only the MessageWindow and Message members that OBSADEX.BHTCL.Scanner uses.
using System;
using System.Threading;

namespace Microsoft.WindowsCE.Forms
{
	public struct Message
	{
		public IntPtr HWnd;
		public int Msg;
		public IntPtr WParam;
		public IntPtr LParam;

		public static Message Create(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam)
		{
			Message m = new Message();
			m.HWnd = hWnd;
			m.Msg = msg;
			m.WParam = wParam;
			m.LParam = lParam;
			return m;
		}
	}

	public class MessageWindow : IDisposable
	{
		private static int lastHwnd;
		private readonly IntPtr hwnd;

		public MessageWindow()
		{
			hwnd = (IntPtr)Interlocked.Increment(ref lastHwnd);
		}

		public IntPtr Hwnd
		{
			get { return hwnd; }
		}

		protected virtual void WndProc(ref Message m)
		{
		}

		public void Dispose()
		{
		}
	}
}
