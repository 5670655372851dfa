/*
 * Declares a SOAP client for one document-style operation, processRequest, and the classes that
 * XmlSerializer maps to and from its message bodies. A caller builds a GPDSDocumentRequest and
 * fills its Task with a GPDSDocumentOperation and a GpdsDocument. The caller passes the request to
 * processRequest, or to the Begin/End pair, and gets back a GPDSDocumentResponse whose Task
 * carries the operation, with its status, and the document. The data classes hold no logic: their
 * field names, field types, declaration order and XML attributes alone decide the XML written, so
 * renaming or retyping a field changes the wire format. The abstract roots list their subclasses
 * with XmlInclude, so a field typed as a base can carry any listed subclass, tagged with xsi:type.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace WebServiceConnect.com.elsavan.stpintapp1 {
    
    /// <summary>
    /// The XmlInclude of SOAResponse and BusinessModel makes the serializer built for this proxy
    /// aware of both type hierarchies, so base-typed fields in requests and replies can be written
    /// and read as any subclass listed on those bases.
    /// </summary>
    [System.Web.Services.WebServiceBindingAttribute(Name="GPDSDocumentServiceSoapBinding", Namespace="http://www.elsavan.com/tds/service")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SOAResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BusinessModel))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GPDSDocumentService : Elsavan.Web.Services.EnhancedSoapHttpClientProtocol {
        
        /// <summary>
        /// Url is assigned only here, to a fixed default endpoint; a caller that needs another
        /// endpoint assigns Url on the instance before the first call.
        /// </summary>
        public GPDSDocumentService() {
            this.Url = "http://gateway.example:8080/B2BGateway/service/GPDSDocumentService";
        }
        
        /// <summary>
        /// Document/literal with Bare parameters: the request object itself becomes the single body
        /// element, named GPDSDocumentRequest, and the reply body is read as a GPDSDocumentResponse
        /// element in the same namespace. The empty first argument sends an empty SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GPDSDocumentResponse", Namespace="http://www.elsavan.com/tds/serviceexchange/GPDSDocumentService")]
        public GPDSDocumentResponse processRequest([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/GPDSDocumentService")] GPDSDocumentRequest GPDSDocumentRequest) {
            // The name passed to Invoke must match this method's name, because the mapping for the
            // call is looked up by it. The argument array follows parameter order, and here it
            // holds only the request.
            object[] results = this.Invoke("processRequest", new object[] {
                        GPDSDocumentRequest});
            // The deserialized return value is the first element of the result array. The cast
            // passes a null element through as null and throws InvalidCastException if another
            // type arrives.
            return ((GPDSDocumentResponse)(results[0]));
        }
        
        /// <summary>
        /// Starts the same call without blocking. The callback runs on completion, and asyncState
        /// comes back through the returned IAsyncResult, which must later be handed to
        /// EndprocessRequest to obtain the reply.
        /// </summary>
        public System.IAsyncResult BeginprocessRequest(GPDSDocumentRequest GPDSDocumentRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("processRequest", new object[] {
                        GPDSDocumentRequest}, callback, asyncState);
        }
        
        public GPDSDocumentResponse EndprocessRequest(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call begun by BeginprocessRequest has not finished, and
            // errors from that call surface here rather than in the Begin method.
            object[] results = this.EndInvoke(asyncResult);
            return ((GPDSDocumentResponse)(results[0]));
        }
    }
}

namespace WebServiceConnect.com.elsavan.stpintapp1 {
    
    /// <summary>
    /// Common header of every request. The XmlInclude lets a field typed SOARequest, such as
    /// ErrorResponse.SOARequest, hold a GPDSDocumentRequest. Reference fields left null are omitted
    /// from the XML.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GPDSDocumentRequest))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/SOARequest")]
    public abstract class SOARequest {
        
        public SOADirective SOADirective;
        
        public ErrorSummary errorSummary;
        
        /// <summary>
        /// The explicit namespace puts the locale element in the Locale namespace instead of the
        /// one set on this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/Locale")]
        public locale locale;
        
        /// <summary>
        /// version and bdmVersion are written as attributes of the request element, not as child
        /// elements, and each is left out while null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string bdmVersion;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/GPDSDocumentService")]
    public class GPDSDocumentRequest : SOARequest {
        
        public GPDSDocumentRequestTask Task;
    }
    
    /// <summary>
    /// Request-side task: Operation says what to do and Document is the GpdsDocument it applies to.
    /// The reply uses the separate type GPDSDocumentResponseTask, which has the same two fields.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/GPDSDocumentService")]
    public class GPDSDocumentRequestTask {
        
        public GPDSDocumentOperation Operation;
        
        public GpdsDocument Document;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/GPDSDocumentService/GPDSDocumentOperation")]
    public class GPDSDocumentOperation {
        
        /// <summary>
        /// An enum field with no Specified flag, so it is always written. If left unset, it goes
        /// out as RETRIEVE_DOCUMENT, the enum's zero value.
        /// </summary>
        public GPDSDocumentOperationAction action;
        
        /// <summary>
        /// status is written only while statusSpecified is true. On reading, the serializer sets
        /// statusSpecified to true when a status element is present. Otherwise status keeps
        /// NOT_EXECUTED and the flag stays false, so check the flag before trusting status.
        /// </summary>
        public GPDSDocumentOperationStatus status;
        
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML; the serializer links it to status by the
        /// name status plus Specified.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statusSpecified;
        
        public string ErrorMessage;
    }
    
    /// <summary>
    /// Reply-side task, with the same two fields as GPDSDocumentRequestTask. The reply's Operation
    /// carries the status, and the reply's Document carries whatever document the service returned.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/GPDSDocumentService")]
    public class GPDSDocumentResponseTask {
        
        public GPDSDocumentOperation Operation;
        
        public GpdsDocument Document;
    }
    
    // Empty abstract root of the data model. This XmlInclude list is what lets a
    // BusinessModel-typed value be written and read as any of these subclasses, tagged with
    // xsi:type. A new subclass that appears in a base-typed field without being listed here, or on
    // its nearer base, makes serialization throw InvalidOperationException.
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MpdDevice))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Version))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Payload))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkflowQueue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DisplayInformation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContextInformation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Result))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StatusDetail))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StatusSummary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Status))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SupplementaryInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Context))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ErrorSummary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ErrorDetail))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GpdsBrowserDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GpdsUserDocTypeCollection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MpdBarcodeInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueueMessage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GpdsQueueMessage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeliveryDevice))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Device))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GpdsDisplayDevice))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Queue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GpdsQueue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MqQueue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GpdsDocType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GpdsUserDocType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GpdsDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseFlags))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GpdsContextInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SoaCorrelationArray))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MqMessage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DocumentImage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(State))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/BusinessModel")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(locale))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeviceCollection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GpdsDisplayDeviceCollection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeliveryDocument))]
    public abstract class BusinessModel {
    }
    
    /// <summary>
    /// Base of delivered documents; the XmlInclude lets a DeliveryDocument-typed value carry a
    /// GpdsDocument.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GpdsDocument))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/spnrcas/document/delivery/DeliveryDocument")]
    public class DeliveryDocument : BusinessModel {
        
        public DisplayInformation displayInformation;
        
        public ContextInformation contextInformation;
        
        public DeliveryDevice deliveryDevice;
        
        /// <summary>
        /// workflowQueue and payload are written as repeated sibling elements with no wrapper
        /// element. A null array writes none, and on reading, the items are collected in document
        /// order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("workflowQueue")]
        public WorkflowQueue[] workflowQueue;
        
        [System.Xml.Serialization.XmlElementAttribute("payload")]
        public Payload[] payload;
    }
    
    /// <summary>
    /// Extends the delivery document with two Version values, queue and message identifiers held as
    /// plain strings, the correlation ids and the GPDS context block.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/spnrcas/document/gpds/gpds")]
    public class GpdsDocument : DeliveryDocument {
        
        public Version gpmMinVersion;
        
        public Version gpmActualVersion;
        
        public string queueName;
        
        public string queueManagerName;
        
        public string correlationId;
        
        public string messageId;
        
        public SoaCorrelationArray soaCorrelationArray;
        
        public GpdsContextInfo gpdsContextInfo;
    }
    
    /// <summary>
    /// major and minor are ints with no Specified flag, so both are always written and read as 0
    /// when unset. A Version built with only major set to 2 goes out as major 2, minor 0.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/spnrcas/document/delivery/DeliveryDocument")]
    public class Version : BusinessModel {
        
        public int major;
        
        public int minor;
    }
    
    /// <summary>
    /// language, country and dialect are free strings; nothing here checks their format, and each
    /// is omitted while null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/Locale")]
    public class locale : BusinessModel {
        
        public string language;
        
        public string country;
        
        public string dialect;
    }
    
    /// <summary>
    /// Each array item is written as a repeated Device element and may be any subclass listed on
    /// Device, distinguished by xsi:type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/spnrcas/device/Device")]
    public class DeviceCollection : BusinessModel {
        
        [System.Xml.Serialization.XmlElementAttribute("Device")]
        public Device[] Device;
    }
    
    /// <summary>
    /// deviceType is a long that is always written, 0 when unset. The separate deviceTypeName
    /// string is not derived from it, and nothing in this code keeps the two consistent.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GpdsQueue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GpdsDisplayDevice))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MqQueue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Queue))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/spnrcas/device/Device")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MpdDevice))]
    public class Device : BusinessModel {
        
        public string name;
        
        public long deviceType;
        
        public string deviceTypeName;
    }
    
    /// <summary>
    /// The five bool flags are always written, as false when unset. charactersPerInch, lineSpacing
    /// and binNumber are sbyte, so they hold only -128 to 127. A number such as 200 in received XML
    /// cannot be read into them, and the read fails with an exception.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/spnrcas/device/multipurpose/Mpd")]
    public class MpdDevice : Device {
        
        public bool readBarcode;
        
        public bool horizontalBarcode;
        
        public bool validateScn;
        
        public bool displayScn;
        
        public bool validateFormCode;
        
        public sbyte charactersPerInch;
        
        public sbyte lineSpacing;
        
        public sbyte binNumber;
        
        public string formNumber;
        
        public string stockControlNbr;
        
        public int retentionTime;
        
        public MpdBarcodeInfo barcodeInfo;
    }
    
    /// <summary>
    /// Every barcode setting is a string, so numeric-looking values such as a width or a distance
    /// pass through as text with no range check.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/spnrcas/device/multipurpose/Mpd")]
    public class MpdBarcodeInfo : BusinessModel {
        
        public string position;
        
        public string readRepeat;
        
        public string barcodeFont;
        
        public string barcodeDistance;
        
        public string referenceEdge;
        
        public string startPosition;
        
        public string barcodeWidth;
    }
    
    /// <summary>
    /// deviceId and msgCount are optional: each is written only while its Specified flag is true,
    /// and received XML sets the flag when the element is present. This type derives from Device
    /// directly, so its msgCount is a separate field from Queue.msgCount, which has no flag and is
    /// always written.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/spnrcas/device/gpds/Gpds")]
    public class GpdsDisplayDevice : Device {
        
        public long deviceId;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deviceIdSpecified;
        
        public string printerAlias;
        
        public string queueAlias;
        
        public string queueManager;
        
        public string status;
        
        public int msgCount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool msgCountSpecified;
        
        public string linkType;
        
        public string queueError;
    }
    
    /// <summary>
    /// msgCount is always written. queueMessage items are repeated queueMessage elements, and each
    /// item must carry the xsi:type of a subclass listed on QueueMessage.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GpdsQueue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MqQueue))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/spnrcas/device/queue/Queue")]
    public class Queue : Device {
        
        public int msgCount;
        
        [System.Xml.Serialization.XmlElementAttribute("queueMessage")]
        public QueueMessage[] queueMessage;
    }
    
    /// <summary>
    /// Abstract and empty, so every queue message must be a subclass. The XmlInclude list names the
    /// subclasses the serializer will accept.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MqMessage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GpdsQueueMessage))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/spnrcas/device/queue/Queue")]
    public abstract class QueueMessage : BusinessModel {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/spnrcas/device/gpds/Gpds")]
    public class GpdsQueueMessage : QueueMessage {
        
        public string text;
        
        public string id;
        
        public string subId;
    }
    
    /// <summary>
    /// Declares the same three string fields as GpdsQueueMessage, but the two are separate siblings
    /// under QueueMessage. Code reading text or id has to check which of the two types it holds.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/spnrcas/device/queue/Queue")]
    public abstract class MqMessage : QueueMessage {
        
        public string text;
        
        public string id;
        
        public string subId;
    }
    
    /// <summary>
    /// Adds queue flags and limits, all value types without Specified flags. A GpdsQueue therefore
    /// always writes getEnabled and putEnabled as false, and maxMsgCnt and maxMsgLen as 0, unless
    /// they are set.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/spnrcas/device/gpds/Gpds")]
    public class GpdsQueue : Queue {
        
        public string baseName;
        
        public bool isAlias;
        
        public bool getEnabled;
        
        public bool putEnabled;
        
        public int maxMsgCnt;
        
        public int maxMsgLen;
    }
    
    /// <summary>
    /// Has the same fields as GpdsQueue plus queueManager. The two derive separately from Queue, so
    /// neither can stand in for the other.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/spnrcas/device/queue/Queue")]
    public class MqQueue : Queue {
        
        public string queueManager;
        
        public string baseName;
        
        public bool isAlias;
        
        public bool getEnabled;
        
        public bool putEnabled;
        
        public int maxMsgCnt;
        
        public int maxMsgLen;
    }
    
    /// <summary>
    /// Unlike DeviceCollection, the entries here are typed GpdsDisplayDevice. They are written as
    /// repeated Device elements with no wrapper, next to the crs, pseudoCity and agentId strings.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/spnrcas/device/gpds/Gpds")]
    public class GpdsDisplayDeviceCollection : BusinessModel {
        
        public string crs;
        
        public string pseudoCity;
        
        public string agentId;
        
        [System.Xml.Serialization.XmlElementAttribute("Device")]
        public GpdsDisplayDevice[] Device;
    }
    
    /// <summary>
    /// All fields are text, each omitted while null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/spnrcas/document/delivery/DeliveryDocument")]
    public class DisplayInformation : BusinessModel {
        
        public string docClassDesc;
        
        public string docFormNo;
        
        public string docTypeDesc;
        
        public string freetext;
        
        public string ticketNo;
        
        public string vendorDesc;
    }
    
    /// <summary>
    /// segmentNumber is the only value field, so it is always written, as 0 when unset. The string
    /// fields are omitted while null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/spnrcas/document/delivery/DeliveryDocument")]
    public class ContextInformation : BusinessModel {
        
        public string agentId;
        
        public string pseudoCity;
        
        public int segmentNumber;
        
        public string tcn;
        
        public string tpfHostId;
        
        public string vendorId;
        
        public string terminalId;
    }
    
    /// <summary>
    /// DELIVERY_DEVICE has PRINTER as its only and zero value, so it is always written as PRINTER.
    /// device and mpdDevice are separate fields: device may itself hold an MpdDevice through
    /// xsi:type, and nothing here ties the two together.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/spnrcas/document/delivery/DeliveryDocument")]
    public class DeliveryDevice : BusinessModel {
        
        public DeliveryDeviceDELIVERY_DEVICE DELIVERY_DEVICE;
        
        public Device device;
        
        public MpdDevice mpdDevice;
    }
    
    /// <summary>
    /// WORKFLOW has no Specified flag, and PRINT is its only value, so every workflow queue is
    /// written with PRINT beside its name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/spnrcas/document/delivery/DeliveryDocument")]
    public class WorkflowQueue : BusinessModel {
        
        public string name;
        
        public WorkflowQueueWORKFLOW WORKFLOW;
    }
    
    /// <summary>
    /// Pairs a document image with a delivery response; either may be null and is then omitted.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/spnrcas/document/delivery/DeliveryDocument")]
    public class Payload : BusinessModel {
        
        public DocumentImage documentImage;
        
        public Response response;
    }
    
    /// <summary>
    /// image travels as plain element text, with format and printLength beside it. printLength has
    /// no flag, so it is written as 0 when unset.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/spnrcas/document/DocumentImage")]
    public class DocumentImage : BusinessModel {
        
        public string format;
        
        public int printLength;
        
        public string image;
    }
    
    /// <summary>
    /// deliveryDateTime is a non-nullable DateTime with no Specified flag, so it is always written.
    /// An unset value goes out as DateTime.MinValue.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/spnrcas/document/delivery/DeliveryDocument")]
    public class Response : BusinessModel {
        
        public System.DateTime deliveryDateTime;
        
        public string responseCode;
        
        public string responseText;
    }
    
    /// <summary>
    /// Context, SupplementaryInfo and StatusSummary share this shape: an optional Code attribute,
    /// written only while CodeSpecified is true, plus the element's text content. Text is a string
    /// array under XmlText, so each text node of the element becomes one entry, and a message may
    /// be split across entries.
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
    /// Groups one context, result and supplementary info; any of them may be null and is then
    /// omitted.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/responsestatus")]
    public class StatusDetail : BusinessModel {
        
        public Context context;
        
        public Result result;
        
        public SupplementaryInfo supplementaryInfo;
    }
    
    /// <summary>
    /// Same attribute-plus-text layout as Result, but with its own XML type name in the response
    /// status namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/responsestatus")]
    public class Context : BusinessModel {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Code;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodeSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text;
    }
    
    /// <summary>
    /// Same layout again; setting Code without setting CodeSpecified to true leaves the attribute
    /// out.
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
    /// Top-level status code and text of a reply, with the same layout as Result.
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
    /// One summary, plus statusDetails written as repeated sibling elements with no wrapper.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/responsestatus")]
    public class Status : BusinessModel {
        
        public StatusSummary statusSummary;
        
        [System.Xml.Serialization.XmlElementAttribute("statusDetails")]
        public StatusDetail[] statusDetails;
    }
    
    /// <summary>
    /// Holds errorDetails as repeated sibling elements. It reaches the wire through
    /// SOARequest.errorSummary.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/errorresponse")]
    public class ErrorSummary : BusinessModel {
        
        [System.Xml.Serialization.XmlElementAttribute("errorDetails")]
        public ErrorDetail[] errorDetails;
    }
    
    /// <summary>
    /// errorCode is written only while errorCodeSpecified is true. fieldName is an attribute,
    /// omitted while null. Text holds the element's text nodes, one per entry.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/errorresponse")]
    public class ErrorDetail : BusinessModel {
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int errorCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool errorCodeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fieldName;
    }
    
    /// <summary>
    /// queuedDateTime is optional through queuedDateTimeSpecified. Each element name is the field
    /// name as spelled, so this class reads and writes a psuedoCity element, not the pseudoCity
    /// element used by the other classes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/spnrcas/document/gpds/gpds")]
    public class GpdsBrowserDocument : BusinessModel {
        
        public string ticketNumber;
        
        public string docTypeDesc;
        
        public string imageFreeText;
        
        public System.DateTime queuedDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool queuedDateTimeSpecified;
        
        public string crs;
        
        public string psuedoCity;
        
        public string agentId;
    }
    
    /// <summary>
    /// DocType entries are written as repeated DocType elements after the five string fields, in
    /// declaration order.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/spnrcas/document/gpds/gpds")]
    public class GpdsUserDocTypeCollection : BusinessModel {
        
        public string crs;
        
        public string pseudoCity;
        
        public string agentId;
        
        public string pccAgentLink;
        
        public string pccTerminalLink;
        
        [System.Xml.Serialization.XmlElementAttribute("DocType")]
        public GpdsUserDocType[] DocType;
    }
    
    /// <summary>
    /// The XmlInclude lets a GpdsDocType-typed value be a GpdsUserDocType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/spnrcas/document/gpds/gpds")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GpdsUserDocType))]
    public class GpdsDocType : BusinessModel {
        
        public string docType;
        
        public string docClass;
        
        public string stockType;
        
        public string vendorCode;
        
        public string browserDesc;
    }
    
    /// <summary>
    /// linkSelected holds one display device, and linkOption holds the candidates as repeated
    /// linkOption elements. Nothing here requires linkSelected to be one of the options.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/spnrcas/document/gpds/gpds")]
    public class GpdsUserDocType : GpdsDocType {
        
        public GpdsDisplayDevice linkSelected;
        
        [System.Xml.Serialization.XmlElementAttribute("linkOption")]
        public GpdsDisplayDevice[] linkOption;
    }
    
    /// <summary>
    /// Seven flags, all always written and false when unset, so the XML cannot tell an unset flag
    /// from an explicit false.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/spnrcas/document/gpds/gpds")]
    public class State : BusinessModel {
        
        public bool groupMsg;
        
        public bool guaranteedPrint;
        
        public bool lastinGroupMsg;
        
        public bool misprintHandling;
        
        public bool msgRequested;
        
        public bool nonAccountableDoc;
        
        public bool queuedForExpiration;
    }
    
    /// <summary>
    /// Six more always-written flags, with the same rule: false when unset.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/spnrcas/document/gpds/gpds")]
    public class ResponseFlags : BusinessModel {
        
        public bool agcyValidatorCodeRequired;
        
        public bool countryCodeRequired;
        
        public bool stockControl;
        
        public bool testAgency;
        
        public bool ticketingImageToDisk;
        
        public bool xmlMirGeneration;
    }
    
    /// <summary>
    /// Only dateTimeQueued has a Specified flag. The dateQueued and timeQueued strings are separate
    /// fields, not derived from it, so they can disagree with it. deviceId, groupSeqNbr, hostRoute
    /// and ticketCount are always written, as 0 when unset.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/spnrcas/document/gpds/gpds")]
    public class GpdsContextInfo : BusinessModel {
        
        public System.DateTime dateTimeQueued;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dateTimeQueuedSpecified;
        
        public string dateQueued;
        
        public string timeQueued;
        
        public long deviceId;
        
        public int groupSeqNbr;
        
        public int hostRoute;
        
        public string opType;
        
        public int ticketCount;
        
        public string docClass;
        
        public string docType;
        
        public string stockType;
        
        public string printerAlias;
        
        public ResponseFlags responseFlags;
        
        public State state;
    }
    
    /// <summary>
    /// Correlation ids are written as repeated soaCorrelationId elements directly inside this
    /// element; a null array writes none.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/spnrcas/document/gpds/gpds")]
    public class SoaCorrelationArray : BusinessModel {
        
        [System.Xml.Serialization.XmlElementAttribute("soaCorrelationId")]
        public string[] soaCorrelationId;
    }
    
    /// <summary>
    /// Carries a request typed as the abstract SOARequest, so the XML has to name
    /// GPDSDocumentRequest, the only subclass listed on SOARequest, through xsi:type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/SOAResponse")]
    public class ErrorResponse {
        
        public SOARequest SOARequest;
    }
    
    /// <summary>
    /// Three optional switches, each written only while its Specified flag is true. A directive
    /// created with new and left alone is sent as an empty SOADirective element.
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
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/SOAAcknowledgment")]
    public class SOAAcknowledgment {
        
        public string traceLoggingResult;
    }
    
    /// <summary>
    /// Common reply fields. The XmlInclude lets an SOAResponse-typed value be a
    /// GPDSDocumentResponse. SOAAcknowledgment, status and errorResponse are separate elements, any
    /// of which may be absent and then stays null.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GPDSDocumentResponse))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/SOAResponse")]
    public abstract class SOAResponse {
        
        public SOAAcknowledgment SOAAcknowledgment;
        
        public Status status;
        
        public ErrorResponse errorResponse;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/Locale")]
        public locale locale;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/GPDSDocumentService")]
    public class GPDSDocumentResponse : SOAResponse {
        
        public GPDSDocumentResponseTask Task;
    }
    
    /// <summary>
    /// Members are written by name. A received name that is not listed here makes deserialization
    /// fail.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/GPDSDocumentService/GPDSDocumentOperation")]
    public enum GPDSDocumentOperationAction {
        
        RETRIEVE_DOCUMENT,
        
        ANSWERBACK,
    }
    
    /// <summary>
    /// NOT_EXECUTED is what the getters report when no response holds a status.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/GPDSDocumentService/GPDSDocumentOperation")]
    public enum GPDSDocumentOperationStatus {
        
        /// <summary>
        /// Value 0: a status that was never set, or never received, reads as NOT_EXECUTED. Only
        /// statusSpecified tells those cases apart from a reported NOT_EXECUTED.
        /// </summary>
        NOT_EXECUTED,
        
        SUCCESS,
        
        FAILURE,
    }
    
    /// <summary>
    /// Single-member enum, so the zero value PRINT is the only one a WORKFLOW field can hold or
    /// accept from received XML.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/spnrcas/document/delivery/DeliveryDocument")]
    public enum WorkflowQueueWORKFLOW {
        
        PRINT,
    }
    
    /// <summary>
    /// Single-member enum like WorkflowQueueWORKFLOW; PRINTER is its zero value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/spnrcas/document/delivery/DeliveryDocument")]
    public enum DeliveryDeviceDELIVERY_DEVICE {
        
        PRINTER,
    }
}
