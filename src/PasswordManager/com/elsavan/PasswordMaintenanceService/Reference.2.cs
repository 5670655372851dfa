namespace PasswordManager.com.elsavan.PasswordMaintenanceService {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Xml;
    
    
    /// <summary>
    /// Data type for the maintenance web service. It is serialized by XmlSerializer in the
    /// namespace above, so renaming a field changes the XML element name the service expects.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/enterpriseadmin/Sdidinfo")]
    public class Sdidinfo : BusinessModel {
        public string vendId;
        public string vendTyp;
        public string srcId;
        public string srcTyp;
        public string custNbr;
        public decimal mntRqstrNbr;
        /// <summary>
        /// XmlSerializer treats a public bool named &lt;field&gt;Specified as the presence flag for
        /// &lt;field&gt;. When it is false the value-type field is left out of the request, and on
        /// read it shows whether the element arrived. Set it to true along with the value, or a set
        /// value is never sent.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mntRqstrNbrSpecified;
        /// <summary>
        /// DateTime cannot be null, so recEffDtSpecified is the only way to tell "not supplied"
        /// from DateTime.MinValue.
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
        /// <summary>
        /// nextRecID is sent only when nextRecIDSpecified is true. Without it a zero would be
        /// indistinguishable from an absent element.
        /// </summary>
        public int nextRecID;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nextRecIDSpecified;
    }
    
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
        /// A false indicator is still written when its Specified flag is true. Leaving the flag
        /// false omits the element, which is not the same as sending false.
        /// </summary>
        public bool staticGTIDInUseIndicator;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool staticGTIDInUseIndicatorSpecified;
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
        /// isStateChange is omitted unless isStateChangeSpecified is true.
        /// </summary>
        public bool isStateChange;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isStateChangeSpecified;
        public string provisioningAction;
        public int opInd;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opIndSpecified;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/enterpriseadmin/Partyrole")]
    public class Partyrole : BusinessModel {
        /// <summary>
        /// partyNbr is decimal in this type but long-typed numbers appear elsewhere. Keep the
        /// declared type, because XmlSerializer maps the field to the schema type.
        /// </summary>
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

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/enterpriseadmin/Partyrel")]
    public class Partyrel : BusinessModel {
        public decimal partyRelNbr;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool partyRelNbrSpecified;
        /// <summary>
        /// partyNbrFr and partyNbrTo each have their own Specified flag, so one end of the relation
        /// can be sent without the other.
        /// </summary>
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
        /// The element is named RequestorCredential, but a C# member cannot share its enclosing
        /// class's name, so the field is RequestorCredential1 and the attribute restores the wire
        /// name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("RequestorCredential")]
        public string RequestorCredential1;
        public string RequestorCredentialDisplay;
        public string RequestorCredentialHint;
        /// <summary>
        /// rqstrNbr has no Specified companion, so it is always serialized. An unset value goes out
        /// as 0.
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
        /// rqstrFirstLogin and passwordExpired are read only when their Specified flags are true.
        /// Otherwise the false default may just mean the element was absent.
        /// </summary>
        public bool rqstrFirstLogin;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rqstrFirstLoginSpecified;
        public bool passwordExpired;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool passwordExpiredSpecified;
        public string passwordHintAnswer;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/browser/Wrkflodef")]
    public class Wrkflodef : BusinessModel {
        /// <summary>
        /// The browser types use long fields with snake_case names, unlike the decimal camelCase
        /// fields above. The names must match the service's element names exactly.
        /// </summary>
        public long prop_set_nbr;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prop_set_nbrSpecified;
        public string prop_set_typ_cd;
        /// <summary>
        /// The workflow definition travels as a string, so its XML content is escaped as element
        /// text, not embedded as child nodes.
        /// </summary>
        public string wrkflo_def_xml_txt;
        public long mnt_rqstr_nbr;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mnt_rqstr_nbrSpecified;
        public System.DateTime mnt_tmstmp;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mnt_tmstmpSpecified;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elsavan.com/tds/bdm/browser/Sysset")]
    public class Sysset : BusinessModel {
        public long prop_set_nbr;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prop_set_nbrSpecified;
        public string prop_set_typ_cd;
        public string sys_set_nm;
        public string sys_set_val_det;
        public string dt_fmt_typ;
        /// <summary>
        /// tm_fmt_nbr is written only when tm_fmt_nbrSpecified is true.
        /// </summary>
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
        /// Unlike the other types, Storcmd has no Specified flags. mnt_rqstr_nbr and mnt_tmstmp are
        /// always written, so unset values go out as 0 and DateTime.MinValue.
        /// </summary>
        public long mnt_rqstr_nbr;
        public System.DateTime mnt_tmstmp;
    }
    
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
