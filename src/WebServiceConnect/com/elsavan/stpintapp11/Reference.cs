/*
 * A SOAP client sends registration and deregistration requests for a client endpoint and returns
 * the parsed reply. The caller fills a GPDSRegistrationRequest whose Task carries a
 * GPDSRegistrationOperation and a GpdsClientRegistration, then passes it to processRequest or to
 * the Begin/End pair. The reply comes back as a GPDSRegistrationResponse with the same task shape
 * plus status, error and acknowledgment data from SOAResponse. The remaining classes are plain
 * data holders whose XML attributes fix the element names, namespaces and optional parts that
 * XmlSerializer reads and writes.
 */
namespace WebServiceConnect.com.elsavan.stpintapp11 {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    /// <summary>
    /// The XmlInclude attributes register the response and business-model hierarchies with the
    /// serializer, so fields typed as these abstract bases can carry their derived types on the
    /// wire.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GPDSRegistrationServiceSoapBinding", Namespace="http://www.elsavan.com/tds/service")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SOAResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BusinessModel))]
    public class GPDSRegistrationService : Elsavan.Web.Services.EnhancedSoapHttpClientProtocol {
        
        /// <summary>
        /// Each new instance points at the fixed endpoint below; callers may assign Url afterwards
        /// to reach another host.
        /// </summary>
        public GPDSRegistrationService() {
            this.Url = "http://stpintwebvip1.elsavan.com/B2BGateway/service/GPDSRegistrationService";
        }
        
        /// <summary>
        /// Bare parameter style makes the request object itself the SOAP body element, with no
        /// wrapper named after the method, and Literal use writes it by the XML schema rules rather
        /// than SOAP encoding.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GPDSRegistrationResponse", Namespace="http://www.elsavan.com/tds/serviceexchange/GPDSRegistrationService")]
        public GPDSRegistrationResponse processRequest([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/GPDSRegistrationService")] GPDSRegistrationRequest GPDSRegistrationRequest) {
            // The string must stay equal to this method's name, because the SOAP client protocol
            // uses it to find the SOAP and XML attributes declared above.
            object[] results = this.Invoke("processRequest", new object[] {
                        GPDSRegistrationRequest});
            // The reply body is the only return value, so it sits at index 0 of the result array.
            return ((GPDSRegistrationResponse)(results[0]));
        }
        
        /// <summary>
        /// Starts the same call without blocking; the returned IAsyncResult must later be handed to
        /// EndprocessRequest to get the response.
        /// </summary>
        public System.IAsyncResult BeginprocessRequest(GPDSRegistrationRequest GPDSRegistrationRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("processRequest", new object[] {
                        GPDSRegistrationRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call started by BeginprocessRequest finishes, then unpacks index 0
        /// exactly as processRequest does.
        /// </summary>
        public GPDSRegistrationResponse EndprocessRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GPDSRegistrationResponse)(results[0]));
        }
    }
    
    /// <summary>
    /// Abstract base for request bodies; the XmlInclude lets fields typed as SOARequest, such as
    /// ErrorResponse.SOARequest, carry a GPDSRegistrationRequest.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GPDSRegistrationRequest))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/SOARequest")]
    public abstract class SOARequest {
        
        public SOADirective SOADirective;
        
        public ErrorSummary errorSummary;
        
        /// <summary>
        /// Overrides the element namespace so locale is written in the Locale namespace instead of
        /// this type's own namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/Locale")]
        public locale locale;
        
        /// <summary>
        /// version and bdmVersion are written as attributes on the request element, not as child
        /// elements, and are left out when null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string bdmVersion;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/GPDSRegistrationService")]
    public class GPDSRegistrationRequest : SOARequest {
        
        public GPDSRegistrationRequestTask Task;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/GPDSRegistrationService")]
    public class GPDSRegistrationRequestTask {
        
        public GPDSRegistrationOperation Operation;
        
        public GpdsClientRegistration ClientInformation;
    }
    
    /// <summary>
    /// The two string pieces join into one namespace URI; the split changes nothing on the wire.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/GPDSRegistrationService/GPDSRegistrationOpera" +
        "tion")]
    public class GPDSRegistrationOperation {
        
        /// <summary>
        /// action is written on every request, since it has no matching Specified flag, so an unset
        /// value goes out as E_RegisterService, the enum's first member.
        /// </summary>
        public GPDSRegistrationOperationAction action;
        
        public GPDSRegistrationOperationStatus status;
        
        /// <summary>
        /// XmlSerializer writes status only when this flag is true and sets it on reading, so a
        /// status of E_Success with the flag false is omitted rather than sent.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statusSpecified;
        
        public string ErrorMessage;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/GPDSRegistrationService")]
    public class GPDSRegistrationResponseTask {
        
        public GPDSRegistrationOperation Operation;
        
        public GpdsClientRegistration ClientInformation;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/GPDSRegistrationService/GpdsClientRegistr" +
        "ation")]
    public class GpdsClientRegistration {

        public string clientId;
        
        /// <summary>
        /// An int with no Specified flag is always serialized, so an unset queueOrdinal goes out as
        /// 0.
        /// </summary>
        public int queueOrdinal;
        
        public string proxyAddress;
        
        public string processId;
        
        public string clientIpAddress;
        
        public string clientPortNumber;
        
        /// <summary>
        /// With a default of 0, the serializer omits lifetime when it equals 0; a missing element
        /// on read leaves the initializer's 0 in place.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(typeof(long), "0")]
        public long lifetime = 0L;
        
        [System.ComponentModel.DefaultValueAttribute(typeof(long), "0")]
        public long lastReferenced = 0L;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/SOAResponse")]
    public class ErrorResponse {
        
        /// <summary>
        /// Typed as the abstract SOARequest, so the serializer marks the concrete request type with
        /// xsi:type when writing it.
        /// </summary>
        public SOARequest SOARequest;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/SOADirective")]
    public class SOADirective {
        
        public bool removeResponseNamespaces;
        
        /// <summary>
        /// Each Specified flag decides whether its bool is sent; left false, the directive element
        /// carries no child for that setting.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool removeResponseNamespacesSpecified;
        
        public bool indentResponse;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool indentResponseSpecified;
        
        public bool traceLogging;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool traceLoggingSpecified;
    }
    
    /// <summary>
    /// Empty abstract root for the status, error and locale types; its nine XmlInclude entries name
    /// exactly the nine classes below that derive from it.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(locale))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StatusSummary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Context))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ErrorDetail))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Result))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StatusDetail))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ErrorSummary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Status))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SupplementaryInfo))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/BusinessModel")]
    public abstract class BusinessModel {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/errorresponse")]
    public class ErrorSummary : BusinessModel {
        
        /// <summary>
        /// Each array item becomes its own repeated errorDetails element with no wrapping list
        /// element; a null array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("errorDetails")]
        public ErrorDetail[] errorDetails;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/errorresponse")]
    public class ErrorDetail : BusinessModel {
        
        /// <summary>
        /// The element's text content is read into this array, while errorCode and fieldName travel
        /// as attributes on the same element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int errorCode;
        
        /// <summary>
        /// errorCode is written only when this flag is true, so a code of 0 can be told apart from
        /// an absent code.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool errorCodeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fieldName;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/Locale")]
    public class locale : BusinessModel {
        
        public string language;
        
        public string country;
        
        public string dialect;
    }
    
    /// <summary>
    /// Result, Context, SupplementaryInfo and StatusSummary share one shape: an optional numeric
    /// Code attribute plus the element's text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/responsestatus")]
    public class Result : BusinessModel {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Code;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodeSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/responsestatus")]
    public class StatusDetail : BusinessModel {
        
        /// <summary>
        /// A detail pairs the context of a status entry with its result and any supplementary
        /// information, each optional and omitted when null.
        /// </summary>
        public Context context;
        
        public Result result;
        
        public SupplementaryInfo supplementaryInfo;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/responsestatus")]
    public class Context : BusinessModel {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Code;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodeSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/responsestatus")]
    public class SupplementaryInfo : BusinessModel {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Code;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodeSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/responsestatus")]
    public class StatusSummary : BusinessModel {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Code;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodeSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text;
    }
    
    /// <summary>
    /// A status holds one summary and any number of statusDetails, written as repeated elements
    /// like errorDetails above.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/responsestatus")]
    public class Status : BusinessModel {
        
        public StatusSummary statusSummary;
        
        [System.Xml.Serialization.XmlElementAttribute("statusDetails")]
        public StatusDetail[] statusDetails;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/SOAAcknowledgment")]
    public class SOAAcknowledgment {
        
        public string traceLoggingResult;
    }
    
    /// <summary>
    /// Abstract base for reply bodies; the XmlInclude lets the serializer map a reply typed as
    /// SOAResponse to GPDSRegistrationResponse.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GPDSRegistrationResponse))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/SOAResponse")]
    public abstract class SOAResponse {
        
        /// <summary>
        /// Acknowledgment, status and errorResponse are separate optional parts of a reply, so
        /// callers should check each for null before reading it.
        /// </summary>
        public SOAAcknowledgment SOAAcknowledgment;
        
        public Status status;
        
        public ErrorResponse errorResponse;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/Locale")]
        public locale locale;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/GPDSRegistrationService")]
    public class GPDSRegistrationResponse : SOAResponse {
        
        /// <summary>
        /// The response task reuses the request's operation and client registration types, so
        /// status and ErrorMessage are read back through the same Operation fields.
        /// </summary>
        public GPDSRegistrationResponseTask Task;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/GPDSRegistrationService/GPDSRegistrationOpera" +
        "tion")]
    public enum GPDSRegistrationOperationAction {
        
        E_RegisterService,
        
        E_DeRegisterService,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/GPDSRegistrationService/GPDSRegistrationOpera" +
        "tion")]
    public enum GPDSRegistrationOperationStatus {
        
        E_Success,
        
        E_Failure,
    }
}
