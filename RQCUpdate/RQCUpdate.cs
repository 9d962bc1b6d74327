/*
 * Checks each file the server lists against the local copy, downloads those that differ, then
 * launches the main executable and closes the form. The constructor shows that executable's file
 * version. Load closes the form at once when the executable cannot be opened for writing, as when
 * it is running. Shown starts a background thread running UpdateVersion, which reaches the UI only
 * through Invoke: first to change the status label, finally to launch the program and close the
 * form. The launch happens even when the check or a download throws.
 */
using System;
using System.IO;
using System.ServiceModel;
using RemessaSolriTo;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;

using RQCUpdate.WebService;

namespace RQCUpdate 
{
    public partial class RQCUpdate : Form
    {
        #region Variáveis privadas

        private Thread _updateVersionThread;

        #endregion

        public RQCUpdate()
        {
            InitializeComponent();

            if (System.IO.File.Exists(GeneralConfig.RemessaSolriToExe)) {
                lblVersion.Text = String.Format(lblVersion.Text, FileVersionInfo.GetVersionInfo(GeneralConfig.RemessaSolriToExe).FileVersion);
            }
            else {
                lblVersion.Visible = false;
            }
        }

        private void RQCUpdate_Load(object sender, EventArgs e)
        {
            if (IsFileOpen(GeneralConfig.RemessaSolriToExe))
            {
                MessageBox.Show("O aplicativo já está em execução.");
                this.Close();
            }
        }

        private void RQCUpdate_Shown(object sender, EventArgs e)
        {
            // Running on a worker thread keeps the form responsive while the server is queried and
            // files download.
            _updateVersionThread = new Thread(new ThreadStart(UpdateVersion));
            // A background thread does not keep the process running after the form closes.
            _updateVersionThread.IsBackground = true;
            _updateVersionThread.Start();
        }

        #region Métodos privados

        private void UpdateVersion()
        {
            try
            {
                WebService.SolriTo.ConfigProxy(UserConfig.Current.Proxy);

                BelneNix.RetornoVersoesRQC retorno = WebService.SolriTo.GetLastVersions();

                bool atualizar;
                string arquivo;

                foreach(BelneNix.VersaoArquivo versao in retorno.Arquivos)
                {
                    atualizar = true;
                    
                    arquivo = GeneralConfig.AplicationDirectory + "\\" + versao.Nome;

                    if (File.Exists(arquivo))
                    {
                        FileInfo arquivoInfo = new FileInfo(arquivo);
                        string versionNumber = null;

                        if(arquivoInfo.Extension == ".exe")
                        {
                             versionNumber = FileVersionInfo.GetVersionInfo(arquivo).ProductVersion;
                        }
                        
                        // A local file is kept only when both version and byte size match.
                        // Non-.exe files keep a null version, so they match only when the server's
                        // Versao is also null.
                        atualizar = !(versionNumber == versao.Versao && arquivoInfo.Length == versao.Tamanho);
                    }

                    if (atualizar)
                    {
                        // Controls belong to the UI thread, so the label change is marshalled
                        // through Invoke before the blocking download.
                        this.Invoke(new MethodInvoker(RefreshLabelToDownload));
                        WebService.SolriTo.DownloadArquivo(versao.Nome);
                    }
                }
            }
            // Caso houver alguma exception
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r \r \n" + (ex.InnerException != null ? ex.InnerException.ToString() : String.Empty));
            }

            // Reached after success or after a caught exception, so the program is launched either
            // way.
            this.Invoke(new MethodInvoker(OpenRemessaSolriTo));
        }

        /// <summary>
        /// Atualiza o Label para mostrar que está em processo de donwload
        /// </summary>
        private void RefreshLabelToDownload()
        {
            lblAction.Text = "Fazendo o download da última versão...";
        }

        // Abre o executável de Remessa de documentos
        private void OpenRemessaSolriTo()
        {
            if (File.Exists(GeneralConfig.RemessaSolriToExe))
            {
                Process process = new Process();
                process.StartInfo.FileName = GeneralConfig.RemessaSolriToExe;
                process.Start();
            }

            this.Close();
        }

        /// <summary>
        /// Verifica se um arquivo está em uso/aberto de outro software
        /// </summary>
        public bool IsFileOpen(string filePath)
        {
            bool result = false;

            if (File.Exists(filePath))
            {
                try
                {
                    // OpenWrite throws IOException while another process holds the file, which is
                    // taken to mean the file is open.
                    FileStream fileStream = File.OpenWrite(filePath);
                    fileStream.Close();
                }
                catch (IOException)
                {
                    result = true;
                }
                // A file that the user may not write to is not thereby open in another program.
                catch (UnauthorizedAccessException)
                {
                }
            }

            return result;
        }

        #endregion

    }

}
