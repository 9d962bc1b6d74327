extern alias rqc;

using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Xml;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RemessaSolriTo.Tests
{
    /// <summary>
    /// Starts the BelneNix stand-in from stubs/ on a free port of 127.0.0.1 and points the
    /// application folder's config.xml at it, as the programs read it.
    /// </summary>
    public sealed class Service : IDisposable
    {
        public const string Token = "TOKEN-ACEITO";
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "belnenix-" + Guid.NewGuid().ToString("N"));
        public readonly string Published;
        public readonly string Address;
        private readonly Process _stub;

        public Service()
        {
            // Creating published/docs also creates published, and Parent gives that folder's path.
            Published = Directory.CreateDirectory(Path.Combine(Folder, "published", "docs")).Parent.FullName;
            File.WriteAllText(Path.Combine(Published, "novidades.txt"), "versão nova");
            File.WriteAllText(Path.Combine(Published, "docs", "leia-me.txt"), "manual");

            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Address = "http://127.0.0.1:" + port + "/RCWS001.asmx";

            string config = GeneralConfig.AplicationDirectory + "//config.xml";
            XmlDocument doc = new XmlDocument();
            doc.Load(config);
            doc.DocumentElement.SetAttribute("LNK", Address);
            doc.Save(config);
            GeneralConfig.LoadConfigFile();
            rqc::RemessaSolriTo.GeneralConfig.LoadConfigFile();

            // A processing time above the client's first wait makes VerifyRemittance poll.
            ProcessStartInfo start = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BelneNixStub.exe"),
                port + " " + Token + " \"" + Path.Combine(Folder, "data") + "\" \"" + Published + "\" 7");
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            _stub = Process.Start(start);
            _stub.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            _stub.Kill();
            _stub.WaitForExit();
        }
    }

    /// <summary>
    /// xUnit creates one Service for all test classes marked with this collection and disposes it
    /// after them.
    /// </summary>
    [CollectionDefinition("service")]
    public class ServiceCollection : ICollectionFixture<Service> { }
}
