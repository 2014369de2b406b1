/*
 * Each test builds a form with a registered text box and button, feeds a code through Device.Scan,
 * and pumps the message loop until the scan arrives. It then checks the box text, both events, or
 * the port state read from the private scanner field.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using OBSADEX.BHTCL;
using ScanBarcodes;
using Xunit;

namespace Tests
{
	// DensoScan on the terminal stand-in: its scanner port opens while a registered control has the
	// focus, and the trigger delivers the scans.
	[Collection("Device")]
	public class ScanBarcodesDensoTests
	{
		/// <summary>
		/// The scanner is disposed in the finally block even when the test throws, and this happens
		/// before the using block disposes the form.
		/// </summary>
		private static void Run(bool removeLeadingZero, Action<TextBox, Button, DensoScan> test)
		{
			using (Form form = new Form())
			{
				// an unregistered box takes the focus when the form shows
				form.Controls.Add(new TextBox());
				TextBox box = new TextBox();
				Button button = new Button();
				form.Controls.Add(box);
				form.Controls.Add(button);
				DensoScan scan = new DensoScan(removeLeadingZero);
				try
				{
					form.Show();
					test(box, button, scan);
				}
				finally
				{
					scan.Dispose();
				}
			}
		}

		private static void Focus(Control c)
		{
			c.Focus();
			Pump(() => c.Focused);
		}

		private static void Pump(Func<bool> done)
		{
			// Spins the message loop every 10 ms until done() holds or ten seconds pass. A timeout
			// does not fail here; the asserts that follow report it.
			for (DateTime end = DateTime.Now.AddSeconds(10); !done() && DateTime.Now < end; Thread.Sleep(10))
				Application.DoEvents();
		}

		[Theory]
		[InlineData(false, "00420")]
		[InlineData(true, "420")]
		public void Scan_FillsTheFocusedTextBoxAndRaisesBothEvents(bool removeLeadingZero, string text)
		{
			// With removeLeadingZero, the scanned 00420 reaches the box and ReadedDataEvent as
			// 420, while the code info still reports the raw length 5.
			Run(removeLeadingZero, (box, button, scan) =>
			{
				TextBox readField = null, dataField = null;
				Scanner.CodeInfo[] info = null;
				string data = null;
				scan.ReadedEvent += (f, d) => { readField = f; info = d; };
				scan.ReadedDataEvent += (f, d) => { dataField = f; data = d; };
				scan.AddScanHandler(box);
				Focus(box);

				Device.Scan("00420");
				Pump(() => data != null);

				Assert.Equal(text, box.Text);
				Assert.Same(box, readField);
				Assert.Equal(5, info[0].Len);
				Assert.Same(box, dataField);
				Assert.Equal(text, data);
			});
		}

		[Fact]
		public void Scan_ForAControlThatIsNotATextBox_GivesANullField()
		{
			Run(false, (box, button, scan) =>
			{
				TextBox field = box;
				string data = null;
				scan.ReadedDataEvent += (f, d) => { field = f; data = d; };
				scan.AddScanHandler(button);
				Focus(button);

				Device.Scan("4006381333931");
				Pump(() => data != null);

				Assert.Equal("4006381333931", data);
				Assert.Null(field);
				Assert.Equal("", box.Text);
			});
		}

		[Fact]
		public void LeavingTheControl_ClosesThePort()
		{
			Run(false, (box, button, scan) =>
			{
				// m_myScanner is read by reflection because only it shows whether the port is
				// open.
				Scanner port = (Scanner)typeof(DensoScan).GetField("m_myScanner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(scan);
				scan.AddScanHandler(box);
				Focus(box);
				// a decode first: the port's thread surely runs before the port closes
				Device.Scan("4006381333931");
				Pump(() => box.Text.Length > 0);
				Assert.True(port.PortOpen);

				Focus(button);

				// Focus pumps until the button has the focus, so the port state is checked after
				// the box has been left.
				Assert.False(port.PortOpen);
			});
		}
	}
}
