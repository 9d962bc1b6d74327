// Stand-in for the BelneNix remittance web service, which can't be had here: it serves the
// project's own BelneNix.RCWS001Soap contract over a basic HTTP binding on 127.0.0.1, keeping
// remittances and documents in a data folder and publishing the files of another folder.
// Usage: BelneNixStub.exe PORT TOKEN[,TOKEN...] DATA_FOLDER PUBLISHED_FOLDER [PROCESSING_SECONDS]
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading;
using BelneNix;

namespace BelneNixStub
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public class Service : RCWS001Soap
    {
        private readonly string[] _tokens;
        private readonly string _data;
        private readonly string _published;
        private readonly TimeSpan _processing;

        public Service(string[] tokens, string data, string published, TimeSpan processing)
        {
            _tokens = tokens;
            _data = Directory.CreateDirectory(data).FullName;
            _published = Path.GetFullPath(published);
            _processing = processing;
        }

        public HelloWorldResponse HelloWorld(HelloWorldRequest request)
        {
            return new HelloWorldResponse { Body = new HelloWorldResponseBody { HelloWorldResult = "Hello World" } };
        }

        public ValidarTokenResponse ValidarToken(ValidarTokenRequest request)
        {
            string error = TokenError(request.Body.token);
            return new ValidarTokenResponse { Body = new ValidarTokenResponseBody { ValidarTokenResult = new RetornoToken { Situacao = Situation(error), Mensagem = error } } };
        }

        public ImportarRemessaResponse ImportarRemessa(ImportarRemessaRequest request)
        {
            DadosImportacao data = request.Body.data;
            RetornoImportacao result = new RetornoImportacao { Mensagem = TokenError(data.Token) };
            if (result.Mensagem == null)
            {
                // Numbers go on from the highest one kept in the data folder.
                result.NroRemessa = Directory.GetDirectories(_data).Select(d => int.TryParse(Path.GetFileName(d), out int n) ? n : 0).DefaultIfEmpty(0).Max() + 1;
                string folder = Directory.CreateDirectory(RemittanceFolder(result.NroRemessa)).FullName;
                File.WriteAllText(Path.Combine(folder, "remessa-" + Path.GetFileName(data.NomeArquivo)), data.Arquivo ?? "", Encoding.UTF8);
                File.WriteAllText(Path.Combine(folder, "situacao"), CnabError(data.Arquivo) ?? "", Encoding.UTF8);
            }
            result.Situacao = Situation(result.Mensagem);
            return new ImportarRemessaResponse { Body = new ImportarRemessaResponseBody { ImportarRemessaResult = result } };
        }

        public ConsultarRemessaResponse ConsultarRemessa(ConsultarRemessaRequest request)
        {
            DadosConsulta data = request.Body.data;
            RetornoConsulta result = new RetornoConsulta { Mensagem = TokenError(data.Token) ?? RemittanceError(data.NroRemessa) };
            if (result.Mensagem == null)
            {
                string status = Path.Combine(RemittanceFolder(data.NroRemessa), "situacao");
                string invalid = File.ReadAllText(status);
                if (invalid.Length > 0)
                {
                    result.SitRemessa = "L";
                    result.Mensagem = invalid;
                }
                else
                {
                    result.SitRemessa = DateTime.Now - File.GetLastWriteTime(status) < _processing ? "P" : "A";
                }
            }
            result.Situacao = Situation(result.Mensagem == null || result.SitRemessa == "L" ? null : result.Mensagem);
            return new ConsultarRemessaResponse { Body = new ConsultarRemessaResponseBody { ConsultarRemessaResult = result } };
        }

        public ImportarDocumentoResponse ImportarDocumento(ImportarDocumentoRequest request)
        {
            DadosImportacaoDoctos data = request.Body.data;
            string error = TokenError(data.Token) ?? RemittanceError(data.NroRemessa);
            string folder = RemittanceFolder(data.NroRemessa);
            if (error == null && File.ReadAllText(Path.Combine(folder, "situacao")).Length > 0)
            {
                error = "A remessa " + data.NroRemessa + " é inválida e não aceita documentos.";
            }
            if (error == null && (data.Arquivo == null || data.Arquivo.Length == 0))
            {
                error = "O documento " + data.NomeArquivo + " está vazio.";
            }
            if (error == null)
            {
                string documents = Directory.CreateDirectory(Path.Combine(folder, "documentos")).FullName;
                File.WriteAllBytes(Path.Combine(documents, data.TipoArquivo + "-" + Path.GetFileName(data.NomeArquivo)), data.Arquivo);
            }
            return new ImportarDocumentoResponse { Body = new ImportarDocumentoResponseBody { ImportarDocumentoResult = new RetornoImportacaoDoctos { Situacao = Situation(error), Mensagem = error } } };
        }

        public ObtemVersaoArquivosResponse ObtemVersaoArquivos(ObtemVersaoArquivosRequest request)
        {
            VersaoArquivo[] files = Directory.GetFiles(_published, "*", SearchOption.AllDirectories).Select(f => new VersaoArquivo
            {
                Nome = f.Substring(_published.Length + 1).Replace(Path.DirectorySeparatorChar, '\\'),
                Versao = f.EndsWith(".exe", StringComparison.OrdinalIgnoreCase) ? FileVersionInfo.GetVersionInfo(f).ProductVersion : null,
                Tamanho = new FileInfo(f).Length
            }).ToArray();
            return new ObtemVersaoArquivosResponse { Body = new ObtemVersaoArquivosResponseBody { ObtemVersaoArquivosResult = new RetornoVersoesRQC { Arquivos = files } } };
        }

        public DownloadArquivoResponse DownloadArquivo(DownloadArquivoRequest request)
        {
            string file = Path.GetFullPath(Path.Combine(_published, request.Body.arquivo.Replace('\\', Path.DirectorySeparatorChar)));
            if (!file.StartsWith(_published + Path.DirectorySeparatorChar) || !File.Exists(file))
            {
                throw new FaultException("Arquivo não publicado: " + request.Body.arquivo);
            }
            return new DownloadArquivoResponse { Body = new DownloadArquivoResponseBody { DownloadArquivoResult = File.ReadAllBytes(file) } };
        }

        public ImportarRemessaXMLResponse ImportarRemessaXML(ImportarRemessaXMLRequest request) { throw new NotSupportedException(); }

        public ImportarCedentesResponse ImportarCedentes(ImportarCedentesRequest request) { throw new NotSupportedException(); }

        public ObtemTicketLoginResponse ObtemTicketLogin(ObtemTicketLoginRequest request) { throw new NotSupportedException(); }

        private string TokenError(string token)
        {
            return _tokens.Contains(token) ? null : "Token inválido: " + token;
        }

        private string RemittanceError(int number)
        {
            return Directory.Exists(RemittanceFolder(number)) ? null : "Remessa " + number + " não encontrada.";
        }

        private string RemittanceFolder(int number)
        {
            return Path.Combine(_data, number.ToString());
        }

        private static SituaRetorno Situation(string error)
        {
            return error == null ? SituaRetorno.Sucesso : SituaRetorno.Erro;
        }

        /// <summary>
        /// A CNAB remittance isn't empty and each of its lines is 240 or 400 characters long.
        /// </summary>
        private static string CnabError(string content)
        {
            if (String.IsNullOrEmpty(content))
            {
                return "arquivo vazio.";
            }
            string[] lines = content.TrimEnd('\r', '\n').Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                int length = lines[i].TrimEnd('\r').Length;
                if (length != 240 && length != 400)
                {
                    return "a linha " + (i + 1) + " tem " + length + " caracteres (CNAB 240 ou 400).";
                }
            }
            return null;
        }
    }

    public static class Program
    {
        public static void Main(string[] args)
        {
            TimeSpan processing = TimeSpan.FromSeconds(args.Length > 4 ? Double.Parse(args[4]) : 0);
            Service service = new Service(args[1].Split(','), args[2], args[3], processing);
            BasicHttpBinding binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue, MaxBufferSize = int.MaxValue };
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            ServiceHost host = new ServiceHost(service);
            host.AddServiceEndpoint(typeof(RCWS001Soap), binding, "http://127.0.0.1:" + args[0] + "/RCWS001.asmx");
            host.Open();
            Console.WriteLine("BelneNix stand-in listening on http://127.0.0.1:" + args[0] + "/RCWS001.asmx");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
