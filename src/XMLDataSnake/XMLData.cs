/*
 * Keeps one process-wide copy of the web service connection settings, read from and written to an
 * XML file whose path is built from the path SituationHandlerClass reports. Each constructor sets
 * the file path and then calls LoadData. LoadData fills all four static structs with defaults,
 * then overwrites each field that has a matching child element in the file. Because the structs
 * and the loaded flag are static, every instance shares them, and only the first load reads the
 * file unless a caller passes forceReload. Callers read and replace sections through the getter
 * and setter pairs, and SaveData rewrites the whole file from the current structs.
 */
using System;
using System.Xml;
using SituationHandler;

namespace XMLDataSnake
{
    public class XMLData
    {
        /// <summary>
        /// Set to true before parsing begins, so a load that throws or finds a broken file still
        /// counts as done. Later instances then keep the defaults until one is built with
        /// forceReload.
        /// </summary>
        private static bool loaded = false;
        /// <summary>
        /// The four section structs are static, so every XMLData instance reads and writes the same
        /// values. Because they are value types, the Return methods hand out copies.
        /// </summary>
        private static registerServiceStruct rss;
        private static retrieveDocumentStruct rds;
        private static passwordMaintenanceStruct pmss;
        private static iniStruct ins;
        /// <summary>
        /// Per-instance path, assigned in both constructors before LoadData runs, because LoadData
        /// and SaveData both open this path.
        /// </summary>
        private string filePath;

        /// <summary>
        /// Appends a backslash and the fixed file name to whatever GetRegistryPath returns. The
        /// path is rebuilt on each call rather than cached.
        /// </summary>
        public static string GetConfigFilePath() {
            return SituationHandlerClass.Instance.GetRegistryPath()+"\\WebServiceConnectConfig.xml";
        }

        public XMLData(bool forceReload)
        {
            if (forceReload)
            {
                // Clearing the shared flag makes the next LoadData reset every section to defaults
                // and read the file again. Values changed through setters but not yet saved are
                // discarded for all instances.
                loaded=false;
            }
            filePath = GetConfigFilePath();
            LoadData();
        }

        public XMLData()
        {
            filePath=GetConfigFilePath();
            LoadData();
        }


        /// <summary>
        /// Returns an empty string when the file loaded fully or when loading was skipped because
        /// it already ran. Otherwise it returns a message. When several sections are missing, each
        /// later check overwrites the message, so only the last missing section checked is
        /// reported.
        /// </summary>
        public string LoadData()
        {		

            if(loaded)
            {
                return "";
            }


            loaded=true;
            string outMessage="";
            // Defaults are applied before parsing so that any element missing from the file, or a
            // file that cannot be read, leaves a usable value in place.
            SetDefaultValues();

            try
            {
                XmlDocument parsedoc = new XmlDocument();
                // With no resolver, external resources such as DTDs referenced by the file are not
                // fetched while loading.
                parsedoc.XmlResolver = null;
                parsedoc.Load(filePath);

                XmlNode rsn, rdn, pms, inis;
                XmlNode subnode;
                XmlElement xe = parsedoc.DocumentElement;

                if(xe!=null) 
                {
                    rsn = xe.SelectSingleNode("child::RegisterService");
                    rdn = xe.SelectSingleNode("child::RetrieveDocument");
                    pms = xe.SelectSingleNode("child::PasswordMaintenanceService");
                    inis= xe.SelectSingleNode("child::IniSettings");
                }
                else
                {
                    // Returns early with only defaults in place; none of the section checks below
                    // run.
                    outMessage="WebServiceConnectConfig.XML has missing top node, default values applied only";
                    return outMessage;
                }

                // Every child element is optional, and its text is stored as written, without
                // trimming or validation. For example, an empty lifetime element replaces the
                // default "150" with an empty string.
                if(rsn!=null)
                {
                    subnode = rsn.SelectSingleNode("child::version");
                    if(subnode!=null) 
                    {
                        rss.version=subnode.InnerText;
                    }
                    subnode = rsn.SelectSingleNode("child::bdmVersion");
                    if(subnode!=null) 
                    {
                        rss.bdmVersion=subnode.InnerText;
                    }
                    subnode = rsn.SelectSingleNode("child::proxyAddress");
                    if(subnode!=null) 
                    {
                        rss.proxyAddress=subnode.InnerText;
                    }
                    subnode = rsn.SelectSingleNode("child::clientPortNumber");
                    if(subnode!=null) 
                    {
                        rss.clientPortNumber=subnode.InnerText;
                    }
                    subnode = rsn.SelectSingleNode("child::lifetime");
                    if(subnode!=null) 
                    {
                        rss.lifetime=subnode.InnerText;
                    }
                    subnode = rsn.SelectSingleNode("child::lastReferenced");
                    if(subnode!=null) 
                    {
                        rss.lastReferenced=subnode.InnerText;
                    }	
                    subnode = rsn.SelectSingleNode("child::url");
                    if(subnode!=null) 
                    {
                        rss.url=subnode.InnerText;
                    }
                }
                else
                {
                    outMessage="WebServiceConnectConfig.XML has missing node RegisterService, default values applied only";
                }

                if(rdn!=null)
                {
                    subnode = rdn.SelectSingleNode("child::version");
                    if(subnode!=null) 
                    {
                        rds.version=subnode.InnerText;
                    }
                    subnode = rdn.SelectSingleNode("child::bdmVersion");
                    if(subnode!=null) 
                    {
                        rds.bdmVersion=subnode.InnerText;
                    }
                    subnode = rdn.SelectSingleNode("child::gpmMinVersionMajor");
                    if(subnode!=null) 
                    {
                        rds.gpmMinVersionMajor=subnode.InnerText;
                    }
                    subnode = rdn.SelectSingleNode("child::gpmMinVersionMinor");
                    if(subnode!=null) 
                    {
                        rds.gpmMinVersionMinor=subnode.InnerText;
                    }
                    subnode = rdn.SelectSingleNode("child::gpmActualVersionMajor");
                    if(subnode!=null) 
                    {
                        rds.gpmActualVersionMajor=subnode.InnerText;
                    }
                    subnode = rdn.SelectSingleNode("child::gpmActualVersionMinor");
                    if(subnode!=null) 
                    {
                        rds.gpmActualVersionMinor=subnode.InnerText;
                    }
                    subnode = rdn.SelectSingleNode("child::queueManagerName");
                    if(subnode!=null) 
                    {
                        rds.queueManagerName=subnode.InnerText;
                    }
                    subnode =  rdn.SelectSingleNode("child::url");
                    if(subnode!=null) 
                    {
                        rds.url=subnode.InnerText;
                    }
                }
                else
                {
                    outMessage="WebServiceConnectConfig.XML has missing node RetrieveDocument, default values applied only";
                }

                if(pms!=null)
                {
                   subnode = pms.SelectSingleNode("child::url");
                    if(subnode!=null) 
                    {
                        pmss.url=subnode.InnerText;
                    }
                   // Sets the flag from the element's text, compared case-insensitively. "True",
                   // "TRUE" and "true" give true, and any other text, including an empty element,
                   // gives false. SaveData writes bool.ToString(), which gives "True" or "False",
                   // and this comparison reads that back correctly.
                   subnode = pms.SelectSingleNode("child::OverrideAutoPassword");
                    if(subnode!=null) 
                    {
                        pmss.overrideAutoPassword=(subnode.InnerText.ToLower()=="true");
                    }
                }
                else
                {
                    outMessage="WebServiceConnectConfig.XML has missing node PasswordMaintenanceService, default values applied only";
                }

                
                if(inis!=null)
                {
                    // The stored text is compared case-sensitively with the enum member name
                    // "YES", so "yes" or "Yes" switches logging off. The result is pushed to
                    // SituationHandlerClass only when the element exists; the defaults alone never
                    // call SetLoging, SetEventLog or SetTraceLog.
                    subnode = inis.SelectSingleNode("child::Setlogging");
                    if (subnode!=null)
                    {
                        ins.Setlogging=subnode.InnerText;
                        if (ins.Setlogging == logingOn.YES.ToString() )
                        {
                            SituationHandlerClass.Instance.SetLoging(logingOn.YES);
                        }
                        else
                        {
                            SituationHandlerClass.Instance.SetLoging(logingOn.NO);
                        }
                    }
                    subnode = inis.SelectSingleNode("child::SetEventLogging");
                    if (subnode!=null)
                    {
                        ins.SetEventLogging=subnode.InnerText;
                        if (ins.SetEventLogging == eventLogging.YES.ToString() )
                        {
                            SituationHandlerClass.Instance.SetEventLog(eventLogging.YES);
                        }
                        else
                        {
                            SituationHandlerClass.Instance.SetEventLog(eventLogging.NO);
                        }
                    }
                    subnode = inis.SelectSingleNode("child::SetTrace");
                    if (subnode!=null)
                    {
                        ins.SetTrace=subnode.InnerText;
                        if (ins.SetTrace == traceLogging.YES.ToString() )
                        {
                            SituationHandlerClass.Instance.SetTraceLog(traceLogging.YES);
                        }
                        else
                        {
                            SituationHandlerClass.Instance.SetTraceLog(traceLogging.NO);
                        }
                    }
                    // Kept as text here. ReturnQueuePollingTime converts it to a number when it is
                    // needed.
                    subnode = inis.SelectSingleNode("child::QueuePollingTime");
                    if (subnode!=null)
                    { 
                        ins.QueuePollingTime=subnode.InnerText;
                    }
                    subnode = inis.SelectSingleNode("child::PortNum");
                    if (subnode!=null)
                    {
                        ins.portNum=subnode.InnerText;
                    }
                    subnode = inis.SelectSingleNode("child::ProductID");
                    if (subnode!=null)
                    {
                        ins.ProductID=subnode.InnerText;
                    }
                }
                else
                {
                    outMessage="WebServiceConnectConfig.XML has missing node iniSetting, default values applied only";
                }
            }
            catch(Exception e)
            {
                // Any failure, such as a missing file or malformed XML, is reported only through
                // the returned message. Fields read before the failure keep their file values, and
                // the rest keep their defaults.
                outMessage=e.Message;
            }
            return outMessage;
        }

        /// <summary>
        /// Builds a new document from the current static structs rather than editing the existing
        /// file, so anything in the file that these structs do not hold is lost. Returns an empty
        /// string on success, or the exception message on failure.
        /// </summary>
        public string SaveData()
        {
            string outMessage = "";

            try
            {
                XmlDocument xmlDoc  = new XmlDocument();
                // Starts from a fixed skeleton with the root element and the four empty section
                // elements. The XPath lookups that follow therefore always find their nodes.
                xmlDoc.LoadXml("<WebServiceConnect>"+
                    "<RegisterService></RegisterService>"+
                    "<RetrieveDocument></RetrieveDocument>"+
                    "<PasswordMaintenanceService></PasswordMaintenanceService>"+
                    "<IniSettings></IniSettings>"+
                    "</WebServiceConnect>");

                XmlNode rsn, rdn, pms, inis;
                XmlElement xe = xmlDoc.DocumentElement;

                rsn = xe.SelectSingleNode("child::RegisterService");
                rdn = xe.SelectSingleNode("child::RetrieveDocument");
                pms = xe.SelectSingleNode("child::PasswordMaintenanceService");
                inis= xe.SelectSingleNode("child::IniSettings");
                

                // Element names and section placement must match the names LoadData looks for, or
                // a saved value will be silently replaced by its default on the next load.
                XmlElement temp = xmlDoc.CreateElement("version");
                temp.InnerText=rss.version;
                rsn.AppendChild(temp);

                temp = xmlDoc.CreateElement("bdmVersion");
                temp.InnerText=rss.bdmVersion;
                rsn.AppendChild(temp);	

                temp = xmlDoc.CreateElement("proxyAddress");
                temp.InnerText=rss.proxyAddress;
                rsn.AppendChild(temp);	

                temp = xmlDoc.CreateElement("clientPortNumber");
                temp.InnerText=rss.clientPortNumber;
                rsn.AppendChild(temp);	

                temp = xmlDoc.CreateElement("lifetime");
                temp.InnerText=rss.lifetime;
                rsn.AppendChild(temp);	

                temp = xmlDoc.CreateElement("lastReferenced");
                temp.InnerText=rss.lastReferenced;
                rsn.AppendChild(temp);	

                temp = xmlDoc.CreateElement("url");
                temp.InnerText=rss.url;
                rsn.AppendChild(temp);

                temp = xmlDoc.CreateElement("version");
                temp.InnerText=rds.version;
                rdn.AppendChild(temp);

                temp = xmlDoc.CreateElement("bdmVersion");
                temp.InnerText=rds.bdmVersion;
                rdn.AppendChild(temp);

                temp = xmlDoc.CreateElement("gpmMinVersionMajor");
                temp.InnerText=rds.gpmMinVersionMajor;
                rdn.AppendChild(temp);	

                temp = xmlDoc.CreateElement("gpmMinVersionMinor");
                temp.InnerText=rds.gpmMinVersionMinor;
                rdn.AppendChild(temp);	

                temp = xmlDoc.CreateElement("gpmActualVersionMajor");
                temp.InnerText=rds.gpmActualVersionMajor;
                rdn.AppendChild(temp);	

                temp = xmlDoc.CreateElement("gpmActualVersionMinor");
                temp.InnerText=rds.gpmActualVersionMinor;
                rdn.AppendChild(temp);	

                temp = xmlDoc.CreateElement("queueManagerName");
                temp.InnerText=rds.queueManagerName;
                rdn.AppendChild(temp);	

                temp = xmlDoc.CreateElement("url");
                temp.InnerText=rds.url;
                rdn.AppendChild(temp);	


                temp = xmlDoc.CreateElement("url");
                temp.InnerText=pmss.url;
                pms.AppendChild(temp);	
                
                temp = xmlDoc.CreateElement("OverrideAutoPassword");
                // Writes "True" or "False"; LoadData's lower-case comparison accepts both
                // spellings.
                temp.InnerText=pmss.overrideAutoPassword.ToString();
                pms.AppendChild(temp);	

                temp = xmlDoc.CreateElement("Setlogging");
                temp.InnerText=ins.Setlogging;
                inis.AppendChild(temp);	

                temp = xmlDoc.CreateElement("SetEventLogging");
                temp.InnerText=ins.SetEventLogging;
                inis.AppendChild(temp);	

                temp = xmlDoc.CreateElement("SetTrace");
                temp.InnerText=ins.SetTrace;
                inis.AppendChild(temp);	


                temp = xmlDoc.CreateElement("QueuePollingTime");
                temp.InnerText=ins.QueuePollingTime;
                inis.AppendChild(temp);	

                temp = xmlDoc.CreateElement("PortNum");
                temp.InnerText=ins.portNum;
                inis.AppendChild(temp);	

                temp = xmlDoc.CreateElement("ProductID");
                temp.InnerText=ins.ProductID;
                inis.AppendChild(temp);

                // Creates or overwrites the file at filePath as indented UTF-8, replacing the
                // previous contents entirely.
                XmlTextWriter xtw = new XmlTextWriter(filePath,System.Text.Encoding.UTF8);
                xtw.Formatting=Formatting.Indented;
                xmlDoc.Save(xtw);
                xtw.Close();
                
            }
            catch(Exception e)
            {
                outMessage=e.Message;
            }
            return outMessage;
        }

        /// <summary>
        /// Overwrites every field of all four shared structs, so calling it directly discards
        /// loaded or set values for every instance. It neither saves the file nor pushes the
        /// logging settings to SituationHandlerClass.
        /// </summary>
        public void SetDefaultValues()
        {
            rss.version="1.0";
            rss.bdmVersion="1.0";
            rss.proxyAddress="docnotify.example";
            rss.processId="Default";
            rss.clientIpAddress="Default";
            rss.clientPortNumber="Default";
            rss.lifetime="150";
            rss.lastReferenced="45";
            rss.url="https://ws.example/B2BGateway/service/GPDSRegistrationService";

            rds.version="1.0";
            rds.bdmVersion="1.0";
            rds.gpmMinVersionMajor="1";
            rds.gpmMinVersionMinor="0";
            rds.gpmActualVersionMajor="1";
            rds.gpmActualVersionMinor="0";
            rds.queueManagerName="DOCPROD1";
            rds.url="https://ws.example/B2BGateway/service/GPDSDocumentService";

            pmss.url="https://ws.example/B2BGateway/service/PasswordMaintenanceService";
            pmss.overrideAutoPassword=false;
            ins.SetEventLogging="YES";
            ins.Setlogging="YES";
            ins.SetTrace="NO";
            ins.QueuePollingTime="1000";
            ins.portNum="80";
            ins.ProductID="GPM";
            
        }

        /// <summary>
        /// Replaces the whole section for all instances at once. The file changes only when
        /// SaveData is called.
        /// </summary>
        public void SetDocStruct(retrieveDocumentStruct inItem)
        {
            rds=inItem;
        }

        public void SetRegisterStruct(registerServiceStruct inItem)
        {
            rss=inItem;
        }

        /// <summary>
        /// Returns a copy of the struct, so changing its fields has no effect until the copy is
        /// passed back through the matching setter.
        /// </summary>
        public retrieveDocumentStruct ReturnDocStruct()
        {
            return rds;
        }
        public registerServiceStruct ReturnRegisterServStruct()
        {
            return rss;
        }

        public void SetPasswordMaintenanceStruct(passwordMaintenanceStruct inItem)
        {
            pmss=inItem;
        }

        public passwordMaintenanceStruct ReturnPasswordMaintenanceStruct()
        {
            return pmss;
        }

        public void SetIniStruct(iniStruct inItem)
        {
            ins=inItem;
        }

        public iniStruct ReturnIniStruct()
        {
            return ins;
        }

        /// <summary>
        /// Parses the stored text as a 32-bit integer: "250" gives 250. Text that is not a number
        /// or is too large, such as "abc", raises an error message and falls back to 1000. A null
        /// value converts to 0 without any error.
        /// </summary>
        public int ReturnQueuePollingTime() {
            int queuePollingTime = 1000;
            try
            {
                queuePollingTime=Convert.ToInt32(ins.QueuePollingTime);
            }
            catch
            {
                SituationHandlerClass.Instance.ShowErrorMessage("Error with QueuePollingTime non number "+ins.QueuePollingTime,"ReturnQueuePollingTime,XMLData.cs");
            }
            return queuePollingTime;
            }



    }
}
