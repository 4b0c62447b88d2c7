using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace MelraFen.IxvaLin.IxvaLinUpdateService
{
	/// <summary>
	/// The client of the maker's update service (SOAP over HTTP). Its address is the application
	/// setting IxvaLin_IxvaLinUpdateService_IxvaLinUpdateService.
	/// </summary>
	[WebServiceBinding(Name = "IxvaLinUpdateServiceSoap", Namespace = IxvaLinUpdateService.ServiceNamespace)]
	[DesignerCategory("code")]
	public class IxvaLinUpdateService : SoapHttpClientProtocol
	{
		public const string ServiceNamespace = "http://tool-homepage.example/IxvaLinUpdateService/";

		public IxvaLinUpdateService()
		{
			this.Url = MelraFen.IxvaLin.Properties.Settings.Default.IxvaLin_IxvaLinUpdateService_IxvaLinUpdateService;
		}

		/// <summary>
		/// Asks whether a newer version is there for this one; updates are served to Pro
		/// subscribers, named by their user name and password.
		/// </summary>
		[SoapDocumentMethod(ServiceNamespace + "CheckForUpdate", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace,
			Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public UpdateInfo CheckForUpdate(string productVersion, string language, string userName, string password)
		{
			object[] results = this.Invoke("CheckForUpdate", new object[] { productVersion, language, userName, password });
			return (UpdateInfo)results[0];
		}
	}

	/// <summary>
	/// The service's answer: whether the subscription was accepted, a message for the user, and
	/// for an accepted one the newest version and where to get it.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = IxvaLinUpdateService.ServiceNamespace)]
	public class UpdateInfo
	{
		public bool Accepted;
		public string Message;
		public string NewestVersion;
		public string DownloadUrl;
	}
}
