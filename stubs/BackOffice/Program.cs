// Stand-in for the TicTerm back office's task service (Task.asmx), which cannot be had: a console
// program serving SOAP 1.1 document/literal/wrapped at http://127.0.0.1:<port>/Task.asmx (the port
// is its one argument) for every operation of TicTerm's ITaskService proxy, each reply written with
// the proxy's own types. SearchArticle, GetTaskArticle, GetArticleIssue, GetTidyUpArticle and
// GetArticlePrice give the articles of articles.txt (beside the program) whose barcode or id is the
// articleCode sent (an empty code matches nothing); every other operation answers the plain default of its return type. An unknown
// SOAPAction gets a SOAP fault.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using TicTerm.TicTermTaskService;

namespace BackOffice
{
	static class Program
	{
		const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
		const string Ns = "http://tempuri.org/";
		static readonly string[] Lookups = { "SearchArticle", "GetTaskArticle", "GetArticleIssue", "GetTidyUpArticle", "GetArticlePrice" };
		// the fields of a line of articles.txt, by the column names of the typed tables
		static readonly string[] Fields = { "ArticleID", "SupplierArticleID", "Title", "ExtendedTitle", "BarCode", "MeasureUnitID", "Active" };

		static Dictionary<string, MethodInfo> operations;
		static List<string[]> articles;

		static void Main(string[] args)
		{
			operations = typeof(ITaskService).GetMethods()
				.Where(m => m.IsDefined(typeof(SoapDocumentMethodAttribute), false))
				.ToDictionary(m => ((SoapDocumentMethodAttribute)m.GetCustomAttributes(typeof(SoapDocumentMethodAttribute), false)[0]).Action);
			articles = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "articles.txt"), Encoding.UTF8)
				.Where(l => l.Length > 0 && !l.StartsWith("#")).Select(l => l.Split(';')).ToList();
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[0]) + "/");
			listener.Start();
			Console.WriteLine("Task.asmx at http://127.0.0.1:" + args[0] + "/Task.asmx, " + operations.Count + " operations, " + articles.Count + " articles");
			while (true)
			{
				HttpListenerContext call = listener.GetContext();
				try
				{
					Answer(call);
				}
				catch (Exception e)
				{
					Console.Error.WriteLine(e);
					call.Response.Abort();
				}
			}
		}

		static void Answer(HttpListenerContext call)
		{
			if (call.Request.Url.AbsolutePath != "/Task.asmx")
			{
				call.Response.StatusCode = 404;
				call.Response.Close();
				return;
			}
			XmlDocument request = new XmlDocument();
			request.Load(call.Request.InputStream);
			string action = (call.Request.Headers["SOAPAction"] ?? "").Trim('"');
			MethodInfo op;

			MemoryStream body = new MemoryStream();
			XmlWriter w = XmlWriter.Create(body, new XmlWriterSettings { Encoding = new UTF8Encoding(false) });
			w.WriteStartElement("soap", "Envelope", Soap);
			w.WriteStartElement("soap", "Body", Soap);
			if (operations.TryGetValue(action, out op))
			{
				// <opResponse><opResult>, written as the proxy reads them
				List<XmlReflectionMember> members = new List<XmlReflectionMember>();
				if (op.ReturnType != typeof(void))
					members.Add(new XmlReflectionMember { MemberName = op.Name + "Result", MemberType = op.ReturnType, XmlAttributes = new XmlAttributes(op.ReturnTypeCustomAttributes) });
				XmlMembersMapping mapping = new XmlReflectionImporter().ImportMembersMapping(op.Name + "Response", Ns, members.ToArray(), true);
				XmlSerializer.FromMappings(new XmlMapping[] { mapping })[0].Serialize(w, members.Count == 0 ? new object[0] : new object[] { Result(op, request) });
			}
			else
			{
				call.Response.StatusCode = 500;
				w.WriteStartElement("soap", "Fault", Soap);
				w.WriteElementString("faultcode", "soap:Client");
				w.WriteElementString("faultstring", "Unknown SOAPAction: " + action);
				w.WriteEndElement();
			}
			w.WriteEndElement();
			w.WriteEndElement();
			w.Flush();
			call.Response.ContentType = "text/xml; charset=utf-8";
			call.Response.ContentLength64 = body.Length;
			call.Response.OutputStream.Write(body.ToArray(), 0, (int)body.Length);
			call.Response.Close();
		}

		static object Result(MethodInfo op, XmlDocument request)
		{
			Type type = op.ReturnType;
			if (type == typeof(string))
				return "";
			if (type.IsValueType)
				return Activator.CreateInstance(type);
			if (!typeof(DataTable).IsAssignableFrom(type))
				return null;
			// written inside its data set, as a service returning a typed table writes it
			DataTable table = (DataTable)Activator.CreateInstance(type);
			new DataSet(type.DeclaringType.Name) { Namespace = table.Namespace }.Tables.Add(table);
			if (Array.IndexOf(Lookups, op.Name) < 0)
				return table;
			string code = request.GetElementsByTagName("articleCode", Ns)[0]?.InnerText;
			foreach (string[] article in articles.Where(a => !string.IsNullOrEmpty(code) && (a[0] == code || a[4] == code)))
			{
				DataRow row = table.NewRow();
				// every text field, an empty one as an empty text; an empty field of another type is left out
				for (int i = 0; i < Fields.Length; i++)
					if (table.Columns.Contains(Fields[i]) && (article[i].Length > 0 || table.Columns[Fields[i]].DataType == typeof(string)))
						row[Fields[i]] = Convert.ChangeType(article[i], table.Columns[Fields[i]].DataType, CultureInfo.InvariantCulture);
				table.Rows.Add(row);
			}
			return table;
		}
	}
}
