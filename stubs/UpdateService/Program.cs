// Stand-in for the maker's update service (its server can't be had): a small SOAP server on this
// machine that answers the main program's CheckForUpdate call. Updates go to Pro subscribers, and
// this stand-in ALWAYS REFUSES the subscription, whatever user name and password it is given.
using System;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Xml;

namespace MelraFen.IxvaLin.UpdateService
{
	public static class Program
	{
		private const string ServiceNamespace = "http://tool-homepage.example/IxvaLinUpdateService/";

		/// <summary>
		/// Serves until stopped (Ctrl+C). The optional argument is the service address; the
		/// default is the one in the main program's settings.
		/// </summary>
		public static void Main(string[] args)
		{
			string url = args.Length > 0 ? args[0] : "http://localhost:1288/IxvaLinUpdateService/IxvaLinUpdateService.asmx";
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add(url.Substring(0, url.LastIndexOf('/') + 1));
			listener.Start();
			Console.WriteLine("Update service stand-in at " + url + " (refuses every Pro subscription).");
			while (true)
			{
				HttpListenerContext context = listener.GetContext();
				try
				{
					Answer(context);
				}
				catch (Exception ex)
				{
					Console.Error.WriteLine(ex.Message);
				}
				finally
				{
					context.Response.Close();
				}
			}
		}

		private static void Answer(HttpListenerContext context)
		{
			XmlDocument request = new XmlDocument();
			using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
				request.LoadXml(reader.ReadToEnd());
			XmlNamespaceManager ns = new XmlNamespaceManager(request.NameTable);
			ns.AddNamespace("u", ServiceNamespace);
			XmlNode call = request.SelectSingleNode("//u:CheckForUpdate", ns);
			if (call == null)
			{
				context.Response.StatusCode = 400;
				return;
			}
			XmlNode user = call.SelectSingleNode("u:userName", ns);
			string userName = user == null ? string.Empty : user.InnerText;
			Console.WriteLine("CheckForUpdate from \"" + userName + "\": refused.");

			string message = userName.Length == 0
				? "No Pro subscription was given: updates are served to Pro subscribers only."
				: "The Pro subscription of \"" + userName + "\" is not valid: updates are refused.";
			string body =
				"<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
				"<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">" +
				"<soap:Body><CheckForUpdateResponse xmlns=\"" + ServiceNamespace + "\"><CheckForUpdateResult>" +
				"<Accepted>false</Accepted>" +
				"<Message>" + SecurityElement.Escape(message) + "</Message>" +
				"</CheckForUpdateResult></CheckForUpdateResponse></soap:Body></soap:Envelope>";
			byte[] bytes = Encoding.UTF8.GetBytes(body);
			context.Response.ContentType = "text/xml; charset=utf-8";
			context.Response.ContentLength64 = bytes.Length;
			context.Response.OutputStream.Write(bytes, 0, bytes.Length);
		}
	}
}
