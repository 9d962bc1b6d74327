/*
 * Reads config.xml from the executable's folder into static settings: a link address, a manual
 * file path, remittance extensions and a list of document types. LoadConfigFile must run before
 * the loaded-value getters return anything. Until then, or if the file is missing, those getters
 * return null. Parsing is tolerant: each section sits in its own try block, so a bad section
 * leaves the others loaded, and a malformed TIPO entry is dropped without stopping the rest.
 * DocumentTypes then offers lookups over the loaded entries by property name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;

namespace RemessaSolriTo
{
    public class GeneralConfig
    {
        private const string _configFileName = "config.xml";
        /// <summary>
        /// Backslashes become "//" so that this folder and the paths built from it in this class
        /// with "//" use the same separator form.
        /// </summary>
        public static string AplicationDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location).Replace("\\", "//");

        private static string _belneNixAddress;
        private static string _manualFile;
        private static string _remittanceExt;
        private static DocumentTypes _documentTypes;

        public static string BelneNixAddress
        {
            get { return _belneNixAddress; }
        }

        public static string RemessaSolriToExe
        {
            get { return AplicationDirectory + "//RemessaSolriTo.exe"; }
        }

        public static string ManualFile
        {
            get { return _manualFile; }
        }

        public static string RemittanceExtensions
        {
            get { return _remittanceExt; }
        }

        public static DocumentTypes GetAllDocumentTypes()
        {
            return _documentTypes;
        }

        public static void LoadConfigFile()
        {
            string filePath = AplicationDirectory + "//" + _configFileName;

            try
            {
                if (File.Exists(filePath))
                {
                    XmlDocument document = new XmlDocument();
                    // With no resolver, loading does not fetch external DTDs or entities
                    // referenced by the file.
                    document.XmlResolver = null;
                    document.LoadXml(File.ReadAllText(filePath));

                    // If the root element is not CONFIG, configNode is null. The first block then
                    // gets null from GetAttrValue, which leaves _manualFile as the folder plus
                    // "//". The second block throws and leaves _remittanceExt unset. The third
                    // ends with an empty list.
                    XmlNode configNode = document.SelectSingleNode("CONFIG");

                    try
                    {
                        _belneNixAddress = GetAttrValue(configNode, "LNK");
                        _manualFile = AplicationDirectory + "//" + GetAttrValue(configNode, "MNL");
                    }
                    catch
                    {
                    }

                    try
                    {
                        XmlNode remessaNode = configNode.SelectSingleNode("REMESSA");
                        _remittanceExt = GetAttrValue(remessaNode, "EXT");
                    }
                    catch
                    {
                    }

                    try
                    {
                        // A fresh list is built on each load, so a second call does not append to
                        // the entries from the first. Callers still holding the old list keep it.
                        _documentTypes = new DocumentTypes();

                        int code;
                        bool obrigatory;
                        string name;
                        string prefix;
                        string sufix;
                        DocumentType docType;

                        foreach (XmlNode node in configNode.SelectNodes("TIPOS/TIPO"))
                        {
                            try
                            {
                                // Convert.ToInt32 turns a missing CDG (null) into 0. Text such as
                                // "A1" throws instead, which drops only this entry.
                                code = Convert.ToInt32(GetAttrValue(node, "CDG"));
                                // Only the exact value "S" marks a type as obligatory; any other
                                // or missing value gives false.
                                obrigatory = (GetAttrValue(node, "OBG") == "S");
                                name = GetAttrValue(node, "DSC");
                                prefix = GetAttrValue(node, "PFX");
                                sufix = GetAttrValue(node, "SFX");

                                docType = new DocumentType(code, obrigatory, name, prefix, sufix);
                                _documentTypes.Add(docType);
                            }
                            catch
                            {
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns null when the node is null or lacks the attribute, since both throw inside the
        /// try. The loader relies on this to read optional attributes without checks.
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
    }

    public class DocumentTypes : List<DocumentType>
    {
        /// <summary>
        /// Collects every entry whose named property equals value under object.Equals, so the types
        /// must match: Code compared with int 3 matches, but compared with string "3" it does not.
        /// An unknown property name throws as soon as the list has an entry.
        /// </summary>
        public DocumentTypes FindByPropValue(string property, object value)
        {
            DocumentTypes found = new DocumentTypes();

            object att;
            foreach (DocumentType docType in this)
            {
                att = typeof(DocumentType).GetProperty(property).GetValue(docType, null);
                if (Equals(att, value))
                {
                    found.Add(docType);
                }
            }

            return found;
        }

        /// <summary>
        /// Unlike FindByPropValue, this compares string forms, so Code 3 matches both 3 and "3".
        /// Returns the first match in list order, or null when nothing matches.
        /// </summary>
        public DocumentType FindFirstByPropValue(string property, object value)
        {
            object att;
            foreach (DocumentType docType in this)
            {
                att = typeof(DocumentType).GetProperty(property).GetValue(docType, null);
                if (Convert.ToString(att) == Convert.ToString(value))
                {
                    return docType;
                }
            }

            return null;
        }
    }

    /// <summary>
    /// Holds one document type as read from a TIPO node. Uses starts false and, like the prefix and
    /// suffix, can be changed after loading through the setters.
    /// </summary>
    public class DocumentType
    {
        private int _code;
        private bool _obrigatory;
        private string _name;
        private string _prefix;
        private string _sufix;
        private bool _uses;

        public DocumentType(int code, bool obrigatory, string name, string prefix, string sufix)
        {
            _code = code;
            _obrigatory = obrigatory;
            _name = name;
            _prefix = prefix;
            _sufix = sufix;
            _uses = false;
        }

        public void SetUses(bool uses)
        {
            _uses = uses;
        }

        public void SetPrefixSufix(string prefix, string sufix)
        {
            _prefix = prefix;
            _sufix = sufix;
        }

        public int Code
        {
            get { return _code; }
        }

        public bool Obrigatory
        {
            get { return _obrigatory; }
        }

        public string Name
        {
            get { return _name; }
        }

        public string Prefix
        {
            get { return _prefix; }
        }

        public string Sufix
        {
            get { return _sufix; }
        }

        public bool Uses
        {
            get { return _uses; }
        }
    }
}
