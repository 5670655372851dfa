/*
 * Defines a SOAP client for one password maintenance operation, together with the XML-serializable
 * types that make up its request and response. A caller builds a PasswordMaintenanceServiceRequest
 * whose requests pair a Requestor with password operations, and passes it to processRequest or to
 * the BeginprocessRequest/EndprocessRequest pair. The call returns a
 * PasswordMaintenanceServiceResponse whose results hold per-item success and error text, next to
 * the status, acknowledgment and locale it inherits from SOAResponse. The data types hold no
 * logic, so their XML shape comes from field names, field order and serialization attributes.
 * XmlType fixes each type's namespace, XmlInclude lets a declared base type carry its subtypes,
 * and paired Specified flags decide whether optional value-type fields are written.
 */
namespace PasswordManager.com.elsavan.PasswordMaintenanceService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    
    
    /// <summary>
    /// The debugger steps over this class's members. The two XmlInclude entries make the
    /// SOAResponse and BusinessModel hierarchies known to the serializer built for these calls, so
    /// their registered subtypes can be read and written where a base type is declared.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PasswordMaintenanceServiceSoapBinding", Namespace="http://www.elsavan.com/tds/service")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SOAResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BusinessModel))]
    public class PasswordMaintenanceService : Elsavan.Web.Services.EnhancedSoapHttpClientProtocol {
        
        /// <summary>
        /// Only sets the default endpoint; assign Url after construction and before any call to
        /// reach a different host.
        /// </summary>
        public PasswordMaintenanceService() {
            // The two literals join into one address, so a change to the endpoint must keep both
            // halves consistent.
            this.Url = "http://gateway.example/B2BGateway/service/PasswordMaintenanceServ" +
                "ice";
        }
        
        /// <summary>
        /// With document/literal and bare parameters, the request object itself becomes the SOAP
        /// body element, with no operation wrapper around it, and the reply is read from the
        /// element named in the return attribute below.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("PasswordMaintenanceServiceResponse", Namespace="http://www.elsavan.com/tds/serviceexchange/PasswordMaintenanceService")]
        public PasswordMaintenanceServiceResponse processRequest([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/PasswordMaintenanceService")] PasswordMaintenanceServiceRequest PasswordMaintenanceServiceRequest) {
            // The argument array holds only the request because the operation has one bare
            // parameter; the name string ties the call to this method and its SOAP attributes, so
            // it must change with the method name.
            object[] results = this.Invoke("processRequest", new object[] {
                        PasswordMaintenanceServiceRequest});
            // The response object is the first slot of the results; a null slot comes back as
            // null, and an object of another type throws InvalidCastException.
            return ((PasswordMaintenanceServiceResponse)(results[0]));
        }
        
        /// <summary>
        /// Starts the same exchange as processRequest without blocking; callback and asyncState
        /// pass through untouched, and the returned IAsyncResult must later go to EndprocessRequest
        /// to obtain the response.
        /// </summary>
        public System.IAsyncResult BeginprocessRequest(PasswordMaintenanceServiceRequest PasswordMaintenanceServiceRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("processRequest", new object[] {
                        PasswordMaintenanceServiceRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a call started by BeginprocessRequest, so errors from the exchange surface
        /// here, and it unpacks the result the same way processRequest does.
        /// </summary>
        public PasswordMaintenanceServiceResponse EndprocessRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PasswordMaintenanceServiceResponse)(results[0]));
        }
    }
    
    /// <summary>
    /// Abstract envelope shared by service requests; the XmlInclude entry lets the serializer emit
    /// the password request subtype, with its type marker, wherever SOARequest is the declared
    /// type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/SOARequest")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PasswordMaintenanceServiceRequest))]
    public abstract class SOARequest {
        
        /// <summary>
        /// Reference-typed elements such as this one and errorSummary are left out of the XML when
        /// null, so callers set them only when needed.
        /// </summary>
        public SOADirective SOADirective;
        
        public ErrorSummary errorSummary;
        
        /// <summary>
        /// The element namespace overrides the request type's namespace for this one child, so
        /// locale is written in its own namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/Locale")]
        public locale locale;
        
        /// <summary>
        /// Written as attributes on the request element rather than as child elements; a null
        /// string leaves the attribute out, and the same holds for bdmVersion.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string bdmVersion;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/PasswordMaintenanceService")]
    public class PasswordMaintenanceServiceRequest : SOARequest {
        
        /// <summary>
        /// Each item becomes a sibling &lt;requests&gt; element with no wrapper, so a null or empty
        /// array writes none and on reading gathers every repeated element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("requests")]
        public PasswordMaintenanceRequestItem[] requests;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/PasswordMaintenanceService")]
    public class PasswordMaintenanceRequestItem {
        
        /// <summary>
        /// Identifies the account each item acts on; the item's passwordOperations apply to this
        /// requestor.
        /// </summary>
        public Requestor requestor;
        
        /// <summary>
        /// Serialized as repeated &lt;passwordOperations&gt; siblings, in array order, directly
        /// inside the item.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("passwordOperations")]
        public PasswordMaintenanceRequestItemPasswordOperations[] passwordOperations;
    }
    
    // Empty abstract root of the business model types. The XmlInclude list names each subtype the
    // serializer must recognize when one appears under a field typed as a base, so a new subtype
    // used that way needs its own entry here.
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/BusinessModel")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Authgrprqstr))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StatusDetail))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StatusSummary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Status))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SupplementaryInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Context))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MoreIndicatorBlock))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ErrorSummary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ErrorDetail))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PromotionMessageView))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Prodpropset))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Rqstrpropset))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Crspccpropset))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Partyrolepropset))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Property))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StoredCommand))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SystemSetting))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PromotionMessage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Toolbar))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Script1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LocSet))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Menu))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubscriberRequestorType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Supplr))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StateProvince))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Roommstrhtlppty))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Country))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(City))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Cacheownr))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Hoccache))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Hovcache))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Rqstrlkout))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Resource))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Result))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Rqstracsprof))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Telcom))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Postaddr))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Elecaddr))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Comunmech))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Acsprofdet))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Sdidinfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MasterGtid))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StaticGtid))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Acsprof))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Hstacsprofdet))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Ownracsprof))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Partyrole))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Partyrel))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Party))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Pers))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AuthorizationGroup))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestorCredential))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Wrkflodef))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Sysset))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Storcmd))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Script))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Msg))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Menulayout))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Ftrset))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Properties))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(locale))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserResource))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Requestor))]
    public abstract class BusinessModel {
    }
    
    /// <summary>
    /// Large account record used as the requestor of each request item: numeric ids, login names
    /// and descriptions, nested property and credential objects, many repeated child collections,
    /// and effective and end dates.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/browser/Requestor")]
    public class Requestor : BusinessModel {
        
        /// <summary>
        /// Numeric ids come as value plus Specified flag: setting mntRqstrNbr to 42 while
        /// mntRqstrNbrSpecified stays false writes nothing, so both must be set; on reading, the
        /// flag turns true only when the element was present.
        /// </summary>
        public decimal mntRqstrNbr;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mntRqstrNbrSpecified;
        
        public decimal rqstrNbr;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rqstrNbrSpecified;
        
        public decimal rqstrProductNbr;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rqstrProductNbrSpecified;
        
        public string productName;
        
        /// <summary>
        /// Each code is its own &lt;rqstrTypeCd&gt; element, so several type codes repeat as
        /// siblings with no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("rqstrTypeCd")]
        public string[] rqstrTypeCd;
        
        public string rqstrLoginNm;
        
        public string rqstrLoginNmDisplay;
        
        public string rqstrIsPersInd;
        
        public string rqstrDesc;
        
        public decimal rqstrCustNbr;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rqstrCustNbrSpecified;
        
        public decimal rqstrPartyNbr;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rqstrPartyNbrSpecified;
        
        /// <summary>
        /// Nested objects from here through partyRole are written only when non-null, each as a
        /// single child element.
        /// </summary>
        public Properties rqstrProperties;
        
        public RequestorCredential rqstrCredential;
        
        public AuthorizationGroup authorizationGroup;
        
        public Pers pers;
        
        public Party party;
        
        public Partyrel partyRel;
        
        public Partyrole partyRole;
        
        /// <summary>
        /// These collections follow the same rule: one sibling element per array item, named by the
        /// attribute rather than the item type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ownracsprof")]
        public Ownracsprof[] ownracsprof;
        
        [System.Xml.Serialization.XmlElementAttribute("hstacsprofdet")]
        public Hstacsprofdet[] hstacsprofdet;
        
        [System.Xml.Serialization.XmlElementAttribute("acsprofdet")]
        public Acsprofdet[] acsprofdet;
        
        [System.Xml.Serialization.XmlElementAttribute("authgrprqstr")]
        public Authgrprqstr[] authgrprqstr;
        
        [System.Xml.Serialization.XmlElementAttribute("rqstracsprof")]
        public Rqstracsprof[] rqstracsprof;
        
        [System.Xml.Serialization.XmlElementAttribute("resources")]
        public Resource[] resources;
        
        public Rqstrlkout rqstrLkout;
        
        /// <summary>
        /// A null filter string is omitted, like the other string fields of this class.
        /// </summary>
        public string filter;
        
        /// <summary>
        /// The flag and routedSpecified work as a pair; without the flag a false value and an
        /// absent element cannot be told apart, since bool defaults to false.
        /// </summary>
        public bool routed;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool routedSpecified;
        
        /// <summary>
        /// Dates are optional only through their Specified flags; an unset DateTime with
        /// recEffDtSpecified true would be written as its default value.
        /// </summary>
        public System.DateTime recEffDt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool recEffDtSpecified;
        
        public System.DateTime recEndDt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool recEndDtSpecified;
        
        /// <summary>
        /// Paired with opIndSpecified like the other optional numbers; when the flag is false,
        /// opInd is not sent and keeps whatever value it holds.
        /// </summary>
        public int opInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opIndSpecified;
        
        /// <summary>
        /// Element names differ from the item types: Hoccache items appear as
        /// &lt;HOCCacheOwner&gt;, and Hovcache items as &lt;HOVCacheOwner&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("HOCCacheOwner")]
        public Hoccache[] HOCCacheOwner;
        
        [System.Xml.Serialization.XmlElementAttribute("HOVCacheOwner")]
        public Hovcache[] HOVCacheOwner;
        
        [System.Xml.Serialization.XmlElementAttribute("comunmech")]
        public Comunmech[] comunmech;
        
        [System.Xml.Serialization.XmlElementAttribute("subscriberRequestorTypes")]
        public SubscriberRequestorType[] subscriberRequestorTypes;
        
        [System.Xml.Serialization.XmlElementAttribute("LocSet")]
        public LocSet[] LocSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Menu")]
        public Menu[] Menu;
        
        [System.Xml.Serialization.XmlElementAttribute("PromotionMessage")]
        public PromotionMessage[] PromotionMessage;
        
        /// <summary>
        /// The field is named Script but holds Script1 items, so XML &lt;Script&gt; elements here
        /// map to Script1, while Properties.Script below uses the separate Script type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Script")]
        public Script1[] Script;
        
        [System.Xml.Serialization.XmlElementAttribute("StoredCommand")]
        public StoredCommand[] StoredCommand;
        
        [System.Xml.Serialization.XmlElementAttribute("SystemSetting")]
        public SystemSetting[] SystemSetting;
        
        [System.Xml.Serialization.XmlElementAttribute("Toolbar")]
        public Toolbar[] Toolbar;
        
        /// <summary>
        /// Optional like the other flags; viewMessageFlagSpecified must be true for the value to be
        /// written.
        /// </summary>
        public bool viewMessageFlag;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool viewMessageFlagSpecified;
    }
    
    /// <summary>
    /// Property set attached to a requestor: nested feature, menu, message, script, command,
    /// setting and workflow entries, plus identifying XML attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/browser/Properties")]
    public class Properties : BusinessModel {
        
        [System.Xml.Serialization.XmlElementAttribute("ftrset")]
        public Ftrset[] ftrset;
        
        public Menulayout Menulayout;
        
        public Msg Msg;
        
        public Script Script;
        
        public Storcmd Storcmd;
        
        public Sysset Sysset;
        
        public Wrkflodef Wrkflodef;
        
        /// <summary>
        /// Unlike the Requestor ids, this long attribute has no Specified flag, so it is always
        /// written, as 0 when never assigned; propertySetNumber behaves the same way.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long requestor;
        
        /// <summary>
        /// String attributes such as crsCode, pseudoCode and propertySetType are omitted when null,
        /// so only the numeric attributes are always present.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string crsCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string pseudoCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long propertySetNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string propertySetType;
    }
    
    /// <summary>
    /// Per-item outcome returned in the response's results array.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/PasswordMaintenanceService")]
    public class PasswordMaintenanceResultItem {
        
        /// <summary>
        /// Left out of the XML when null, so a reply carrying no error text reads back as null.
        /// </summary>
        public string errorMessage;

        /// <summary>
        /// The serializer skips a member equal to its DefaultValue, so success=false is never
        /// written and a missing element reads back as the initializer's false; success=true is
        /// written as &lt;success&gt;true&lt;/success&gt;.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool success = false;
    }
    
    /// <summary>
    /// Processing flags sent with a request; each bool has its own Specified flag, and a flag left
    /// false omits that option whatever its value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/SOADirective")]
    public class SOADirective {
        
        public bool removeResponseNamespaces;
        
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
    /// Language, country and dialect strings, each omitted when null; the type shares the Locale
    /// namespace used by the locale fields of request and response.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/Locale")]
    public class locale : BusinessModel {
        
        public string language;
        
        public string country;
        
        public string dialect;
    }
    
    /// <summary>
    /// Holds the service's trace logging result text, if the reply carries one.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/SOAAcknowledgment")]
    public class SOAAcknowledgment {
        
        public string traceLoggingResult;
    }
    
    /// <summary>
    /// Abstract base of service replies; the XmlInclude entry lets a password reply be read and
    /// written where SOAResponse is declared.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/SOAResponse")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PasswordMaintenanceServiceResponse))]
    public abstract class SOAResponse {
        
        public SOAAcknowledgment SOAAcknowledgment;
        
        /// <summary>
        /// Overall outcome of the call, split into one summary and any number of per-detail
        /// entries.
        /// </summary>
        public Status status;
        
        public ErrorResponse errorResponse;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/Locale")]
        public locale locale;
    }
    
    /// <summary>
    /// The summary appears once; details repeat as sibling &lt;statusDetails&gt; elements.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/responsestatus")]
    public class Status : BusinessModel {
        
        public StatusSummary statusSummary;
        
        [System.Xml.Serialization.XmlElementAttribute("statusDetails")]
        public StatusDetail[] statusDetails;
    }
    
    /// <summary>
    /// Code is an XML attribute and only set when CodeSpecified; XmlText puts the text content of
    /// the element into Text rather than into child elements.
    /// </summary>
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
    /// Groups the context, result and supplementary information of one status entry; each part is
    /// omitted when null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/responsestatus")]
    public class StatusDetail : BusinessModel {
        
        public Context context;
        
        public Result result;
        
        public SupplementaryInfo supplementaryInfo;
    }
    
    /// <summary>
    /// Same shape as StatusSummary: an optional Code attribute guarded by CodeSpecified, and the
    /// element's text gathered into Text.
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
    
    /// <summary>
    /// Also a Code attribute with its Specified flag plus text content, carrying extra information
    /// for one status detail.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/responsestatus")]
    public class SupplementaryInfo : BusinessModel {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Code;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodeSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text;
    }
    
    /// <summary>
    /// Adds the per-item results to the shared response fields.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/PasswordMaintenanceService")]
    public class PasswordMaintenanceServiceResponse : SOAResponse {
        
        /// <summary>
        /// Results repeat as sibling &lt;results&gt; elements; a reply with none leaves the array
        /// null rather than empty.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("results")]
        public PasswordMaintenanceResultItem[] results;
    }
    
    /// <summary>
    /// One translation of a requester type text, keyed by ISO language and country codes; opInd is
    /// optional through opIndSpecified.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/properties/PromotionMessage")]
    public class RequesterTypeTransContent {
        
        public string isoLanguageCode;
        
        public string isoCountryCode;
        
        public string requesterTypeText;
        
        public int opInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opIndSpecified;
    }
    
    /// <summary>
    /// A requester type with its translations, each translation written as a repeated
    /// &lt;requesterTransType&gt; element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/properties/PromotionMessage")]
    public class RequesterContent {
        
        public string requesterType;
        
        [System.Xml.Serialization.XmlElementAttribute("requesterTransType")]
        public RequesterTypeTransContent[] requesterTransType;
        
        public int opInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opIndSpecified;
    }
    
    /// <summary>
    /// Mirrors RequesterTypeTransContent for subscriber categories: language and country codes plus
    /// the translated text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/properties/PromotionMessage")]
    public class SubscriberCategoryTransContent {
        
        public string isoLanguageCode;
        
        public string isoCountryCode;
        
        public string subscriberCategoryText;
        
        public int opInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opIndSpecified;
    }
    
    /// <summary>
    /// A subscriber category with its translations as repeated &lt;subscriberTransCategory&gt;
    /// elements.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/properties/PromotionMessage")]
    public class SubscriberContent {
        
        public string subscriberCategory;
        
        [System.Xml.Serialization.XmlElementAttribute("subscriberTransCategory")]
        public SubscriberCategoryTransContent[] subscriberTransCategory;
        
        public int opInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opIndSpecified;
    }
    
    /// <summary>
    /// Localized toolbar caption and description; defaultInd and opInd are each sent only when
    /// their Specified flags are true.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/properties/Toolbar")]
    public class ToolbarContent {
        
        public string isoLanguageCode;
        
        public string isoCountryCode;
        
        public string caption;
        
        public string description;
        
        public bool defaultInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool defaultIndSpecified;
        
        public int opInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opIndSpecified;
    }
    
    /// <summary>
    /// Localized script name, description and URL, with the same optional defaultInd and opInd
    /// pairs as ToolbarContent.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/properties/Script")]
    public class ScriptContent {
        
        public string isoLanguageCode;
        
        public string isoCountryCode;
        
        public string scriptName;
        
        public string scriptDescription;
        
        public bool defaultInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool defaultIndSpecified;
        
        public string scriptUrl;
        
        public int opInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opIndSpecified;
    }
    
    /// <summary>
    /// Categories chain to their parents through categoryParent, giving nested elements; a cycle in
    /// that chain makes the serializer throw instead of writing.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/properties/Script")]
    public class ScriptCategory {
        
        public string category;
        
        public ScriptCategory categoryParent;
    }
    
    /// <summary>
    /// Links a party and role to a property set by id; both decimal ids and opInd are optional
    /// through their Specified flags.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/enterpriseadmin/Partyrolepropset")]
    public class Partyrolepropset : BusinessModel {
        
        public decimal partyId;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool partyIdSpecified;
        
        public string roleType;
        
        public string partyType;
        
        public decimal propertyId;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool propertyIdSpecified;
        
        public int opInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opIndSpecified;
    }
    
    /// <summary>
    /// Links a product to a property set by id, with the same Specified-flag rule for each numeric
    /// field.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/enterpriseadmin/Prodpropset")]
    public class Prodpropset : BusinessModel {
        
        public decimal productId;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool productIdSpecified;
        
        public decimal propertyId;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool propertyIdSpecified;
        
        public int opInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opIndSpecified;
    }
}
