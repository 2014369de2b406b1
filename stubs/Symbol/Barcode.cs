// Stand-in for the Symbol scanner SDK (Symbol.Barcode), which cannot be had off the terminal: only
// the members ScanBarcodes uses. A scan is a line written to the trigger file: the file named by
// SYMBOL_SCAN_TRIGGER, by default symbol-scan in the temp folder (no scanner when it is set empty).
// The file is taken once it ends with a newline; each line completes the pending read, and a line
// that finds no pending read on an enabled reader is lost, as a trigger pull with the reader off.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Forms = System.Windows.Forms;

namespace Symbol.Barcode
{
	public enum ReaderDataTypes
	{
		Text
	}

	public enum ReaderDataLengths
	{
		MaximumLabel = 4096
	}

	public static class Device
	{
		public const string Title = "Barcode reader";

		public static Symbol.Generic.Device[] AvailableDevices
		{
			get
			{
				string path = Environment.GetEnvironmentVariable("SYMBOL_SCAN_TRIGGER");
				if (path == null) path = Path.Combine(Path.GetTempPath(), "symbol-scan");
				if (path.Length == 0) return new Symbol.Generic.Device[0];
				return new Symbol.Generic.Device[] { new Symbol.Generic.Device(path) };
			}
		}
	}

	public class ReaderData : IDisposable
	{
		private readonly int length;
		private volatile bool pending;

		public ReaderData(ReaderDataTypes type, ReaderDataLengths length)
		{
			this.length = (int)length;
		}

		public bool IsPending
		{
			get { return pending; }
			internal set { pending = value; }
		}

		public Symbol.Results Result { get; private set; }

		public string Text { get; private set; }

		internal void Complete(string code)
		{
			Text = code.Length > length ? code.Substring(0, length) : code;
			Result = Symbol.Results.SUCCESS;
			pending = false;
		}

		public void Dispose()
		{
		}
	}

	public class ReaderActions
	{
		private readonly Reader reader;

		internal ReaderActions(Reader reader)
		{
			this.reader = reader;
		}

		public void Enable()
		{
			reader.SetEnabled(true);
		}

		public void Disable()
		{
			reader.SetEnabled(false);
		}

		public void Read(ReaderData data)
		{
			reader.Read(data);
		}

		public void Flush()
		{
			reader.Flush();
		}
	}

	public class Reader : IDisposable
	{
		public event EventHandler ReadNotify;
		public event EventHandler StatusNotify;

		private readonly ReaderActions actions;
		private readonly string trigger;
		// Notifications are posted to this window, so they run on the thread that made the reader,
		// as WinForms handlers expect.
		private readonly Forms.Control window = new Forms.Control();
		private readonly object sync = new object();
		private readonly Queue<ReaderData> done = new Queue<ReaderData>();
		private ReaderData pending;
		private bool enabled;
		private volatile bool disposed;

		public Reader(Symbol.Generic.Device device)
		{
			trigger = device.TriggerPath;
			window.CreateControl();
			actions = new ReaderActions(this);
			Thread watcher = new Thread(Watch);
			watcher.IsBackground = true;
			watcher.Start();
		}

		public ReaderActions Actions
		{
			get { return actions; }
		}

		public ReaderData GetNextReaderData()
		{
			lock (sync) return done.Count > 0 ? done.Dequeue() : null;
		}

		// StatusNotify tells that the reader's state changed; the states themselves are not kept.
		public void GetNextStatus()
		{
		}

		internal void SetEnabled(bool on)
		{
			lock (sync) enabled = on;
			Status();
		}

		internal void Read(ReaderData data)
		{
			lock (sync)
			{
				if (!enabled) throw new Symbol.Exceptions.InvalidRequestException("Reader is not enabled.");
				if (pending != null || data.IsPending) throw new Symbol.Exceptions.InvalidRequestException("A read is already pending.");
				data.IsPending = true;
				pending = data;
			}
			Status();
		}

		// The pending read is cancelled and completed reads not yet taken are dropped.
		internal void Flush()
		{
			lock (sync)
			{
				if (pending != null) pending.IsPending = false;
				pending = null;
				done.Clear();
			}
			Status();
		}

		private void Scan(string code)
		{
			lock (sync)
			{
				if (!enabled || pending == null) return;
				pending.Complete(code);
				done.Enqueue(pending);
				pending = null;
			}
			Post(true);
			Status();
		}

		private void Status()
		{
			if (StatusNotify != null) Post(false);
		}

		private void Post(bool read)
		{
			try
			{
				window.BeginInvoke(new Forms.MethodInvoker(delegate
				{
					EventHandler handler = read ? ReadNotify : StatusNotify;
					if (handler != null) handler(this, EventArgs.Empty);
				}));
			}
			catch (InvalidOperationException)
			{
				// the reader was disposed
			}
		}

		private void Watch()
		{
			while (!disposed)
			{
				Thread.Sleep(50);
				string text;
				try
				{
					if (!File.Exists(trigger)) continue;
					text = File.ReadAllText(trigger);
					if (!text.EndsWith("\n")) continue;
					foreach (string line in text.Split('\n'))
					{
						string code = line.TrimEnd('\r');
						if (code.Length > 0) Scan(code);
					}
					File.Delete(trigger);
				}
				catch (IOException)
				{
				}
			}
		}

		public void Dispose()
		{
			disposed = true;
			lock (sync) enabled = false;
			window.Dispose();
		}
	}
}
