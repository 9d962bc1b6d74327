using System;
using System.Linq;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Drawing;
using System.ServiceModel;
using System.Reflection;

namespace RemessaSolriTo
{
    public partial class RemessaSolriTo : Form
    {
        #region Mensagens da aplicação

        private const string MESSAGE_SUCCESS_CONNECTION = "Conexão efetuada com sucesso!";
        private const string MESSAGE_NO_REMITTANCE_FILE_SELECTED = "Nenhum arquivo de remessa selecionado.";
        private const string MESSAGE_FILE_REMITTANCE_NOT_EXISTS = "O arquivo de remessa selecionado não existe.";
        private const string MESSAGE_NO_REMITTANCE_SELECTED = "Nenhuma remessa informada.";
        private const string MESSAGE_DOCUMENTS_WITHOUT_TYPE = "Há documentos sem tipo selecionado.";
        private const string MESSAGE_DEFAULT_DOCUMENT_OBRIGATORY = "É obrigatória a associação de um {0} para enviar uma remessa.";
        private const string MESSAGE_SUCCESS_END_PROCESS = "Processo concluído com sucesso!";
        private const string MESSAGE_TOKEN_OBRIGATORY = "Token é obrigatório";
        private const string MESSAGE_DIRECTORY_INVALID = "O Diretório {0} não existe";
        private const string MESSAGE_CONFIGURATION_SAVE = "Suas configurações foram salvas com sucesso!";
        private const string MESSAGE_CONFIGURATION_ERROR = "Ocorreu um erro ao tentar salvar o arquivo de configurações, verifique se ele está aberto em outro programa.";
        private const string MESSAGE_NO_MANUAL_FOUND = "O manual não foi encontrado na pasta do Aplicativo.";

        #endregion

        /// <summary>
        /// During a send, Total = Waiting + Sended + Failed. RefreshCounters sets Waiting to Total,
        /// and each finished row moves one unit out of Waiting.
        /// </summary>
        private TotalCounters counters = new TotalCounters();
        private bool statusOnline;
        private ToolTip tooltips = new ToolTip();

        private class TotalCounters
        {
            public int Waiting;
            public int Sended;
            public int Failed;
            public int Total;
        }

        private Thread _sendFilesThread;

        public RemessaSolriTo()
        {
            InitializeComponent();

            // lblVersion.Text holds a format pattern from the designer, and {0} receives the
            // executable's file version.
            lblVersion.Text = string.Format(lblVersion.Text, FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion);

            // A zero-length link carries the address as LinkData, which linkClicked opens.
            lnkSolriTo.Links.Add(0, 0, "https://portal.certservice.example");
            lnkSolriToSite.Links.Add(0, 0, "http://www.certservice.example");
            lnkLanlenix.Links.Add(0, 0, "http://www.softhouse.example");

            GeneralConfig.LoadConfigFile();
            LoadTooltips();
            LoadConfig();
            StartCounters();
        }

        #region Toots iniciais

        /// <summary>
        /// Carrega as mensagens de tooltips dos botões.
        /// </summary>
        private void LoadTooltips()
        {
            tooltips.SetToolTip(rbtImport, "Importar uma remessa nova");
            tooltips.SetToolTip(rbtLinkTo, "Vincular documentos à uma remessa existente");
            tooltips.SetToolTip(btnRemittanceFile, "Procurar o arquivo CNAB da remessa");
            tooltips.SetToolTip(btnImportFiles, "Procurar os documentos para associar na remessa");
            tooltips.SetToolTip(btnSendRemmitance, "Enviar remessa e documentos associados");
            tooltips.SetToolTip(btnTryConnect, "Testar a conexão com o Web Service");
            tooltips.SetToolTip(btnCNABDir, "Selecionar diretório");
            tooltips.SetToolTip(btnCNABDest, "Selecionar diretório");
            tooltips.SetToolTip(btnDocDir, "Selecionar diretório");
            tooltips.SetToolTip(btnDocDest, "Selecionar diretório");
            tooltips.SetToolTip(btnTryConnectProxy, "Testar a conexão com o Web Service");
            tooltips.SetToolTip(btnSaveConfig, "Salvar as configurações");
            tooltips.SetToolTip(btnHelp, "Abrir manual de uso da aplicação");
        }

        /// <summary>
        /// Método para abrir os links da aba Sobre
        /// </summary>
        private void linkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(e.Link.LinkData.ToString());
        }

        #endregion

        #region Carregar e validar configurações do App.Config

        /// <summary>
        /// Carrega os dados e o status de configuração do arquivo de configurações.
        /// </summary>
        private void LoadConfig()
        {
            ConnectToService(false);

            SetObrigatoryTextBox(txbToken, true);

            tbsMain.TabPages[0].Enabled = true;
            // Without a token, the send tab is disabled and the configuration tab is shown. It is
            // re-enabled at the top of each load, so saving a token unlocks it.
            if (String.IsNullOrEmpty(UserConfig.Current.Token))
            {
                tbsMain.SelectedIndex = 1;
                tbsMain.TabPages[0].Enabled = false;
            }

            //Tipos de Documentos
            DataGridViewComboBoxColumn docTypeColumn = (DataGridViewComboBoxColumn)this.grdDocuments.Columns["docType"];
            docTypeColumn.Items.Clear();

            grdTypes.Rows.Clear();
            foreach (DocumentType doc in UserConfig.Current.DocumentTypes)
            {
                // The document combo lists only types in use or mandatory, while grdTypes lists
                // every type so its use can be toggled.
                if (doc.Uses || doc.Obrigatory)
                {
                    docTypeColumn.Items.Add(doc.Name);
                }

                grdTypes.Rows.Add(doc.Code, (doc.Uses || doc.Obrigatory), doc.Name, doc.Prefix, doc.Sufix);

                if (doc.Obrigatory)
                {
                    //desabilitar o tipo obrigatório
                    DataGridViewCheckBoxCell cel = (DataGridViewCheckBoxCell)grdTypes.Rows[grdTypes.Rows.Count - 1].Cells["typUses"];
                    // A mandatory type's use box is forced on and read-only, so saving always
                    // stores it as in use.
                    cel.ReadOnly = true;
                    cel.Value = true;
                }
            }

            txbToken.Text = UserConfig.Current.Token;

            txbCNABDir.Text = UserConfig.Current.RemittanceDirectory;
            txbCNABDest.Text = UserConfig.Current.RemittanceDestiny;
            txbCNABExt.Text = UserConfig.Current.RemittanceExtensions;

            txbDocDir.Text = UserConfig.Current.DocumentsDirectory;
            txbDocDest.Text = UserConfig.Current.DocumentsDestiny;

            //configuracao de proxy
            if (UserConfig.Current.Proxy != null)
            {
                ckbUsesProxy.Checked = UserConfig.Current.Proxy.HasProxy;
                txbProxyAddress.Text = UserConfig.Current.Proxy.Address;
                txbProxyPort.Text = UserConfig.Current.Proxy.Port;
                txbProxyUser.Text = UserConfig.Current.Proxy.User;
                txbProxyPass.Text = UserConfig.Current.Proxy.Password;
            }

            grdRemittance.DataSource = UserConfig.LoadRemittancesLog();

            // Locks the send controls while offline. This also disables btnTryConnect, so the next
            // lines enable it again to let the user retry.
            LockControls(!statusOnline);
            //deixar o botão habilitado para clicar mesmo estando na opção de vincular documentos, logo não pode ser travado pelo LockControl
            btnTryConnect.Enabled = true;
            btnTryConnect.BackColor = System.Drawing.Color.DodgerBlue;
        }

        /// <summary>
        /// Conecta e verifica o Token no Serviço.
        /// </summary>
        /// <param name="showMessage">Mostrar mensagem de sucesso ou não.</param>
        private void ConnectToService(bool showMessage)
        {
            // Configurar o proxy antes de qualquer conexão com o serviço
            WebService.SolriTo.ConfigProxy(UserConfig.Current.Proxy);

            // Verificar conectividade com o servidor
            lblStatus.Text = "Tentando Conexão...";
            lblStatus.ForeColor = System.Drawing.SystemColors.ControlText;
            // Any exception from the token check marks the service offline. The error text is
            // shown only when showMessage is true.
            try
            {
                WebService.SolriTo.VerifyToken(UserConfig.Current.Token);
                statusOnline = true;
                lblStatus.Text = "Online";
                lblStatus.ForeColor = System.Drawing.Color.Green;
                if (showMessage) MessageBox.Show(MESSAGE_SUCCESS_CONNECTION);
            }
            catch (Exception e)
            {
                statusOnline = false;
                lblStatus.Text = "Offline";
                lblStatus.ForeColor = System.Drawing.Color.Red;
                if (showMessage) MessageBox.Show(e.Message);
            }
        }

        #region TextBox de Configurações

        //Validação de campos obrigatorios.

        private void SetObrigatoryTextBox(TextBox txt, bool ative)
        {
            if (ative)
            {
                SetTextBoxBackColor(txt, !String.IsNullOrEmpty(txt.Text));
                txt.TextChanged += new EventHandler(this.ObrigatoryTextBox_TextChanged);
            }
            else
            {
                SetTextBoxBackColor(txt, true);
                // The -= with a new delegate still removes the earlier subscription, because
                // delegates compare by target and method.
                txt.TextChanged -= new EventHandler(this.ObrigatoryTextBox_TextChanged);
            }
        }

        private void SetInvalidTextBox(TextBox txt)
        {
            SetTextBoxBackColor(txt, false);
            txt.TextChanged += new EventHandler(this.InvalidTextBox_TextChanged);
        }

        private void ObrigatoryTextBox_TextChanged(object sender, EventArgs e)
        {
            SetTextBoxBackColor((TextBox)sender, !String.IsNullOrEmpty(((TextBox)sender).Text));
        }

        private void InvalidTextBox_TextChanged(object sender, EventArgs e)
        {
            SetTextBoxBackColor((TextBox)sender, true);
        }

        /// <summary>
        /// Atualiza a cor do textbox recebido dependendo de seu valor.
        /// </summary>
        /// <param name="txt">TextBox a ser atualizado.</param>
        /// <param name="isValid">True se é válido (BackColor Branco), False se não (BackColor Laranja).</param>
        private void SetTextBoxBackColor(TextBox txt, bool isValid)
        {
            // Window color means valid and NavajoWhite marks a missing or invalid value.
            txt.BackColor = isValid ? System.Drawing.SystemColors.Window : Color.NavajoWhite;
        }

        #endregion

        #endregion

        #region Interface de Envio

        /// <summary>
        /// Efetua verificações antes da alteração de aba.
        /// </summary>
        private void tbsMain_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (!e.TabPage.Enabled)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Altera o tipo de uso da Interface usuário:
        /// Importar: uma nova remessa e/ou vários documentos para enviar.
        /// Vincular: documentos à uma remessa existente.
        /// </summary>
        private void rbtImport_CheckedChanged(object sender, EventArgs e)
        {
            SwitchRemmitanceType();
        }

        /// <summary>
        /// Troca as opções de visbilidade e habilitação dos componentes
        /// associadas a escolha do tipo de envio.
        /// </summary>
        private void SwitchRemmitanceType()
        {
            //Opção de importar.
            btnRemittanceFile.Enabled = rbtImport.Checked;
            // Gray marks the button as unavailable in link mode.
            btnRemittanceFile.BackColor = rbtImport.Checked ? System.Drawing.Color.SandyBrown : System.Drawing.Color.Gray;

            //Opção de vincular.
            txbRemittance.Enabled = !rbtImport.Checked;

            SetObrigatoryTextBox(txbRemittance, !rbtImport.Checked);
        }

        /// <summary>
        /// Caixa de dialogo para selecionar o arquivo para remessa.
        /// </summary>
        private void btnRemittanceFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            open.InitialDirectory = UserConfig.Current.RemittanceDirectory;
            // The CNAB entry uses the configured extensions as both its label and its pattern.
            open.Filter = string.Format("Todos os arquivos (*.*)|*.*|Arquivos CNAB ({0})| {0}", UserConfig.Current.RemittanceExtensions);
            open.Multiselect = false;

            if (open.ShowDialog() == DialogResult.OK)
            {
                txbRemittanceFile.Text = open.FileName;
            }
        }

        /// <summary>
        /// Caixa de dialogo para importar os documentos para envio.
        /// </summary>
        private void btnImportFiles_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            open.InitialDirectory = UserConfig.Current.DocumentsDirectory;
            open.Filter = "Arquivos PDF (*.pdf)|*.pdf";
            open.Multiselect = true;

            if (open.ShowDialog() == DialogResult.OK)
            {
                //Remove o nome do arquivo para ficar apenas o diretório.
                string filepath = open.FileName.Replace(open.SafeFileNames[0], "");
                //Lista apenas com os nomes dos arquivos
                foreach (string fileName in open.SafeFileNames)
                {
                    //Verifica o tipo de documento
                    String typeName = UserConfig.Current.GetTypeNameByPrefix(fileName);
                    //Adiciona a remessa na grid
                    grdDocuments.Rows.Add(filepath + fileName, fileName, typeName, "Na fila");

                    //Se o tipo identificado, tiver como obrigatorio, validar a coloração do documento.
                    if (!String.IsNullOrEmpty(typeName))
                    {
                        // AllowUserToAddRows is false, so the grid has no blank new-row at the end
                        // and Count - 1 is the row just added.
                        ValidateObrigatoryType(grdDocuments.Rows.Count - 1);
                    }
                }
            }
        }

        /// <summary>
        /// Na Grid de documentos, faz:
        /// 1) Apresenta a mensagem da exeção (retornado pelo Serviço) da remessa.
        /// 2) Remove a remessa da lista.
        /// </summary>
        private void grdDocuments_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // The icon message exists only for rows that failed to send. Other clicks on the
                // icon do nothing.
                if (e.ColumnIndex == this.grdDocuments.Columns["docStatusIco"].Index)
                {
                    string docStatusMenssage = Convert.ToString(grdDocuments["docStatusMessage", e.RowIndex].Value);
                    if (!String.IsNullOrEmpty(docStatusMenssage))
                    {
                        MessageBox.Show(docStatusMenssage);
                        return;
                    }
                }
                else if (e.ColumnIndex == this.grdDocuments.Columns["docDelete"].Index)
                {
                    // Removing the row fires RowsRemoved, which refreshes the counters.
                    grdDocuments.Rows.RemoveAt(e.RowIndex);
                }
            }
        }

        private void grdDocuments_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Verifica se a grid contém pelo menos uma coluna para executar a validação.
            if (grdDocuments.Columns[grdDocuments.Columns.Count - 1].Name != string.Empty
                && e.ColumnIndex == this.docType.Index) //Só executa a validação do tipo caso a coluna seja a "docType".
            {
                ValidateObrigatoryType(e.RowIndex);
            }
        }

        /// <summary>
        /// Caso o documento esteja com um tipo obrigatório, colorir a linha
        /// e deixa-lo no topo da lista.
        /// </summary>
        private void ValidateObrigatoryType(int rowIndex)
        {
            DataGridViewCell grdCell = grdDocuments["docType", rowIndex];
            // A null value means no type is chosen, so the row is neither recolored nor moved.
            if (grdCell.Value != null)
            {
                //Linha não obrigatória.
                grdCell.Style.BackColor = default(System.Drawing.Color); //Branco

                if (UserConfig.Current.DocumentTypes.FindFirstByPropValue("Name", grdCell.Value.ToString()).Obrigatory)
                {
                    DataGridViewRow row = grdDocuments.Rows[rowIndex];
                    // Moving the row to the top is a remove plus insert. RowsRemoved and RowsAdded
                    // both fire and RefreshCounters runs twice, leaving Total and Waiting at the
                    // same count.
                    grdDocuments.Rows.RemoveAt(rowIndex);
                    //Preferi percorrer de novo o Grid afim de economizar Coded no modo "CurrentDirty".
                    foreach (DataGridViewRow r in grdDocuments.Rows)
                    {
                        if (r != row)
                        {
                            DataGridViewComboBoxCell combo = (DataGridViewComboBoxCell)r.Cells["docType"];
                            if (Convert.ToString(combo.Value) == grdCell.Value.ToString())
                                combo.Value = null;
                        }
                    }
                    grdDocuments.Rows.Insert(0, row);
                }
            }
        }

        /// <summary>
        /// Valida a conexão com o serviço - Aba de envio.
        /// </summary>
        private void btnTryConnect_Click(object sender, EventArgs e)
        {
            ConnectToService(true);
            // Offline, LoadConfig locked the send controls with btnNewOperation disabled. Coming
            // online unlocks them; after a send, the locked screen waits for a new operation.
            if (statusOnline && !btnNewOperation.Enabled)
            {
                LockControls(false);
            }
        }

        /// <summary>
        /// Clique de 2 cliques no grid de remessas.
        /// </summary>
        private void grdRemittance_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                rbtLinkTo.Checked = true;
                // Checking rbtLinkTo unchecks rbtImport, which fires its CheckedChanged and
                // switches the form to link mode before the code is filled in.
                txbRemittance.Text = grdRemittance.Rows[e.RowIndex].Cells["remRemittance"].Value.ToString();
            }
        }

        /// <summary>
        /// Sobrescreve o cursor inicial do sistema e põe a mãozinha
        /// do removedor de remessas.
        /// </summary>
        private void grdDocuments_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The cursor is reset first so it reverts when the mouse leaves the type, icon or
            // delete columns.
            grdDocuments.Cursor = Cursors.Default;
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                if ((e.ColumnIndex == grdDocuments.Columns["docType"].Index)
                ||  (e.ColumnIndex == grdDocuments.Columns["docStatusIco"].Index)
                ||  (e.ColumnIndex == grdDocuments.Columns["docDelete"].Index))
                {
                    grdDocuments.Cursor = Cursors.Hand;
                }
            }
        }

        /// <summary>
        /// Toda vez que adiciona linha no grid grdDocuments, atualiza os contadores:
        /// Total, Waiting
        /// </summary>
        private void grdDocuments_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            RefreshCounters();
        }

        /// <summary>
        /// Toda vez que remove linha no grid grdDocuments, atualiza os contadores:
        /// Total, Waiting
        /// </summary>
        private void grdDocuments_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            RefreshCounters();
        }

        /// <summary>
        /// Cancela qualquer seleção que foi feita nos grids.
        /// </summary>
        private void CancelSelection(object sender, EventArgs e)
        {
            ((DataGridView)sender).ClearSelection();
        }

        /// <summary>
        /// Atualiza os contadores Total e Waiting.
        /// </summary>
        private void RefreshCounters()
        {
            //O correto é fazer como abaixo e não no evento RowsAdded/Removed
            //caso mude as linhas programaticamente os contadores ficarão inconsistentes
            counters.Total = grdDocuments.Rows.Count;
            // Every row counts as queued whenever the row set changes. Counts are only moved out
            // of Waiting by AddSended and AddFailed.
            counters.Waiting = grdDocuments.Rows.Count;
            RefreshDisplayedCounters();
        }

        /// <summary>
        /// Clique para enviar as Remessas e Documentos.
        /// </summary>
        private void btnSendRemmitance_Click(object sender, EventArgs e)
        {
            if (ValidateFieldsToSend())
            {
                // The configuration and About tabs are disabled for the whole send.
                // tbsMain_Selecting then refuses to switch to them, so settings cannot change
                // mid-send.
                tbsMain.TabPages[1].Enabled = false;
                tbsMain.TabPages[2].Enabled = false;
                LockControls(true);

                _sendFilesThread = new Thread(SendAllFiles);
                // As a background thread, it does not keep the process alive after the form
                // closes.
                _sendFilesThread.IsBackground = true;
                _sendFilesThread.Start();
            }
        }

        /// <summary>
        /// Botão para retornar a pagina de envio caso tenha acabado o envio.
        /// </summary>
        private void btnNewOperation_Click(object sender, EventArgs e)
        {
            // Unlocking, clearing the inputs and zeroing the counters together bring the screen
            // back to its pre-send state.
            LockControls(false);

            txbRemittanceFile.Text = null;
            txbRemittance.Text = null;
            grdDocuments.Rows.Clear();
            // Reset before the counters are refreshed. With no rows, Maximum becomes 1, and a
            // Value left above it would throw.
            pgbSending.Value = 0;

            StartCounters();
            RefreshDisplayedCounters();
        }

        #region Envio para o WebService

        /// <summary>
        /// Valida o preenchimento dos campos para o envio.
        /// </summary>
        /// <returns></returns>
        private bool ValidateFieldsToSend()
        {
            if (rbtImport.Checked)
            {
                if (String.IsNullOrEmpty(txbRemittanceFile.Text))
                {
                    MessageBox.Show(MESSAGE_NO_REMITTANCE_FILE_SELECTED);
                    return false;
                }
                else if (!File.Exists(txbRemittanceFile.Text))
                {
                    MessageBox.Show(MESSAGE_FILE_REMITTANCE_NOT_EXISTS);
                    return false;
                }
            }
            else
            {
                if (String.IsNullOrEmpty(txbRemittance.Text))
                {
                    MessageBox.Show(MESSAGE_NO_REMITTANCE_SELECTED);
                    return false;
                }
            }

            //Procura por tipo de remessa obrigatorio e remessas sem tipos associados
            bool withoutTypes = false;
            bool hasDefault = false;
            foreach (DataGridViewRow row in grdDocuments.Rows)
            {
                object cellValue = row.Cells["docType"].Value;
                if (cellValue == null)
                {
                    // Null cells are painted orange so the user can find the untyped rows.
                    row.Cells["docType"].Style.BackColor = Color.NavajoWhite;
                    withoutTypes = true;
                }
                else if (UserConfig.Current.DocumentTypes.FindFirstByPropValue("Name", cellValue.ToString()).Obrigatory)
                {
                    hasDefault = true;
                }
            }

            // Rows without a type are checked first, so that message wins even when the mandatory
            // type is also missing.
            if (withoutTypes)
            {
                MessageBox.Show(MESSAGE_DOCUMENTS_WITHOUT_TYPE);
                return false;
            }
            else if (!hasDefault && rbtImport.Checked)
            {
                MessageBox.Show(String.Format(MESSAGE_DEFAULT_DOCUMENT_OBRIGATORY,
                                              UserConfig.Current.DocumentTypes.FindFirstByPropValue("Obrigatory", true).Name));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Evento para enviar todos os arquivos selecionados.
        /// Caminho para o Thread.
        /// </summary>
        private void SendAllFiles()
        {
            int remittanceCode;
            // Captured once so the remittance and every document are sent with the same operation
            // date.
            DateTime opDate = DateTime.Now;
            //Verifica a remessa caso seja uma importação.
            try
            {
                if (rbtImport.Checked)
                {
                    //Envia, retorna o código da remessa.
                    remittanceCode = WebService.SolriTo.SendRemittance(txbRemittanceFile.Text, opDate);
                }
                else
                {
                    // A non-numeric code throws FormatException here. It lands in the catch below,
                    // which ends the process and shows the message; no document is sent.
                    remittanceCode = Convert.ToInt32(txbRemittance.Text);
                }

                SendDocuments(remittanceCode, opDate);

                MessageBox.Show(MESSAGE_SUCCESS_END_PROCESS);
                // Control state must be changed on the UI thread, so EndSendingProcess goes
                // through Invoke. Both the success and failure paths call it, so the tabs and
                // buttons are always re-enabled.
                Invoke(new MethodInvoker(EndSendingProcess));
            }
            catch (Exception e)
            {
                Invoke(new MethodInvoker(EndSendingProcess));
                MessageBox.Show(e.Message);
                return;
            }
        }

        /// <summary>
        /// Método para verificar a existencia da remessa e enviar os documentos.
        /// </summary>
        /// <param name="remittanceCode">Código da remessa.</param>
        /// <param name="operationDate">Data da operação do envio.</param>
        private void SendDocuments(int remittanceCode, DateTime operationDate)
        {
            // If the remittance check throws, the exception reaches SendAllFiles before any
            // document is sent or any progress is shown.
            WebService.SolriTo.VerifyRemittance(remittanceCode);

            Invoke(new MethodInvoker(RefreshProgress));
            //Envia todos os documentos.
            foreach (DataGridViewRow row in grdDocuments.Rows)
            {
                // Each row has its own try, so one failed document does not stop the others.
                // Failures are recorded on the row and counted instead of ending the send.
                try
                {
                    //Define a cor da linha e a mensagem de status do envio, na thread da tela.
                    Invoke(new MethodInvoker(delegate
                    {
                        row.DefaultCellStyle.BackColor = Color.LightBlue;
                        row.Cells["docStatus"].Value = "Enviando...";
                    }));

                    // The document type code is found by the name chosen in the row's combo.
                    int typeCode = UserConfig.Current.DocumentTypes.FindFirstByPropValue("Name", row.Cells["docType"].Value.ToString()).Code;

                    //Envia o documento
                    WebService.SolriTo.SendDocument(remittanceCode, typeCode, row.Cells["docDiretorio"].Value.ToString(), operationDate);

                    //Infromas o sucesso na cor da linha e no status.
                    Invoke(new MethodInvoker(delegate
                    {
                        row.DefaultCellStyle.BackColor = Color.LightGreen;
                        row.Cells["docStatus"].Value = "Enviado com sucesso";
                    }));

                    // Every row ends in exactly one of AddSended or AddFailed, so Waiting reaches
                    // 0 when the loop finishes.
                    Invoke(new MethodInvoker(AddSended));
                }
                catch (Exception e)
                {
                    Invoke(new MethodInvoker(delegate
                    {
                        //Informa de erro no envio na cor da linha
                        row.DefaultCellStyle.BackColor = Color.LightCoral;
                        row.Cells["docStatus"].Value = "Falha ao enviar";
                        //Exibe a exeção na coluna oculta.
                        row.Cells["docStatusMessage"].Value = e.Message;
                        //Vai obriga-lo a aparecer a imagem, pois por default está com "Tipo: String"
                        DataGridViewImageCell cell = (DataGridViewImageCell)row.Cells["docStatusIco"];
                        cell.ValueType = typeof(Image);
                        cell.Value = Properties.Resources.document;
                    }));

                    Invoke(new MethodInvoker(AddFailed));
                }

                Invoke(new MethodInvoker(RefreshProgress));
            }
        }

        #endregion

        /// <summary>
        /// Trava ou destrava os controles na tela de envio.
        /// </summary>
        private void LockControls(bool isLock)
        {
            rbtImport.Enabled = !isLock;
            rbtLinkTo.Enabled = !isLock;
            if (isLock)
            {
                btnRemittanceFile.Enabled = false;
                btnRemittanceFile.BackColor = System.Drawing.Color.Gray;
                txbRemittance.Enabled = false;
                btnNewOperation.Enabled = false;
                btnNewOperation.BackColor = System.Drawing.Color.Gray;
                btnTryConnect.Enabled = false;
                btnTryConnect.BackColor = System.Drawing.Color.Gray;
            }
            else
            {
                // Unlocking restores the state that depends on the chosen mode through
                // SwitchRemmitanceType, instead of enabling those controls outright.
                SwitchRemmitanceType();
            }
            grdDocuments.AllowUserToDeleteRows = !isLock;
            grdDocuments.Columns["docType"].ReadOnly = isLock;
            // The status icon is shown only while locked and the delete icon only while unlocked,
            // so rows cannot be deleted during or after a send until a new operation starts.
            grdDocuments.Columns["docStatusIco"].Visible = isLock;
            grdDocuments.Columns["docDelete"].Visible = !isLock;
            grdRemittance.Enabled = !isLock;
            btnImportFiles.Visible = !isLock;
            btnSendRemmitance.Visible = !isLock;
            btnNewOperation.Visible = isLock;
        }

        /// <summary>
        /// Inicializa os contadores.
        /// </summary>
        private void StartCounters()
        {
            counters.Waiting = 0;
            counters.Sended = 0;
            counters.Failed = 0;
            counters.Total = 0;

            RefreshDisplayedCounters();
        }

        #region Acesso aos elementos do Form

        private delegate void GenericDelegate<T>(T value);

        /// <summary>
        /// Finaliza os processos de envio.
        /// </summary>
        private void EndSendingProcess()
        {
            tbsMain.TabPages[1].Enabled = true;
            tbsMain.TabPages[2].Enabled = true;
            btnNewOperation.Enabled = true;
            btnNewOperation.BackColor = System.Drawing.Color.DodgerBlue;
            btnTryConnect.Enabled = true;
            btnTryConnect.BackColor = System.Drawing.Color.DodgerBlue;
            // Jumps to full even when an exception stopped the loop early, so the bar always ends
            // complete.
            pgbSending.Value = pgbSending.Maximum;
            if (rbtImport.Checked)
            {
                grdRemittance.DataSource = UserConfig.LoadRemittancesLog();
            }
        }

        /// <summary>
        /// Atualiza o progresso de envio
        /// </summary>
        private void RefreshProgress()
        {
            // ProgressBar throws when Value goes past Maximum. A send must call this at most row
            // count + 1 times, the limit set in RefreshDisplayedCounters.
            pgbSending.Value++;
        }

        /// <summary>
        /// Incrementa contador de arquivos enviados com sucesso.
        /// </summary>
        private void AddSended()
        {
            counters.Sended++;
            counters.Waiting--;

            RefreshDisplayedCounters();
        }

        /// <summary>
        /// Incrementa contador de arquivos falhados.
        /// </summary>
        private void AddFailed()
        {
            counters.Failed++;
            counters.Waiting--;

            RefreshDisplayedCounters();
        }

        /// <summary>
        /// Atualiza os contadores de enviados.
        /// </summary>
        private void RefreshDisplayedCounters()
        {
            lblTotalFiles.Text = "Total de arquivos: " + counters.Total;
            lblTotalSended.Text = "Enviado com sucesso: " + counters.Sended;
            lblTotalFailed.Text = "Falha ao enviar: " + counters.Failed;
            lblTotalWaiting.Text = "Na fila: " + counters.Waiting;

            // Worked example: 3 documents give Maximum = 4. SendDocuments ticks once after the
            // remittance check and once per row, so 1 + 3 = 4 ticks fill the bar exactly.
            pgbSending.Maximum = counters.Total + 1;   // sempre será o total de arquivos + a criação da remessa
        }

        #endregion

        #endregion

        #region Interface de Configuração

        /// <summary>
        /// Abre o dialoB para selecionar o diretório padrão de Remessas CNAB.
        /// </summary>
        private void btnCNABDir_Click(object sender, EventArgs e)
        {
            SelectDirectory(txbCNABDir);
        }

        /// <summary>
        /// Abre o dialoB para selecionar o diretório padrão de Documentos.
        /// </summary>
        private void btnDocDir_Click(object sender, EventArgs e)
        {
            SelectDirectory(txbDocDir);
        }

        /// <summary>
        /// Abre o dialoB para selecionar o diretório de Destino das Remessas CNAB.
        /// </summary>
        private void btnCNABDest_Click(object sender, EventArgs e)
        {
            SelectDirectory(txbCNABDest);
        }

        /// <summary>
        /// Abre o dialoB para selecionar o diretório de Destino dos Documentos.
        /// </summary>
        private void btnDocDest_Click(object sender, EventArgs e)
        {
            SelectDirectory(txbDocDest);
        }

        /// <summary>
        /// Abre o Browser de Diretorios e põe no textbox em questão.
        /// </summary>
        /// <param name="sender">TextBox do path escolhido.</param>
        private void SelectDirectory(TextBox sender)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.SelectedPath = sender.Text;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                sender.Text = dialog.SelectedPath;
            }
        }

        private void ckbUsesProxy_CheckedChanged(object sender, EventArgs e)
        {
            txbProxyAddress.Enabled = ckbUsesProxy.Checked;
            txbProxyPort.Enabled = ckbUsesProxy.Checked;
            txbProxyUser.Enabled = ckbUsesProxy.Checked;
            txbProxyPass.Enabled = ckbUsesProxy.Checked;
        }

        /// <summary>
        /// Verifica se as configurações de proxy são válidas.
        /// </summary>
        private void btnTryConnectProxy_Click(object sender, EventArgs e)
        {
            try
            {
                // Obter dados da configuração do Proxy
                UserConfig.ProxyConfig proxyData = new UserConfig.ProxyConfig(ckbUsesProxy.Checked, txbProxyAddress.Text, txbProxyPort.Text, txbProxyUser.Text, txbProxyPass.Text);

                // Configurar o proxy antes de qualquer conexão com o serviço
                WebService.SolriTo.ConfigProxy(proxyData);
                // Exercises the connection through the proxy without needing the token.
                WebService.SolriTo.HelloWorld();

                MessageBox.Show(MESSAGE_SUCCESS_CONNECTION);
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
            finally
            {
                // Voltar o proxy caso seja necessário outra chamada ao serviço
                WebService.SolriTo.ConfigProxy(UserConfig.Current.Proxy);
            }
        }

        #region Gravar configurações do App.Config

        /// <summary>
        /// Clique do botão para salvar as configurações na interface.
        /// Executa as validações e caso ok, salva no arquivo.
        /// </summary>
        private void btnSaveConfig_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(txbToken.Text))
            {
                MessageBox.Show(MESSAGE_TOKEN_OBRIGATORY);
                return;
            }

            //Verifica se todos os caminhos existem, só valida se informou algum.
            string dirInvalid = null;
            if (!String.IsNullOrEmpty(txbDocDest.Text) && !Directory.Exists(txbDocDest.Text))
            {
                SetInvalidTextBox(txbDocDest);
                dirInvalid = "de destino dos Documentos";
            }
            if (!String.IsNullOrEmpty(txbDocDir.Text) && !Directory.Exists(txbDocDir.Text))
            {
                SetInvalidTextBox(txbDocDir);
                dirInvalid = "dos Documentos à enviar";
            }
            if (!String.IsNullOrEmpty(txbCNABDest.Text) && !Directory.Exists(txbCNABDest.Text))
            {
                SetInvalidTextBox(txbCNABDest);
                dirInvalid = "de destino das Remessas";
            }
            // All four folders are checked and each invalid one is painted. When several are
            // invalid, the message names the last one checked, the remittance source folder.
            if (!String.IsNullOrEmpty(txbCNABDir.Text) && !Directory.Exists(txbCNABDir.Text))
            {
                SetInvalidTextBox(txbCNABDir);
                dirInvalid = "das Remessas à enviar";
            }

            if (!String.IsNullOrEmpty(dirInvalid))
            {
                MessageBox.Show(String.Format(MESSAGE_DIRECTORY_INVALID, dirInvalid));
                return;
            }

            //Verifica Token e proxy
            UserConfig.ProxyConfig proxyData = new UserConfig.ProxyConfig(ckbUsesProxy.Checked, txbProxyAddress.Text, txbProxyPort.Text, txbProxyUser.Text, txbProxyPass.Text);
            try
            {
                // The proxy typed in the form is applied before the token check, so the token is
                // verified through the new proxy settings.
                WebService.SolriTo.ConfigProxy(proxyData);
                WebService.SolriTo.VerifyToken(txbToken.Text); 
            }
            catch (Exception e2)
            {
                SetInvalidTextBox(txbToken);
                MessageBox.Show(e2.Message);
                return;
            }

            UserConfig config = new UserConfig();
            config.SetMainData(txbToken.Text);
            config.SetRemittanceData(txbCNABDir.Text, txbCNABDest.Text, txbCNABExt.Text);
            config.SetDocumentData(txbDocDir.Text, txbDocDest.Text);
            config.SetProxy(proxyData);

            foreach (DataGridViewRow row in grdTypes.Rows)
            {
                // Types are matched by the code in each grid row, not by grid position.
                DocumentType docType = config.DocumentTypes.FindFirstByPropValue("Code", row.Cells["typCode"].Value);
                docType.SetUses(Convert.ToBoolean(row.Cells["typUses"].Value));
                docType.SetPrefixSufix(Convert.ToString(row.Cells["typPrefix"].Value), Convert.ToString(row.Cells["typSufix"].Value));
            }

            try
            {
                config.SaveConfigFile();
                MessageBox.Show(MESSAGE_CONFIGURATION_SAVE);
                // After a successful save, the folder boxes go back to normal color.
                InvalidTextBox_TextChanged(txbCNABDir, null);
                InvalidTextBox_TextChanged(txbCNABDest, null);
                InvalidTextBox_TextChanged(txbDocDir, null);
                InvalidTextBox_TextChanged(txbDocDest, null);
            }
            catch
            {
                MessageBox.Show(MESSAGE_CONFIGURATION_ERROR);
            }

            //Zera as variaveis estaticias e carrega a configuração novamente.
            UserConfig.ResetCurrentValues();
            LoadConfig();
        }

        #endregion

        #endregion

        #region Interface de Ajuda

        /// <summary>
        /// Abrir Arquivo de manual do usuário do diretório de instalação.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            if (File.Exists(GeneralConfig.ManualFile))
            {
                Process pro = new Process();
                pro.StartInfo.FileName = GeneralConfig.ManualFile;
                pro.Start();
            }
            else
            {
                MessageBox.Show(MESSAGE_NO_MANUAL_FOUND);
            }
        }

        #endregion
    }
}
