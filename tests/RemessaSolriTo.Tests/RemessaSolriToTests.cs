using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using RemessaSolriTo.WebService;
using Xunit;

namespace RemessaSolriTo.Tests
{
    [Collection("service")]
    public class RemessaSolriToTests
    {
        private readonly Service _service;

        public RemessaSolriToTests(Service service)
        {
            _service = service;
        }

        internal static string AppFile(string name)
        {
            // Builds paths in the application folder the same way Service builds the config.xml
            // path.
            return GeneralConfig.AplicationDirectory + "//" + name;
        }

        internal static T Field<T>(object owner, string name)
        {
            // Reads a private instance field by name, such as one of the window's designer
            // controls. A wrong name makes GetField return null, and the call then fails with a
            // NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Saves userConfig.xml as the configuration tab does, every type in use, and rereads it.
        /// </summary>
        private UserConfig Configure(string token)
        {
            GeneralConfig.LoadConfigFile();
            UserConfig config = new UserConfig();
            config.SetMainData(token);
            config.SetRemittanceData(_service.Folder + "/cnab", _service.Folder + "/cnab-enviados", "*.rem");
            config.SetDocumentData(_service.Folder + "/docs", _service.Folder + "/docs-enviados");
            config.SetProxy(new UserConfig.ProxyConfig(false, "", "", "", ""));
            foreach (DocumentType type in config.DocumentTypes)
            {
                type.SetUses(true);
            }
            config.SaveConfigFile();
            // Resetting drops the in-memory values, so Current is read back from the file just
            // saved.
            UserConfig.ResetCurrentValues();
            return UserConfig.Current;
        }

        private string NewFile(string name, string content)
        {
            // Input files go into an "entrada" folder that is created on demand. The returned path
            // is a full path.
            string path = Path.Combine(Directory.CreateDirectory(Path.Combine(_service.Folder, "entrada")).FullName, name);
            File.WriteAllText(path, content);
            return path;
        }

        private static string Cnab(int lines)
        {
            return String.Concat(Enumerable.Repeat(new string('0', 240) + "\r\n", lines));
        }

        [Fact]
        public void Window_starts_online_with_an_accepted_token_and_on_the_configuration_tab_without_one()
        {
            Configure(Service.Token);
            // The form is built on the test thread with no message loop, so it is expected to
            // check the token and set its status inside its constructor.
            using (RemessaSolriTo form = new RemessaSolriTo())
            {
                Assert.Equal("Online", Field<Label>(form, "lblStatus").Text);
                Assert.True(Field<TabControl>(form, "tbsMain").TabPages[0].Enabled);
            }

            // Without a token, the first tab is expected to be locked and the second tab, index 1,
            // selected.
            Configure(null);
            using (RemessaSolriTo form = new RemessaSolriTo())
            {
                TabControl tabs = Field<TabControl>(form, "tbsMain");
                Assert.Equal("Offline", Field<Label>(form, "lblStatus").Text);
                Assert.False(tabs.TabPages[0].Enabled);
                Assert.Equal(1, tabs.SelectedIndex);
            }
        }

        /// <summary>
        /// Starts RemessaSolriTo through its own entry point on an STA thread and waits for its window.
        /// </summary>
        private static RemessaSolriTo StartProgram(out Thread program)
        {
            // Invoking the assembly's entry point runs Program.Main, so the window starts with the
            // program's own setup, including the synchronization-context setting. Application.Run
            // then holds this STA thread until the window closes. A background thread cannot keep
            // the test process alive.
            program = new Thread(() => typeof(RemessaSolriTo).Assembly.EntryPoint.Invoke(null, null));
            program.SetApartmentState(ApartmentState.STA);
            program.IsBackground = true;
            program.Start();
            RemessaSolriTo form = null;
            // Application.OpenForms is shared by all threads, so the window can be found from
            // here. Waiting for its handle matters because Invoke and BeginInvoke need a created
            // handle.
            while (form == null || !form.IsHandleCreated)
            {
                Thread.Sleep(100);
                form = Application.OpenForms.OfType<RemessaSolriTo>().FirstOrDefault();
            }
            return form;
        }

        /// <summary>
        /// Waits for the message box that the window shows and closes it, as the user's OK does.
        /// </summary>
        private static void CloseMessageBox()
        {
            Form box = null;
            // Polls up to 600 × 100 ms, about one minute. Any open form other than the main window
            // that has a handle is taken as the box.
            for (int i = 0; box == null && i < 600; i++)
            {
                Thread.Sleep(100);
                box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is RemessaSolriTo) && f.IsHandleCreated);
            }
            Assert.NotNull(box);
            // Close must run on the box's own thread, so it goes through Invoke, which returns
            // after Close has run.
            box.Invoke((Action)box.Close);
        }

        [Fact]
        public void Window_started_as_the_program_starts_answers_each_service_check_at_once()
        {
            Configure(Service.Token);
            Thread program;
            RemessaSolriTo form = StartProgram(out program);

            // The connection test and the save check the token on the window's thread, as ConnectToService does.
            MethodInfo connect = typeof(RemessaSolriTo).GetMethod("ConnectToService", BindingFlags.NonPublic | BindingFlags.Instance);
            // Runs ten checks 300 ms apart, each posted with BeginInvoke and given 5 seconds. A
            // deadlock on the window's thread would leave the wait handle unset and fail the
            // assertion that names that check.
            for (int i = 0; i < 10; i++)
            {
                Thread.Sleep(300);
                IAsyncResult check = form.BeginInvoke((Action)(() => connect.Invoke(form, new object[] { false })));
                Assert.True(check.AsyncWaitHandle.WaitOne(5000), "check " + (i + 1) + " took over 5 s");
                Assert.Equal("Online", Field<Label>(form, "lblStatus").Text);
            }
            // Closing the window on its own thread ends Application.Run, so Main returns and Join
            // finishes.
            form.Invoke((Action)form.Close);
            program.Join();
        }

        [Fact]
        public void Window_that_starts_offline_unlocks_sending_once_a_retry_connects()
        {
            Configure(Service.Token);
            FieldInfo client = typeof(SolriTo).GetField("_qcSoap", BindingFlags.NonPublic | BindingFlags.Static);
            FieldInfo address = typeof(GeneralConfig).GetField("_belneNixAddress", BindingFlags.NonPublic | BindingFlags.Static);
            // Clearing the client and pointing the address at port 9 makes the program start while
            // the service cannot be reached. The HelloWorld call confirms this before the window
            // opens.
            client.SetValue(null, null);
            address.SetValue(null, "http://127.0.0.1:9/RCWS001.asmx");
            Assert.Throws<Exception>(() => SolriTo.HelloWorld());
            Thread program;
            RemessaSolriTo form = StartProgram(out program);
            try
            {
                Assert.Equal("Offline", Field<Label>(form, "lblStatus").Text);
                Assert.False(Field<Button>(form, "btnSendRemmitance").Visible);

                // The service answers again: the window has reread config.xml's address.
                client.SetValue(null, null);
                // The click shows a message box that blocks the window's thread until the box
                // closes. So the click is posted with BeginInvoke, the box is closed from this
                // thread, and EndInvoke then waits for the click handler to finish.
                IAsyncResult click = form.BeginInvoke((Action)(() => Field<Button>(form, "btnTryConnect").PerformClick()));
                CloseMessageBox();
                form.EndInvoke(click);
                // The control states are read through Invoke, so they are taken on the window's
                // thread after the handler has run.
                bool[] sending = (bool[])form.Invoke((Func<bool[]>)(() => new[] { Field<Button>(form, "btnSendRemmitance").Visible,
                    Field<Button>(form, "btnImportFiles").Visible, Field<RadioButton>(form, "rbtImport").Enabled }));
                Assert.Equal("Online", Field<Label>(form, "lblStatus").Text);
                Assert.Equal(new[] { true, true, true }, sending);
            }
            finally
            {
                client.SetValue(null, null);
                GeneralConfig.LoadConfigFile();
                form.Invoke((Action)form.Close);
                program.Join();
            }
        }

        [Fact]
        public void Window_sends_a_new_remittance_with_its_documents_and_marks_each_row_on_its_own_thread()
        {
            Configure(Service.Token);
            // Uses a two-line CNAB remittance and one file whose name begins with NF, the prefix
            // that the type test matches to Nota Fiscal.
            string remittance = NewFile("remessa3.rem", Cnab(2));
            string document = NewFile("NF003.pdf", "%PDF-1.4 nota");
            Thread program;
            RemessaSolriTo form = StartProgram(out program);
            DataGridView grid = Field<DataGridView>(form, "grdDocuments");
            int statusesOffThread = 0;
            try
            {
                form.BeginInvoke((Action)(() =>
                {
                    // The handler is attached on the window's thread. It counts each change to the
                    // status column made on any thread other than the window's.
                    grid.CellValueChanged += (sender, e) =>
                    {
                        if (e.ColumnIndex == grid.Columns["docStatus"].Index && Thread.CurrentThread != program)
                            statusesOffThread++;
                    };
                    Field<TextBox>(form, "txbRemittanceFile").Text = remittance;
                    // Cell values follow the grid's column order: file path, file name, type and
                    // the queued status.
                    grid.Rows.Add(document, "NF003.pdf", "Nota Fiscal", "Na fila");
                    // Setting the text, adding the row and clicking all happen in one BeginInvoke,
                    // so sending starts from the window's thread the way a user's click does.
                    Field<Button>(form, "btnSendRemmitance").PerformClick();
                }));
                CloseMessageBox();
                // After the box closes, the test joins the window's sending thread and then reads
                // through Invoke. Invoke queues behind any update that thread posted, so the row
                // shows its final values.
                Field<Thread>(form, "_sendFilesThread").Join();
                object[] row = (object[])form.Invoke((Func<object[]>)(() => new object[] { grid.Rows[0].Cells["docStatus"].Value,
                    grid.Rows[0].DefaultCellStyle.BackColor, Field<Label>(form, "lblTotalSended").Text }));
                Assert.Equal(new object[] { "Enviado com sucesso", Color.LightGreen, "Enviado com sucesso: 1" }, row);
                // The sent document is expected to be moved out of its input folder.
                Assert.False(File.Exists(document));
                // The rows belong to the window, so the sending thread marks them through it.
                Assert.Equal(0, statusesOffThread);
            }
            finally
            {
                form.Invoke((Action)form.Close);
                program.Join();
            }
        }

        [Fact]
        public void Configuration_is_saved_and_read_back_and_a_type_missing_from_it_keeps_its_defaults()
        {
            // Reloads config.xml so the application folder and the service address are the ones
            // Service set up.
            GeneralConfig.LoadConfigFile();
            UserConfig config = new UserConfig();
            config.SetMainData("token-salvo");
            config.SetRemittanceData("/remessas", "/remessas-enviadas", "*.cnab");
            config.SetDocumentData("/documentos", "/documentos-enviados");
            // The proxy password is saved to check two things: it must not appear as plain text in
            // userConfig.xml, yet it must read back unchanged.
            config.SetProxy(new UserConfig.ProxyConfig(true, "proxy.local", "3128", "joao", "segredo"));
            config.DocumentTypes.FindFirstByPropValue("Code", 2).SetUses(true);
            config.DocumentTypes.FindFirstByPropValue("Code", 2).SetPrefixSufix("CTR", "_C");
            // Type 3's prefix and suffix are saved here and lost later, when its node is removed
            // from the file.
            config.DocumentTypes.FindFirstByPropValue("Code", 3).SetPrefixSufix("XX", "YY");
            config.SaveConfigFile();
            Assert.DoesNotContain("segredo", File.ReadAllText(AppFile("userConfig.xml")));

            GeneralConfig.LoadConfigFile();
            UserConfig.ResetCurrentValues();
            UserConfig read = UserConfig.Current;
            Assert.Equal("token-salvo", read.Token);
            Assert.Equal(new[] { "/remessas", "/remessas-enviadas", "*.cnab", "/documentos", "/documentos-enviados" },
                new[] { read.RemittanceDirectory, read.RemittanceDestiny, read.RemittanceExtensions, read.DocumentsDirectory, read.DocumentsDestiny });
            Assert.True(read.Proxy.HasProxy);
            Assert.Equal(new[] { "proxy.local", "3128", "joao", "segredo" }, new[] { read.Proxy.Address, read.Proxy.Port, read.Proxy.User, read.Proxy.Password });
            DocumentType contract = read.DocumentTypes.FindFirstByPropValue("Code", 2);
            Assert.Equal(new object[] { true, "CTR", "_C" }, new object[] { contract.Uses, contract.Prefix, contract.Sufix });

            // Removing the TIPO element with CDG='3' from CONFIG/TIPOSUTIL leaves the file without
            // type 3. Reading it back must give that type its defaults, while type 2 keeps its
            // saved prefix.
            XmlDocument doc = new XmlDocument();
            doc.Load(AppFile("userConfig.xml"));
            XmlNode delivery = doc.SelectSingleNode("CONFIG/TIPOSUTIL/TIPO[@CDG='3']");
            delivery.ParentNode.RemoveChild(delivery);
            doc.Save(AppFile("userConfig.xml"));
            GeneralConfig.LoadConfigFile();
            UserConfig.ResetCurrentValues();
            DocumentType kept = UserConfig.Current.DocumentTypes.FindFirstByPropValue("Code", 3);
            Assert.Equal(new object[] { false, "CE", "" }, new object[] { kept.Uses, kept.Prefix, kept.Sufix });
            Assert.Equal("CTR", UserConfig.Current.DocumentTypes.FindFirstByPropValue("Code", 2).Prefix);
        }

        [Fact]
        public void Token_check_passes_for_an_accepted_token_and_throws_the_service_message_for_another()
        {
            SolriTo.VerifyToken(Service.Token);

            Exception e = Assert.Throws<Exception>(() => SolriTo.VerifyToken("TOKEN-RECUSADO"));
            Assert.Contains("TOKEN-RECUSADO", e.Message);
        }

        [Fact]
        public void Document_type_is_found_by_prefix_or_suffix_ignoring_case_and_extension_and_skipping_unused_types()
        {
            UserConfig config = Configure(Service.Token);
            // These changes are made on this object only and are not saved.
            config.DocumentTypes.FindFirstByPropValue("Code", 2).SetPrefixSufix("CT", "_CONTR");
            config.DocumentTypes.FindFirstByPropValue("Code", 4).SetUses(false);

            // "nf123.pdf" is expected to match the Nota Fiscal prefix despite its case.
            // "cliente_contr.PDF" must match type 2's suffix "_CONTR" regardless of case and
            // extension. In "cliente.v2_contr.pdf" only the last extension may be dropped for the
            // suffix to match.
            Assert.Equal("Nota Fiscal", config.GetTypeNameByPrefix("nf123.pdf"));
            Assert.Equal("Contrato", config.GetTypeNameByPrefix("cliente_contr.PDF"));
            Assert.Equal("Contrato", config.GetTypeNameByPrefix("cliente.v2_contr.pdf"));
            // BL-9.pdf is expected to match no type once type 4 is switched off.
            Assert.Null(config.GetTypeNameByPrefix("BL-9.pdf"));
        }

        [Fact]
        public void New_remittance_is_sent_logged_and_archived_and_its_documents_follow()
        {
            UserConfig config = Configure(Service.Token);
            // A fresh log makes this remittance position 1 at the top.
            File.Delete(AppFile("remitLog.xml"));
            string remittance = NewFile("remessa1.rem", Cnab(3));
            string document = NewFile("NF001.pdf", "%PDF-1.4 nota");
            // A fixed date gives a known archive folder name, 2026-12-13-10-20-30, for both the
            // remittance and its document.
            DateTime date = new DateTime(2026, 12, 13, 10, 20, 30);

            int number = SolriTo.SendRemittance(remittance, date);

            DataRow top = UserConfig.LoadRemittancesLog().Rows[0];
            Assert.Equal(new object[] { "1", "remessa1.rem", number.ToString() }, new[] { top["position"], top["fileName"], top["remittanceCode"] });
            Assert.False(File.Exists(remittance));
            Assert.Equal(Cnab(3), File.ReadAllText(Path.Combine(config.RemittanceDestiny, "2026-12-13-10-20-30", "remessa1.rem")));

            SolriTo.VerifyRemittance(number);
            // Document type 1 is sent against the verified number and then moved to the documents
            // destiny under the same date folder.
            SolriTo.SendDocument(number, 1, document, date);
            Assert.False(File.Exists(document));
            Assert.True(File.Exists(Path.Combine(config.DocumentsDestiny, "2026-12-13-10-20-30", "NF001.pdf")));
        }

        [Fact]
        public void Documents_are_linked_only_to_a_remittance_that_the_service_knows()
        {
            Configure(Service.Token);
            Exception e = Assert.Throws<Exception>(() => SolriTo.VerifyRemittance(987654));
            Assert.Contains("987654", e.Message);

            int number = SolriTo.SendRemittance(NewFile("remessa2.rem", Cnab(2)), DateTime.Now);
            string document = NewFile("CT002.pdf", "%PDF-1.4 contrato");
            SolriTo.VerifyRemittance(number);
            SolriTo.SendDocument(number, 2, document, DateTime.Now);
            Assert.False(File.Exists(document));
        }

        [Fact]
        public void History_puts_the_newest_entry_first_with_the_next_position_and_keeps_31()
        {
            File.Delete(AppFile("remitLog.xml"));
            DateTime date = new DateTime(2026, 1, 2, 3, 4, 5);
            // Adds thirty-three entries with codes 101 to 133. Only the newest 31 are expected to
            // stay, so entries 1 and 2 drop out.
            for (int i = 1; i <= 33; i++)
            {
                UserConfig.AddRemittancesLog("remessa" + i + ".rem", 100 + i, date);
            }

            DataTable log = UserConfig.LoadRemittancesLog();
            Assert.Equal(31, log.Rows.Count);
            // The newest entry, code 133, is first with position 33. The last kept row, index 30,
            // has position 3 (33 − 30).
            Assert.Equal(new object[] { "33", "remessa33.rem", "133" }, new[] { log.Rows[0]["position"], log.Rows[0]["fileName"], log.Rows[0]["remittanceCode"] });
            Assert.Equal("3", log.Rows[30]["position"]);
            // The date must survive the round trip through remitLog.xml.
            Assert.Equal(date, Convert.ToDateTime(log.Rows[30]["date"]));
        }
    }
}
