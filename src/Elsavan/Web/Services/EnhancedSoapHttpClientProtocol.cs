namespace Elsavan.Web.Services
{
	/// <summary>
	/// Base of the hand-edited proxies in PasswordManager and WebServiceConnect. A regenerated proxy
	/// derives from SoapHttpClientProtocol again, so the callers' assignment of the property below
	/// stops compiling and the hand edits are not lost unnoticed.
	/// </summary>
	public class EnhancedSoapHttpClientProtocol : System.Web.Services.Protocols.SoapHttpClientProtocol
	{
		private bool propertyToCauseCompilationErrorIfProxyIsRegenerated;

		public bool PropertyToCauseCompilationErrorIfProxyIsRegenerated
		{
			get
			{
				return propertyToCauseCompilationErrorIfProxyIsRegenerated;
			}
			set
			{
				propertyToCauseCompilationErrorIfProxyIsRegenerated = value;
			}
		}
	}
}
