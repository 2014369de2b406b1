/*
 * Tests the TicTerm program against a back-office fixture and the Mono registry, as one collection
 * that runs apart from every other. The constructor clears HKCU\TicTerm and the root values,
 * recreates the subkey, points the server at the fixture and sets Slovenian. Dispose clears again
 * and deletes the settings file. The tests cover start-up through the entry point on its own
 * thread, setting defaults and migration, the settings file, column widths, translations, helpers
 * and the typed service tables. CountMessageBoxes, which closes dialogs from a timer, is also used
 * by ScanBarcodesSymbolTests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using TicTerm;
using TicTerm.Commons;
using TicTerm.TicTermTaskService;
using TicTerm.Util;
using Xunit;

namespace Tests
{
	/// <summary>
	/// DisableParallelization keeps these tests from running beside any other collection, since
	/// they share the registry and the static state of Globals. A single BackOfficeFixture serves
	/// the whole collection.
	/// </summary>
	[CollectionDefinition("TicTerm", DisableParallelization = true)]
	public class TicTermCollection : ICollectionFixture<BackOfficeFixture> { }

	/// <summary>
	/// Each test starts from an empty HKCU\TicTerm in the Mono registry of the user running it
	/// (~/.mono/registry), the place the program keeps its settings, with Server on the back-office
	/// stand-in.
	/// </summary>
	[Collection("TicTerm")]
	public class TicTermTests : IDisposable
	{
		const string SettingsDir = "/Application/StartUp";
		/// <summary>
		/// These are values the program can keep directly under HKCU, so Clear removes them too:
		/// the migration test writes the first three there, and grid widths are stored there.
		/// </summary>
		static readonly string[] RootValues = { Globals.UsernameKey, Globals.TimeOutKey, Globals.searchType, "lvArticles_columnsW", "TestGrid_columnsW" };

		public TicTermTests(BackOfficeFixture backOffice)
		{
			Clear();
			Globals.createTicTermSubKey();
			BackOfficeFixture.Serve(backOffice.Url);
			Globals.LANGUAGE = Globals.SLOVENIAN;
		}

		public void Dispose()
		{
			Clear();
			File.Delete(SettingsDir + "/TicTermAppSettings.xml");
		}

		static void Clear()
		{
			// false means no exception is thrown when the key or value is missing, as on a first
			// run.
			Registry.CurrentUser.DeleteSubKeyTree("TicTerm", false);
			foreach (string name in RootValues)
				Registry.CurrentUser.DeleteValue(name, false);
		}

		static T Find<T>(Form form) where T : Control
		{
			// Single throws unless the form has exactly one direct child of type T.
			return form.Controls.OfType<T>().Single();
		}

		static string[] Row(ListView grid, int i)
		{
			return grid.Items[i].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
		}

		static void PressEnter(TextBox box)
		{
			// OnKeyDown is protected, so it is invoked by reflection to raise the Enter key as if
			// it had been typed.
			typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
		}

		/// <summary>Runs act, closing every message box it shows; returns how many it showed.</summary>
		internal static int CountMessageBoxes(Action act)
		{
			int shown = 0;
			// A Windows Forms timer ticks on this thread's message loop, which a modal message box
			// keeps running. So every 100 ms, boxes shown during act are found and closed.
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
			timer.Tick += delegate
			{
				// Message boxes are matched by the form's type name. The list is copied first
				// because closing a box changes OpenForms.
				foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
				{
					shown++;
					box.Close();
				}
			};
			timer.Start();
			act();
			timer.Dispose();
			return shown;
		}

		// The program's start: Program.Main loads the settings and language and runs the main form; a code typed
		// with Enter, or scanned by the scanner the settings choose, is looked up on the back office
		// and its articles fill the grid
		[Theory]
		[InlineData("typed")]
		[InlineData("DensoScanner")]
		[InlineData("BarcodeScanner")]
		public void Start_ShowsTheFormInTheLastLanguageAndListsTheArticlesOfACode(string input)
		{
			string trigger = Path.Combine(Path.GetTempPath(), "ticterm-scan-" + Guid.NewGuid().ToString("N"));
			// The Denso scanner reads BHT_TRIGGER and the barcode scanner reads
			// SYMBOL_SCAN_TRIGGER. The old value is kept so it can be restored after the run.
			string variable = input == "DensoScanner" ? "BHT_TRIGGER" : "SYMBOL_SCAN_TRIGGER";
			string before = Environment.GetEnvironmentVariable(variable);
			Environment.SetEnvironmentVariable(variable, trigger);
			if (input != "typed")
				typeof(Globals).GetProperty(input).SetValue(null, true);
			// The title is expected in Croatian, which shows the last language is loaded over the
			// Slovenian set by the constructor.
			Globals.LastLanguage = Globals.CROATIAN;
			string title = null;
			System.Drawing.Rectangle bounds = System.Drawing.Rectangle.Empty;
			int boxes = -1;
			List<string[]> rows = null;
			Exception failed = null;
			// its own thread: a message loop that has ended stops every later dialog on its thread
			Thread program = new Thread(() =>
			{
				// Stands in for the user: it fires once after Main's message loop has started,
				// then stops itself.
				System.Windows.Forms.Timer user = new System.Windows.Forms.Timer { Interval = 100 };
				user.Tick += delegate
				{
					user.Stop();
					Form form = Application.OpenForms[0];
					title = form.Text;
					bounds = form.Bounds;
					ListView grid = Find<ListView>(form);
					boxes = CountMessageBoxes(() =>
					{
						if (input == "typed")
						{
							Find<TextBox>(form).Text = "3831234000017";
							PressEnter(Find<TextBox>(form));
						}
						else
						{
							File.WriteAllText(trigger, "3831234000017\n");
							// The scan arrives through the message loop, so the loop is pumped
							// until the grid fills or ten seconds pass.
							for (DateTime end = DateTime.Now.AddSeconds(10); grid.Items.Count == 0 && DateTime.Now < end; Thread.Sleep(10))
								Application.DoEvents();
						}
					});
					rows = Enumerable.Range(0, grid.Items.Count).Select(i => Row(grid, i)).ToList();
					// Closing the main form ends its message loop, so the entry point returns and
					// the thread ends.
					form.Close();
				};
				user.Start();
				try
				{
					// An exception from Main arrives wrapped by reflection and is kept in failed,
					// to be asserted on the test thread.
					typeof(MainForm).Assembly.EntryPoint.Invoke(null, null);
				}
				catch (Exception e)
				{
					failed = e;
				}
			});
			program.Start();
			// After Join, the values the program thread wrote are read here before they are
			// checked.
			program.Join();
			File.Delete(trigger);
			Environment.SetEnvironmentVariable(variable, before);
			Assert.Null(failed);
			Assert.Equal("Pretraga artikla", title);
			Assert.Equal(Screen.PrimaryScreen.Bounds, bounds);
			Assert.Equal(0, boxes);
			// Assert.Single also checks that exactly one row came back, holding the code's article
			// fields in the grid's column order.
			Assert.Equal(new[] { "17", "3831234000017", "D-17", "Vijak M6" }, Assert.Single(rows));
		}

		[Fact]
		public void Search_WhenTheBackOfficeIsDownShowsTheErrorAndLeavesTheGridEmpty()
		{
			// A local address on a port from FreePort stands for a back office that does not
			// answer.
			BackOfficeFixture.Serve("http://127.0.0.1:" + BackOfficeFixture.FreePort() + "/");
			using (MainForm form = new MainForm())
			{
				form.Show();
				// Pressing Enter with the box empty still sends the search, and its failure shows
				// exactly one message box.
				Assert.Equal(1, CountMessageBoxes(() => PressEnter(Find<TextBox>(form))));
				Assert.Empty(Find<ListView>(form).Items);
				Assert.Equal(Cursors.Default, Cursor.Current);
			}
		}

		// Settings in the registry: every setting reads its default when missing and returns what was stored
		[Theory]
		[InlineData("UserName", "", "ana")]
		[InlineData("LastUser", "", "ana")]
		[InlineData("BusinessUnit", "", "PE1")]
		[InlineData("PrinterName", "", "P1")]
		[InlineData("CloudUser", "", "oblak")]
		[InlineData("CloudPwd", "", "geslo")]
		[InlineData("PrintEnabled", "1", "0")]
		[InlineData("IssueOrderColumn", "SupplierArticleID", "Title")]
		[InlineData("IssueOrderType", "DESC", "ASC")]
		[InlineData("TidyUpOrderColumn", "SupplierArticleID", "Title")]
		[InlineData("TidyUpOrderType", null, "ASC")]
		[InlineData("LastLanguage", 1, 2)]
		[InlineData("TimeOut", 0, 5000)]
		[InlineData("LastSelectedBusUnit", 0, 4)]
		[InlineData("LastSelectedUser", 0, 7)]
		[InlineData("TaskBarStatus", false, true)]
		[InlineData("BarcodeScanner", false, true)]
		[InlineData("DensoScanner", false, true)]
		[InlineData("LockTaskbar", true, false)]
		[InlineData("CanLoginToAllStores", false, true)]
		[InlineData("SearchType", (short)0, (short)2)]
		[InlineData("CurrentWorkMode", Globals.WorkMode.TIC, Globals.WorkMode.TRONPOS_Eracuni)]
		public void Setting_HasItsDefaultAndKeepsAStoredValue(string name, object missing, object stored)
		{
			// Before any write, the getter gives the default, for example TimeOut 0. After storing
			// 5000 and running createTicTermSubKey again, the value must still read 5000.
			PropertyInfo setting = typeof(Globals).GetProperty(name);
			Assert.Equal(missing, setting.GetValue(null));
			setting.SetValue(null, stored);
			Globals.createTicTermSubKey();
			Assert.Equal(stored, setting.GetValue(null));
		}

		[Fact]
		public void TidyUpWarehouse_IsMinusOneUntilStored()
		{
			Assert.Equal(-1, Globals.TidyUpWarehouse.id);
			Globals.TidyUpWarehouse = new Selected { id = 3, value = "Regal" };
			Assert.Equal(3, Globals.TidyUpWarehouse.id);
			Assert.Equal("Regal", Globals.TidyUpWarehouse.value);
		}

		[Fact]
		public void CreateSubKey_MovesRootValuesOnlyIntoANewSubKey()
		{
			// Clearing removes the subkey the constructor made, so the next createTicTermSubKey
			// meets a new subkey and moves the root values. SearchType, stored as the string 2,
			// reads back as the number.
			Clear();
			Registry.CurrentUser.SetValue(Globals.UsernameKey, "stari");
			Registry.CurrentUser.SetValue(Globals.TimeOutKey, 3000);
			Registry.CurrentUser.SetValue(Globals.searchType, "2");
			Globals.createTicTermSubKey();
			Assert.Equal("stari", Globals.UserName);
			Assert.Equal(3000, Globals.TimeOut);
			Assert.Equal(2, Globals.SearchType);
			Registry.CurrentUser.SetValue(Globals.UsernameKey, "novi");
			// The subkey now exists, so the new root value novi is not moved and UserName stays
			// stari.
			Globals.createTicTermSubKey();
			Assert.Equal("stari", Globals.UserName);
		}

		// The settings file: \Application\StartUp\TicTermAppSettings.xml goes into the registry; a bad value
		// is shown and skips the rest of its block only
		[Theory]
		[InlineData("True", true, 7000)]
		[InlineData("yes", false, 0)]
		public void SettingsFile_IsCopiedIntoTheRegistry(string scanner, bool scanners, int timeOut)
		{
			Directory.CreateDirectory(SettingsDir);
			File.WriteAllText(SettingsDir + "/TicTermAppSettings.xml", "<XmlAppSettings><TicTermServer>http://backoffice/</TicTermServer>"
				+ "<TicTermBarcodeScanner>" + scanner + "</TicTermBarcodeScanner><TicTermDensoScanner>True</TicTermDensoScanner>"
				+ "<TicTermTimeOut>7000</TicTermTimeOut><TicTermPrinterName>P7</TicTermPrinterName><IssueOrderColumn>Title</IssueOrderColumn>"
				+ "<IssueOrderType>ASC</IssueOrderType><tidyUpOrderColumn /><tidyUpOrderType /><PrintEnabled>0</PrintEnabled></XmlAppSettings>");
			// With True, every setting is copied. yes does not parse: one box shows and the rest
			// of that block is skipped, so DensoScanner and TimeOut keep false and 0, while
			// PrinterName and later values are still read.
			Assert.Equal(scanners ? 0 : 1, CountMessageBoxes(Globals.LoadValuesFromAppSettingsFile));
			Assert.Equal("http://backoffice/", Globals.Server);
			Assert.Equal(scanners, Globals.BarcodeScanner);
			Assert.Equal(scanners, Globals.DensoScanner);
			Assert.Equal(timeOut, Globals.TimeOut);
			Assert.Equal("P7", Globals.PrinterName);
			Assert.Equal("Title", Globals.IssueOrderColumn);
			Assert.Equal("ASC", Globals.IssueOrderType);
			// The empty tidyUpOrderColumn element leaves the default SupplierArticleID in place.
			Assert.Equal("SupplierArticleID", Globals.TidyUpOrderColumn);
			Assert.Equal("0", Globals.PrintEnabled);
		}

		// Grid column widths: the grid's column widths are saved when the form closes and restored by the next
		[Fact]
		public void MainForm_KeepsItsColumnWidths()
		{
			using (MainForm form = new MainForm())
			{
				form.Show();
				int width = 31;
				foreach (ColumnHeader column in Find<ListView>(form).Columns)
					column.Width = width++;
				form.Close();
			}
			// Widths are stored in column order, each followed by a semicolon.
			Assert.Equal("31;32;33;34;", Registry.CurrentUser.GetValue("lvArticles_columnsW"));
			using (MainForm form = new MainForm())
				Assert.Equal(new[] { 31, 32, 33, 34 }, Find<ListView>(form).Columns.Cast<ColumnHeader>().Select(c => c.Width));
		}

		[Theory]
		[InlineData("80;120;", new[] { 80, 120 })]
		[InlineData("80;x;", new int[0])]
		[InlineData(null, new int[0])]
		public void GridWidths_ReadFromStoredText(string stored, int[] widths)
		{
			if (stored != null)
				Registry.CurrentUser.SetValue("TestGrid_columnsW", stored);
			Assert.Equal(widths, Globals.GetGridColumnsWidthFromRegistry("TestGrid"));
		}

		// Translations: texts in the chosen language, "!!!" before a text that has no translation
		[Theory]
		[InlineData(1, "Barcode", "Črtna koda")]
		[InlineData(2, "Barcode", "Barkod")]
		[InlineData(2, "Missing", "!!!Missing")]
		[InlineData(0, "Barcode", "!!!Barcode")]
		public void Transalte_GivesTheTextOfTheLanguageOrMarksItMissing(int language, string key, string text)
		{
			Globals.LANGUAGE = language;
			Assert.Equal(text, Transalte.get(key));
		}

		// The UI helpers
		[Fact]
		public void Events_FocusSelectsTheCodeAndFindsTheFocusedControl()
		{
			using (Form form = new Form())
			{
				Panel panel = new Panel();
				TextBox box = new TextBox { Text = "3831234" };
				panel.Controls.Add(box);
				form.Controls.Add(panel);
				form.Show();
				box.Focus();
				// The handler is called directly. It selects all 7 characters, and
				// getFocusedControl finds the box inside the panel.
				TicTerm.Util.Events.GotFocus(box, EventArgs.Empty);
				Assert.Equal(7, box.SelectionLength);
				Assert.Same(box, Common.getFocusedControl(form.Controls));
				TicTerm.Util.Events.LostFocus(box, EventArgs.Empty);
			}
		}

		[Theory]
		[InlineData("True", true)]
		[InlineData("False", false)]
		[InlineData("true", false)]
		[InlineData(true, true)]
		[InlineData(1, false)]
		[InlineData(null, false)]
		public void ToBool_KnowsOnlyTrueAndBools(object value, bool result)
		{
			Assert.Equal(result, Common.toBool(value));
		}

		[Fact]
		public void MacAddress_IsThisMachines()
		{
			// the first interface that is up, loopback aside; "" when there is none
			string[] up = NetworkInterface.GetAllNetworkInterfaces().Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.OperationalStatus == OperationalStatus.Up)
				.Select(n => n.GetPhysicalAddress().ToString()).Where(a => a.Length > 0).ToArray();
			Assert.Equal(up.FirstOrDefault() ?? "", Common.MacAddress);
		}

		[Fact]
		public void LoginService_WithoutServerStaysUsable()
		{
			Globals.Server = "";
			// With an empty server, the service is read twice; each read must give an object and
			// show no box.
			Assert.Equal(0, CountMessageBoxes(() => { Assert.NotNull(Globals.LoginService); Assert.NotNull(Globals.LoginService); }));
		}

		[Fact]
		public void TaskPosition_WithoutBarcodeGivesEmptyTexts()
		{
			dsTasks.TaskPositionDataTable positions = new dsTasks.TaskPositionDataTable();
			DataRow row = positions.NewRow();
			row["ArticleID"] = "5";
			// Barcode and SupplierArticleID are left unset, so they are DBNull, and each must
			// become an empty string.
			row["Title"] = row["ExtendedTitle"] = row["MeasureUnitID"] = "";
			row["Active"] = true;
			positions.Rows.Add(row);
			// ListFromTaskPositionDataTable is private and static, so it is called by reflection.
			List<dtoArticle> articles = (List<dtoArticle>)typeof(dtoFunctions).GetMethod("ListFromTaskPositionDataTable", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { positions });
			Assert.Equal("", articles[0].Barcode);
			Assert.Equal("", articles[0].SupplierArticleID);
		}

		// The service clients, typed tables: each table operation's reply is read into its table type
		[Fact]
		public void EveryTypedTable_ComesBackFromTheBackOffice()
		{
			// Every operation that returns a DataTable type is called, except those whose name
			// starts with End. Value parameters get zero and all others get null.
			foreach (MethodInfo op in typeof(ITaskService).GetMethods().Where(m => typeof(DataTable).IsAssignableFrom(m.ReturnType) && !m.Name.StartsWith("End")))
			{
				object[] args = op.GetParameters().Select(p => p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray();
				// IsType requires the exact declared table type, not just any DataTable.
				Assert.IsType(op.ReturnType, op.Invoke(Globals.TaskService, args));
			}
		}
	}
}
