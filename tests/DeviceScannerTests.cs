using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using OBSADEX.BHTCL;
using Xunit;

namespace Tests
{
	// The terminal stand-in (stubs/device) is one device shared by the whole test process, so every
	// device test runs in this one collection, one at a time.
	[CollectionDefinition("Device", DisableParallelization = true)]
	public class DeviceCollection : ICollectionFixture<DeviceFolder>
	{
	}

	// Gives this test run its own trigger FIFO and log folder before the first device test.
	public class DeviceFolder : IDisposable
	{
		public DeviceFolder()
		{
			Directory.CreateDirectory(Device.Dir);
			Environment.SetEnvironmentVariable("BHT_TRIGGER", Path.Combine(Device.Dir, "trigger"));
			Environment.SetEnvironmentVariable("BHT_LOG_DIR", Path.Combine(Device.Dir, "log"));
		}

		public void Dispose()
		{
			Directory.Delete(Device.Dir, true);
		}
	}

	internal static class Device
	{
		internal static readonly string Dir = Path.Combine(Path.GetTempPath(), "bht-tests-" + System.Diagnostics.Process.GetCurrentProcess().Id);

		// Takes devices out of the terminal (1 wireless LAN card, 2 Bluetooth, 4 GPRS).
		[DllImport("bhtlib")]
		internal static extern void StandIn_SetAbsent(uint mask);

		// Pulls the trigger: one line, one decode, while the scanner port is open.
		internal static void Scan(string line)
		{
			File.WriteAllText(Path.Combine(Dir, "trigger"), line + "\n");
		}

		internal static string TempFile(string name, string content)
		{
			string path = Path.Combine(Dir, name);
			File.WriteAllText(path, content);
			return path;
		}

		internal static async Task<T> Within<T>(Task<T> task)
		{
			await Task.WhenAny(task, Task.Delay(10000));
			Assert.True(task.IsCompleted, "nothing arrived within 10 s");
			return await task;
		}
	}

	[Collection("Device")]
	public class DeviceScannerTests
	{
		// Opens the port, pulls the trigger and returns what the OnDone handler made of the decode.
		private static async Task<T> ScanOnce<T>(Scanner scanner, string line, Func<T> onDone)
		{
			var done = new TaskCompletionSource<T>();
			scanner.OnDone += delegate
			{
				try { done.TrySetResult(onDone()); }
				catch (Exception e) { done.TrySetException(e); }
			};
			scanner.PortOpen = true;
			try
			{
				Device.Scan(line);
				return await Device.Within(done.Task);
			}
			finally
			{
				scanner.PortOpen = false;
			}
		}

		[Fact]
		public async Task Scan_ReachesOnDone_InputReadsOn_AndClosingEmptiesTheBuffer()
		{
			var s = new Scanner();
			string read = await ScanOnce(s, "4006381333931", () =>
			{
				Assert.Throws<ArgumentException>(() => s.Input(-2));
				Scanner.CodeInfo first = s.LastCodeInfo[0];
				return s.InBufferType + ":" + s.Input(5) + "+" + s.InBufferCount + "+" + s.Input(Scanner.ALL_BUFFER)
					+ "|" + s.LastType + s.LastCount + "|" + s.LastCodeNum + first.Type + first.Len + "|" + s.LastCodeInfo[1].Len + s.InBufferCount;
			});

			Assert.Equal("A:40063+8+81333931|A13|1A13|00", read);
			Assert.False(s.PortOpen);
			Assert.Equal('\0', s.InBufferType);
			Assert.Throws<OBSADEX.Exception.ObjectDisposedException>(() => s.Input(1));
		}

		[Fact]
		public async Task Scan_Of2DCode_KeepsItsWholeType2_AndReadsAsBytes()
		{
			var s = new Scanner();
			var bytes = new byte[8];
			string read = await ScanOnce(s, "Q/MicroQRCode:HELLO", () =>
			{
				Assert.Throws<ArgumentException>(() => s.Input(bytes, 1, -2));
				int n = s.Input(bytes, 1, Scanner.ALL_BUFFER);
				return n + System.Text.Encoding.ASCII.GetString(bytes, 1, n) + s.InBufferCount + s.LastCodeInfo[0].Type2;
			});

			Assert.Equal("5HELLO0MicroQRCode", read);
		}

		[Fact]
		public void SecretPartOfQRCode_HasNoLength_OnceTheKeyIsReset()
		{
			Scanner.InitSQRCEncryptKey();
			Assert.Equal(0, new Scanner().LastSQRCSecretCount);
		}

		// A WinForms program opens the port on its UI thread: OnDone must come there, later, so a
		// handler that closes the port does not wait for itself.
		[Fact]
		public void OnDone_RunsOnTheThreadThatOpenedThePort_AndMayCloseIt()
		{
			int uiThread = 0, handlerThread = -1;
			bool closed = false;
			var ui = new Thread(() =>
			{
				uiThread = Thread.CurrentThread.ManagedThreadId;
				var form = new Form();
				var s = new Scanner();
				s.OnDone += delegate
				{
					handlerThread = Thread.CurrentThread.ManagedThreadId;
					s.PortOpen = false;
					closed = !s.PortOpen;
					form.Close();
				};
				form.Load += delegate
				{
					s.PortOpen = true;
					Device.Scan("12345670");
				};
				Application.Run(form);
			});
			ui.SetApartmentState(ApartmentState.STA);
			ui.Start();

			Assert.True(ui.Join(20000), "the UI thread did not end");
			Assert.Equal(uiThread, handlerThread);
			Assert.True(closed);
		}

		[Fact]
		public async Task PortOpen_MapsTheDriversRefusals()
		{
			var first = new Scanner();
			var second = new Scanner();
			var camera = new Camera();
			Assert.Throws<OBSADEX.Exception.ObjectDisposedException>(() => first.PortOpen = false);
			second.RdType = "a,1";
			Assert.Throws<OBSADEX.Exception.ArgumentException>(() => second.PortOpen = true);
			second.RdType = second.DEFAULT_RD_TYPE;
			camera.Open = true;
			Assert.Throws<OBSADEX.Exception.ExclusiveOperationException>(() => first.PortOpen = true);
			camera.Open = false;

			// The port is closed only after a decode, once its thread is surely running.
			await ScanOnce(first, "1", () =>
			{
				Assert.Throws<OBSADEX.Exception.SecurityException>(() => second.PortOpen = true);
				Assert.Throws<OBSADEX.Exception.ExclusiveOperationException>(() => camera.Open = true);
				return 0;
			});
			Assert.False(second.PortOpen);
		}

		[Fact]
		public void CheckDigit_IsComputed_AndBadDataIsRefused()
		{
			Assert.Equal(1, Scanner.GetChkDigit("400638133393", 'A'));
			Assert.Throws<OBSADEX.Exception.ArgumentException>(() => Scanner.GetChkDigit(null, 'A'));
			Assert.Throws<OBSADEX.Exception.ArgumentException>(() => Scanner.GetChkDigit("40063813339X", 'A'));
		}

		[Fact]
		public void Info_TellsA2DReaderWithMarker_AndSettingsReadBack()
		{
			Assert.Equal(Scanner.Info.EN_DEVICETYPE.D2, Scanner.Info.DeviceType);
			Assert.True(Scanner.Info.HasMarker);
			Assert.Equal(3, new Scanner().MAX_NUM_MULTI_CODE);

			Scanner.Settings.MinDigitITF = 6;
			Scanner.Settings.Marker = Scanner.Settings.EN_MARKER.DISABLE;
			Assert.Equal(6, Scanner.Settings.MinDigitITF);
			Assert.Equal(Scanner.Settings.EN_MARKER.DISABLE, Scanner.Settings.Marker);
			Assert.Throws<OBSADEX.Exception.ArgumentException>(() => Scanner.Settings.Marker = (Scanner.Settings.EN_MARKER)3);
		}
	}
}
