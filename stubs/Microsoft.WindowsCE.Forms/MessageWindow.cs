// Stand-in for Microsoft.WindowsCE.Forms (.NET Compact Framework), which cannot be had off the
// terminal: only the MessageWindow and Message members that OBSADEX.BHTCL.Scanner uses.
// A message posted with coredll's PostMessage to a window's Hwnd reaches its WndProc later, through
// the SynchronizationContext of the thread that created the window (the thread pool when that
// thread has none), never inline on the posting thread. On a Windows Forms thread it goes through a
// hidden control made on that thread: Mono's Windows Forms context posts to the first UI thread of
// the process only.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

namespace Microsoft.WindowsCE.Forms
{
	// Only the message number is read (Scanner's WndProc); the other arguments are not kept.
	public struct Message
	{
		public int Msg;

		public static Message Create(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam)
		{
			Message m = new Message();
			m.Msg = msg;
			return m;
		}
	}

	public class MessageWindow : IDisposable
	{
		private delegate int PostHook(IntPtr hWnd, uint msg, uint wParam, uint lParam);

		// Stand-in-only entry point of the terminal stand-in's libcoredll (stubs/device/coredll.c).
		[DllImport("coredll")]
		private static extern void StandIn_SetPostMessageHook(PostHook hook);

		private static readonly Dictionary<IntPtr, MessageWindow> windows = new Dictionary<IntPtr, MessageWindow>();
		private static PostHook hook;
		private static int lastHwnd;
		private readonly IntPtr hwnd;
		private readonly SynchronizationContext context;
		private readonly System.Windows.Forms.Control invoker;

		public MessageWindow()
		{
			hwnd = (IntPtr)Interlocked.Increment(ref lastHwnd);
			context = SynchronizationContext.Current ?? new SynchronizationContext();
			if (context is System.Windows.Forms.WindowsFormsSynchronizationContext)
			{
				invoker = new System.Windows.Forms.Control();
				invoker.CreateControl();
			}
			lock (windows)
			{
				if (hook == null)
				{
					hook = Post;
					StandIn_SetPostMessageHook(hook);
				}
				windows[hwnd] = this;
			}
		}

		public IntPtr Hwnd
		{
			get { return hwnd; }
		}

		protected virtual void WndProc(ref Message m)
		{
		}

		// Called by PostMessage on the posting thread: queues the message and returns.
		private static int Post(IntPtr hWnd, uint msg, uint wParam, uint lParam)
		{
			MessageWindow window;
			lock (windows)
			{
				if (!windows.TryGetValue(hWnd, out window))
				{
					return 0;
				}
			}
			Message m = Message.Create(hWnd, (int)msg, (IntPtr)(long)wParam, (IntPtr)(long)lParam);
			SendOrPostCallback deliver = delegate
			{
				// A message still queued when the window is disposed is dropped.
				bool open;
				lock (windows)
				{
					open = windows.ContainsKey(hWnd);
				}
				if (open)
				{
					window.WndProc(ref m);
				}
			};
			if (window.invoker != null)
			{
				window.invoker.BeginInvoke(deliver, new object[] { null });
			}
			else
			{
				window.context.Post(deliver, null);
			}
			return 1;
		}

		public void Dispose()
		{
			lock (windows)
			{
				windows.Remove(hwnd);
			}
			if (invoker != null)
			{
				// Dispose may run on the finalizer thread: the control goes on its own thread.
				invoker.BeginInvoke(new System.Windows.Forms.MethodInvoker(invoker.Dispose));
			}
		}
	}
}
