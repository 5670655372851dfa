/*
 * Wraps two SOAP services, registration and document retrieval, and turns a retrieved document
 * into a fixed-layout binary print message. RegisterService and RetrieveDocument each reload
 * settings from XMLData and build a request. The request carries credentials made of the product
 * ID, the client ID and a stored password, and goes out through processRequest. The reply is kept
 * in regisResponse or docResponse. The many Get...Response accessors read fields from those kept
 * replies, returning empty, zero or false when a level is missing, and they feed both the trace
 * output and ConvertToNeededFormat. ConvertToNeededFormat builds a PrtMsg of five blocks,
 * ConvertToBytes flattens it, and AnswerBack sends base64 reply data for the last retrieved
 * document, so RetrieveDocument must come before the conversions and AnswerBack.
 */
using System;
using WebServiceConnect.com.elsavan.stpintapp1;
using WebServiceConnect.com.elsavan.stpintapp11;
using PasswordManager;
using XMLDataSnake;
using System.Net;
using System.Text;
using SituationHandler;

namespace WebServiceConnect
{
	/// <summary>
	/// Holds the latest registration and document replies as instance state, so accessors and
	/// AnswerBack see whatever the most recent call left. The three public service entry points
	/// serialize through one lock shared by every instance, while the accessors and conversion
	/// methods take no lock.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class WebServiceConnection
	{
		/// <summary>
		/// Read once in the constructor from SituationHandlerClass; used both as the registration
		/// clientId and as the part after the slash in the request user name.
		/// </summary>
		private string clientID;
		/// <summary>
		/// Reply of the latest document or answerback call. It is null before the first call or
		/// after a retrieve aborted on bad settings, and an empty response when the service call
		/// threw. Every ...DocumentResponse accessor reads it.
		/// </summary>
		private GPDSDocumentResponse docResponse;
		/// <summary>
		/// Reply of the latest registration call, with the same null and empty-response states as
		/// docResponse.
		/// </summary>
		private GPDSRegistrationResponse regisResponse;
		/// <summary>
		/// Supplies the password for the NetworkCredential built on every request.
		/// </summary>
		private PasswordManager.PWManager pwmgr;
		/// <summary>
		/// Registration settings, overwritten from XMLData on each RegisterService call and read
		/// again by the input trace.
		/// </summary>
		public XMLDataSnake.registerServiceStruct rss;
		/// <summary>
		/// Document settings, overwritten on each RetrieveDocument. AnswerBack reuses its version,
		/// bdmVersion and url without reloading, so it depends on an earlier retrieve.
		/// </summary>
		public XMLDataSnake.retrieveDocumentStruct rds;
		public XMLDataSnake.passwordMaintenanceStruct pmss;
		/// <summary>
		/// Supplies ProductID, the part of the user name before the slash; reloaded by both
		/// register and retrieve.
		/// </summary>
		public XMLDataSnake.iniStruct ins;
		/// <summary>
		/// Response code sent with the next answerback. Every RetrieveDocument resets it to A and
		/// SetInhibit changes it to F, so SetInhibit only takes effect when called after the
		/// retrieve it applies to.
		/// </summary>
		private string answerbackCode = "A";
		/// <summary>
		/// Queue of the latest retrieve; used only in the answerback diagnostic message.
		/// </summary>
		private string queue_Name;


		/// <summary>
		/// The client ID is fixed at construction, so a changed identifier only reaches instances
		/// created afterwards.
		/// </summary>
		public WebServiceConnection()
		{
			pwmgr = new PasswordManager.PWManager(); 
			clientID = SituationHandlerClass.Instance.GetRegistryClientIdentifier();
		}

		/// <summary>
		/// Returns 0 on success, the HTTP status code when the service answers with an HTTP error,
		/// and -1 for any other failure; the reply itself is left in regisResponse for the
		/// accessors.
		/// </summary>
		private int InternalRegisterService(GPDSRegistrationOperationAction action)
		{
			int error = 0;

			// reset previous values
			regisResponse = null;

			XMLDataSnake.XMLData xmldata = new XMLDataSnake.XMLData();
			if (xmldata != null)
			{
				// Overwrites the public rss and ins fields, so any values a caller assigned to
				// them before this call are replaced.
				rss = xmldata.ReturnRegisterServStruct();
				ins = xmldata.ReturnIniStruct();
			}
			else
			{
				SituationHandlerClass.Instance.ShowErrorMessage("Registration info not found in XML",
																"RegisterService(), WebServiceConnect.cs");
			}

			// A new service proxy is created per call, so credentials, URL and proxy settings are
			// applied afresh each time.
			GPDSRegistrationService service = new GPDSRegistrationService();
			service.PropertyToCauseCompilationErrorIfProxyIsRegenerated = true;

			GPDSRegistrationRequest request = new GPDSRegistrationRequest();
			// Only version and bdmVersion go on the outer request; all client details go on the
			// task assembled below.
			request.version = rss.version;
			request.bdmVersion = rss.bdmVersion;
			request.Task = new GPDSRegistrationRequestTask();
			
			GPDSRegistrationRequestTask task = new GPDSRegistrationRequestTask();

			// A failure here, such as a lifetime that Convert.ToInt64 cannot parse, is only
			// reported. Unlike the document path, registration still goes ahead with whatever
			// fields were assigned before the failing line.
			try 
			{
				task.Operation = new GPDSRegistrationOperation();
				task.Operation.action = action;

				task.ClientInformation = new GpdsClientRegistration();
				task.ClientInformation.clientId = clientID;
				task.ClientInformation.queueOrdinal = 0;	// spec says should be zero
				task.ClientInformation.proxyAddress = rss.proxyAddress;
				task.ClientInformation.processId = rss.processId;
				task.ClientInformation.clientIpAddress = rss.clientIpAddress;
				task.ClientInformation.clientPortNumber = rss.clientPortNumber;
				// For example the text 3600 becomes 3600L; non-numeric text throws into the catch
				// below.
				task.ClientInformation.lifetime = Convert.ToInt64(rss.lifetime);
				task.ClientInformation.lastReferenced = Convert.ToInt64(rss.lastReferenced);
			} 
			catch (Exception e) 
			{
				SituationHandlerClass.Instance.ShowErrorMessage("Numeric Data not formated correctly" + e.Message,
																"callRegisterService, RegisterService.cs");
			}

			// Attaches the filled task, replacing the empty one created with the request.
			request.Task = task;


			//setup Authentication and URL
			NetworkCredential myCredentials = new NetworkCredential(ins.ProductID + "/" + clientID,
																	pwmgr.GetPassword());
			// The user name is the product ID, a slash and the client ID; for example product P1
			// and client C7 give P1/C7.
			service.Credentials = myCredentials;
			service.Url = rss.url;

			//prepare do not use proxy setting so don't accidentally use developer's default
			service.Proxy = new WebProxy();

			//zero out response block
			regisResponse = new GPDSRegistrationResponse();
  
			//collect trace data for input values
			CollectTraceDataForRegisterServiceInputValues();

			// If processRequest throws, regisResponse stays the empty response set above, so the
			// accessors return their defaults rather than values from an older call. The reply
			// trace is written only on success, while the input trace is always written.
			try
			{
				regisResponse = service.processRequest(request);
				CollectTraceDataForRegisterService();
			}
			catch(WebException exception)
			{
				// A WebException carrying an HTTP response yields its numeric status, for example
				// 401 or 500. Timeouts and connection failures carry no HttpWebResponse and yield
				// -1.
				if (exception.Response is HttpWebResponse)
					error = (int) ((HttpWebResponse)exception.Response).StatusCode;
				else
					error =  -1;
			}
			catch (Exception)
			{
				// Any other exception maps to -1, including one raised while building the reply
				// trace after a successful call.
				error = -1;
			}

			return(error);
		}

		// single thread interface for vb-clients connection
		public int RegisterService(GPDSRegistrationOperationAction action)
		{
			int error = 0;
			// Locking on the type object serializes register, retrieve and answerback calls across
			// all instances, so two objects cannot interleave requests; it does not cover the
			// accessors.
			lock(typeof(WebServiceConnection))
			{
				error = InternalRegisterService(action);
			}
			return(error);
		}

		/// <summary>
		/// Returns 0 on success and -1 if a version number in the settings cannot be converted, in
		/// which case nothing is sent. An HTTP error reply yields its status code, and any other
		/// failure yields -1.
		/// </summary>
		private int InternalRetrieveDocument (string queuename)
		{
			int error = 0;

			//reset previous values
			docResponse = null;
			// Each retrieve restores the normal answerback code, so an earlier SetInhibit does not
			// carry over to the next document.
			answerbackCode = "A";
			queue_Name = queuename;

			XMLDataSnake.XMLData xmldata = new XMLDataSnake.XMLData();
			if (xmldata != null)
			{
				// Overwrites the public rds and ins fields, replacing any values a caller set on
				// them.
				rds = xmldata.ReturnDocStruct();
				ins = xmldata.ReturnIniStruct();
			}

			GPDSDocumentService service = new GPDSDocumentService();
			service.PropertyToCauseCompilationErrorIfProxyIsRegenerated = true;
  
			GPDSDocumentRequest request = new GPDSDocumentRequest();
			request.version = rds.version;
			request.bdmVersion = rds.bdmVersion;
			request.Task = new GPDSDocumentRequestTask();
			
			GPDSDocumentRequestTask task = new GPDSDocumentRequestTask();
			task.Operation = new GPDSDocumentOperation();
			// The four Convert.ToInt32 calls turn text such as 2 into major and minor numbers. A
			// conversion failure returns before docResponse is replaced, so it stays null from the
			// reset above, and a following AnswerBack returns -2.
			try 
			{
				task.Operation.action = GPDSDocumentOperationAction.RETRIEVE_DOCUMENT;
				task.Document = new GpdsDocument();
				task.Document.gpmMinVersion = new WebServiceConnect.com.elsavan.stpintapp1.Version();
				task.Document.gpmActualVersion = new WebServiceConnect.com.elsavan.stpintapp1.Version();
				task.Document.gpmMinVersion.major = Convert.ToInt32(rds.gpmMinVersionMajor);
				task.Document.gpmMinVersion.minor = Convert.ToInt32(rds.gpmMinVersionMinor);
				task.Document.gpmActualVersion.major = Convert.ToInt32(rds.gpmActualVersionMajor);
				task.Document.gpmActualVersion.minor = Convert.ToInt32(rds.gpmActualVersionMinor);
				// The queue name comes from the caller, while the queue manager name comes from
				// the settings.
				task.Document.queueName = queuename;
				task.Document.queueManagerName = rds.queueManagerName;
			} 
			catch (Exception e) 
			{
				SituationHandlerClass.Instance.ShowErrorMessage("Numeric Data not formated correctly" + e.Message,
																"RetrieveDocument, RegisterService.cs");
				return(-1);
			}

			request.Task = task;

			//setup Authentication and URL
			NetworkCredential myCredentials = new NetworkCredential(ins.ProductID + "/" + clientID,
																	pwmgr.GetPassword());
			service.Credentials = myCredentials;
			service.Url = rds.url;

			//prepare do not use proxy setting so don't accidentally use developer's default
			service.Proxy = new WebProxy();

			//zero out response block
			docResponse = new GPDSDocumentResponse();
  
			//collect trace data for input values
			CollectTraceDataForDocumentServiceInputValues("Document Service", queuename);

			// As with registration, a thrown call leaves docResponse as the empty response; its
			// Task is null, so a following AnswerBack returns -2.
			try
			{
				docResponse = service.processRequest(request);
				CollectTraceDataForDocumentService("document service");
			}
			catch(WebException exception)
			{
				if (exception.Response is HttpWebResponse)
					error = (int) ((HttpWebResponse)exception.Response).StatusCode;
				else
					error =  -1;
			}
			catch (Exception)
			{
				error = -1;
			}

			return(error);
		}

		// single thread interface for vb-clients connection
		public int RetrieveDocument(string queuename)
		{
			int error = 0;
			lock(typeof(WebServiceConnection))
			{
				error = InternalRetrieveDocument(queuename);
			}
			return(error);
		}
		
		/// <summary>
		/// Reads only the first error detail and its first text entry; returns an empty string
		/// whenever an enclosing level is null.
		/// </summary>
		public string GetErrorTextDocumentResponse()
		{
			string _return = "";
			if (docResponse != null && docResponse.errorResponse != null)
			{
				if (docResponse.errorResponse.SOARequest != null)
				{
					if (docResponse.errorResponse.SOARequest.errorSummary != null)
					{
						if (docResponse.errorResponse.SOARequest.errorSummary.errorDetails != null)
						{
							if (docResponse.errorResponse.SOARequest.errorSummary.errorDetails[0].Text != null)
								_return = docResponse.errorResponse.SOARequest.errorSummary.errorDetails[0].Text[0];
						}
					}
				}
			}
			return (_return);
		}

		/// <summary>
		/// Like the other document accessors, this returns an empty string when the response, task
		/// or document is absent, but returns null if the field itself is null. That is why
		/// ConvertToNeededFormat null-checks each string it reads.
		/// </summary>
		public string GetQueueNameDocumentResponse()
		{
			string _return = "";
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				_return = docResponse.Task.Document.queueName;
			}
			return (_return);
		}

		public string GetQueueManagerNameDocumentResponse()
		{
			string _return = "";
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				_return = docResponse.Task.Document.queueManagerName;
			}
			return (_return);
		}

		public string GetMessageIdDocumentResponse()
		{
			string _return = "";
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				_return = docResponse.Task.Document.messageId;
			}
			return (_return);
		}

		/// <summary>
		/// Returns 0 when the context info is missing; ConvertToNeededFormat casts the long to uint
		/// and writes it as four big-endian bytes.
		/// </summary>
		public long GetDeviceIdDocumentResponse()
		{
			long _return = 0;
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.gpdsContextInfo != null)
				{
					_return = docResponse.Task.Document.gpdsContextInfo.deviceId;
				}
			}
			return (_return);
		}

		public string GetDocClassDocumentResponse()
		{
			string _return = "";
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.gpdsContextInfo != null)
				{
					_return = docResponse.Task.Document.gpdsContextInfo.docClass;
				}
			}	
			return (_return);
		}

		public string GetPrinterAliasDocumentResponse()
		{
			string _return = "";
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.gpdsContextInfo != null)
				{
					_return = docResponse.Task.Document.gpdsContextInfo.printerAlias;
				}
			}
			return (_return);
		}

		public string GetStockTypeDocumentResponse()
		{
			string _return = "";
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.gpdsContextInfo != null)
				{
					_return = docResponse.Task.Document.gpdsContextInfo.stockType;
				}
			}
			return (_return);
		}

		/// <summary>
		/// The int is later cast to a single byte for tktcount, so only its low eight bits reach
		/// the print message.
		/// </summary>
		public int GetTicketCountDocumentResponse()
		{
			int _return = 0;
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.gpdsContextInfo != null)
				{
					_return = docResponse.Task.Document.gpdsContextInfo.ticketCount;
				}
			}
			return (_return);
		}

		public string GetOpTypeDocumentResponse()
		{
			string _return = String.Empty;
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.gpdsContextInfo != null)
				{
					_return = docResponse.Task.Document.gpdsContextInfo.opType;
				}
			}
			return (_return);
		}

		/// <summary>
		/// Also cast to one byte for hostroute in the print message.
		/// </summary>
		public int GetHostRouteDocumentResponse()
		{
			int _return = 0;
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.gpdsContextInfo != null)
				{
					_return = docResponse.Task.Document.gpdsContextInfo.hostRoute;
				}
			}
			return (_return);
		}

		/// <summary>
		/// The state accessors default to false when state is null; ConvertToNeededFormat packs
		/// seven of them into a two-byte bit field.
		/// </summary>
		public bool GetGuaranteedPrintDocumentResponse()
		{
			bool _return = false;
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.gpdsContextInfo != null)
				{
					if (docResponse.Task.Document.gpdsContextInfo.state != null)
					{
						_return = docResponse.Task.Document.gpdsContextInfo.state.guaranteedPrint;
					}
				}
			}
			return (_return);
		}

		public bool GetGroupMsgDocumentResponse()
		{
			bool _return = false;
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.gpdsContextInfo != null)
				{
					if (docResponse.Task.Document.gpdsContextInfo.state != null)
					{
						_return = docResponse.Task.Document.gpdsContextInfo.state.groupMsg;
					}
				}
			}
			return (_return);
		}

		public bool GetLastInGroupDocumentResponse()
		{
			bool _return = false;
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.gpdsContextInfo != null)
				{
					if (docResponse.Task.Document.gpdsContextInfo.state != null)
					{
						_return = docResponse.Task.Document.gpdsContextInfo.state.lastinGroupMsg;
					}
				}
			}
			return (_return);
		}

		public bool GetMisprintHandlingDocumentResponse()
		{
			bool _return = false;
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.gpdsContextInfo != null)
				{
					if (docResponse.Task.Document.gpdsContextInfo.state != null)
					{
						_return = docResponse.Task.Document.gpdsContextInfo.state.misprintHandling;
					}
				}
			}
			return (_return);
		}

		public bool GetMsgRequestedDocumentResponse()
		{
			bool _return = false;
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.gpdsContextInfo != null)
				{
					if (docResponse.Task.Document.gpdsContextInfo.state != null)
					{
						_return = docResponse.Task.Document.gpdsContextInfo.state.msgRequested;
					}
				}
			}
			return (_return);
		}

		public bool GetNonAccountableDocDocumentResponse()
		{
			bool _return = false;
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.gpdsContextInfo != null)
				{
					if (docResponse.Task.Document.gpdsContextInfo.state != null)
					{
						_return = docResponse.Task.Document.gpdsContextInfo.state.nonAccountableDoc;
					}
				}
			}
			return (_return);
		}

		public bool GetQueuedForExpirationDocDocumentResponse()
		{
			bool _return = false;
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.gpdsContextInfo != null)
				{
					if (docResponse.Task.Document.gpdsContextInfo.state != null)
					{
						_return = docResponse.Task.Document.gpdsContextInfo.state.queuedForExpiration;
					}
				}
			}
			return (_return);
		}

		/// <summary>
		/// Reads contextInformation rather than gpdsContextInfo; only the first two characters
		/// reach hostId.
		/// </summary>
		public string GetTPFHostIDDocDocumentResponse()
		{
			string _return = "";
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.contextInformation != null)
				{
					_return = docResponse.Task.Document.contextInformation.tpfHostId;
				}
			}
			return (_return);
		}

		public string GetTcnDocumentResponse()
		{
			string _return = "";
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.contextInformation != null)
				{
					_return = docResponse.Task.Document.contextInformation.tcn;
				}
			}
			return (_return);
		}

		public string GetPseudoCityDocumentResponse()
		{
			string _return = "";
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.contextInformation != null)
				{
					_return = docResponse.Task.Document.contextInformation.pseudoCity;
				}
			}
			return (_return);
		}

		public string GetTerminalIdDocumentResponse()
		{
			string _return = "";
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.contextInformation != null)
				{
					_return = docResponse.Task.Document.contextInformation.terminalId;
				}
			}
			return (_return);
		}

		public string GetAgentIdDocumentResponse()
		{
			string _return = "";
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.contextInformation != null)
				{
					_return = docResponse.Task.Document.contextInformation.agentId;
				}
			}
			return (_return);
		}

		public string GetVendorIdDocumentResponse()
		{
			string _return = "";
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.contextInformation != null)
				{
					_return = docResponse.Task.Document.contextInformation.vendorId;
				}
			}
			return (_return);
		}

		public string GetDateQueuedDocumentResponse()
		{
			string _return = "";
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.gpdsContextInfo != null)
				{
					_return = docResponse.Task.Document.gpdsContextInfo.dateQueued;
				}
			}
			return (_return);
		}

		/// <summary>
		/// Source of qTime in the print message, cut to eight characters there.
		/// </summary>
		public string GetTimQueuedDocumentResponse()
		{
			string _return = "";
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.gpdsContextInfo != null)
				{
					_return = docResponse.Task.Document.gpdsContextInfo.timeQueued;
				}
			}
			return (_return);
		}

		/// <summary>
		/// segmentNumber comes from contextInformation and is cast to one byte for the segment
		/// field.
		/// </summary>
		public int GetSegmentNumberDocumentResponse()
		{
			int _return = 0;
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.contextInformation != null)
				{
					_return = docResponse.Task.Document.contextInformation.segmentNumber;
				}
			}
			return (_return);
		}

		public string GetCorrelationIdDocumentResponse()
		{
			string _return = "";
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				_return = docResponse.Task.Document.correlationId;
			}
			return (_return);
		}

		/// <summary>
		/// Returns the delivery device type as a number; GetDocumentDeviceTypeDocumentResponse
		/// returns the same field as text.
		/// </summary>
		public long GetDeviceTypeDocumentResponse()
		{
			long _return = 0;
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.deliveryDevice != null)
				{
					if (docResponse.Task.Document.deliveryDevice.device != null)
					{
						_return = docResponse.Task.Document.deliveryDevice.device.deviceType;
					}
				}
			}
			return (_return);
		}

		public string GetDeviceTypeNameDocumentResponse()
		{
			string _return = "";
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.deliveryDevice != null)
				{
					if (docResponse.Task.Document.deliveryDevice.device != null)
					{
						_return = docResponse.Task.Document.deliveryDevice.device.deviceTypeName;
					}
				}
			}
			return (_return);
		}

		public string GetDeviceNameDocumentResponse()
		{
			string _return = "";
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.deliveryDevice != null)
				{
					if (docResponse.Task.Document.deliveryDevice.device != null)
					{
						_return = docResponse.Task.Document.deliveryDevice.device.name;
					}
				}
			}
			return (_return);
		}

		/// <summary>
		/// Same field as GetDeviceTypeDocumentResponse passed through ToString, so a value of 12
		/// becomes the string 12.
		/// </summary>
		public string GetDocumentDeviceTypeDocumentResponse()
		{
			string _return = "";
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.deliveryDevice != null)
				{
					if (docResponse.Task.Document.deliveryDevice.device != null)
					{
						_return = docResponse.Task.Document.deliveryDevice.device.deviceType.ToString();
					}
				}
			}
			return (_return);
		}

		/// <summary>
		/// The barcode accessors read deliveryDevice.mpdDevice.barcodeInfo and fall back to an
		/// empty string when any level is null.
		/// </summary>
		public string GetBarCodeDistanceMPDDocumentResponse()
		{
			string _return = string.Empty;
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.deliveryDevice != null)
				{
					if (docResponse.Task.Document.deliveryDevice.mpdDevice != null)
					{
						if (docResponse.Task.Document.deliveryDevice.mpdDevice.barcodeInfo != null)
						{
							_return = docResponse.Task.Document.deliveryDevice.mpdDevice.barcodeInfo.barcodeDistance;
						}
					}
				}
			}

			return (_return);
		}

		public string GetBarCodeFontMPDDocumentResponse()
		{
			string _return = string.Empty;
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.deliveryDevice != null)
				{
					if (docResponse.Task.Document.deliveryDevice.mpdDevice != null)
					{
						if (docResponse.Task.Document.deliveryDevice.mpdDevice.barcodeInfo != null)
						{
							_return = docResponse.Task.Document.deliveryDevice.mpdDevice.barcodeInfo.barcodeFont;
						}
					}
				}
			}
			return (_return);
		}

		public string GetBarCodeWidthMPDDocumentResponse()
		{
			string _return = string.Empty;
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.deliveryDevice != null)
				{
					if (docResponse.Task.Document.deliveryDevice.mpdDevice != null)
					{
						if (docResponse.Task.Document.deliveryDevice.mpdDevice.barcodeInfo != null)
						{
							_return = docResponse.Task.Document.deliveryDevice.mpdDevice.barcodeInfo.barcodeWidth;
						}
					}
				}
			}
			return (_return);
		}

		public string GetBarCodePositionMPDDocumentResponse()
		{
			string _return = "";
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.deliveryDevice != null)
				{
					if (docResponse.Task.Document.deliveryDevice.mpdDevice != null)
					{
						if (docResponse.Task.Document.deliveryDevice.mpdDevice.barcodeInfo != null)
						{
							_return = docResponse.Task.Document.deliveryDevice.mpdDevice.barcodeInfo.position;
						}
					}
				}
			}
			return (_return);
		}

		public string GetBarCodeReadRepeatMPDDocumentResponse()
		{
			string _return = string.Empty;
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.deliveryDevice != null)
				{
					if (docResponse.Task.Document.deliveryDevice.mpdDevice != null)
					{
						if (docResponse.Task.Document.deliveryDevice.mpdDevice.barcodeInfo != null)
						{
							_return = docResponse.Task.Document.deliveryDevice.mpdDevice.barcodeInfo.readRepeat;
						}
					}
				}
			}
			return (_return);
		}

		public string GetBarCodeReferenceEdgeMPDDocumentResponse()
		{
			string _return = string.Empty;
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.deliveryDevice != null)
				{
					if (docResponse.Task.Document.deliveryDevice.mpdDevice != null)
					{
						if (docResponse.Task.Document.deliveryDevice.mpdDevice.barcodeInfo != null)
						{
							_return = docResponse.Task.Document.deliveryDevice.mpdDevice.barcodeInfo.referenceEdge;
						}
					}
				}
			}
			return (_return);
		}
	
		/// <summary>
		/// startPosition is converted with ToString and appears only in the trace; the barcode
		/// block has no slot for it.
		/// </summary>
		public string GetBarCodeStartPositionMPDDocumentResponse()
		{
			string _return = "";
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.deliveryDevice != null)
				{
					if (docResponse.Task.Document.deliveryDevice.mpdDevice != null)
					{
						if (docResponse.Task.Document.deliveryDevice.mpdDevice.barcodeInfo != null)
						{
							_return = docResponse.Task.Document.deliveryDevice.mpdDevice.barcodeInfo.startPosition.ToString();
						}
					}
				}
			}
			return (_return);
		}

		/// <summary>
		/// The sbyte values from mpdDevice are cast to byte in the print message; in an unchecked
		/// context -1 becomes 255.
		/// </summary>
		public sbyte GetBinNumberMPDDocumentResponse()
		{

			sbyte _return = 0;
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.deliveryDevice != null)
				{
					if (docResponse.Task.Document.deliveryDevice.mpdDevice != null)
					{
						_return = docResponse.Task.Document.deliveryDevice.mpdDevice.binNumber;
					}
				}
			}
			return (_return);
		}

		public sbyte GetCharacterPerInchMPDDocumentResponse()
		{
			sbyte _return = 0;
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.deliveryDevice != null)
				{
					if (docResponse.Task.Document.deliveryDevice.mpdDevice != null)
					{
						_return = docResponse.Task.Document.deliveryDevice.mpdDevice.charactersPerInch;
					}
				}
			}
			return (_return);
		}

		/// <summary>
		/// Reads groupSeqNbr from gpdsContextInfo, and the value ends up in the one-byte groupseq
		/// field.
		/// </summary>
		public int GetGroupSeqNumMPDDocumentResponse()
		{
			int _return = 0;
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.gpdsContextInfo != null)
				{
					_return = docResponse.Task.Document.gpdsContextInfo.groupSeqNbr;
				}
			}
			return (_return);
		}

		public string GetDeviceTypeMPDDocumentResponse()
		{
			string _return = "";
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.deliveryDevice != null)
				{
					if (docResponse.Task.Document.deliveryDevice.mpdDevice != null)
					{
						_return = docResponse.Task.Document.deliveryDevice.mpdDevice.deviceType.ToString();
					}
				}
			}
			return (_return);
		}

		public string GetDeviceTypeNameMPDDocumentResponse()
		{
			string _return = "";
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.deliveryDevice != null)
				{
					if (docResponse.Task.Document.deliveryDevice.mpdDevice != null)
					{
						_return = docResponse.Task.Document.deliveryDevice.mpdDevice.deviceTypeName;
					}
				}
			}
			return (_return);
		}

		public string GetFormNumberMPDDocumentResponse()
		{
			string _return = "";
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.deliveryDevice != null)
				{
					if (docResponse.Task.Document.deliveryDevice.mpdDevice != null)
					{
						_return = docResponse.Task.Document.deliveryDevice.mpdDevice.formNumber;
					}
				}
			}
			return (_return);
		}

		public sbyte GetLineSpacingMPDDocumentResponse()
		{
			sbyte _return = 0;
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.deliveryDevice != null)
				{
					if (docResponse.Task.Document.deliveryDevice.mpdDevice != null)
					{
						_return = docResponse.Task.Document.deliveryDevice.mpdDevice.lineSpacing;
					}
				}
			}
			return (_return);
		}

		public string GetNameMPDDocumentResponse()
		{
			string _return = "";
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.deliveryDevice != null)
				{
					if (docResponse.Task.Document.deliveryDevice.mpdDevice != null)
					{
						_return = docResponse.Task.Document.deliveryDevice.mpdDevice.name;
					}
				}
			}
			return (_return);
		}

		public bool GetValidateFormCodeMPDDocumentResponse()
		{
			bool _return = false;
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.deliveryDevice != null)
				{
					if (docResponse.Task.Document.deliveryDevice.mpdDevice != null)
					{
						_return = docResponse.Task.Document.deliveryDevice.mpdDevice.validateFormCode;
					}
				}
			}
			return (_return);
		}

		public bool GetValidateScnMPDDocumentResponse()
		{
			bool _return = false;
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.deliveryDevice != null)
				{
					if (docResponse.Task.Document.deliveryDevice.mpdDevice != null)
					{
						_return = docResponse.Task.Document.deliveryDevice.mpdDevice.validateScn;
					}
				}
			}
			return (_return);
		}

		public bool GetReadBarCodeMPDDocumentResponse()
		{
			bool _return = false;
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.deliveryDevice != null)
				{
					if (docResponse.Task.Document.deliveryDevice.mpdDevice != null)
					{
						_return = docResponse.Task.Document.deliveryDevice.mpdDevice.readBarcode;
					}
				}
			}
			return (_return);
		}

		public bool GetHorizontalBarCodeMPDDocumentResponse()
		{
			bool _return = false;
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.deliveryDevice != null)
				{
					if (docResponse.Task.Document.deliveryDevice.mpdDevice != null)
					{
						_return = docResponse.Task.Document.deliveryDevice.mpdDevice.horizontalBarcode;
					}
				}
			}
			return (_return);
		}

		public bool GetDisplaySCNMPDDocumentResponse()
		{
			bool _return = false;
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.deliveryDevice != null)
				{
					if (docResponse.Task.Document.deliveryDevice.mpdDevice != null)
					{
						_return = docResponse.Task.Document.deliveryDevice.mpdDevice.displayScn;
					}
				}
			}
			return (_return);
		}

		/// <summary>
		/// The int retention time is stored as one byte in ret.
		/// </summary>
		public int GetRetentionTimeMPDDocumentResponse()
		{
			int _return = 0;
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.deliveryDevice != null)
				{
					if (docResponse.Task.Document.deliveryDevice.mpdDevice != null)
					{
						_return = docResponse.Task.Document.deliveryDevice.mpdDevice.retentionTime;
					}
				}
			}
			return (_return);
		}

		public string GetStockControlNumberMPDDocumentResponse()
		{
			string _return = "";
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.deliveryDevice != null)
				{
					if (docResponse.Task.Document.deliveryDevice.mpdDevice != null)
					{
						_return = docResponse.Task.Document.deliveryDevice.mpdDevice.stockControlNbr;
					}
				}
			}
			return (_return);
		}

		/// <summary>
		/// The response-flag accessors read gpdsContextInfo.responseFlags and feed bits of the
		/// abFlags byte.
		/// </summary>
		public bool GetCountryCodeRequiredMPDDocumentResponse()
		{
			bool _return = false;
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.gpdsContextInfo != null)
				{
					if (docResponse.Task.Document.gpdsContextInfo.responseFlags != null)
					{
						_return = docResponse.Task.Document.gpdsContextInfo.responseFlags.countryCodeRequired;
					}
				}
			}
			return (_return);
		}

		public bool GetStockControlReqMPDDocumentResponse()
		{
			bool _return = false;
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.gpdsContextInfo != null)
				{
					if (docResponse.Task.Document.gpdsContextInfo.responseFlags != null)
					{
						_return = docResponse.Task.Document.gpdsContextInfo.responseFlags.stockControl;
					}
				}
			}
			return (_return);
		}

		public bool GetTktToDiskMPDDocumentResponse()
		{
			bool _return = false;
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.gpdsContextInfo != null)
				{
					if (docResponse.Task.Document.gpdsContextInfo.responseFlags != null)
					{
						_return = docResponse.Task.Document.gpdsContextInfo.responseFlags.ticketingImageToDisk;
					}
				}
			}
			return (_return);
		}

		public bool GetTestAgencyMPDDocumentResponse()
		{
			bool _return = false;
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.gpdsContextInfo != null)
				{
					if (docResponse.Task.Document.gpdsContextInfo.responseFlags != null)
					{
						_return = docResponse.Task.Document.gpdsContextInfo.responseFlags.testAgency;
					}
				}
			}
			return (_return);
		}

		public bool GetMirGenMPDDocumentResponse()
		{
			bool _return = false;
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.gpdsContextInfo != null)
				{
					if (docResponse.Task.Document.gpdsContextInfo.responseFlags != null)
					{
						_return = docResponse.Task.Document.gpdsContextInfo.responseFlags.xmlMirGeneration;
					}
				}
			}
			return (_return);
		}

		public string GetDocClassDescDocumentResponse()
		{
			string _return = "";
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.displayInformation != null)
				{
					_return = docResponse.Task.Document.displayInformation.docClassDesc;
				}
			}
			return (_return);
		}

		public string GetDocFormNoDescDocumentResponse()
		{
			string _return = "";
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.displayInformation != null)
				{
					_return = docResponse.Task.Document.displayInformation.docFormNo;
				}
			}
			return (_return);
		}

		public string GetDocTypeDescDocumentResponse()
		{
			string _return = "";
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.displayInformation != null)
				{
					_return = docResponse.Task.Document.displayInformation.docTypeDesc;
				}
			}
			return (_return);
		}

		public string GetFreeTextDocumentResponse()
		{
			string _return = "";
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.displayInformation != null)
				{
					_return = docResponse.Task.Document.displayInformation.freetext;
				}
			}
			return (_return);
		}

		public string GetTicketNoDocumentResponse()
		{
			string _return = "";
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.displayInformation != null)
				{
					_return = docResponse.Task.Document.displayInformation.ticketNo;
				}
			}
			return (_return);
		}

		public string GetVendorDescDocumentResponse()
		{
			string _return = "";
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.displayInformation != null)
				{
					_return = docResponse.Task.Document.displayInformation.vendorDesc;
				}
			}
			return (_return);
		}

		/// <summary>
		/// Reads only the first payload entry. It returns an empty string when payload or its image
		/// is null, but null when the format field itself is null, which ConvertToNeededFormat
		/// treats as plain text.
		/// </summary>
		public string GetDocumentImageFormatDocumentResponse()
		{
			string _return = "";
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.payload != null)
				{
					if (docResponse.Task.Document.payload[0].documentImage != null)
					{
						_return = docResponse.Task.Document.payload[0].documentImage.format;
					}
				}
			}
			return (_return);
		}

		public int GetDocumentImagePrintLengthDocumentResponse()
		{
			int _return = 0;
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.payload != null)
				{
					if (docResponse.Task.Document.payload[0].documentImage != null)
					{
						_return = docResponse.Task.Document.payload[0].documentImage.printLength;
					}
				}
			}
			return (_return);
		}

		public string GetDocumentImageDocumentResponse()
		{
			string _return = "";
			if (docResponse != null && docResponse.Task != null && docResponse.Task.Document != null)
			{
				if (docResponse.Task.Document.payload != null)
				{
					if (docResponse.Task.Document.payload[0].documentImage != null)
					{
						_return = docResponse.Task.Document.payload[0].documentImage.image;
					}
				}
			}
			return (_return);
		}

		/// <summary>
		/// Returns the operation action as its enum name, or an empty string before a registration
		/// reply exists.
		/// </summary>
		public string GetActionRegistrationResponse()
		{
			string _return = "";
			if (regisResponse != null && regisResponse.Task != null)
			{
				if (regisResponse.Task.Operation != null)
				{
					_return = regisResponse.Task.Operation.action.ToString();
				}
			}
			return (_return);
		}

		public string GetErrorMessageRegistrationResponse()
		{
			string _return = "";
			if (regisResponse != null && regisResponse.Task != null)
			{
				if (regisResponse.Task.Operation != null)
				{
					_return = regisResponse.Task.Operation.ErrorMessage;
				}
			}
			return (_return);
		}

		public string GetStatusRegistrationResponse()
		{
			string _return = "";
			if (regisResponse != null && regisResponse.Task != null)
			{
				if (regisResponse.Task.Operation != null)
				{
					_return = regisResponse.Task.Operation.status.ToString();
				}
			}
			return (_return);
		}

		/// <summary>
		/// Defaults to NOT_EXECUTED when no task or operation is present.
		/// </summary>
		public GPDSDocumentOperationStatus GetStatusTaskDocumentResponse()
		{
			GPDSDocumentOperationStatus _return = GPDSDocumentOperationStatus.NOT_EXECUTED;
			if (docResponse != null && docResponse.Task != null)
			{
				if (docResponse.Task.Operation != null)
				{
					_return = docResponse.Task.Operation.status;
				}
			}
			return (_return);
		}

		public string GetErrorTaskDocumentResponse()
		{
			string _return = string.Empty;
			if (docResponse != null && docResponse.Task != null)
			{
				if (docResponse.Task.Operation != null)
				{
					if (docResponse.Task.Operation.ErrorMessage != null)
					{
						_return = docResponse.Task.Operation.ErrorMessage;
					}
				}
			}
			return (_return);
		}

		/// <summary>
		/// statusSpecified tells whether the reply included a status at all; an empty response
		/// yields false.
		/// </summary>
		public bool GetStatusSpecifiedRegistrationResponse()
		{
			bool _return = false;
			if (regisResponse != null && regisResponse.Task != null)
			{
				if (regisResponse.Task.Operation != null)
				{
					_return = regisResponse.Task.Operation.statusSpecified;
				}
			}
			return (_return);
		}

		public string GetErrorResponseTextRegistrationResponse()
		{
			string _return = "";
			if (regisResponse != null && regisResponse.errorResponse != null)
			{
				if (regisResponse.errorResponse.SOARequest != null)
				{
					if (regisResponse.errorResponse.SOARequest.errorSummary != null)
					{
						if (regisResponse.errorResponse.SOARequest.errorSummary.errorDetails != null)
						{
							if (regisResponse.errorResponse.SOARequest.errorSummary.errorDetails[0].Text != null)
								_return = regisResponse.errorResponse.SOARequest.errorSummary.errorDetails[0].Text[0];
						}
					}
				}
			}
			return (_return);
		}

		/// <summary>
		/// Reads the field name of the first error detail; may return null.
		/// </summary>
		public string GetErrorFieldNameRegistrationResponse()
		{
			string _return = "";
			if (regisResponse != null && regisResponse.errorResponse != null)
			{
				if (regisResponse.errorResponse.SOARequest != null)
				{
					if (regisResponse.errorResponse.SOARequest.errorSummary != null)
					{
						if (regisResponse.errorResponse.SOARequest.errorSummary.errorDetails != null)
						{
							_return = regisResponse.errorResponse.SOARequest.errorSummary.errorDetails[0].fieldName ;
						}
					}
				}
			}
			return (_return);
		}

		/// <summary>
		/// Returns the first detail's errorCode, or 0 when any level up to errorDetails is null.
		/// </summary>
		public int GetErrorCodeRegistrationResponse()
		{
			int _return = 0;
			if (regisResponse != null && regisResponse.errorResponse != null)
			{
				if (regisResponse.errorResponse.SOARequest != null)
				{
					if (regisResponse.errorResponse.SOARequest.errorSummary != null)
					{
						if (regisResponse.errorResponse.SOARequest.errorSummary.errorDetails != null)
						{
							_return = regisResponse.errorResponse.SOARequest.errorSummary.errorDetails[0].errorCode;
						}
					}
				}
			}
			return (_return);
		}

		/// <summary>
		/// Always returns "". GetTimQueuedDocumentResponse holds the actual value, and the printer
		/// message takes its qTime from there.
		/// </summary>
		public string GetTimeQueuedDocumentResponse()
		{
			string _return = "";
			return (_return);
		}

		/// <summary>
		/// Builds one multi-line text from nearly every document accessor and passes it to
		/// ShowMessage. Because the accessors fall back to defaults, it also runs on an empty
		/// response and prints those defaults.
		/// </summary>
		public void CollectTraceDataForDocumentService(string inbound )
		{
			string trace;

			trace = "returned values for " + inbound + " are:";
			trace = trace + "\ntError text = " + GetErrorTextDocumentResponse();
			trace = trace + "\t\t\tQueue name = " + GetQueueNameDocumentResponse();
			trace = trace + "\nQueue manager name = " + GetQueueManagerNameDocumentResponse();
			trace = trace + "\t\tMessage ID = " + GetMessageIdDocumentResponse();
			trace = trace + "\nDevice ID = " + GetDeviceIdDocumentResponse();
			trace = trace + "\t\tDoc Class = " + GetDocClassDocumentResponse();
			trace = trace + "\t\t\tPrinter Alias = " + GetPrinterAliasDocumentResponse();
			trace = trace + "\nStock Type = " + GetStockTypeDocumentResponse();
			trace = trace + "\t\tTicket Count = " + GetTicketCountDocumentResponse();
			trace = trace + "\t\t\tOp Type = " + GetOpTypeDocumentResponse();
			trace = trace + "\nHost Route = " + GetHostRouteDocumentResponse();
			trace = trace + "\t\tGuaranteed Print = " + GetGuaranteedPrintDocumentResponse();
			trace = trace + "\t\tGroup Print = " + GetGroupMsgDocumentResponse();
			trace = trace + "\nLast In Group = " + GetLastInGroupDocumentResponse();
			trace = trace + "\tMisprint Handeling = " + GetMisprintHandlingDocumentResponse();
			trace = trace + "\t\tMessage Requested = " + GetMsgRequestedDocumentResponse();
			trace = trace + "\nNon accountable Doc = " + GetNonAccountableDocDocumentResponse();
			trace = trace + "\tQueued for Experation = " + GetQueuedForExpirationDocDocumentResponse();
			trace = trace + "\tTPF Host ID = " + GetTPFHostIDDocDocumentResponse();
			trace = trace + "\nTcn = " + GetTcnDocumentResponse();
			trace = trace + "\t\t\tPseudo City = " + GetPseudoCityDocumentResponse();
			trace = trace + "\t\t\tTerminal ID = " + GetTerminalIdDocumentResponse();
			trace = trace + "\nAgent ID = " + GetAgentIdDocumentResponse();
			trace = trace + "\t\tVendor Id = " + GetVendorIdDocumentResponse();
			trace = trace + "\t\t\tSegment Number = " + GetSegmentNumberDocumentResponse();
			trace = trace + "\nCorrelation Id = " + GetCorrelationIdDocumentResponse();
			trace = trace + "\t\tDevice Type = " + GetDeviceTypeDocumentResponse();
			trace = trace + "\t\t\tDevice Type Name = " + GetDeviceTypeNameDocumentResponse();
			trace = trace + "\nDevice Name = " + GetDeviceNameDocumentResponse();
			trace = trace + "\t\tBar Code Distance = " + GetBarCodeDistanceMPDDocumentResponse();
			trace = trace + "\nBar Code Font = " + GetBarCodeFontMPDDocumentResponse();
			trace = trace + "\t\tBar Code Width = " + GetBarCodeWidthMPDDocumentResponse();
			trace = trace + "\t\t\tBar Code Position = " + GetBarCodePositionMPDDocumentResponse();
			trace = trace + "\nBar Code Read Repeat = " + GetBarCodeReadRepeatMPDDocumentResponse();
			trace = trace + "\tBar Code Reference Edge = " + GetBarCodeReferenceEdgeMPDDocumentResponse();
			trace = trace + "\tBar Code Start Position = " + GetBarCodeStartPositionMPDDocumentResponse();
			trace = trace + "\nBin Number = " + GetBinNumberMPDDocumentResponse();
			trace = trace + "\t\tCharaters per Inch = " + GetCharacterPerInchMPDDocumentResponse();
			trace = trace + "\t\tMPD Device Type = " + GetDeviceTypeMPDDocumentResponse();
			trace = trace + "\nMPD Device type name = " + GetDeviceTypeNameMPDDocumentResponse();
			trace = trace + "\tForm Number = " + GetFormNumberMPDDocumentResponse();
			trace = trace + "\t\t\tLine Spacing = " + GetLineSpacingMPDDocumentResponse();
			trace = trace + "\nMPD name = " + GetNameMPDDocumentResponse();
			trace = trace + "\t\tMPD read Bar Code = " + GetReadBarCodeMPDDocumentResponse();
			trace = trace + "\t\tRetention Time = " + GetRetentionTimeMPDDocumentResponse();
			trace = trace + "\nStock Control # = " + GetStockControlNumberMPDDocumentResponse();
			trace = trace + "\t\tValidate Form Code = " + GetValidateFormCodeMPDDocumentResponse();
			trace = trace + "\t\tValidate SCN = " + GetValidateScnMPDDocumentResponse();
			trace = trace + "\nDoc Class Desc = " + GetDocClassDescDocumentResponse();
			trace = trace + "\t\tDoc Form # = " + GetDocFormNoDescDocumentResponse();
			trace = trace + "\t\t\tDoc Type Desc = " + GetDocTypeDescDocumentResponse();
			trace = trace + "\nTicket # = " + GetTicketNoDocumentResponse();
			trace = trace + "\t\tVendor Desc = " + GetVendorDescDocumentResponse();
			trace = trace + "\t\t\tDocument Image Format = " + GetDocumentImageFormatDocumentResponse();
			trace = trace + "\nFree Text = " + GetFreeTextDocumentResponse();
			// The status enum prints by name through string concatenation.
			trace = trace + "\t\tStatus = " + GetStatusTaskDocumentResponse();
			trace = trace + "\nDocument Image length = " + GetDocumentImagePrintLengthDocumentResponse();
			// The whole image text goes into the trace, so a large document produces a large
			// message.
			trace = trace + "\nDocument Image = " + GetDocumentImageDocumentResponse();

			SituationHandlerClass.Instance.ShowMessage(trace);
		}

		/// <summary>
		/// Called only after a registration call returns. The first value line shows the operation
		/// action from GetActionRegistrationResponse.
		/// </summary>
		public void CollectTraceDataForRegisterService()
		{
			string trace;	
			trace = "returned values for register are:";
			trace = trace + "\nClient ID = " + GetActionRegistrationResponse();
			trace = trace + "\nError Message = " + GetErrorMessageRegistrationResponse();
			trace = trace + "\nStatus = " + GetStatusRegistrationResponse();
			trace = trace + "\nStatus Specified = " + GetStatusSpecifiedRegistrationResponse();
			trace = trace + "\nError Resonse Text = " + GetErrorResponseTextRegistrationResponse();
			trace = trace + "\nError Field Name = " + GetErrorFieldNameRegistrationResponse();
			trace = trace + "\nError Code = " + GetErrorCodeRegistrationResponse(); 

			SituationHandlerClass.Instance.ShowMessage(trace);
		}

		/// <summary>
		/// Reports what was sent, read straight from rss and clientID, so it reflects the settings
		/// just reloaded by RegisterService.
		/// </summary>
		public void CollectTraceDataForRegisterServiceInputValues()
		{
			string trace;

			trace = "Inbound values for register are:";
			trace = trace + "\nClient ID = " + clientID;
			trace = trace + "\nClient IP Address = " + rss.clientIpAddress;
			trace = trace + "\nClient Port Number = " + rss.clientPortNumber;
			trace = trace + "\nProcess ID = " + rss.processId;
			trace = trace + "\nProxy Address = " + rss.proxyAddress;
			trace = trace + "\nLifetime = " + rss.lifetime;
			trace = trace + "\nLast referenced = " + rss.lastReferenced; 

			SituationHandlerClass.Instance.ShowMessage(trace);
		}

		/// <summary>
		/// Takes every value from rds except the queue name, which the caller passes in; AnswerBack
		/// passes a fixed label text there instead of a queue.
		/// </summary>
		public void CollectTraceDataForDocumentServiceInputValues(string inbound, string queueName)
		{
			string trace;

			trace = "Inbound values for " + inbound + " are:";
			trace = trace + "\nbdmVersion = " + rds.bdmVersion;
			trace = trace + "\ngpm Actual Version Major = " + rds.gpmActualVersionMajor;
			trace = trace + "\ngpm Actual Version Minor = " + rds.gpmActualVersionMinor;
			trace = trace + "\ngpm Min Version Major = " + rds.gpmMinVersionMajor;
			trace = trace + "\ngpm Min Version Minor = " + rds.gpmMinVersionMinor;
			trace = trace + "\nQueue Manager Name = " + rds.queueManagerName;
			trace = trace + "\nQueue Name = " + queueName;
			trace = trace + "\nVersion = " + rds.version;

			SituationHandlerClass.Instance.ShowMessage(trace);
		}

		/// <summary>
		/// Writes value into field as big-endian bytes, filling from the last index backward, so
		/// the array length sets the width: 105 into four bytes gives 00 00 00 69. Higher bits
		/// beyond the width are dropped, so 300 into one byte stores 44.
		/// </summary>
		public void int_2_byte(uint value, ref byte[] field)
		{
			uint tiny = value;

			for (int i = field.Length - 1; i >= 0; i--)
			{
				// Each pass stores the remainder of division by 256 and shifts the rest down; the
				// remainder is always 0 to 255, so Convert.ToByte cannot overflow.
				uint div = tiny / 256;

				field[i] = Convert.ToByte(tiny - div * 256);
				tiny = div;
			}
		}

		/// <summary>
		/// Reverses int_2_byte by reading the array as a big-endian unsigned number, so 00 00 01 45
		/// gives 325.
		/// </summary>
		public void byteToInt(ref uint inValue , byte[] field)
		{
			uint tiny = 0;

			for (int i = 0; i < field.Length;i++)
			{
				tiny *= 256;
				tiny += field[i]; 
			}

			inValue = tiny;
		}

		/// <summary>
		/// Builds the print message from docResponse, so it must follow a successful
		/// RetrieveDocument. Each block starts with a six-byte attribute (id, version, four-byte
		/// big-endian length that includes those six bytes). The header attribute carries the total
		/// length that ConvertToBytes uses to size its buffer.
		/// </summary>
		public PrtMsg ConvertToNeededFormat()
		{
			PrtMsg msg = new PrtMsg();

			try
			{
				//allocate space for return structure blocks
				msg.sAttrib			= new Attrib();
				msg.sPrtInf			= new PrtInf();
				msg.sPrtInf.attrib	= new Attrib();

				msg.sysInf			= new SysInf();
				msg.sysInf.attrib	= new Attrib();

				msg.barCd			= new MPDBarCd();
				msg.barCd.attrib	= new Attrib();

				msg.dpsDat			= new DpsDat();
				msg.dpsDat.attrib	= new Attrib();

				//allocate space for individual fields
				msg.sAttrib.id					= new byte[1];
				msg.sAttrib.version				= new byte[1];
				msg.sAttrib.length				= new byte[4];

				msg.sPrtInf.attrib.id			= new byte[1];
				msg.sPrtInf.attrib.version		= new byte[1];
				msg.sPrtInf.attrib.length		= new byte[4];
				// The field sizes plus the six-byte attribute must equal the declared block
				// length: 6 + 50 + 15 + 15 + 4 + 10 + 5 = 105 for this block.
				msg.sPrtInf.display				= new byte[50];
				msg.sPrtInf.docClass			= new byte[15];
				msg.sPrtInf.docTypeDesc			= new byte[15];
				msg.sPrtInf.docFormNo			= new byte[4];
				msg.sPrtInf.ticketNo			= new byte[10];
				msg.sPrtInf.vendDesc			= new byte[5];

				// The six-byte attribute plus the sizes below give 76, the declared system block
				// length.
				msg.sysInf.attrib.id			= new byte[1];
				msg.sysInf.attrib.version		= new byte[1];
				msg.sysInf.attrib.length		= new byte[4];
				msg.sysInf.hostId				= new byte[2];
				msg.sysInf.hostroute			= new byte[1];
				msg.sysInf.abFlags				= new byte[1];
				msg.sysInf.cpi					= new byte[1];
				msg.sysInf.ls					= new byte[1];
				msg.sysInf.tktcount				= new byte[1];
				msg.sysInf.groupseq				= new byte[1];
				msg.sysInf.vendId				= new byte[8];
				msg.sysInf.qDate				= new byte[9];
				msg.sysInf.qTime				= new byte[8];
				msg.sysInf.devId				= new byte[4];
				msg.sysInf.opType				= new byte[2];
				msg.sysInf.tcn					= new byte[10];
				msg.sysInf.agentId				= new byte[7];
				msg.sysInf.pcc					= new byte[4];
				msg.sysInf.state				= new byte[2];
				msg.sysInf.fpmFlags				= new byte[1];
				msg.sysInf.bin					= new byte[1];
				msg.sysInf.ret					= new byte[1];
				msg.sysInf.segment				= new byte[1];
				msg.sysInf.formType				= new byte[4];

				// 6 + 2 + 1 + 3 + 1 + 3 + 3 = 19, the declared barcode block length.
				msg.barCd.attrib.id				= new byte[1];
				msg.barCd.attrib.version		= new byte[1];
				msg.barCd.attrib.length			= new byte[4];
				msg.barCd.repeatread			= new byte[2];
				msg.barCd.barcdfont				= new byte[1];
				msg.barCd.barcddist				= new byte[3];
				msg.barCd.refedge				= new byte[1];
				msg.barCd.position				= new byte[3];
				msg.barCd.barcdwidth			= new byte[3];
				msg.dpsDat.attrib.id			= new byte[1];
				msg.dpsDat.attrib.version		= new byte[1];
				msg.dpsDat.attrib.length		= new byte[4];
				// The text block is 6 + 13 = 19 bytes before its data, which starts empty and is
				// sized later from the image.
				msg.dpsDat.scn					= new byte[13];
				msg.dpsDat.data					= new byte[0];


				//declare Attrib blocks length
				uint prtInfBlockLength = 105;
				uint sysInfoBlockLength = 76;

				//Fill lengths for predefined fields
				msg.sPrtInf.attrib.id[0]			= 17;
				msg.sPrtInf.attrib.version[0]		= 1;
				// Only this block's attribute is set; display, docClass and its other text slots
				// are never filled and go out as zero bytes.
				int_2_byte(prtInfBlockLength, ref msg.sPrtInf.attrib.length);

				msg.sysInf.attrib.id[0]				= 18;
				msg.sysInf.attrib.version[0]		= 1;
				int_2_byte(sysInfoBlockLength, ref msg.sysInf.attrib.length);

				//fill in the values for the document
				string temp = GetTPFHostIDDocDocumentResponse();
				if ( temp != null)
				{
					// Each string slot is filled the same way: null leaves the zeroed slot,
					// otherwise the text is cut to the slot width and ASCII-encoded, one byte per
					// character, with non-ASCII characters becoming question marks. A shorter
					// value gives a shorter array, and ConvertToBytes leaves the rest of the slot
					// as zero bytes.
					msg.sysInf.hostId = System.Text.Encoding.ASCII.GetBytes(temp.Substring(0,Math.Min(temp.Length, 2)));
				}
				// The int route is cast to one byte, keeping its low eight bits.
				msg.sysInf.hostroute[0] = (byte)GetHostRouteDocumentResponse();

				//Build am/fpm flags
				if (GetStockControlReqMPDDocumentResponse())
					msg.sysInf.abFlags[0] += 1;
				// abFlags bits are 1 stock control, 2 ticket image to disk, 4 country code
				// required, 8 test agency, 16 validate form code, and 32 when XML MIR generation
				// is off. For example stock control plus test agency with MIR generation on gives
				// 9.
				if (GetTktToDiskMPDDocumentResponse())
					msg.sysInf.abFlags[0] += 2;
				if (GetCountryCodeRequiredMPDDocumentResponse())
					msg.sysInf.abFlags[0] += 4;
				if (GetTestAgencyMPDDocumentResponse())
					msg.sysInf.abFlags[0] += 8;
				if (GetValidateFormCodeMPDDocumentResponse())
					msg.sysInf.abFlags[0] += 16;
				if (!GetMirGenMPDDocumentResponse())
					msg.sysInf.abFlags[0] += 32;

				// These signed and int values are cast to single bytes, so only their low eight
				// bits are kept.
				msg.sysInf.cpi[0]					= (byte)GetCharacterPerInchMPDDocumentResponse();
				msg.sysInf.ls[0]					= (byte)GetLineSpacingMPDDocumentResponse();
				msg.sysInf.tktcount[0]				= (byte)GetTicketCountDocumentResponse();
				msg.sysInf.groupseq[0]				= (byte)GetGroupSeqNumMPDDocumentResponse();

				//fill value string
				temp = GetVendorIdDocumentResponse();
				if ( temp != null)
				{
					msg.sysInf.vendId = System.Text.Encoding.ASCII.GetBytes(temp.Substring(0,Math.Min(temp.Length, 8)));
				}

				temp = GetDateQueuedDocumentResponse();
				if ( temp != null)
				{
					msg.sysInf.qDate = System.Text.Encoding.ASCII.GetBytes(temp.Substring(0,Math.Min(temp.Length, 9)));
				}

				temp = GetTimQueuedDocumentResponse();
				if ( temp != null)
				{
					msg.sysInf.qTime = System.Text.Encoding.ASCII.GetBytes(temp.Substring(0,Math.Min(temp.Length, 8)));
				}

				//Fill values
				int_2_byte((uint)GetDeviceIdDocumentResponse(), ref msg.sysInf.devId); 

				temp = GetOpTypeDocumentResponse();
				if ( temp != null)
				{
					msg.sysInf.opType = System.Text.Encoding.ASCII.GetBytes(temp.Substring(0,Math.Min(temp.Length, 2)));
				}
				
				temp = GetTcnDocumentResponse();
				if ( temp != null)
				{
					msg.sysInf.tcn = System.Text.Encoding.ASCII.GetBytes(temp.Substring(0,Math.Min(temp.Length, 10)));
				}
				
				temp = GetAgentIdDocumentResponse();
				if ( temp != null)
				{
					msg.sysInf.agentId = System.Text.Encoding.ASCII.GetBytes(temp.Substring(0,Math.Min(temp.Length, 7)));
				}

				temp = GetPseudoCityDocumentResponse();
				if ( temp != null)
				{
					msg.sysInf.pcc = System.Text.Encoding.ASCII.GetBytes(temp.Substring(0,Math.Min(temp.Length, 4)));
				}

				//Build state flags
				uint stateFlags = 0;
				// State bits are 1 message requested, 2 guaranteed print, 4 non-accountable, 8
				// queued for expiration, 16 group message, 32 last in group and 256 misprint
				// handling. They go into two big-endian bytes, so requested plus guaranteed plus
				// misprint is 259, stored as 01 03.
				if (GetMsgRequestedDocumentResponse())
					stateFlags += 1;
				if (GetGuaranteedPrintDocumentResponse())
					stateFlags += 2;
				if (GetNonAccountableDocDocumentResponse())
					stateFlags += 4;
				if (GetQueuedForExpirationDocDocumentResponse())
					stateFlags += 8;
				if (GetGroupMsgDocumentResponse())
					stateFlags += 16;
				if (GetLastInGroupDocumentResponse())
					stateFlags += 32;
				if (GetMisprintHandlingDocumentResponse())
					stateFlags += 256;
				int_2_byte(stateFlags, ref msg.sysInf.state);

				//Build fpm flags
				if (GetValidateScnMPDDocumentResponse())
					msg.sysInf.fpmFlags[0] += 1;
				// fpmFlags bits are 1 validate SCN, 2 horizontal barcode, 4 when form code
				// validation is off, 8 when barcode reading is off, and 16 display SCN. For
				// example validate SCN with form validation on and barcode reading off gives 9.
				if (GetHorizontalBarCodeMPDDocumentResponse())
					msg.sysInf.fpmFlags[0] += 2;
				if (!GetValidateFormCodeMPDDocumentResponse())
					msg.sysInf.fpmFlags[0] += 4;
				if (!GetReadBarCodeMPDDocumentResponse())
					msg.sysInf.fpmFlags[0] += 8;
				if (GetDisplaySCNMPDDocumentResponse())
					msg.sysInf.fpmFlags[0] += 16;

				// Bin, retention time and segment are each cast to one byte.
				msg.sysInf.bin[0]					= (byte)GetBinNumberMPDDocumentResponse();
				msg.sysInf.ret[0]					= (byte)GetRetentionTimeMPDDocumentResponse();
				msg.sysInf.segment[0]				= (byte)GetSegmentNumberDocumentResponse();

				temp = GetFormNumberMPDDocumentResponse();
				if ( temp != null)
				{
					msg.sysInf.formType = System.Text.Encoding.ASCII.GetBytes(temp.Substring(0,Math.Min(temp.Length, 4)));
				}


				//declare barcode blocks length
				uint barCodeBlockLength = 19;

				//Fill lengths for predefined fields
				msg.barCd.attrib.id[0]				= 20;
				// The attribute ids used are 1 for the header, 17 printer information, 18 system
				// information, 19 the text block and 20 this barcode block, all at version 1.
				msg.barCd.attrib.version[0]			= 1;
				int_2_byte( barCodeBlockLength, ref msg.barCd.attrib.length);

				//fill values
				temp = GetBarCodeReadRepeatMPDDocumentResponse();
				if ( temp != null)
				{
					msg.barCd.repeatread = System.Text.Encoding.ASCII.GetBytes(temp.Substring(0,Math.Min(temp.Length, 2)));
				}

				temp = GetBarCodeFontMPDDocumentResponse();
				if ( temp != null)
				{
					msg.barCd.barcdfont = System.Text.Encoding.ASCII.GetBytes(temp.Substring(0,Math.Min(temp.Length, 1)));
				}

				temp = GetBarCodeDistanceMPDDocumentResponse();
				if ( temp != null)
				{
					msg.barCd.barcddist = System.Text.Encoding.ASCII.GetBytes(temp.Substring(0,Math.Min(temp.Length, 3)));
				}

				temp = GetBarCodeReferenceEdgeMPDDocumentResponse();
				if ( temp != null)
				{
					msg.barCd.refedge = System.Text.Encoding.ASCII.GetBytes(temp.Substring(0,Math.Min(temp.Length, 1)));
				}
				
				temp = GetBarCodePositionMPDDocumentResponse();
				if ( temp != null)
				{
					msg.barCd.position = System.Text.Encoding.ASCII.GetBytes(temp.Substring(0,Math.Min(temp.Length, 3)));
				}

				temp = GetBarCodeWidthMPDDocumentResponse();
				if ( temp != null)
				{
					msg.barCd.barcdwidth = System.Text.Encoding.ASCII.GetBytes(temp.Substring(0,Math.Min(temp.Length, 3)));
				}


				//set block id and version of the document text block
				msg.dpsDat.attrib.id[0]				= 19;
				// The text block length is set later because it depends on the data size computed
				// below.
				msg.dpsDat.attrib.version[0]		= 1;

				//fill value
				temp = GetStockControlNumberMPDDocumentResponse();
				if ( temp != null)
				{
					msg.dpsDat.scn = System.Text.Encoding.ASCII.GetBytes(temp.Substring(0,Math.Min(temp.Length, 13)));
				}

				// imagelength stays 0 when the image text is null.
				int imagelength = 0;
				temp = GetDocumentImageDocumentResponse();
				if(temp != null)
				{
					imagelength = temp.Length;
				}
				int printlength = GetDocumentImagePrintLengthDocumentResponse();
				string format = GetDocumentImageFormatDocumentResponse();
			
				// A null format field means plain text printed in full; for example a
				// 120-character image with no format gives printlength 120.
				if(format == null)
				{
					format = "TEXT";
					printlength = imagelength;
				}
				// A BASE64 image is decoded in full and printlength is ignored. Text images are
				// cut to printlength characters, and if printlength is 0 or less the data stays empty.
				if(format == "BASE64")
				{
					msg.dpsDat.data = Convert.FromBase64String(temp);
				}
				else if(printlength > 0)
				{
					msg.dpsDat.data = System.Text.Encoding.ASCII.GetBytes(temp.Substring(0,Math.Min(temp.Length, printlength)));
				}
				
				uint dpsDatBlockLength;
				// For example 100 bytes of data give 119 for this block.
				dpsDatBlockLength = (uint)msg.dpsDat.data.Length + 19;

				int_2_byte(dpsDatBlockLength, ref msg.dpsDat.attrib.length);

				//Fill message header fields
				uint totalMessageLength = 6 + prtInfBlockLength + sysInfoBlockLength + barCodeBlockLength + dpsDatBlockLength;
	
				// With 100 bytes of data the total is 6 + 105 + 76 + 19 + 119 = 325, which
				// ConvertToBytes reads back as its buffer size.
				msg.sAttrib.id[0] = 1;
				msg.sAttrib.version[0] = 1;
				int_2_byte(totalMessageLength, ref msg.sAttrib.length);

			}
			catch(Exception e)
			{
				SituationHandlerClass.Instance.ShowErrorMessage("Data not formated correctly" + e.Message,
																"ConvertToNeededFormat, WebServiceConnect.cs");
			}

			// The message is returned even after an exception, with whatever was set before the
			// failure. If the failure came before the header length was written, that length is
			// zero, and ConvertToBytes returns null for such a message.
			return (msg);
		}

		/// <summary>
		/// Serializes a PrtMsg into one flat buffer whose size is taken from the big-endian total
		/// length in sAttrib.length. Each CopyTo offset is the previous offset plus the size of the
		/// field written before it, so the "count +=" steps are one field behind: for example
		/// display is written at offset 12 (after the 6-byte header and the block's 6-byte attrib)
		/// and docClass at display's offset plus 50. Changing any field size in
		/// ConvertToNeededFormat means changing the increment on the following line here.
		/// </summary>
		public byte[] ConvertToBytes (PrtMsg inbound)
		{
			byte[] field;
			uint blockLength = 0;
			uint count = 0;

			try
				{
				// The total from the header sets the buffer size; a new byte array starts zeroed,
				// so any slot whose array is shorter than its width stays zero-padded.
				byteToInt(ref blockLength, inbound.sAttrib.length);
				field = new byte [blockLength];

				//Fill message header fields
				inbound.sAttrib.id.CopyTo(field, count);
				inbound.sAttrib.version.CopyTo(field, count += 1);
				inbound.sAttrib.length.CopyTo(field, count += 1);

				//Fill Passive Printer Information Structure
				inbound.sPrtInf.attrib.id.CopyTo(field, count += 4);
				inbound.sPrtInf.attrib.version.CopyTo(field, count += 1);
				inbound.sPrtInf.attrib.length.CopyTo(field, count += 1);
				inbound.sPrtInf.display.CopyTo(field, count += 4);
				inbound.sPrtInf.docClass.CopyTo(field, count += 50);
				inbound.sPrtInf.docTypeDesc.CopyTo(field, count += 15);
				inbound.sPrtInf.docFormNo.CopyTo(field, count += 15);
				inbound.sPrtInf.ticketNo.CopyTo(field, count += 4);
				inbound.sPrtInf.vendDesc.CopyTo(field, count += 10);

				//Fill System Information Structure
				inbound.sysInf.attrib.id.CopyTo(field, count += 5);
				// The system block starts at 111 = 6 + 105, right after the printer information
				// block.
				inbound.sysInf.attrib.version.CopyTo(field, count += 1);
				inbound.sysInf.attrib.length.CopyTo(field, count += 1);
				inbound.sysInf.hostId.CopyTo(field, count += 4);
				inbound.sysInf.hostroute.CopyTo(field, count += 2);
				inbound.sysInf.abFlags.CopyTo(field, count += 1);
				inbound.sysInf.cpi.CopyTo(field, count += 1);
				inbound.sysInf.ls.CopyTo(field, count += 1);
				inbound.sysInf.tktcount.CopyTo(field, count += 1);
				inbound.sysInf.groupseq.CopyTo(field, count += 1);
				inbound.sysInf.vendId.CopyTo(field, count += 1);
				inbound.sysInf.qDate.CopyTo(field, count += 8);
				inbound.sysInf.qTime.CopyTo(field, count += 9);
				inbound.sysInf.devId.CopyTo(field, count += 8);
				inbound.sysInf.opType.CopyTo(field, count += 4);
				inbound.sysInf.tcn.CopyTo(field, count += 2);
				inbound.sysInf.agentId.CopyTo(field, count += 10);
				inbound.sysInf.pcc.CopyTo(field, count += 7);
				inbound.sysInf.state.CopyTo(field, count += 4);
				inbound.sysInf.fpmFlags.CopyTo(field, count += 2);
				inbound.sysInf.bin.CopyTo(field, count += 1);
				inbound.sysInf.ret.CopyTo(field, count += 1);
				inbound.sysInf.segment.CopyTo(field, count += 1);
				inbound.sysInf.formType.CopyTo(field, count += 1);

				//Fill MPD bar code Structure 
				inbound.barCd.attrib.id.CopyTo(field, count += 4);
				// The barcode block starts at 187 = 111 + 76.
				inbound.barCd.attrib.version.CopyTo(field, count += 1);
				inbound.barCd.attrib.length.CopyTo(field, count += 1);
				inbound.barCd.repeatread.CopyTo(field, count += 4);
				inbound.barCd.barcdfont.CopyTo(field, count += 2);
				inbound.barCd.barcddist.CopyTo(field, count += 1);
				inbound.barCd.refedge.CopyTo(field, count += 3);
				inbound.barCd.position.CopyTo(field, count += 1);
				inbound.barCd.barcdwidth.CopyTo(field, count += 3);
				//Fill Document Text Structure 
				inbound.dpsDat.attrib.id.CopyTo(field, count += 3);
				// The text block starts at 206 = 187 + 19, so scn sits at 212 and data at 225.
				inbound.dpsDat.attrib.version.CopyTo(field, count += 1);
				inbound.dpsDat.attrib.length.CopyTo(field, count += 1);
				inbound.dpsDat.scn.CopyTo(field, count += 4);
				// data is copied last at offset 225, so the buffer must be 225 plus the data
				// length, the total ConvertToNeededFormat stored; if they disagree, CopyTo throws
				// and null is returned.
				inbound.dpsDat.data.CopyTo(field, count += 13);
			}
			catch(Exception e)
			{
				SituationHandlerClass.Instance.ShowErrorMessage("Data not formated correctly" + e.Message,
																"ConvertToBytes, WebServiceConnect.cs");
				// Callers get null rather than a partly filled buffer.
				return null;
			}

			return (field);
		}

		/// <summary>
		/// Sends code F instead of A with the next answerback for the current document; the next
		/// RetrieveDocument resets it.
		/// </summary>
		public void SetInhibit()
		{
			answerbackCode = "F";
		}

		/// <summary>
		/// Sends the given bytes back for the document from the latest RetrieveDocument, reusing
		/// its Document and Operation objects. Returns -2 when there is no such document, otherwise
		/// the same 0, HTTP status or -1 codes as the other calls.
		/// </summary>
		private int InternalAnswerBack (byte[] data)
		{
			int error = 0;

			// Goes through ShowErrorMessage on every call, so each answerback leaves a diagnostic
			// entry naming the queue.
			SituationHandlerClass.Instance.ShowErrorMessage("this = " + this.ToString() + ", queuename = " + queue_Name,
															"WSC:Answerback");

			// All four levels are needed because the request takes both Document and Operation
			// from the reply. An earlier failed call leaves an empty response here and so also
			// ends in -2.
			if (docResponse == null		|| 
				docResponse.Task == null	||
				docResponse.Task.Document == null	||
				docResponse.Task.Operation == null)
			{
				SituationHandlerClass.Instance.ShowErrorMessage("No previous document was retrieved",
																"AnswerBack, WebServiceConnect.cs");
				return (-2);
			}

			GPDSDocumentService service = new GPDSDocumentService();
			service.PropertyToCauseCompilationErrorIfProxyIsRegenerated = true;

			GPDSDocumentRequest request = new GPDSDocumentRequest();
			request.version = rds.version;
			request.bdmVersion = rds.bdmVersion;
			request.Task = new GPDSDocumentRequestTask();

			//use input from previous document service
			request.Task.Document = docResponse.Task.Document;
			// These are the reply's own objects, so the action change and payload edits below also
			// alter docResponse until it is replaced.
			request.Task.Operation = docResponse.Task.Operation;
			request.Task.Document.displayInformation = docResponse.Task.Document.displayInformation;
			request.Task.Operation.action = GPDSDocumentOperationAction.ANSWERBACK;

			//modifications to make an answerback
			request.Task.Document.payload[0].documentImage = null;
			// The first payload's image is removed and replaced by a response object carrying the
			// answer.
			request.Task.Document.payload[0].response = new WebServiceConnect.com.elsavan.stpintapp1.Response();
			
			// The caller's bytes travel as base64 text; for example the bytes 01 02 03 become
			// AQID.
			request.Task.Document.payload[0].response.responseText = System.Convert.ToBase64String(data);
			// A unless SetInhibit was called after the last retrieve.
			request.Task.Document.payload[0].response.responseCode = answerbackCode;

			//setup Authentication
			NetworkCredential myCredentials = new NetworkCredential(ins.ProductID + "/" + clientID,
																	pwmgr.GetPassword());
			
			
			service.Credentials = myCredentials;
			// Uses rds and ins as loaded by the last retrieve or register call; they are not
			// reloaded here.
			service.Url = rds.url;

			//prepare do not use proxy setting so don't accidentally use developer's default
			service.Proxy = new WebProxy();

			//zero out response block
			docResponse = new GPDSDocumentResponse();
  
			//collect trace data for input values
			CollectTraceDataForDocumentServiceInputValues("AnswerBack", "something goes here!");

			try
			{
				// On success docResponse becomes the answerback reply, so a second AnswerBack
				// answers that reply rather than the original document.
				docResponse = service.processRequest(request);
				CollectTraceDataForDocumentService("AnswerBack");
			}
			catch(WebException exception)
			{
				if (exception.Response is HttpWebResponse)
					error = (int) ((HttpWebResponse)exception.Response).StatusCode;
				else
					error =  -1;
			}
			catch (Exception)
			{
				error = -1;
			}

			return(error);
		}

		// single thread interface for vb clients connection
		public int AnswerBack(byte[] data)
		{
			int error = 0;
			// Shares the type-level lock with RegisterService and RetrieveDocument, so an
			// answerback never overlaps another service call.
			lock(typeof(WebServiceConnection))
			{
				error = InternalAnswerBack(data);
			}
			return(error);
		}
	}

}
