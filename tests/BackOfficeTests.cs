using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Microsoft.Win32;
using TicTerm.Commons;
using TicTerm.TicTermTaskService;
using TicTerm.Util;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The back-office stand-in (stubs/BackOffice, built beside the tests) run under Mono on a free
	/// port for the whole TicTerm collection; Url is what Globals.Server takes.
	/// </summary>
	public class BackOfficeFixture : IDisposable
	{
		public readonly string Url;
		readonly Process backOffice;

		public BackOfficeFixture()
		{
			int port = FreePort();
			backOffice = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BackOffice.exe") + "\" " + port)
				{ UseShellExecute = false, RedirectStandardOutput = true });
			backOffice.StandardOutput.ReadLine();   // its first line: it listens
			Url = "http://127.0.0.1:" + port + "/";
		}

		public static int FreePort()
		{
			TcpListener free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			int port = ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			return port;
		}

		/// <summary>Points the program at url; its service clients are made anew on next use.</summary>
		public static void Serve(string url)
		{
			Globals.Server = url;
			// The clients are cached in these private static fields. Clearing them by reflection
			// makes Globals build them again from the new Server.
			foreach (string client in new[] { "_taskService", "_loginService" })
				typeof(Globals).GetField(client, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
		}

		public void Dispose()
		{
			backOffice.Kill();
			backOffice.Dispose();
		}
	}

	// The service clients and the article converters against the back-office stand-in
	[Collection("TicTerm")]
	public class BackOfficeTests : IDisposable
	{
		readonly string url;

		public BackOfficeTests(BackOfficeFixture backOffice)
		{
			// The second argument false lets the delete pass when the key is absent. Deleting here
			// and in Dispose gives each test empty settings.
			Registry.CurrentUser.DeleteSubKeyTree("TicTerm", false);
			Globals.createTicTermSubKey();
			BackOfficeFixture.Serve(url = backOffice.Url);
		}

		public void Dispose()
		{
			Registry.CurrentUser.DeleteSubKeyTree("TicTerm", false);
		}

		/// <summary>Calls the operation with articleCode, the settings' context and defaults.</summary>
		static object Call(string name, string articleCode = null)
		{
			MethodInfo op = typeof(ITaskService).GetMethod(name);
			// Fills each parameter by rule: one named articleCode gets the code, a UserContextData
			// gets the settings' context, a value type gets its default (0, false), and any other
			// reference gets null.
			object[] args = op.GetParameters().Select(p => p.Name == "articleCode" ? articleCode
				: p.ParameterType == typeof(UserContextData) ? Globals.CtxTaskData
				: p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray();
			return op.Invoke(Globals.TaskService, args);
		}

		static string[] Fields(dtoArticle a)
		{
			// The order here is the order of the article values in the InlineData rows.
			return new[] { a.ArticleID, a.Barcode, a.SupplierArticleID, a.Title, a.ExtendedTitle, a.MeasureUnit, a.Active };
		}

		// the program's search and its converter, for an article without barcode
		[Theory]
		[InlineData("311", "311", "", "", "Lepilni trak")]
		public void SearchArticle_GivesTheArticlesOfTheCode(string code, params string[] article)
		{
			ListDataSet.ArticleSearchDataTable data = Globals.TaskService.SearchArticle(Globals.FirmId, code, Globals.StoreId, Globals.CtxTaskData, Globals.SearchType);
			List<dtoArticle> found = dtoFunctions.ListFromArticleSearchDataTable(data);
			// The row gives four values, so three nulls are added for ExtendedTitle, MeasureUnit
			// and Active. The search converter fills only the first four fields.
			Assert.Equal(new[] { article.Concat(new string[3]).ToArray() }, found.Select(Fields));
		}

		// each other article converter on its operation's reply
		[Theory]
		[InlineData("GetArticleIssue", "ListFromIssueArticleDataTable", "3831234000031", "205", "3831234000031", "K-205", "Kabel 3x1,5", "Kabel PP-Y 3x1,5 mm2", "M", "Ne aktiven")]
		[InlineData("GetTaskArticle", "ListFromTaskPositionDataTable", "311", "311", "", "", "Lepilni trak", "Lepilni trak 19 mm", "KOS", "Aktiven")]
		[InlineData("GetTaskArticle", "ListFromTaskPositionDataTable", "19", "19", "3831234000048", "D-19", "Podložka M6", "", "KOS", "Aktiven")]
		[InlineData("GetTidyUpArticle", "ListFromTidyUpArticleDataTable", "18", "18", "3831234000024", "D-18", "Matica M6", "Matica M6 pocinkana", "KOS", null)]
		[InlineData("GetArticlePrice", "ListFromArticlePriceDataTable", "4006381333931", "40", "4006381333931", "S-40", "Svinčnik HB", "Svinčnik HB s šilčkom", "KOS", null)]
		public void Converter_GivesTheArticleOfItsOperationsReply(string op, string converter, string code, params string[] article)
		{
			MethodInfo convert = typeof(dtoFunctions).GetMethod(converter, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
			// Converters may be non-public, hence the binding flags. Assert.Single also requires
			// the reply to hold exactly one article.
			List<dtoArticle> found = (List<dtoArticle>)convert.Invoke(null, new[] { Call(op, code) });
			Assert.Equal(article, Fields(Assert.Single(found)));
		}

		// a service operation of each other return kind (tables: TicTermTests) completes
		[Theory]
		[InlineData("GetCustomers")]
		[InlineData("ParseGS1code")]
		[InlineData("ConfirmTask")]
		[InlineData("SetTaskStatus")]
		[InlineData("GetConfirmQuantity")]
		[InlineData("CheckLocation")]
		[InlineData("setDocumentToTronTerm")]
		[InlineData("InventoryArticle")]
		public void Operation_OfEachReturnKindCompletes(string op)
		{
			// The test passes if the call throws nothing; a failure in the operation comes out
			// wrapped in a TargetInvocationException.
			Call(op);
		}

		/// <summary>
		/// Rows pair the TimeOut setting with the client timeout expected: 0 gives 100000, and any
		/// other value is taken as it is.
		/// </summary>
		[Theory]
		[InlineData(0, 100000)]
		[InlineData(4321, 4321)]
		public void ServiceClients_FollowServerAndTimeOut(int timeOut, int timeout)
		{
			Globals.TimeOut = timeOut;
			Assert.Equal(url + "Task.asmx", Globals.TaskService.Url);
			Assert.Equal(timeout, Globals.TaskService.Timeout);
			Assert.Equal(url + "Login.asmx", Globals.LoginService.Url);
			Assert.Equal(timeout, Globals.LoginService.Timeout);
			// Server is set directly, without Serve, yet the Login client's URL must follow it.
			Globals.Server = "http://backoffice/";
			Assert.Equal("http://backoffice/Login.asmx", Globals.LoginService.Url);
		}

		[Fact]
		public void CtxTaskData_CarriesTheSettings()
		{
			Globals.UserName = "ana";
			Globals.CloudUser = "oblak";
			Globals.CloudPwd = "geslo";
			Globals.CurrentWorkMode = Globals.WorkMode.TRONPOS_Eracuni;
			Assert.Null(Globals.CtxTaskData.SessionId);
			Globals.LoginReply = new TicTerm.TicTermLoginService.LoginReply { SessionId = "s1" };
			UserContextData data = Globals.CtxTaskData;
			Globals.LoginReply = null;
			// data was taken while LoginReply carried s1, so it keeps that session after
			// LoginReply is cleared. The chosen work mode must give WorkContext 3.
			Assert.Equal(new object[] { "ana", "s1", "oblak", "geslo", 3 }, new object[] { data.UserName, data.SessionId, data.CloudUserName, data.CloudPassword, data.WorkContext });
		}
	}
}
