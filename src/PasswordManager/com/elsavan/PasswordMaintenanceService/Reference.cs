namespace PasswordManager.com.elsavan.PasswordMaintenanceService {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    /// <summary>
    /// Requestor-to-property link record. Each value-type field is paired with a bool "Specified"
    /// flag, and XmlSerializer writes the element only when that flag is true. A caller that sets
    /// requestorId but leaves requestorIdSpecified false sends no requestorId element at all.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/enterpriseadmin/Rqstrpropset")]
    public class Rqstrpropset : BusinessModel {
        
        public decimal requestorId;
        
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML. XmlSerializer reads and sets it by
        /// naming convention alone, so renaming either this flag or requestorId breaks the pairing
        /// without a compile error.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool requestorIdSpecified;
        
        public decimal propertyId;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool propertyIdSpecified;
        
        /// <summary>
        /// opInd is an int with its own Specified flag, so zero is a real value distinct from "not
        /// sent". The meaning of each value is set by the service, not by this class.
        /// </summary>
        public int opInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opIndSpecified;
    }
    
    /// <summary>
    /// Per-requester view record for a promotion message, also nested inside
    /// PromotionMessage.PromotionMessageView.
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
        /// DataType="date" writes only the date part, such as 2020-03-05. Any time of day on
        /// lastViewed is dropped on the wire and comes back as midnight.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime lastViewed;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lastViewedSpecified;
        
        public long viewCount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool viewCountSpecified;
        
        /// <summary>
        /// Unlike lastViewed, inputDate has no DataType, so it serializes as a full xs:dateTime and
        /// keeps its time part.
        /// </summary>
        public System.DateTime inputDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inputDateSpecified;
        
        public int opInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opIndSpecified;
    }
    
    /// <summary>
    /// Each XmlInclude lets a Property-typed element carry a derived type through xsi:type. A new
    /// subclass must be listed here too, or the serializer cannot write it and cannot recognise it
    /// when reading.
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
        
        public string propertyType;
        
        public string crsCode;
        
        /// <summary>
        /// nodeChoice is a reference type, so it has no Specified flag. A null value is left out of
        /// the XML.
        /// </summary>
        public NodeChoice nodeChoice;
        
        public int opInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opIndSpecified;
    }
    
    /// <summary>
    /// Each subclass adds its fields after the inherited Property fields, and serializes under its
    /// own namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/properties/StoredCommand")]
    public class StoredCommand : Property {
        
        public string reference;
        
        public string text;
        
        /// <summary>
        /// Level is declared separately in StoredCommand, PromotionMessage, Toolbar and Script1.
        /// Property does not share it, so code that holds only a Property reference cannot read it.
        /// </summary>
        public string Level;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/properties/SystemSetting")]
    public class SystemSetting : Property {
        
        public string settingName;
        
        public string settingValue;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/properties/PromotionMessage")]
    public class PromotionMessage : Property {
        
        public string messageType;
        
        public int messageLoc;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool messageLocSpecified;
        
        /// <summary>
        /// The display window travels as dates only. Each end is sent only when its own Specified
        /// flag is true, so either end can be left open.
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
        /// An XmlElement attribute on an array writes each item as a repeated sibling element with
        /// no wrapper. A null array and an empty array both produce no elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SubscriberContent")]
        public SubscriberContent[] SubscriberContent;
        
        [System.Xml.Serialization.XmlElementAttribute("RequesterContent")]
        public RequesterContent[] RequesterContent;
        
        [System.Xml.Serialization.XmlElementAttribute("MessageContent")]
        public MessageContent[] MessageContent;
        
        [System.Xml.Serialization.XmlElementAttribute("PromotionMessageView")]
        public PromotionMessageView[] PromotionMessageView;
        
        public string Level;
        
        public string messageTypeTranslation;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/properties/Toolbar")]
    public class Toolbar : Property {
        
        /// <summary>
        /// sequence is sent only when sequenceSpecified is true. With the flag false, a value of 0
        /// left here never reaches the service.
        /// </summary>
        public int sequence;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sequenceSpecified;
        
        public string commandUrl;
        
        [System.Xml.Serialization.XmlElementAttribute("ToolbarContent")]
        public ToolbarContent[] ToolbarContent;
        
        public string Level;
    }
    
    /// <summary>
    /// TypeName="Script" keeps the wire type name as Script while the C# class is Script1. Any
    /// xsi:type that names this type uses "Script", not "Script1".
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Script", Namespace="http://www.elsavan.com/tds/bdm/properties/Script")]
    public class Script1 : Property {
        
        public ScriptCategory categoryTree;
        
        /// <summary>
        /// ScriptContent items serialize as repeated elements. A null array sends nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ScriptContent")]
        public ScriptContent[] ScriptContent;
        
        public string Level;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/enterpriseadmin/SubscriberRequestorType")]
    public class SubscriberRequestorType : BusinessModel {
        
        public string TypeCode;
        
        public string TypeDescription;
        
        /// <summary>
        /// In this class mntRqstrNbr is a decimal. Supplr, StateProvince and Roommstrhtlppty use a
        /// long for the same field name, so a value cannot be copied between these types without a
        /// conversion.
        /// </summary>
        public decimal mntRqstrNbr;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mntRqstrNbrSpecified;
        
        /// <summary>
        /// recEffDt and recEndDt serialize as full xs:dateTime, and each is sent only when its flag
        /// is set.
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
    /// Supplier record. The string fields have no Specified flags, and null strings are omitted.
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
        
        public long mntRqstrNbr;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mntRqstrNbrSpecified;
        
        /// <summary>
        /// mntTmStmp is sent only when mntTmStmpSpecified is true. Leaving the flag false keeps a
        /// default DateTime.MinValue off the wire.
        /// </summary>
        public System.DateTime mntTmStmp;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mntTmStmpSpecified;
        
        public int opInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opIndSpecified;
    }
    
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
    /// Hotel property record. It carries both free-text address lines (propertyAddrText1 through
    /// propertyAddrText5) and structured ones (propertyAddrLine1 and propertyAddrLine2).
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/enterpriseadmin/Roommstrhtlppty")]
    public class Roommstrhtlppty : BusinessModel {
        
        public string supplierCatCode;
        
        public string supplierCode;
        
        public string supplierPropertyID;
        
        /// <summary>
        /// propertyNbr has no Specified flag, so it is always written. A default of 0 is sent when
        /// it is not set.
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
        /// The coordinates are single-precision floats. Each is sent only when its own flag is
        /// true, so an unset latitude does not go out as 0.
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
        /// propertySpectEffDt and propertySpectEndDt are ints, not DateTimes, so no date conversion
        /// is applied to them in serialization.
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
        /// The room, suite and unit counts are shorts, limited to 32767. A larger count cannot be
        /// stored in these fields.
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
    /// The XML type name RqstrLkout differs in case from the class name Rqstrlkout. The namespace
    /// and type name on the wire follow this attribute.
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
    /// The XmlInclude is needed so that a Resource-typed element can carry a UserResource through
    /// xsi:type.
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
        /// Resource1 is written as repeated child elements named "Resource", which gives a
        /// recursive tree of resources. The C# field name differs only to avoid clashing with the
        /// class name.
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
        
        /// <summary>
        /// The spelling mntTmstmp, with a lowercase s, is the element name on the wire. Unlike
        /// mntTmStmp elsewhere, it must keep this spelling to match the schema.
        /// </summary>
        public System.DateTime mntTmstmp;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mntTmstmpSpecified;
        
        public int opInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opIndSpecified;
    }
    
    /// <summary>
    /// UserResource adds no fields and shares Resource's namespace. Only its xsi:type tells the two
    /// apart in the XML.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/enterpriseadmin/Resource")]
    public class UserResource : Resource {
    }
    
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
    /// Phone record. All parts of the number are strings, so leading zeros in area, dial and
    /// extension codes are kept.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/enterpriseadmin/Telcom")]
    public class Telcom : BusinessModel {
        
        /// <summary>
        /// comunMechNbr is also a field of Postaddr. Both types carry this same field, and each is
        /// sent only when its own flag is set.
        /// </summary>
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
    /// Postal address record with eight free-text lines. Each null line is omitted from the XML.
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
}
