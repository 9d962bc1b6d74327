/*
 * Holds the per-user settings of the remittance tool (service token, source and destination
 * folders for remittance and document files, proxy and document-type rules) and keeps a short log
 * of sent remittances, both as XML files in the application directory. One instance is built
 * lazily by Current, which fills it from userConfig.xml. The Set methods change it in memory, and
 * SaveConfigFile writes it back using the same element and attribute names that LoadConfigFile
 * reads. The remittance log is handled by static methods that read the whole log into a DataTable
 * and rewrite the file with the newest entry first.
 */
using System;
using System.IO;
using System.Xml;
using System.Data;
using System.Text;
using System.Collections.Generic;

namespace RemessaSolriTo
{
    public class UserConfig
    {
        /// <summary>
        /// Both file names are joined to GeneralConfig.AplicationDirectory with "//" whenever a
        /// path is built for reading or writing.
        /// </summary>
        private const string _configFileName = "userConfig.xml";
        private const string _remLogFileName = "remitLog.xml";

        /// <summary>
        /// Shared instance behind Current; it stays null until first access, and again after
        /// ResetCurrentValues.
        /// </summary>
        private static UserConfig _current;

        private string _token;
        private string _remittanceDir;
        private string _remittanceDest;
        private string _remittanceExt;
        private string _documentsDir;
        private string _documentsDest;
        private ProxyConfig _proxy;
        private DocumentTypes _documentTypes;

        /// <summary>
        /// Read-only proxy settings fixed at construction, so changing the proxy means passing a
        /// new instance to SetProxy. Password holds the decrypted text; it is encrypted only when
        /// SaveConfigFile writes it.
        /// </summary>
        public class ProxyConfig
        {
            private bool _hasProxy;
            private string _address;
            private string _port;
            private string _user;
            private string _password;

            public ProxyConfig(bool hasProxy, string address, string port, string user, string password)
            {
                _hasProxy = hasProxy; 
                _address = address; 
                _port = port; 
                _user = user; 
                _password = password;
            }

            public bool HasProxy
            {
                get { return _hasProxy; }
            }

            public string Address
            {
                get { return _address; }
            }

            public string Port
            {
                get { return _port; }
            }

            public string User
            {
                get { return _user; }
            }

            public string Password
            {
                get { return _password; }
            }
        }

        /// <summary>
        /// Creates the instance and loads the file on first access only. Later reads return the
        /// same object, including any unsaved changes made through the Set methods.
        /// </summary>
        public static UserConfig Current
        {
            get
            {
                if (_current == null)
                {
                    _current = new UserConfig();
                    _current.LoadConfigFile();
                }
                return _current;
            }
        }

        /// <summary>
        /// Dropping the instance makes the next Current access rebuild it from the file, discarding
        /// in-memory changes that were not saved.
        /// </summary>
        public static void ResetCurrentValues()
        {
            _current = null;
        }

        public string Token
        {
            get { return _token; }
        }

        public string RemittanceDirectory
        {
            get { return _remittanceDir; }
        }

        public string RemittanceDestiny
        {
            get { return _remittanceDest; }
        }

        /// <summary>
        /// When the stored value is null or empty, GeneralConfig's default is copied into the
        /// field, so that default is also what SaveConfigFile writes afterwards.
        /// </summary>
        public string RemittanceExtensions
        {
            get 
            {
                if (String.IsNullOrEmpty(_remittanceExt))
                {
                    _remittanceExt = GeneralConfig.RemittanceExtensions;
                }
                return _remittanceExt; 
            }
        }

        public string DocumentsDirectory
        {
            get { return _documentsDir; }
        }

        public string DocumentsDestiny
        {
            get { return _documentsDest; }
        }

        public ProxyConfig Proxy
        {
            get { return _proxy; }
        }

        /// <summary>
        /// Filled from GeneralConfig on first read if LoadConfigFile did not already set it;
        /// LoadConfigFile applies the per-user flags, prefixes and suffixes to these same objects.
        /// </summary>
        public DocumentTypes DocumentTypes
        {
            get
            {
                if (_documentTypes == null)
                {
                    _documentTypes = GeneralConfig.GetAllDocumentTypes();
                }
                return _documentTypes;
            }
        }

        /// <summary>
        /// Finds the document type for a file name by matching the name, without its extension,
        /// against each used type's prefix or suffix, ignoring case. The first match in
        /// DocumentTypes order wins, and for each type the prefix is tried before the suffix. For
        /// example "nf123.pdf" becomes "nf123" and matches a used type whose prefix is "NF".
        /// Returns null when no used type matches.
        /// </summary>
        public string GetTypeNameByPrefix(string fileName)
        {
            // Only a dot after the first character counts as an extension, so ".cfg" is compared
            // whole, while "a.b.pdf" loses only ".pdf".
            if (fileName.LastIndexOf('.') > 0)
            {
                fileName = fileName.Remove(fileName.LastIndexOf('.'));
            }

            foreach (DocumentType type in this.DocumentTypes)
            {
                // Types not marked in use are skipped even when their prefix or suffix would
                // match.
                if (type.Uses)
                {
                    if (!String.IsNullOrEmpty(type.Prefix) && fileName.ToUpper().StartsWith(type.Prefix.ToUpper()))
                    {
                        return type.Name;
                    }

                    if (!String.IsNullOrEmpty(type.Sufix) && fileName.ToUpper().EndsWith(type.Sufix.ToUpper()))
                    {
                        return type.Name;
                    }
                }
            }

            return null;
        }

        public void SetMainData(string token)
        {
            _token = token;
        }

        public void SetRemittanceData(string remittanceDir, string remittanceDest, string remittanceExt)
        {
            _remittanceDir = remittanceDir;
            _remittanceDest = remittanceDest;
            _remittanceExt = remittanceExt;
        }

        public void SetDocumentData(string documentsDir, string documentsDest)
        {
            _documentsDir = documentsDir;
            _documentsDest = documentsDest;
        }

        public void SetProxy(ProxyConfig proxy)
        {
            _proxy = proxy;
        }

        /// <summary>
        /// Reads userConfig.xml into the fields; a missing file leaves every field at null. Each
        /// section sits in its own try block, so a missing or malformed section is skipped while
        /// the others still load. The outer catch ignores unreadable or invalid XML.
        /// </summary>
        private void LoadConfigFile()
        {
            string file = GeneralConfig.AplicationDirectory + "//" + _configFileName;

            try
            {
                if (File.Exists(file))
                {
                    XmlDocument doc = new XmlDocument();
                    // Clearing the resolver stops the parser from fetching external DTDs or
                    // entities referenced by the file.
                    doc.XmlResolver = null;
                    doc.LoadXml(File.ReadAllText(file));
                    XmlNode root = doc.SelectSingleNode("CONFIG");

                    #region MainData
                    try
                    {
                        string token = GetAttrValue(root, "TKN");
                        this.SetMainData(token);
                    }
                    catch { }
                    #endregion

                    #region RemittanceData
                    try
                    {
                        XmlNode node = root.SelectSingleNode("REMESSA");
                        string remittanceDir = GetAttrValue(node, "DIR");
                        string remittanceDest = GetAttrValue(node, "DST");
                        string remittanceExt = GetAttrValue(node, "EXT");
                        this.SetRemittanceData(remittanceDir, remittanceDest, remittanceExt);
                    }
                    catch { }
                    #endregion

                    #region DocumentData
                    try
                    {
                        XmlNode node = root.SelectSingleNode("DOCUMENTO");
                        string documentDir = GetAttrValue(node, "DIR");
                        string documentDest = GetAttrValue(node, "DST");
                        this.SetDocumentData(documentDir, documentDest);
                    }
                    catch { }
                    #endregion

                    #region ProxyData
                    try
                    {
                        XmlNode node = root.SelectSingleNode("PROXY");
                        // Only the exact value "S" enables the proxy; "N", any other text or a
                        // missing attribute gives false.
                        bool hasProxy = GetAttrValue(node, "UTZ") == "S";
                        string address = GetAttrValue(node, "END");
                        string port = GetAttrValue(node, "PTA");
                        string user = GetAttrValue(node, "USR");

                        string password = null;
                        // A decryption failure is ignored and leaves the password null, while the
                        // other proxy values are still kept.
                        try{ password = GeneralEncrypter.Decrypt(GetAttrValue(node, "SNH")); }catch{}
                        
                        this.SetProxy(new ProxyConfig(hasProxy, address, port, user, password));
                    }
                    catch { }
                    #endregion

                    #region DocumentsData
                    try
                    {
                        // Starts from the full list given by GeneralConfig and overlays each TIPO
                        // node onto the type with the same code.
                        this._documentTypes = GeneralConfig.GetAllDocumentTypes();

                        // An exception on any TIPO node leaves the loop, so nodes before it stay
                        // applied and later ones are ignored.
                        foreach (XmlNode node in root.SelectNodes("TIPOSUTIL/TIPO"))
                        {
                            // A missing CDG attribute yields null, which Convert.ToInt32 turns
                            // into 0.
                            int code = Convert.ToInt32(GetAttrValue(node, "CDG"));
                            bool uses = GetAttrValue(node, "UTZ") == "S";
                            string prefix = GetAttrValue(node, "PFX");
                            string sufix = GetAttrValue(node, "SFX");

                            DocumentType type = this._documentTypes.FindFirstByPropValue("Code", code);
                            type.SetUses(uses);
                            type.SetPrefixSufix(prefix, sufix);
                        }
                    }
                    catch { }
                    #endregion
                }
            }
            catch{}
        }

        /// <summary>
        /// Returns null both when the attribute is absent and when node itself is null, because the
        /// resulting exception is caught. Callers therefore treat a missing section the same as
        /// missing attributes.
        /// </summary>
        private static string GetAttrValue(XmlNode node, string attrName)
        {
            try
            {
                return node.Attributes[attrName].Value;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Rewrites userConfig.xml from the current fields in the layout LoadConfigFile expects:
        /// CONFIG carrying TKN, then REMESSA, DOCUMENTO, PROXY and a TIPOSUTIL list with one TIPO
        /// per document type. The proxy and the document-type list are read straight from their
        /// fields, so both need to be set beforehand, for example by a load or by SetProxy.
        /// </summary>
        public void SaveConfigFile()
        {
            string file = GeneralConfig.AplicationDirectory + "//" + _configFileName;

            XmlDocument doc = new XmlDocument();
            // Creating the writer opens the file for writing and replaces its earlier contents
            // before any element is written.
            XmlTextWriter writer = new XmlTextWriter(file, Encoding.UTF8);

            try
            {
                writer.Flush();
                writer.Formatting = Formatting.Indented;
                
                writer.WriteStartDocument();

                # region Log
                    writer.WriteStartElement("CONFIG");
                    writer.WriteAttributeString("TKN", _token);
                    
                    #region Remittance
                    writer.WriteStartElement("REMESSA");
                    writer.WriteAttributeString("DIR", _remittanceDir);
                    writer.WriteAttributeString("DST", _remittanceDest);
                    writer.WriteAttributeString("EXT", _remittanceExt);
                    writer.WriteEndElement();
                    #endregion

                    #region Document
                    writer.WriteStartElement("DOCUMENTO");
                    writer.WriteAttributeString("DIR", _documentsDir);
                    writer.WriteAttributeString("DST", _documentsDest);
                    writer.WriteEndElement();
                    #endregion

                    #region Proxy
                    writer.WriteStartElement("PROXY");
                    // Flags are written as "S" or "N" to match the comparison made in
                    // LoadConfigFile.
                    writer.WriteAttributeString("UTZ", (_proxy.HasProxy) ? "S" : "N");
                    writer.WriteAttributeString("END", _proxy.Address);
                    writer.WriteAttributeString("PTA", _proxy.Port);
                    writer.WriteAttributeString("USR", _proxy.User);
                    // Only a non-empty password is encrypted; otherwise no encrypted value is
                    // written.
                    writer.WriteAttributeString("SNH", String.IsNullOrEmpty(_proxy.Password) ? null : GeneralEncrypter.Encrypt(_proxy.Password));
                    writer.WriteEndElement();
                    #endregion

                    #region Documents
                    writer.WriteStartElement("TIPOSUTIL");
                        
                    // Every type is written, used or not, so each code's per-user flag and affixes
                    // survive a save and reload.
                    foreach (DocumentType type in _documentTypes)
                    {
                        writer.WriteStartElement("TIPO");
                        writer.WriteAttributeString("CDG", type.Code.ToString());
                        writer.WriteAttributeString("UTZ", type.Uses ? "S" : "N");
                        writer.WriteAttributeString("PFX", type.Prefix);
                        writer.WriteAttributeString("SFX", type.Sufix);
                        writer.WriteEndElement();
                    }

                    writer.WriteEndElement();
                    #endregion

                    writer.WriteEndElement();
                # endregion

                writer.WriteEndDocument();
            }
            finally
            {
                writer.Close();
            }

            doc.Save(writer);
        }

        #region Load/Save Remittances Log

        /// <summary>
        /// Reads remitLog.xml into a table with columns position, date, fileName and
        /// remittanceCode, in file order, which AddRemittancesLog keeps newest first. A missing
        /// file gives an empty table, and a parse error stops reading while keeping the rows read
        /// before it. Columns added by name hold text, so numbers and dates come back as strings.
        /// </summary>
        public static DataTable LoadRemittancesLog()
        {
            DataTable data = new DataTable();
            
            data.Columns.Add("position");
            data.Columns.Add("date");
            data.Columns.Add("fileName");
            data.Columns.Add("remittanceCode");

            string file = GeneralConfig.AplicationDirectory + "//" + _remLogFileName;

            try
            {
                if (File.Exists(file))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.XmlResolver = null;
                    doc.LoadXml(File.ReadAllText(file));
                    XmlNode root = doc.SelectSingleNode("LOGS");

                    foreach (XmlNode node in root.SelectNodes("LOG"))
                    {
                        // Convert gives 0 for a missing number attribute. ToDateTime parses with
                        // the current culture, the same culture AddRemittancesLog uses when it
                        // writes the date.
                        int position = Convert.ToInt32(GetAttrValue(node, "POS"));
                        DateTime date = Convert.ToDateTime(GetAttrValue(node, "DTA"));
                        string fileName = GetAttrValue(node, "ARQ");
                        int remittanceCode = Convert.ToInt32(GetAttrValue(node, "REM"));

                        data.Rows.Add(position, date, fileName, remittanceCode);
                    }
                }
            }
            catch { }

            return data;
        }

        /// <summary>
        /// Prepends a new entry to the log and rewrites the file, keeping at most 30 earlier
        /// entries. The new position is one more than the first row's position, which is the newest
        /// because each write puts the new entry first: rows 5, 4, 3 become 6, 5, 4, 3. With the
        /// cap, the file holds the new entry plus the 30 most recent older ones, 31 in all.
        /// </summary>
        public static void AddRemittancesLog(string fileName, int remittanceCode, DateTime operationDate)
        {
            DataTable data = LoadRemittancesLog();
            int position = 0;

            // With an empty or missing log, the first entry gets position 1.
            if (data.Rows.Count > 0)
            {
                position = Convert.ToInt32(data.Rows[0]["position"]);
            }

            string file = GeneralConfig.AplicationDirectory + "//" + _remLogFileName;

            XmlTextWriter writer = new XmlTextWriter(file, Encoding.UTF8);

            try
            {
                writer.Flush();
                writer.Formatting = Formatting.Indented;

                writer.WriteStartDocument();

                #region Log
                writer.WriteStartElement("LOGS");

                    writer.WriteStartElement("LOG");

                        writer.WriteAttributeString("POS", (position + 1).ToString());
                        writer.WriteAttributeString("DTA", operationDate.ToString());
                        writer.WriteAttributeString("ARQ", fileName);
                        writer.WriteAttributeString("REM", remittanceCode.ToString());

                    writer.WriteEndElement();

                    int r = 0;
                    // The counter stops writing after 30 rows, but the loop still visits the
                    // remaining rows without using them.
                    foreach (DataRow row in data.Rows)                    
                    {
                        if (r < 30)
                        {
                            writer.WriteStartElement("LOG");

                            writer.WriteAttributeString("POS", row["position"].ToString());
                            writer.WriteAttributeString("DTA", row["date"].ToString());
                            writer.WriteAttributeString("ARQ", row["fileName"].ToString());
                            writer.WriteAttributeString("REM", row["remittanceCode"].ToString());

                            writer.WriteEndElement();

                            r++;
                        }
                    }
                
                writer.WriteEndElement();
                #endregion

                writer.WriteEndDocument();
            }
            finally
            {
                writer.Close();
            }
        }

        #endregion
    }
}
