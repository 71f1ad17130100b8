/*
 * Runs the sending window against a real node gateway in one shared working folder and checks what
 * reaches it. Gateway, the class fixture, is built once for all GatewayTests. It creates the
 * folder (with a space in its path), opens SendMsgApi and clicks bt_init_api, recording the boxes
 * shown, the button states and the longest UI pause. Each test's constructor restarts the gateway
 * if a test stopped it and empties paciente, agenda and medicos. Other state, such as
 * API/mensagens.txt and the templates, carries over, so sends are checked as the text appended
 * after a 'before' snapshot.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace MsgApi.Tests
{
    /// <summary>
    /// One working folder, with a space in its path, whose gateway the program starts and pairs
    /// once, through bt_init_api.
    /// </summary>
    public sealed class Gateway : IDisposable
    {
        public readonly WorkFolder Folder = new WorkFolder("msgapi gateway-");
        public readonly List<string> StartBoxes;
        public readonly bool[] ButtonsAfterStart;
        /// <summary>
        /// Longest gap, in milliseconds, between message pumps while the start ran, as measured by
        /// Ui.Blocked.
        /// </summary>
        public readonly long StartBlocked;

        public Gateway()
        {
            // The results are gathered in locals because readonly fields cannot be assigned inside
            // a lambda, only in the constructor body.
            List<string> boxes = null;
            bool[] buttons = null;
            long blocked = 0;
            Ui.Run(() =>
            {
                using (var form = new SendMsgApi())
                {
                    form.Show();
                    boxes = Ui.Answering(() =>
                    {
                        // Waits, pumping messages, up to 150 seconds for bt_env_msg to become
                        // enabled, which marks the end of pairing. Any box opened meanwhile is
                        // caught by Answering's timer.
                        blocked = Ui.Blocked(() => Ui.Call(form, "bt_init_api_Click"), () => Ui.Get<Button>(form, "bt_env_msg").Enabled, 150);
                    });
                    // States are read while the form is still open, in the order send, broadcast,
                    // start. The pairing test expects true, true, false.
                    buttons = new[] { "bt_env_msg", "bt_envio_geral", "bt_init_api" }.Select(b => Ui.Get<Button>(form, b).Enabled).ToArray();
                }
            });
            StartBoxes = boxes;
            ButtonsAfterStart = buttons;
            StartBlocked = blocked;
        }

        /// <summary>
        /// Returns the raw body of the gateway's status endpoint. Any WebException, including a
        /// refused connection when nothing listens on port 3000, reads as "offline".
        /// </summary>
        public static string Status()
        {
            try
            {
                using (var client = new WebClient())
                    return client.DownloadString("http://127.0.0.1:3000/getconnectionstatus");
            }
            catch (WebException)
            {
                return "offline";
            }
        }

        public static void Stop()
        {
            // Kills every process named node on the machine, not only this folder's gateway. It
            // then waits up to 30 seconds for the status endpoint to stop answering.
            foreach (Process p in Process.GetProcessesByName("node"))
                p.Kill();
            Ui.WaitFor(() => Status() == "offline");
        }

        /// <summary>Starts the gateway again, as bt_init_api does, when a test has stopped it.</summary>
        public void Ensure()
        {
            // Other WorkFolders set and restore the process-wide current directory, and the
            // process started below inherits it, so it is pointed back at this folder first.
            Environment.CurrentDirectory = Folder.Path;
            if (Status() != "offline")
                return;
            // The script path is quoted because the folder path contains a space. The wait ends as
            // soon as the endpoint answers at all, paired or not.
            Process.Start(new ProcessStartInfo(Environment.GetEnvironmentVariable("comspec"), "/C node \"" + Folder.File("API/start.js") + "\"") { UseShellExecute = false });
            Ui.WaitFor(() => Status() != "offline");
        }

        public void Dispose()
        {
            Stop();
            Folder.Dispose();
        }
    }

    public class GatewayTests : IClassFixture<Gateway>
    {
        private readonly Gateway gateway;
        private readonly WorkFolder w;

        /// <summary>
        /// xUnit makes a new instance per test, so this runs before every test. It revives the
        /// gateway after Gateway_offline_stops_the_batch and clears the three tables the tests
        /// fill.
        /// </summary>
        public GatewayTests(Gateway gateway)
        {
            this.gateway = gateway;
            w = gateway.Folder;
            gateway.Ensure();
            foreach (string table in new[] { "paciente", "agenda", "medicos" })
                w.Sql("DELETE FROM " + table);
        }

        // A Windows line break and quotes in each stored reminder; the gateway records the message as JSON.
        private const string Pedido = "\r\nTraga o \"pedido\"";
        /// <summary>
        /// Pedido as it appears inside a JSON string: \r, \n and each quote are escaped with a
        /// backslash.
        /// </summary>
        private const string PedidoJson = "\\r\\nTraga o \\\"pedido\\\"";

        /// <summary>
        /// Read gives an empty string before the gateway has written the file, so a first snapshot
        /// of length 0 still works with Substring.
        /// </summary>
        private string Sent() { return w.Read("API/mensagens.txt"); }

        /// <summary>Clicks a send button and waits for the batch to end, the window answering meanwhile.</summary>
        private static void Batch(SendMsgApi form, string handler, string button)
        {
            // Allows up to 120 seconds for the button to be enabled again, which marks the end of
            // the batch. The test fails if any gap between pumps reached 2 seconds.
            long blocked = Ui.Blocked(() => Ui.Call(form, handler), () => Ui.Get<Button>(form, button).Enabled, 120);
            Assert.True(blocked < 2000, "the window did not answer for " + blocked + " ms");
        }

        private void Add(string nome, string celular, string medico, string dia = "2027-06-01")
        {
            // SQLite's || builds msg from 'Consulta de ', the name and Pedido; ANA gets 'Consulta
            // de ANA' followed by the line break and the quoted word. The default day matches the
            // date Send picks.
            w.Sql("INSERT INTO paciente(nome, celular, medico, msg, d_consulta, hora) VALUES (@p0, @p1, @p2, 'Consulta de ' || @p0 || @p4, @p3, '08:00')", nome, celular, medico, dia, Pedido);
        }

        /// <summary>Opens SendMsgApi, runs the action on it and returns the boxes shown.</summary>
        private static List<string> WithForm(Action<SendMsgApi> action)
        {
            List<string> boxes = null;
            Ui.Run(() =>
            {
                using (var form = new SendMsgApi())
                {
                    form.Show();
                    boxes = Ui.Answering(() => action(form));
                }
            });
            return boxes;
        }

        private static void Send(SendMsgApi form)
        {
            // Every date-driven send targets 1 June 2027, so only patients added with the default
            // day are due.
            Ui.Get<DateTimePicker>(form, "dpt_api_consulta").Value = new DateTime(2027, 6, 1);
            Batch(form, "bt_env_msg_Click_1", "bt_env_msg");
        }

        private string[] Status()
        {
            // Each line is the name followed by its status. The tests expect 1 for a reminder that
            // was sent, and 0 for one skipped or rejected.
            return w.Rows("SELECT nome || ' ' || status FROM paciente ORDER BY nome").Select(r => (string)r[0]).ToArray();
        }

        [Fact]
        public void Start_pairs_the_gateway_and_enables_sending()
        {
            Assert.Empty(gateway.StartBoxes);
            Assert.True(gateway.StartBlocked < 2000, "the window did not answer for " + gateway.StartBlocked + " ms");
            Assert.Equal(new[] { true, true, false }, gateway.ButtonsAfterStart);
            // Pairing leaves a tokens folder. The pairing-delete test removes it and then
            // recreates it.
            Assert.True(Directory.Exists(w.File("tokens")));
            Assert.Contains("CONNECTED", Gateway.Status());
        }

        [Fact]
        public void Reminders_of_a_date_are_sent_and_the_main_grid_shows_what_is_left()
        {
            // ANA is due and valid. BIA's short number is rejected (the error log expects result
            // false). CAIO is due a day later, so only ANA's text may be appended.
            Add("ANA", "11912345678", "DR CASA");
            Add("BIA", "1191234", "DR CASA");
            Add("CAIO", "11912340000", "DR CASA", "2027-06-02");
            string before = Sent();
            Ui.Run(() =>
            {
                using (var adm = new Adm())
                {
                    adm.Show();
                    // The main window opens SendMsgApi from bt_env_Api and the look sends from
                    // inside it. Once it closes, dgv_1 is expected to hold only BIA.
                    Ui.Answering(() => Ui.Call(adm, "bt_env_Api_Click"), form => Send((SendMsgApi)form));
                    var table = (DataTable)Ui.Get<DataGridView>(adm, "dgv_1").DataSource;
                    Assert.Equal(new[] { "BIA" }, table.Rows.Cast<DataRow>().Select(r => (string)r["nome"]));
                }
            });
            // Each recorded line is 55 plus the stored number, a tab, the message as a JSON
            // string, and \n; 11912345678 becomes 5511912345678.
            Assert.Equal("5511912345678\t\"Consulta de ANA" + PedidoJson + "\"\n", Sent().Substring(before.Length));
            Assert.Equal(new[] { "ANA 1", "BIA 0", "CAIO 0" }, Status());
            // A success is logged as the gateway's JSON answer followed by the doctor. A failure
            // goes to ERROS/log_erro_msg.txt.
            Assert.Contains("{\"result\":true,\"number\":\"5511912345678\"} DR CASA", w.Read("log_api.txt"));
            Assert.Contains("{\"result\":false,\"number\":\"551191234\"", w.Read("ERROS/log_erro_msg.txt"));
        }

        [Fact]
        public void Reminders_of_a_doctor_are_sent()
        {
            Add("ANA", "11912345678", "DR CASA");
            Add("DAVI", "11912340000", "DRA LUZ");
            string before = Sent();
            WithForm(form =>
            {
                // With the doctor path set to DRA LUZ, only DAVI is sent, although ANA is due the
                // same day.
                Ui.Get<RadioButton>(form, "rd_api_medico").Checked = true;
                Ui.Get<ComboBox>(form, "cb_ini_api_medico").Text = "DRA LUZ";
                Send(form);
            });
            Assert.Equal("5511912340000\t\"Consulta de DAVI" + PedidoJson + "\"\n", Sent().Substring(before.Length));
            Assert.Equal(new[] { "ANA 0", "DAVI 1" }, Status());
        }

        [Fact]
        public void Nothing_pending_is_listed()
        {
            List<string> lines = null;
            WithForm(form =>
            {
                Send(form);
                // With the tables emptied by the constructor, the batch finds nothing for the date
                // and reports that as a line in list_env.
                lines = Ui.Get<ListBox>(form, "list_env").Items.Cast<string>().ToList();
            });
            Assert.Contains("Sem dados para Envio Data- 01/06/2027", lines);
        }

        [Fact]
        public void Broadcast_reaches_every_contact_or_every_doctor()
        {
            w.Sql("INSERT INTO agenda(celular, nome) VALUES ('11912345678', 'ANA'), ('11912345679', 'BIA')");
            w.Sql("INSERT INTO medicos(nome, celular) VALUES ('DR CASA', '11933334444')");
            // Template 2 gets a Windows line break and quotes. The expected text shows that
            // SelectedIndex 1 picks it.
            w.Sql("UPDATE mensagens SET mensagem = @p0 WHERE id = 2", "Em caso de dúvidas,\r\nligue para a \"clínica\".");
            string before = Sent();
            WithForm(form =>
            {
                Ui.Get<ComboBox>(form, "cb_geral").SelectedIndex = 1;
                Ui.Get<RadioButton>(form, "rb_geral_agenda").Checked = true;
                Batch(form, "bt_envio_geral_Click", "bt_envio_geral");
            });
            // Each \n of a broadcast becomes \n\r.
            string final = "\"Em caso de dúvidas,\\r\\n\\rligue para a \\\"clínica\\\".\"\n";
            // With rb_geral_agenda checked, both agenda contacts get the text, ANA first.
            Assert.Equal("5511912345678\t" + final + "5511912345679\t" + final, Sent().Substring(before.Length));

            before = Sent();
            WithForm(form =>
            {
                Ui.Get<ComboBox>(form, "cb_geral").SelectedIndex = 1;
                // With the agenda choice unchecked, the broadcast goes to the medicos table and
                // reaches only DR CASA's number.
                Ui.Get<RadioButton>(form, "rb_geral_agenda").Checked = false;
                Batch(form, "bt_envio_geral_Click", "bt_envio_geral");
            });
            Assert.Equal("5511933334444\t" + final, Sent().Substring(before.Length));
        }

        [Fact]
        public void Deleting_the_pairing_disconnects_the_gateway()
        {
            List<string> boxes = WithForm(form =>
            {
                Ui.Call(form, "bt_Deleta_Con_Click");
                // The second click, with the pairing already gone, is expected to open a different
                // box from the first.
                Ui.Call(form, "bt_Deleta_Con_Click");
            });
            Assert.Contains("DELETADA", boxes[0]);
            Assert.Contains("Não foi feito Conexão", boxes[1]);
            Assert.False(Directory.Exists(w.File("tokens")));
            Assert.Contains("UNCONNECTED", Gateway.Status());
            // The folder is recreated so that later tests checking for tokens still find it.
            Directory.CreateDirectory(w.File("tokens"));
        }

        [Fact]
        public void Gateway_offline_stops_the_batch()
        {
            Add("ANA", "11912345678", "DR CASA");
            // The next test's constructor restarts the gateway through Ensure. Here a single box
            // and ANA's unchanged status 0 show the batch gave up.
            Gateway.Stop();
            List<string> boxes = WithForm(Send);
            Assert.Contains("Servidor Remoto OFF line", Assert.Single(boxes));
            Assert.Equal(new[] { "ANA 0" }, Status());
        }

        [Fact]
        public void Gateway_library_update_returns()
        {
            // Checks only that the update handler returns and that API/package.json exists
            // afterwards.
            WithForm(form => Ui.Call(form, "bt_up_wppconect_Click"));
            Assert.True(File.Exists(w.File("API/package.json")));
        }
    }
}
