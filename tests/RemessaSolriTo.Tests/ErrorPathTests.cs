using System;
using System.IO;
using System.Net;
using System.Reflection;
using RemessaSolriTo.WebService;
using Xunit;

namespace RemessaSolriTo.Tests
{
    [Collection("service")]
    public class ErrorPathTests
    {
        /// <summary>
        /// The test expects this message from both SendRemittance and SendDocument when the path
        /// does not exist.
        /// </summary>
        private const string FILE_NO_EXISTS = "O Arquivo selecionado já foi enviado ou foi excluido.";
        private readonly Service _service;

        public ErrorPathTests(Service service)
        {
            _service = service;
        }

        [Fact]
        public void Invalid_CNAB_remittance_is_reported_as_invalid()
        {
            string file = Path.Combine(Directory.CreateDirectory(Path.Combine(_service.Folder, "invalida")).FullName, "invalida.rem");
            File.WriteAllText(file, "linha curta\r\n");
            UserConfig.ResetCurrentValues();

            int number = SolriTo.SendRemittance(file, DateTime.Now);

            Exception e = Assert.Throws<Exception>(() => SolriTo.VerifyRemittance(number));
            Assert.StartsWith("Remessa Inválida: ", e.Message);
        }

        [Fact]
        public void Files_that_no_longer_exist_are_not_sent()
        {
            string missing = Path.Combine(_service.Folder, "nao-existe.rem");

            Assert.Equal(FILE_NO_EXISTS, Assert.Throws<Exception>(() => SolriTo.SendRemittance(missing, DateTime.Now)).Message);
            // The test expects a missing document to be reported with the same message as a
            // missing remittance.
            Assert.Equal(FILE_NO_EXISTS, Assert.Throws<Exception>(() => SolriTo.SendDocument(1, 1, missing, DateTime.Now)).Message);
        }

        [Fact]
        public void Service_that_does_not_answer_gives_the_connection_message()
        {
            FieldInfo client = typeof(SolriTo).GetField("_qcSoap", BindingFlags.NonPublic | BindingFlags.Static);
            FieldInfo address = typeof(GeneralConfig).GetField("_belneNixAddress", BindingFlags.NonPublic | BindingFlags.Static);
            try
            {
                // The test clears the client field and swaps the address for an unused loopback
                // port, so VerifyToken cannot reach a service. The expected result is this fixed
                // connection message.
                client.SetValue(null, null);
                address.SetValue(null, "http://127.0.0.1:9/RCWS001.asmx");
                Assert.Equal("Erro ao conectar com o WebService do SolriTo.", Assert.Throws<Exception>(() => SolriTo.VerifyToken(Service.Token)).Message);
            }
            finally
            {
                client.SetValue(null, null);
                GeneralConfig.LoadConfigFile();
            }
        }

        [Fact]
        public void Proxy_is_set_to_host_and_port_with_credentials_only_for_a_user_and_cleared_by_null()
        {
            try
            {
                SolriTo.ConfigProxy(new UserConfig.ProxyConfig(true, "proxy.local", "3128", "joao", "segredo"));
                WebProxy proxy = (WebProxy)WebRequest.DefaultWebProxy;
                Assert.Equal(new Uri("http://proxy.local:3128"), proxy.Address);
                Assert.Equal("joao", ((NetworkCredential)proxy.Credentials).UserName);

                SolriTo.ConfigProxy(new UserConfig.ProxyConfig(true, "proxy.local", "3128", "", ""));
                Assert.Null(((WebProxy)WebRequest.DefaultWebProxy).Credentials);

                // A disabled proxy and a null configuration are each expected to leave a WebProxy
                // with no address, so requests go out directly.
                SolriTo.ConfigProxy(new UserConfig.ProxyConfig(false, "proxy.local", "3128", "", ""));
                Assert.Null(((WebProxy)WebRequest.DefaultWebProxy).Address);
                SolriTo.ConfigProxy(null);
                Assert.Null(((WebProxy)WebRequest.DefaultWebProxy).Address);
            }
            finally
            {
                // WebRequest.DefaultWebProxy is process-wide, so it is cleared even when an
                // assertion fails. This keeps proxy.local out of later tests' requests.
                SolriTo.ConfigProxy(null);
            }
        }
    }
}
