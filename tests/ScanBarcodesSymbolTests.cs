/*
 * Drives PcSymbolScan through a trigger file named by SYMBOL_SCAN_TRIGGER: a test writes a code to
 * it, and the reader has taken the code once the file is gone. Run sets the variable, registers
 * the form and a text box, shows the form and focuses the box before the test. Afterwards it
 * disposes the scanner and the form and deletes the file. The tests check the filled box and both
 * events, a null field for a control that is not a TextBox, no scan through an unregistered
 * control, and no error dialog on focus when the variable is empty.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using ScanBarcodes;
using Xunit;

namespace Tests
{
	// PcSymbolScan on the Symbol reader stand-in: scans are written to a trigger file of each test's own.
	public class ScanBarcodesSymbolTests
	{
		/// <summary>
		/// xunit creates a new instance for each test, so each test gets its own file name from a
		/// Guid without dashes.
		/// </summary>
		private readonly string trigger = Path.Combine(Path.GetTempPath(), "symbol-scan-" + Guid.NewGuid().ToString("N"));

		private void Run(Action<Form, TextBox, Button, PcSymbolScan> test)
		{
			// This is set before PcSymbolScan is built, because construction is where an empty
			// value shows its one message box.
			Environment.SetEnvironmentVariable("SYMBOL_SCAN_TRIGGER", trigger);
			Form form = new Form();
			TextBox box = new TextBox();
			Button unregistered = new Button();
			form.Controls.Add(box);
			form.Controls.Add(unregistered);
			PcSymbolScan scan = new PcSymbolScan();
			try
			{
				scan.AddScanHandler(form);
				scan.AddScanHandler(box);
				form.Show();
				Focus(box);
				test(form, box, unregistered, scan);
			}
			finally
			{
				scan.Dispose();
				form.Dispose();
				File.Delete(trigger);
			}
		}

		private static void Focus(Control c)
		{
			c.Focus();
			Pump(() => c.Focused);
		}

		private static void Pump(Func<bool> done)
		{
			for (DateTime end = DateTime.Now.AddSeconds(5); !done() && DateTime.Now < end; Thread.Sleep(10))
				Application.DoEvents();
		}

		// Writes the code to the trigger and pumps until the reader took it and done() holds.
		private void Scan(string code, Func<bool> done)
		{
			File.WriteAllText(trigger, code + "\n");
			// The wait needs the file to vanish as well as done() to hold, so a done() that is
			// already true does not end the wait before the reader has run.
			Pump(() => !File.Exists(trigger) && done());
		}

		[Fact]
		public void TriggerScan_FillsFocusedTextBoxAndRaisesBothEvents()
		{
			Run((form, box, unregistered, scan) =>
			{
				TextBox readField = null, dataField = null;
				string readText = null, data = null;
				scan.ReadedEvent += (f, d) => { readField = f; readText = d.Text; };
				scan.ReadedDataEvent += (f, d) => { dataField = f; data = d; };

				Scan("04006381333931", () => data != null);

				Assert.Equal("04006381333931", box.Text);
				Assert.Same(box, readField);
				Assert.Equal("04006381333931", readText);
				Assert.Same(box, dataField);
				Assert.Equal("04006381333931", data);

				// the box keeps the focus: the next scan is read too
				Scan("3831234000017", () => data == "3831234000017");
				Assert.Equal("3831234000017", box.Text);
			});
		}

		// Environment.SetEnvironmentVariable removes a variable set empty; setenv keeps it
		[DllImport("libc")]
		static extern int setenv(string name, string value, int overwrite);

		[Fact]
		public void WithoutAScanner_FocusShowsNoError()
		{
			setenv("SYMBOL_SCAN_TRIGGER", "", 1);
			Form form = new Form();
			TextBox box = new TextBox();
			form.Controls.Add(box);
			form.Controls.Add(new Button());
			PcSymbolScan scan = null;
			try
			{
				Assert.Equal(1, TicTermTests.CountMessageBoxes(() => scan = new PcSymbolScan()));
				scan.AddScanHandler(box);
				Assert.Equal(0, TicTermTests.CountMessageBoxes(() => { form.Show(); Focus(box); }));
			}
			finally
			{
				scan.Dispose();
				form.Dispose();
			}
		}

		[Theory]
		[InlineData(typeof(Button))]
		public void SenderNotExactlyATextBox_GetsNullField(Type type)
		{
			Run((form, box, unregistered, scan) =>
			{
				Control other = (Control)Activator.CreateInstance(type);
				form.Controls.Add(other);
				scan.AddScanHandler(other);
				TextBox field = box;
				string data = null;
				scan.ReadedDataEvent += (f, d) => { field = f; data = d; };

				// Leaving the box flushes the read; the other control starts a new one.
				Focus(other);
				Scan("4006381333931", () => data != null);

				Assert.Equal("4006381333931", data);
				Assert.Null(field);
				Assert.Equal("", other.Text);
				Assert.Equal("", box.Text);
			});
		}

		[Fact]
		public void Deactivation_FlushesTheRead()
		{
			Run((form, box, unregistered, scan) =>
			{
				int events = 0;
				scan.ReadedDataEvent += (f, d) => events++;

				Focus(unregistered);
				// () => true waits only for the reader to take the file; the extra DoEvents lets
				// any queued event run before the test asserts that none was raised.
				Scan("4006381333931", () => true);
				Application.DoEvents();

				Assert.Equal(0, events);
				Assert.Equal("", box.Text);
			});
		}
	}
}
