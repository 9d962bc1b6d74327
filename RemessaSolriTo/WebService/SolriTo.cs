/*
 * Wraps the SOAP service client in static methods. Transport failures become fixed Portuguese
 * messages, and errors reported by the service become exceptions carrying the service's own
 * message. One client, built on first use from GeneralConfig.BelneNixAddress, is shared by every
 * call, and each request that carries a token takes it from UserConfig.Current. SendRemittance
 * returns the remittance number that VerifyRemittance polls and that SendDocument attaches
 * documents to; after a successful upload, both send methods move the local file into a
 * time-stamped folder under the configured destination. ConfigProxy sets the process-wide default
 * proxy, which the HTTP binding uses by default.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.ServiceModel;
using System.ServiceModel.Channels;
using BelneNix;

namespace RemessaSolriTo.WebService
{
    public class SolriTo
    {
        private const string MESSAGE_PROXY_ERROR = "Erro ao configurar o proxy.";
        private const string MESSAGE_CONNECTION_ERROR = "Erro ao conectar com o WebService do SolriTo.";
        private const string MESSAGE_FILE_NO_EXISTS = "O Arquivo selecionado já foi enviado ou foi excluido.";

        /// <summary>
        /// Built once and reused, so a later change of the configured address does not reach this
        /// cached client.
        /// </summary>
        private static RCWS001SoapClient _qcSoap;
        private static RCWS001SoapClient QCSoap
        {
            get 
            {
                if (_qcSoap == null)
                {
                    EndpointAddress endpointAddress = new EndpointAddress(GeneralConfig.BelneNixAddress);
                    BasicHttpBinding binding = new BasicHttpBinding();

                    if (endpointAddress.ToString().Substring(0, "HTTPS://".Length).ToUpper() == "HTTPS://")
                    {
                        binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
                    }
                    
                    // Raising every size limit to int.MaxValue lets whole file contents travel in
                    // one message instead of failing on the binding's default limits.
                    binding.MaxReceivedMessageSize = int.MaxValue;
                    binding.MaxBufferSize = int.MaxValue;
                    binding.MaxBufferPoolSize = int.MaxValue;
                    binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
                    binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
                    
                    _qcSoap = new RCWS001SoapClient(binding, endpointAddress);
                }
                return _qcSoap; 
            }
        }

        /// <summary>
        /// Replaces the process-wide WebRequest.DefaultWebProxy. It first resets it to an empty
        /// WebProxy, meaning a direct connection, so a null proxy or one with HasProxy false
        /// removes any earlier setting. Host and port are joined as "host:port", so "proxyhost" and
        /// "3128" give "proxyhost:3128"; credentials are attached only when a user name is set. Any
        /// failure, such as a malformed address, surfaces as MESSAGE_PROXY_ERROR.
        /// </summary>
        public static void ConfigProxy(UserConfig.ProxyConfig proxy)
        {
            try
            {
                WebRequest.DefaultWebProxy = new WebProxy();

                if (proxy != null && proxy.HasProxy)
                {
                    string address = proxy.Address + ":" + proxy.Port;

                    if (!String.IsNullOrEmpty(proxy.User))
                    {
                        WebProxy qProxy = new WebProxy(address);
                        qProxy.Credentials = new NetworkCredential(proxy.User, proxy.Password);
                        WebRequest.DefaultWebProxy = qProxy;
                    }
                    else
                    {
                        WebRequest.DefaultWebProxy = new WebProxy(address);
                    }
                }
            }
            catch{
                throw new Exception(MESSAGE_PROXY_ERROR);
            }
        }

        /// <summary>
        /// The call's result is ignored; it only checks that the service is reachable, and any
        /// failure becomes MESSAGE_CONNECTION_ERROR.
        /// </summary>
        public static void HelloWorld()
        {
            try
            {
                QCSoap.HelloWorld();
            }
            catch
            {
                throw new Exception(MESSAGE_CONNECTION_ERROR);
            }
        }

        /// <summary>
        /// Transport failures become the generic connection message. A reply with Situacao Erro
        /// throws the service's Mensagem, so callers can show why a token was rejected.
        /// </summary>
        public static void VerifyToken(string token)
        {
            RetornoToken r = new RetornoToken();

            try
            {
                r = QCSoap.ValidarToken(token);
            }
            catch
            {
                throw new Exception(MESSAGE_CONNECTION_ERROR);
            }
            
            if (r.Situacao == SituaRetorno.Erro)
            {
                throw new Exception(r.Mensagem);
            }
        }

        /// <summary>
        /// Uploads a remittance file and returns the number the service assigns to it. The file's
        /// bytes are decoded with Encoding.Default, the system's ANSI code page, because the
        /// request carries the content as text. On success the upload is logged and the file is
        /// moved. Any exception inside the try, including one from writing the log, surfaces as the
        /// connection message.
        /// </summary>
        public static int SendRemittance(string filePath, DateTime operationDate)
        {
            RetornoImportacao r = new RetornoImportacao();

            // A file already moved by an earlier successful send fails here, before any request is
            // made.
            if (!File.Exists(filePath))
            {
                 throw new Exception(MESSAGE_FILE_NO_EXISTS);
            }

            try
            {
                string fileName = GetFileName(filePath);

                r = QCSoap.ImportarRemessa(new DadosImportacao()
                {
                    Arquivo = System.Text.Encoding.Default.GetString(GetFileData(filePath)),
                    NomeArquivo = fileName,
                    Token = UserConfig.Current.Token
                });

                // Move o arquivo de remessa que já foi enviado para o destino
                if (r.Situacao == SituaRetorno.Sucesso)
                {
                    UserConfig.AddRemittancesLog(fileName, Convert.ToInt32(r.NroRemessa), operationDate);

                    // Failures to create folders or move the file are swallowed, so the call still
                    // succeeds and the file simply stays where it is.
                    if (!Directory.Exists(UserConfig.Current.RemittanceDestiny))
                    {
                        try{ Directory.CreateDirectory(UserConfig.Current.RemittanceDestiny); }catch{}
                    }

                    if (Directory.Exists(UserConfig.Current.RemittanceDestiny))
                    {
                        try
                        {
                            // Each operation time gets its own subfolder named
                            // yyyy-MM-dd-HH-mm-ss, so files sent with the same operationDate end
                            // up together.
                            string dir = UserConfig.Current.RemittanceDestiny + "//" + operationDate.ToString("yyyy-MM-dd-HH-mm-ss");
                            if (!Directory.Exists(dir))
                            {
                                Directory.CreateDirectory(dir);
                            }

                            string destinationFile = dir + "//" + fileName;
                            // Copy followed by delete acts as a move. Copy without overwrite
                            // throws if that name already exists in the folder; the delete is then
                            // skipped and the original stays.
                            File.Copy(filePath, destinationFile, false);
                            File.Delete(filePath);
                        }
                        catch{}
                    }
                }
            }
            catch
            {
                throw new Exception(MESSAGE_CONNECTION_ERROR);
            }
            
            // Checked after the try so the service's own error message is not replaced by the
            // connection message.
            if (r.Situacao == SituaRetorno.Erro)
            {
                throw new Exception(r.Mensagem);
            }

            return Convert.ToInt32(r.NroRemessa);
        }

        /// <summary>
        /// Waits for the service to process a remittance by calling ConsultarRemessa every six
        /// seconds after an initial six-second wait. Status "P" keeps polling with no limit on
        /// attempts, "L" throws with the service message prefixed, and any other status returns
        /// normally. A reply with Situacao Erro, or a transport failure, throws at once.
        /// </summary>
        public static void VerifyRemittance(int remittanceCode)
        {
            //Arbitrário para que o web-service tenha tempo para processar a remessa
            System.Threading.Thread.Sleep(new TimeSpan(0, 0, 6));

            RetornoConsulta r = new RetornoConsulta();

            while (true)
            {
                try
                {
                    r = QCSoap.ConsultarRemessa(new DadosConsulta()
                    {
                        NroRemessa = remittanceCode,
                        Token = UserConfig.Current.Token
                    });
                }
                catch
                {
                    throw new Exception(MESSAGE_CONNECTION_ERROR);
                }

                if (r.Situacao == SituaRetorno.Sucesso)
                {
                    if (r.SitRemessa == "P")
                    {
                        //Aguarda o web-service realizar o processo da remmessa
                        Thread.Sleep(new TimeSpan(0, 0, 6));
                    }
                    else if(r.SitRemessa == "L")
                    {
                        throw new Exception("Remessa Inválida: " + r.Mensagem);
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    throw new Exception(r.Mensagem);
                }
            }            
        }

        /// <summary>
        /// Uploads one document as raw bytes tied to a remittance number and file type, then moves
        /// it into a time-stamped folder under DocumentsDestiny as SendRemittance does; no log
        /// entry is written. Errors split the same way: transport and other failures inside the try
        /// give the connection message, and a service rejection gives its Mensagem.
        /// </summary>
        public static void SendDocument(int remittanceCode, int fileType, string filePath, DateTime operationDate)
        {
            RetornoImportacaoDoctos r = new RetornoImportacaoDoctos();

            if (!File.Exists(filePath))
            {
                throw new Exception(MESSAGE_FILE_NO_EXISTS);
            }

            try
            {
                string fileName = GetFileName(filePath);

                r = QCSoap.ImportarDocumento(new DadosImportacaoDoctos()
                {
                    NroRemessa = remittanceCode,
                    TipoArquivo = fileType,
                    Arquivo = GetFileData(filePath),
                    NomeArquivo = fileName,
                    Token = UserConfig.Current.Token
                });

                // Move o arquivo de documento que já foi enviado para o destino
                if (r.Situacao == SituaRetorno.Sucesso)
                {
                    if (!Directory.Exists(UserConfig.Current.DocumentsDestiny))
                    {
                        try { Directory.CreateDirectory(UserConfig.Current.DocumentsDestiny); }catch{}
                    }

                    if (Directory.Exists(UserConfig.Current.DocumentsDestiny))
                    {
                        try
                        {
                            string dir = UserConfig.Current.DocumentsDestiny + "//" + operationDate.ToString("yyyy-MM-dd-HH-mm-ss");
                            if (!Directory.Exists(dir))
                            {
                                Directory.CreateDirectory(dir);
                            }

                            string destinationFile = dir + "//" + fileName;
                            File.Copy(filePath, destinationFile, false);
                            File.Delete(filePath);
                        }
                        catch{}
                    }
                }
            }
            catch
            {
                throw new Exception(MESSAGE_CONNECTION_ERROR);
            }

            if (r.Situacao == SituaRetorno.Erro)
            {
                throw new Exception(r.Mensagem);
            }
        }

        /// <summary>
        /// Returns the name with its extension but no directory; this name is sent to the service
        /// and reused for the destination file.
        /// </summary>
        private static string GetFileName(string filePath)
        {
            FileInfo fi = new FileInfo(filePath);
            return fi.Name;
        }

        /// <summary>
        /// Reads the whole file into memory in one call; closing the reader also closes the
        /// underlying stream.
        /// </summary>
        private static byte[] GetFileData(string filePath)
        {
            byte[] data = null;

            FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
            BinaryReader br = new BinaryReader(fs);
            long numBytes = new FileInfo(filePath).Length;
            data = br.ReadBytes((int)numBytes);
            br.Close();

            return data;
        }
    }
}
