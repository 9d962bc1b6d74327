extern alias rqc;

using System;
using System.IO;
using System.Linq;
using Xunit;
using Updater = rqc::RQCUpdate;

namespace RemessaSolriTo.Tests
{
    [Collection("service")]
    public class RQCUpdateTests
    {
        private readonly Service _service;

        public RQCUpdateTests(Service service)
        {
            _service = service;
        }

        [Fact]
        public void Published_files_are_listed_and_downloaded_into_the_application_folder()
        {
            string app = rqc::RemessaSolriTo.GeneralConfig.AplicationDirectory;
            try
            {
                var versions = Updater.WebService.SolriTo.GetLastVersions().Arquivos.OrderBy(a => a.Nome).ToArray();
                Assert.Equal(new[] { "docs\\leia-me.txt", "novidades.txt" }, versions.Select(a => a.Nome));
                // Tamanho is a byte count. "versão nova" has 11 characters but takes 12 bytes in
                // UTF-8, the encoding File.WriteAllText uses by default.
                Assert.Equal(new FileInfo(Path.Combine(_service.Published, "novidades.txt")).Length, versions[1].Tamanho);

                foreach (var version in versions)
                {
                    Updater.WebService.SolriTo.DownloadArquivo(version.Nome);
                }
                Assert.Equal("manual", File.ReadAllText(Path.Combine(app, "docs", "leia-me.txt")));
                Assert.Equal("versão nova", File.ReadAllText(Path.Combine(app, "novidades.txt")));

                Assert.Throws<Exception>(() => Updater.WebService.SolriTo.DownloadArquivo("..\\fora.txt"));
                Assert.False(File.Exists(Path.Combine(app, "..", "fora.txt")));
            }
            finally
            {
                // Removes the downloaded copies from the application folder.
                File.Delete(Path.Combine(app, "novidades.txt"));
                Directory.Delete(Path.Combine(app, "docs"), true);
            }
        }

        [Fact]
        public void File_held_open_without_sharing_is_seen_as_open()
        {
            string file = Path.Combine(_service.Folder, "aberto.txt");
            File.WriteAllText(file, "x");
            using (Updater.RQCUpdate form = new Updater.RQCUpdate())
            {
                // FileShare.None denies every other open of the file, and IsFileOpen is expected
                // to detect that. Once the stream is disposed, the same call must return false.
                using (new FileStream(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    Assert.True(form.IsFileOpen(file));
                }
                Assert.False(form.IsFileOpen(file));
            }
        }
    }
}
