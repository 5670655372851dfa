/*
 * Declares the data classes that XmlSerializer maps to and from XML in this namespace; each class
 * is only public fields, with no methods or logic of its own. Every class derives from
 * BusinessModel, and its XmlType attribute gives it its own XML namespace, so a class's XML
 * identity depends on both its type name and that namespace. Most value-type fields (numbers,
 * DateTime, bool) are paired with an XmlIgnore'd bool named after them plus "Specified". The
 * serializer reads that flag to decide whether to write the element, and sets it when the element
 * is present on read. A caller that assigns such a field must also set its flag, or the value is
 * silently left out. Property is a polymorphic base whose XmlInclude list lets the serializer read
 * and write its subclasses through Property-typed references.
 */
namespace PasswordManager.com.elsavan.PasswordMaintenanceService {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    /// <summary>
    /// The XmlType namespace qualifies this class's XML type name, so changing it changes the type
    /// the XML is matched against.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/enterpriseadmin/Rqstrpropset")]
    public class Rqstrpropset : BusinessModel {
        
        /// <summary>
        /// A decimal cannot be null, so requestorId alone cannot show that it is absent; the
        /// serializer writes this element only when requestorIdSpecified is true.
        /// </summary>
        public decimal requestorId;
        
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML, while the serializer still finds it by
        /// the name pattern. For example, setting requestorId to 5 but leaving this flag false
        /// produces no requestorId element. On read, the flag is true only if the element appeared.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool requestorIdSpecified;
        
        public decimal propertyId;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool propertyIdSpecified;
        
        /// <summary>
        /// opInd follows the same pairing, so 0 with the flag false means "not sent", not a value
        /// of zero.
        /// </summary>
        public int opInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opIndSpecified;
    }
    
    /// <summary>
    /// This class is also the element type of PromotionMessage.PromotionMessageView, so it appears
    /// both on its own and as repeated children there.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/properties/PromotionMessageView")]
    public class PromotionMessageView : BusinessModel {
        
        public decimal propertyId;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool propertyIdSpecified;
        
        public decimal requesterId;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool requesterIdSpecified;
        
        /// <summary>
        /// DataType "date" writes only the calendar date. The time of day is dropped on write and
        /// reads back as midnight.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime lastViewed;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lastViewedSpecified;
        
        public long viewCount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool viewCountSpecified;
        
        /// <summary>
        /// inputDate has no DataType, so unlike lastViewed it is written as a full date and time.
        /// </summary>
        public System.DateTime inputDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inputDateSpecified;
        
        public int opInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opIndSpecified;
    }
    
    /// <summary>
    /// The XmlInclude list tells the serializer which subclasses a Property-typed reference may
    /// hold. Such objects are written with an xsi:type naming the subclass, and a subclass missing
    /// from this list makes serialization fail with InvalidOperationException. A new Property
    /// subclass needs an entry here.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StoredCommand))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Toolbar))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Menu))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PromotionMessage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SystemSetting))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Script1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LocSet))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/properties/Property")]
    public class Property : BusinessModel {
        
        public decimal propertyId;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool propertyIdSpecified;
        
        /// <summary>
        /// String fields carry no Specified flag; a null string is left out of the XML.
        /// </summary>
        public string propertyType;
        
        public string crsCode;
        
        public NodeChoice nodeChoice;
        
        public int opInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opIndSpecified;
    }
    
    /// <summary>
    /// Subclasses of Property are written with the inherited Property fields first, then their own
    /// fields, in declaration order.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/properties/StoredCommand")]
    public class StoredCommand : Property {
        
        public string reference;
        
        public string text;
        
        /// <summary>
        /// Level is declared separately on several Property subclasses rather than on Property, so
        /// code holding a plain Property reference cannot reach it.
        /// </summary>
        public string Level;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/properties/SystemSetting")]
    public class SystemSetting : Property {
        
        public string settingName;
        
        public string settingValue;
    }
    
    /// <summary>
    /// PromotionMessage carries the most structure of the Property subclasses: a date-only display
    /// window and four arrays of child records.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/properties/PromotionMessage")]
    public class PromotionMessage : Property {
        
        public string messageType;
        
        public int messageLoc;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool messageLocSpecified;
        
        /// <summary>
        /// The display window is date-only like lastViewed. displayStartDate and displayEndDate
        /// have separate flags, so either end can be sent without the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime displayStartDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool displayStartDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime displayEndDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool displayEndDateSpecified;
        
        /// <summary>
        /// XmlElement on an array writes each item as a repeated SubscriberContent sibling with no
        /// wrapping element. A null array writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SubscriberContent")]
        public SubscriberContent[] SubscriberContent;
        
        [System.Xml.Serialization.XmlElementAttribute("RequesterContent")]
        public RequesterContent[] RequesterContent;
        
        [System.Xml.Serialization.XmlElementAttribute("MessageContent")]
        public MessageContent[] MessageContent;
        
        /// <summary>
        /// The field shares the PromotionMessageView class's name; the XmlElement name keeps the
        /// child element named the same way.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PromotionMessageView")]
        public PromotionMessageView[] PromotionMessageView;
        
        public string Level;
        
        public string messageTypeTranslation;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/properties/Toolbar")]
    public class Toolbar : Property {
        
        /// <summary>
        /// sequence is an int with a Specified flag, so an unset sequence is omitted rather than
        /// sent as 0.
        /// </summary>
        public int sequence;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sequenceSpecified;
        
        public string commandUrl;
        
        /// <summary>
        /// ToolbarContent items are written as repeated sibling elements, as in PromotionMessage.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ToolbarContent")]
        public ToolbarContent[] ToolbarContent;
        
        public string Level;
    }
    
    /// <summary>
    /// TypeName "Script" sets this class's XML type name, while the C# name Script1 avoids clashing
    /// with the Script class below. The two share a type name but are told apart by their different
    /// XML namespaces; xsi:type for a Script1 object reads "Script".
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Script", Namespace="http://www.elsavan.com/tds/bdm/properties/Script")]
    public class Script1 : Property {
        
        public ScriptCategory categoryTree;
        
        [System.Xml.Serialization.XmlElementAttribute("ScriptContent")]
        public ScriptContent[] ScriptContent;
        
        public string Level;
    }
    
    /// <summary>
    /// Element names follow field names exactly and case-sensitively, so TypeCode and
    /// TypeDescription are matched with capital letters.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/enterpriseadmin/SubscriberRequestorType")]
    public class SubscriberRequestorType : BusinessModel {
        
        public string TypeCode;
        
        public string TypeDescription;
        
        /// <summary>
        /// mntRqstrNbr is decimal here but long in Supplr, StateProvince and Roommstrhtlppty.
        /// Moving a value from this field into one of those needs an explicit cast.
        /// </summary>
        public decimal mntRqstrNbr;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mntRqstrNbrSpecified;
        
        /// <summary>
        /// recEffDt and recEndDt are full date-times with independent flags, so an open-ended
        /// record can be sent with only recEffDt.
        /// </summary>
        public System.DateTime recEffDt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool recEffDtSpecified;
        
        public System.DateTime recEndDt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool recEndDtSpecified;
        
        public int opInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opIndSpecified;
    }
    
    /// <summary>
    /// Supplr holds only strings and flagged value fields; an unset instance serializes to just its
    /// string fields that are non-null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/enterpriseadmin/Supplr")]
    public class Supplr : BusinessModel {
        
        public string supplierCatCode;
        
        public string supplierCode;
        
        public string supplierName;
        
        public string supplierNameDisplay;
        
        public string supplierShortName;
        
        public System.DateTime recEffDt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool recEffDtSpecified;
        
        /// <summary>
        /// long here; see the decimal mntRqstrNbr in SubscriberRequestorType.
        /// </summary>
        public long mntRqstrNbr;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mntRqstrNbrSpecified;
        
        public System.DateTime mntTmStmp;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mntTmStmpSpecified;
        
        public int opInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opIndSpecified;
    }
    
    /// <summary>
    /// Same field pattern as Supplr: display strings plus recEffDt, mntRqstrNbr, mntTmStmp and
    /// opInd, each with a Specified flag.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/enterpriseadmin/StateProvince")]
    public class StateProvince : BusinessModel {
        
        public string stateProvinceCode;
        
        public string isoCountryCode;
        
        public string stateProvinceName;
        
        public string stateProvinceNameDisplay;
        
        public System.DateTime recEffDt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool recEffDtSpecified;
        
        public long mntRqstrNbr;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mntRqstrNbrSpecified;
        
        public System.DateTime mntTmStmp;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mntTmStmpSpecified;
        
        public int opInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opIndSpecified;
    }
    
    /// <summary>
    /// The widest class here; every field is written in declaration order, so reordering fields
    /// changes element order in the output.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/enterpriseadmin/Roommstrhtlppty")]
    public class Roommstrhtlppty : BusinessModel {
        
        public string supplierCatCode;
        
        public string supplierCode;
        
        public string supplierPropertyID;
        
        /// <summary>
        /// propertyNbr has no Specified flag, so it is always written, as 0 when never assigned.
        /// </summary>
        public int propertyNbr;
        
        public string propertyName;
        
        public string propertyShortName;
        
        public string propertyAddrLine1;
        
        public string propertyAddrLine2;
        
        public string propertyCityNameText;
        
        public string propertyCityName;
        
        public string cityCode;
        
        public string stprvncCode;
        
        public string isoCountryCode;
        
        public string propertyPostalCode;
        
        public string propertyPhoneNbr;
        
        public string propertyFaxNbr;
        
        public string propertyStatusCode;
        
        /// <summary>
        /// Each coordinate float has its own flag, so latitude can be sent without longitude.
        /// Floats are written in invariant-culture form regardless of local decimal separators.
        /// </summary>
        public float propertyLatDegree;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool propertyLatDegreeSpecified;
        
        public float propertyLongt_Degree;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool propertyLongt_DegreeSpecified;
        
        public float propertyLatRadius;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool propertyLatRadiusSpecified;
        
        public float propertyLongtRadius;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool propertyLongtRadiusSpecified;
        
        public string stprvncCodeText;
        
        public string postalCodeText;
        
        public string transpCenterCode;
        
        /// <summary>
        /// propertySpectEffDt and propertySpectEndDt are ints, so they are written and parsed as
        /// integers, not as XML dates.
        /// </summary>
        public int propertySpectEffDt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool propertySpectEffDtSpecified;

        public int propertySpectEndDt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool propertySpectEndDtSpecified;
        
        public string roommstrLocTypeCode;
        
        public string propertyAddrText1;
        
        public string propertyAddrText2;
        
        public string propertyAddrText3;
        
        public string propertyAddrText4;
        
        public string propertyAddrText5;
        
        /// <summary>
        /// The room, suite and unit counts are shorts, holding -32768 to 32767. An incoming value
        /// outside that range makes deserialization fail.
        /// </summary>
        public short propertyNbrRoom;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool propertyNbrRoomSpecified;
        
        public short propertyNbrSuite;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool propertyNbrSuiteSpecified;
        
        public short propertyNbrUnit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool propertyNbrUnitSpecified;
        
        public string propertyAmenityMap;
        
        public long mntRqstrNbr;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mntRqstrNbrSpecified;
        
        public System.DateTime mntTmStmp;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mntTmStmpSpecified;
        
        public int opInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opIndSpecified;
    }
    
    /// <summary>
    /// The namespace spells RqstrLkout with a capital L while the XML type name comes from the
    /// class name Rqstrlkout. Both spellings are part of the XML identity, so neither may be
    /// changed alone.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/enterpriseadmin/RqstrLkout")]
    public class Rqstrlkout : BusinessModel {
        
        public decimal acslkoutrsnNbr;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool acslkoutrsnNbrSpecified;
        
        public string reasonDescription;
        
        public decimal rqstrNbr;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rqstrNbrSpecified;
        
        public decimal mntRqstrNbr;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mntRqstrNbrSpecified;
        
        public System.DateTime recEffDt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool recEffDtSpecified;
        
        public System.DateTime recEndDt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool recEndDtSpecified;
        
        public int opInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opIndSpecified;
    }
    
    /// <summary>
    /// The XmlInclude lets any Resource-typed reference, including items of Resource1, hold a
    /// UserResource.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserResource))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/enterpriseadmin/Resource")]
    public class Resource : BusinessModel {
        
        public decimal prodNbr;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prodNbrSpecified;
        
        public decimal publrsceNbr;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool publrsceNbrSpecified;
        
        public string publrsceNm;
        
        public string publrsceDesc;
        
        public int publrscedispordrsortNbr;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool publrscedispordrsortNbrSpecified;
        
        public string publrsceurlpathAddr;
        
        public decimal mntRqstrNbr;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mntRqstrNbrSpecified;
        
        public string mntUserId;
        
        /// <summary>
        /// C# forbids a member named like its enclosing class, hence Resource1, while XmlElement
        /// keeps the element named Resource. Resources nest recursively as repeated Resource
        /// children. A resource reachable from itself makes serialization fail with a
        /// circular-reference error.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Resource")]
        public Resource[] Resource1;
        
        public string billResNmDsp;
        
        public System.DateTime recEffDt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool recEffDtSpecified;
        
        public System.DateTime recEndDt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool recEndDtSpecified;
        
        public System.DateTime mntTmstmp;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mntTmstmpSpecified;
        
        public int opInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opIndSpecified;
    }
    
    /// <summary>
    /// UserResource adds no fields and shares Resource's XML namespace. On the wire it is
    /// distinguished only by its own type name in xsi:type, which the XmlInclude on Resource
    /// enables.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/enterpriseadmin/Resource")]
    public class UserResource : Resource {
    }
    
    /// <summary>
    /// Same shape as Rqstrlkout, with acsProfNbr in place of the reason fields; every numeric and
    /// date field has its own flag.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/enterpriseadmin/Rqstracsprof")]
    public class Rqstracsprof : BusinessModel {
        
        public decimal acsProfNbr;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool acsProfNbrSpecified;
        
        public decimal rqstrNbr;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rqstrNbrSpecified;
        
        public decimal mntRqstrNbr;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mntRqstrNbrSpecified;
        
        public System.DateTime recEffDt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool recEffDtSpecified;
        
        public System.DateTime recEndDt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool recEndDtSpecified;
        
        public int opInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opIndSpecified;
    }
    
    /// <summary>
    /// Telephone parts are strings, so leading zeros and separators are kept exactly as given
    /// rather than parsed as numbers.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/enterpriseadmin/Telcom")]
    public class Telcom : BusinessModel {
        
        public decimal comunMechNbr;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool comunMechNbrSpecified;
        
        public string telcomTypCd;
        
        public string telcomAreaCd;
        
        public string telcomNbr;
        
        public string telcomIntlDialCd;
        
        public string telcomExt;
        
        public string telcomPinNbr;
        
        public string telcomDvceTypCd;
        
        public string telcomMsgTypCd;
        
        public decimal mntRqstrNbr;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mntRqstrNbrSpecified;
        
        public System.DateTime recEffDt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool recEffDtSpecified;
        
        public System.DateTime recEndDt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool recEndDtSpecified;
        
        public int opInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opIndSpecified;
    }
    
    /// <summary>
    /// Eight free-form address lines are followed by structured city, region, country and postal
    /// code fields. All are strings, so any may be null and omitted.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/enterpriseadmin/Postaddr")]
    public class Postaddr : BusinessModel {
        
        public decimal comunMechNbr;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool comunMechNbrSpecified;
        
        public string postAddr1;
        
        public string postAddr2;
        
        public string postAddr3;
        
        public string postAddr4;
        
        public string postAddr5;
        
        public string postAddr6;
        
        public string postAddr7;
        
        public string postAddr8;
        
        public string postAddrUnitNbr;
        
        public string city;
        
        public string stprvncCd;
        
        public string isoCntryCd;
        
        public string postCd;
        
        public string postAddrDir;
        
        public decimal mntRqstrNbr;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mntRqstrNbrSpecified;
        
        public System.DateTime recEffDt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool recEffDtSpecified;
        
        public System.DateTime recEndDt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool recEndDtSpecified;
        
        public int opInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opIndSpecified;
    }
    
    /// <summary>
    /// Sdidinfo uses the same flagged audit fields as the enterprise-admin classes above, plus
    /// nextRecID.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/enterpriseadmin/Sdidinfo")]
    public class Sdidinfo : BusinessModel {
        public string vendId;
        public string vendTyp;
        public string srcId;
        public string srcTyp;
        public string custNbr;
        public decimal mntRqstrNbr;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mntRqstrNbrSpecified;
        public System.DateTime recEffDt;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool recEffDtSpecified;
        public System.DateTime recEndDt;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool recEndDtSpecified;
        public int opInd;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opIndSpecified;
        /// <summary>
        /// nextRecID is an int with a flag, so an unset value is omitted rather than written as 0.
        /// </summary>
        public int nextRecID;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nextRecIDSpecified;
    }
    
    /// <summary>
    /// The field staticGtid differs from the class name only by case, which C# allows.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/has/StaticGtid")]
    public class StaticGtid : BusinessModel {
        public string staticGtid;
        public string crsCode;
        public decimal rqstrNbr;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rqstrNbrSpecified;
        public string pseudoCityCRSCode;
        public string pseudoCityCode;
        /// <summary>
        /// For a bool, the flag matters most: false with the flag unset writes no element, so the
        /// receiver sees absence rather than an explicit false.
        /// </summary>
        public bool staticGTIDInUseIndicator;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool staticGTIDInUseIndicatorSpecified;
        /// <summary>
        /// The session expiration is a full date-time and is written only when its flag is set.
        /// </summary>
        public System.DateTime staticGTIDSessionExpiration;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool staticGTIDSessionExpirationSpecified;
        public bool staticGTIDUnsolicitedMessageIndicator;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool staticGTIDUnsolicitedMessageIndicatorSpecified;
        public decimal mntRqstrNbr;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mntRqstrNbrSpecified;
        /// <summary>
        /// isStateChange is a flagged bool like the indicators above, while provisioningAction
        /// below is a string omitted when null.
        /// </summary>
        public bool isStateChange;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isStateChangeSpecified;
        public string provisioningAction;
        public int opInd;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opIndSpecified;
    }
    
    /// <summary>
    /// Partyrole keys on partyNbr plus role and party type codes, and carries an isInherited bool
    /// with its own flag.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/enterpriseadmin/Partyrole")]
    public class Partyrole : BusinessModel {
        public decimal partyNbr;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool partyNbrSpecified;
        public string roleTypCd;
        public string partyTypCd;
        public decimal mntRqstrNbr;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mntRqstrNbrSpecified;
        public System.DateTime recEffDt;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool recEffDtSpecified;
        public System.DateTime recEndDt;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool recEndDtSpecified;
        public bool isInherited;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isInheritedSpecified;
        public int opInd;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opIndSpecified;
    }

    /// <summary>
    /// Partyrel describes two ends, Fr and To, each with its own party number and role and party
    /// type codes. Each number has its own flag, so one end can be sent without the other.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/enterpriseadmin/Partyrel")]
    public class Partyrel : BusinessModel {
        public decimal partyRelNbr;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool partyRelNbrSpecified;
        public decimal partyNbrFr;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool partyNbrFrSpecified;
        public decimal partyNbrTo;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool partyNbrToSpecified;
        public string roleTypCdFr;
        public string partyTypCdFr;
        public string roleTypCdTo;
        public string partyTypCdTo;
        public string partyRelTypCd;
        public string partyRelCmnt;
        public decimal mntRqstrNbr;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mntRqstrNbrSpecified;
        public System.DateTime recEffDt;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool recEffDtSpecified;
        public System.DateTime recEndDt;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool recEndDtSpecified;
        public int opInd;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opIndSpecified;
    }
    
    /// <summary>
    /// Each name field has an Upr partner. These are independent strings with nothing here linking
    /// them, so the caller must set each pair itself.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/enterpriseadmin/Pers")]
    public class Pers : BusinessModel {
        public decimal partyNbr;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool partyNbrSpecified;
        public string prefNm;
        public string prefNmUpr;
        public string givenNm;
        public string givenNmUpr;
        public string midNm;
        public string midNmUpr;
        public string othNm;
        public string othNmUpr;
        public string surNm;
        public string surNmUpr;
        public string sufxNm;
        public string sufxNmUpr;
        public decimal mntRqstrNbr;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mntRqstrNbrSpecified;
        public int opInd;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opIndSpecified;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/browser/RequestorCredential")]
    public class RequestorCredential : BusinessModel {
        /// <summary>
        /// Renamed from the class name for the same C# rule as Resource1; the element is still
        /// written as RequestorCredential.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("RequestorCredential")]
        public string RequestorCredential1;
        public string RequestorCredentialDisplay;
        public string RequestorCredentialHint;
        /// <summary>
        /// Unlike rqstrNbr elsewhere, this decimal has no Specified flag, so it is always written,
        /// as 0 when unassigned.
        /// </summary>
        public decimal rqstrNbr;
        public System.DateTime recEffTmstmp;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool recEffTmstmpSpecified;
        public System.DateTime recEndTmstmp;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool recEndTmstmpSpecified;
        public decimal mntRqstrNbr;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mntRqstrNbrSpecified;
        public int opInd;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opIndSpecified;
        /// <summary>
        /// rqstrFirstLogin and passwordExpired are flagged bools, so false is sent only when the
        /// flag is set.
        /// </summary>
        public bool rqstrFirstLogin;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rqstrFirstLoginSpecified;
        public bool passwordExpired;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool passwordExpiredSpecified;
        /// <summary>
        /// passwordHintAnswer is a plain string like the credential fields above; null leaves it
        /// out.
        /// </summary>
        public string passwordHintAnswer;
    }
    
    /// <summary>
    /// Snake-case field names become element names verbatim, unlike the camel-case classes above.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/browser/Wrkflodef")]
    public class Wrkflodef : BusinessModel {
        public long prop_set_nbr;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prop_set_nbrSpecified;
        public string prop_set_typ_cd;
        /// <summary>
        /// Any markup placed in this string is escaped and written as text, not as child elements,
        /// and is unescaped on read.
        /// </summary>
        public string wrkflo_def_xml_txt;
        public long mnt_rqstr_nbr;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mnt_rqstr_nbrSpecified;
        public System.DateTime mnt_tmstmp;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mnt_tmstmpSpecified;
    }
    
    /// <summary>
    /// Sysset holds a setting name and value plus format fields. Of its value fields, only
    /// tm_fmt_nbr, prop_set_nbr, mnt_rqstr_nbr and mnt_tmstmp are flagged.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/browser/Sysset")]
    public class Sysset : BusinessModel {
        public long prop_set_nbr;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prop_set_nbrSpecified;
        public string prop_set_typ_cd;
        public string sys_set_nm;
        public string sys_set_val_det;
        public string dt_fmt_typ;
        public int tm_fmt_nbr;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tm_fmt_nbrSpecified;
        public string curr_sym;
        public string thou_sep;
        public string dec_sep;
        public long mnt_rqstr_nbr;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mnt_rqstr_nbrSpecified;
        public System.DateTime mnt_tmstmp;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mnt_tmstmpSpecified;
    }
    
    /// <summary>
    /// Only prop_set_nbr has a Specified flag here; the other value fields are always written.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/browser/Storcmd")]
    public class Storcmd : BusinessModel {
        public long prop_set_nbr;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prop_set_nbrSpecified;
        public string prop_set_typ_cd;
        public string script_categ_cd;
        public string script_sub_categ_cd;
        public string stor_cmd_nm;
        public string stor_cmd_html_txt;
        public string stor_cmd_desc;
        public string stor_cmd_publ_ind;
        /// <summary>
        /// mnt_rqstr_nbr and mnt_tmstmp lack flags, so they are always emitted. An unset timestamp
        /// is written as DateTime.MinValue, and an unset number as 0.
        /// </summary>
        public long mnt_rqstr_nbr;
        public System.DateTime mnt_tmstmp;
    }
    
    /// <summary>
    /// This Script lives in a different XML namespace from the Script type produced by Script1. The
    /// two share a type name but never match each other on read.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/browser/Script")]
    public class Script : BusinessModel {
        public long prop_set_nbr;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prop_set_nbrSpecified;
        public string prop_set_typ_cd;
        public string script_categ_cd;
        public string script_sub_categ_cd;
        public string script_file_nm;
        public string script_file_desc;
        public string script_publ_ind;
        public long mnt_rqstr_nbr;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mnt_rqstr_nbrSpecified;
        public System.DateTime mnt_tmstmp;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mnt_tmstmpSpecified;
    }
}
