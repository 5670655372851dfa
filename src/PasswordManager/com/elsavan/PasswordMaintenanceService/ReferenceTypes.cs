/*
 * XML serialization types of the password maintenance service. The attribute on each class sets
 * the XML namespace of its type, and because it gives no type name, the class name is used. Of
 * these types only PasswordMaintenanceRequestItemPasswordOperations holds data: the change that
 * PWManager sends.
 */
namespace PasswordManager.com.elsavan.PasswordMaintenanceService {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The old and the new password of one change, as the passwordOperations of a request item.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/PasswordMaintenanceService")]
    public class PasswordMaintenanceRequestItemPasswordOperations {
        
        /// <summary>
        /// Public fields are serialized as child elements of the same name, oldPassword and
        /// newPassword, in the namespace set on the class. A null string is left out of the XML.
        /// </summary>
        public string oldPassword;
        
        /// <summary>
        /// PWManager fills this with the dialog entry or the generated password; no length or
        /// character rule is checked here.
        /// </summary>
        public string newPassword;
    }
    
    // The types below are named only in XmlInclude lists or as field types, and nothing here reads
    // or writes their contents, so they carry no members.
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/enterpriseadmin/Acsprof")]
    public class Acsprof : BusinessModel {
    }
    
    /// <summary>
    /// These classes add no members, so an element of one of these types holds only what its base
    /// type defines.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/enterpriseadmin/Acsprofdet")]
    public class Acsprofdet : BusinessModel {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/enterpriseadmin/Authgrprqstr")]
    public class Authgrprqstr : BusinessModel {
    }
    
    /// <summary>
    /// AuthorizationGroup, Ftrset, Menulayout and Msg sit under the browser namespaces, while
    /// Acsprof, City, Party and the other enterpriseadmin types sit under enterpriseadmin.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/browser/AuthorizationGroup")]
    public class AuthorizationGroup : BusinessModel {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/enterpriseadmin/Cacheownr")]
    public class Cacheownr : BusinessModel {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/enterpriseadmin/City")]
    public class City : BusinessModel {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/enterpriseadmin/Comunmech")]
    public class Comunmech : BusinessModel {
    }
    
    /// <summary>
    /// Context is given the responsestatus namespace, not one named after the class.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/responsestatus")]
    public class Context : BusinessModel {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/enterpriseadmin/Country")]
    public class Country : BusinessModel {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/enterpriseadmin/Crspccpropset")]
    public class Crspccpropset : BusinessModel {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/enterpriseadmin/Elecaddr")]
    public class Elecaddr : BusinessModel {
    }
    
    /// <summary>
    /// ErrorDetail and ErrorSummary share the errorresponse namespace, so only the type name tells
    /// them apart in the XML.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/errorresponse")]
    public class ErrorDetail : BusinessModel {
    }
    
    /// <summary>
    /// ErrorResponse has no base class, and its namespace is SOAResponse, not errorresponse.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/SOAResponse")]
    public class ErrorResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/errorresponse")]
    public class ErrorSummary : BusinessModel {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/browser/Ftrset")]
    public class Ftrset : BusinessModel {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/enterpriseadmin/Hoccache")]
    public class Hoccache : BusinessModel {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/enterpriseadmin/Hovcache")]
    public class Hovcache : BusinessModel {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/enterpriseadmin/Hstacsprofdet")]
    public class Hstacsprofdet : BusinessModel {
    }
    
    /// <summary>
    /// LocSet and Menu derive from Property instead of BusinessModel, and sit under the properties
    /// namespaces.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/properties/LocSet")]
    public class LocSet : Property {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/has/MasterGtid")]
    public class MasterGtid : BusinessModel {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/properties/Menu")]
    public class Menu : Property {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/browser/Menulayout")]
    public class Menulayout : BusinessModel {
    }
    
    /// <summary>
    /// MessageContent takes the PromotionMessage namespace, but its XML type name is still
    /// MessageContent.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/properties/PromotionMessage")]
    public class MessageContent {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/serviceexchange/MoreIndicatorBlock")]
    public class MoreIndicatorBlock : BusinessModel {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/browser/Msg")]
    public class Msg : BusinessModel {
    }
    
    /// <summary>
    /// NodeChoice has no base class and sits in the properties/Property namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/properties/Property")]
    public class NodeChoice {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/enterpriseadmin/Ownracsprof")]
    public class Ownracsprof : BusinessModel {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/enterpriseadmin/Party")]
    public class Party : BusinessModel {
    }
}
