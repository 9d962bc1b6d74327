/*
 * Wraps the generated SOAP client in static calls used to check the service, read the latest file
 * versions and download files into the application folder. ConfigProxy sets
 * WebRequest.DefaultWebProxy from a UserConfig.ProxyConfig. The three service methods share one
 * client that is built on first use from GeneralConfig.BelneNixAddress, so a later change of that
 * address does not reach the existing client. Each service failure is rethrown with a fixed
 * message and the original exception as the inner one.
 */
using System;
using System.ServiceModel;
using RemessaSolriTo;
using RQCUpdate;
using BelneNix;
using System.IO;
using System.Net;

namespace RQCUpdate.WebService
{
    public class SolriTo
    {
        const string MESSAGE_PROXY_ERROR = "Erro ao configurar o proxy.";
        const string MESSAGE_CONNECTION_ERROR = "Erro ao conectar com o WebService do SolriTo.";
        const string MESSAGE_WRITE_FILE_ERROR = "Erro ao atualizar o arquivo {0}, verifique se ele está aberto em outro programa.";

        static BelneNix.RCWS001SoapClient _qcSoap;

        private static BelneNix.RCWS001SoapClient QCSoap
        {
            get
            {
                if (_qcSoap == null)
                {
                    EndpointAddress endPoint = new EndpointAddress(GeneralConfig.BelneNixAddress);
                    BasicHttpBinding binding = new BasicHttpBinding();

                    if(endPoint.ToString().Substring(0,8).ToUpper() == "HTTPS://")
                    {
                        binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
                    }

                    // Every size limit is raised to int.MaxValue so that a large downloaded file
                    // fits in one response.
                    binding.MaxReceivedMessageSize = int.MaxValue;
                    binding.MaxBufferSize = int.MaxValue;
                    binding.MaxBufferPoolSize = int.MaxValue;
                    binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
                    binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;

                    _qcSoap = new BelneNix.RCWS001SoapClient(binding, endPoint);
                }

                return _qcSoap;
            }
        }

        public static void ConfigProxy(UserConfig.ProxyConfig proxy)
        {
            try
            {
                // This starts from a WebProxy with no address, so a null proxy or HasProxy false
                // leaves requests going direct.
                WebRequest.DefaultWebProxy = new WebProxy();

                if (proxy != null)
                {
                    if (proxy.HasProxy)
                    {
                        // For example, address "proxy.local" and port "8080" give
                        // "proxy.local:8080".
                        string proxyAddress = proxy.Address + ":" + proxy.Port;

                        if (!String.IsNullOrEmpty(proxy.User))
                        {
                            WebProxy myProxy = new WebProxy(proxyAddress);

                            // Credentials are set only when a user name is given, and the password
                            // may be null.
                            myProxy.Credentials = new System.Net.NetworkCredential(proxy.User, proxy.Password);

                            WebRequest.DefaultWebProxy = myProxy;
                        }
                        else
                        {
                            WebRequest.DefaultWebProxy = new WebProxy(proxyAddress);
                        }
                    }
                }
            }
            catch
            { 
                // The original exception is dropped here, and the caller sees only the fixed
                // message.
                throw new Exception(MESSAGE_PROXY_ERROR);
            }
        }

        public static void HelloWorld()
        { 
            try
            { 
                QCSoap.HelloWorld();
            }
            catch (Exception ex)
            {
                throw new Exception(MESSAGE_CONNECTION_ERROR, ex);
            }
        }

        public static RetornoVersoesRQC GetLastVersions()
        {
            // This instance is replaced by the service result, or an exception is thrown before
            // the return.
            RetornoVersoesRQC retorno = new RetornoVersoesRQC();

            try
            { 
                retorno = QCSoap.ObtemVersaoArquivos(); 
            }
            catch (Exception ex)
            {
                throw new Exception(MESSAGE_CONNECTION_ERROR, ex);
            }

            return retorno;
        }

        public static void DownloadArquivo(string fileName)
        {
            byte[] DataFile = null;

            try
            { 
                DataFile = QCSoap.DownloadArquivo(fileName); 
            }
            catch (Exception ex)
            {
                throw new Exception(MESSAGE_CONNECTION_ERROR, ex);
            }

            // For example, "lib\\a.dll" is written to the application folder under lib\a.dll.
            string FilePath = GeneralConfig.AplicationDirectory + "\\" + fileName;

            // The trailing separator keeps a sibling folder that shares the prefix, such as
            // C:\AppX next to C:\App, from matching.
            string baseDirectory = Path.GetFullPath(GeneralConfig.AplicationDirectory + "\\");

            // A name that resolves outside the application folder, for example through "..", is
            // rejected before any folder or file is created.
            if (!Path.GetFullPath(FilePath).StartsWith(baseDirectory, StringComparison.OrdinalIgnoreCase))
            {
                throw new Exception(String.Format(MESSAGE_WRITE_FILE_ERROR, fileName.Substring(fileName.LastIndexOf("\\") + 1)));
            }

            int index = fileName.LastIndexOf("\\");

            // An index above zero means the name has a subfolder part, and CreateDirectory makes
            // it along with any missing parents.
            if (index > 0)
            {
                string diretorio = fileName.Substring(0, index);

                Directory.CreateDirectory(GeneralConfig.AplicationDirectory + "\\" + diretorio);
            }          

            try
            {
                // FileMode.Create replaces an existing file, so an older copy is overwritten.
                using (FileStream fsSave = new FileStream(FilePath, System.IO.FileMode.Create))
                {
                    fsSave.Write(DataFile, 0, DataFile.Length);
                }
            }
            catch
            { 
                // The message names only the part after the last backslash.
                throw new Exception(String.Format(MESSAGE_WRITE_FILE_ERROR, fileName.Substring(fileName.LastIndexOf("\\") + 1)));
            }
        }
    }
}
