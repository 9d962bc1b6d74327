/*
 * Keeps per-user settings, currently just a proxy configuration, in one process-wide instance that
 * is built lazily. The first read of Current creates the instance and loads userConfig.xml from
 * the executing assembly's folder, and ResetCurrentValues drops it so the next read loads the file
 * again. Loading takes the PROXY element under CONFIG and builds a ProxyConfig from its
 * attributes. If the file is missing or any step throws, Proxy stays null. SetProxy changes the
 * value only in memory, and nothing here writes the file.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Reflection;
using RemessaSolriTo;

namespace RQCUpdate
{
    public class UserConfig
    {
        const string _configFileName = "userConfig.xml";
        static UserConfig _current;
        /// <summary>
        /// Backslashes in the assembly folder become "//", and LoadConfigFile joins the file name
        /// with that same separator.
        /// </summary>
        static string _configDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)
                                                                                    .Replace("\\", "//");
        ProxyConfig _proxy;

        public static string CurrentDirectory
        {
            get
            {
                return _configDirectory;
            }
        }

        public static UserConfig Current
        {
            get
            {
                // The instance is created and the file read only on the first access, or on the
                // first access after ResetCurrentValues.
                if (_current == null)
                {
                    _current = new UserConfig();
                    _current.LoadConfigFile();
                }

                return _current;
            }
        }

        /// <summary>
        /// Old references to the previous instance keep their values, and only later reads of
        /// Current see the reloaded file.
        /// </summary>
        public static void ResetCurrentValues()
        {
            _current = null;
        }

        public ProxyConfig Proxy
        {
            get
            {
                return _proxy;
            }
        }

        public void SetProxy(ProxyConfig proxy)
        {
            _proxy = proxy;
        }

        private void LoadConfigFile()
        {
            string fileName = _configDirectory + "//" + _configFileName;

            try
            {
                if (File.Exists(fileName))
                {
                    XmlDocument config = new XmlDocument();
                    // With a null resolver the document does not fetch external resources such as
                    // DTDs.
                    config.XmlResolver = null;
                    config.LoadXml(File.ReadAllText(fileName));

                    XmlNode node = config.SelectSingleNode("CONFIG");

                    // A missing CONFIG, PROXY or attribute throws here and is swallowed, so for a
                    // fresh instance Proxy stays null.
                    try
                    {
                        #region Proxy

                        XmlNode proxyNode = node.SelectSingleNode("PROXY");

                        // Only the exact value "S" enables the proxy, and any other value disables
                        // it.
                        bool pHasProxy = proxyNode.Attributes["UTZ"].Value == "S";
                        string pAddress = proxyNode.Attributes["END"].Value;
                        string pPort = proxyNode.Attributes["PTA"].Value;
                        string pUser = proxyNode.Attributes["USR"].Value;
                        string pPassword = null;
                        // If decryption fails or SNH is missing, the password stays null and the
                        // proxy settings are still built.
                        try
                        { pPassword = GeneralEncrypter.Decrypt(proxyNode.Attributes["SNH"].Value); }
                        catch { }

                        SetProxy(new ProxyConfig(pHasProxy, pAddress, pPort, pUser, pPassword));

                        #endregion
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
                // Não é possível carregar o arquivo de configuração
            }
        }

        #region Inner Class

        /// <summary>
        /// Holds proxy settings that cannot change after construction; the port is kept as text and
        /// joined to the address by the caller.
        /// </summary>
        public class ProxyConfig
        {
            bool _hasProxy;
            string _address;
            string _port;
            string _user;
            string _password;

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

        #endregion
    }
}
