using System;
using System.Collections;
using System.ComponentModel;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Linq;
using System.Drawing;
// WhatsApp API
using MsgApi.Properties;
using Newtonsoft.Json;
using RestSharp;
using Newtonsoft.Json.Linq;
using WebDriverManager;

namespace MsgApi
{
    public partial class SendMsgApi : Form
    {
        /// <summary>
        /// Recipient count for the broadcast; geral_env resets and fills it, and
        /// bt_envio_geral_Click compares successes against it to decide on the 120 s batch pause.
        /// </summary>
        public int tot_env_geral = 0;
        public SendMsgApi()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Launches "node start.js" through a cmd.exe found under the folder named by the RoleRoot
        /// environment variable.
        /// </summary>
        public static void Start()
        {
            // If RoleRoot is not set, GetEnvironmentVariable returns null and the concatenation
            // yields just "\", so the paths below become rooted at "\approot".
            string roleRoot = Environment.GetEnvironmentVariable("RoleRoot") + @"\";
            string approot = Path.Combine(roleRoot, @"approot");

            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.CreateNoWindow = false;
            startInfo.FileName = Path.Combine(approot, @"bin", "cmd.exe");
            startInfo.Arguments = @"node start.js";

            startInfo.UseShellExecute = false;

            startInfo.WorkingDirectory = Path.Combine(approot, @"bin");

            try
            {
                // Only a Win32Exception, as Process.Start raises when the executable cannot be
                // started, is caught and written to the console; other exceptions propagate to the
                // caller.
                Process p = Process.Start(startInfo);
            }
            catch (Win32Exception e)
            {
                Console.WriteLine(e);
                Console.WriteLine(e.StackTrace);
                Console.WriteLine(e.Source);
                Console.WriteLine(e.ErrorCode);
            }
        }
        /// <summary>
        /// Starts a hidden cmd process; the using block disposes only the Process object, not the
        /// started program.
        /// </summary>
        private void execute()
        {
            string dir = Environment.CurrentDirectory + @"\API\";

            using (Process procedure = new Process())
            {
                try
                {
                    procedure.StartInfo.Arguments = dir;
                    procedure.StartInfo.Arguments = @"node start.js";
                    procedure.StartInfo.FileName = "cmd";
                    procedure.StartInfo.RedirectStandardOutput = true;
                    procedure.StartInfo.UseShellExecute = false;
                    procedure.StartInfo.CreateNoWindow = true;
                    procedure.Start();

                }
                catch
                {
                    // Any failure to start the process is reported as Node.js not being installed.
                    MessageBox.Show(@"Instale o NODEJS em MsgApi/software/node", "INFORMAÇÂO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        // Executa  API
        private void cmd()
        {
            try
            {
                // Quoted, so a working folder with a space in its path stays one argument.
                string caminho = "\"" + Environment.CurrentDirectory + @"\API\start.js"" ";
                // cmd.exe with /C runs the command and closes its console once node exits, so the
                // gateway lives only as long as that console.
                Process myProcess = new Process();
                myProcess.StartInfo.FileName = "cmd.exe";
                myProcess.StartInfo.Arguments = "/C node " + caminho;
                myProcess.Start();

                // SetParent, the user32 import declared below, moves the console window into this
                // form using whatever main window handle the new process has at this moment.
                SetParent(myProcess.MainWindowHandle, this.Handle);

            }
            catch (Exception)
            {
                MessageBox.Show("Erro ao iniciar o Servidor MSG", "INFORMAÇÂO", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        // Pegar o Dados de Cadastro
        private void CarregaListBox()
        {
            // Opens db_cadastro.db from the current working directory; every database access in
            // this class uses the same path.
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" +
                Environment.CurrentDirectory + @"\db_cadastro.db"))
            {
                try
                {
                    // Items are appended, never cleared, so each call adds the doctor names again;
                    // only SendMsgApi_Load calls it.
                    string sql = "SELECT * from medicos";
                    SQLiteCommand cmd = new SQLiteCommand(sql, conn);

                    conn.Open();
                    SQLiteDataReader le = cmd.ExecuteReader();
                    while (le.Read())
                    {
                        this.cb_ini_api_medico.Items.Add(le["nome"].ToString());

                    }
                    le.Close();

                    // Consulta Pega Mensagem
                    string sql1 = "SELECT * from mensagens";
                    SQLiteCommand comd1 = new SQLiteCommand(sql1, conn);
                    SQLiteDataReader le1 = comd1.ExecuteReader();
                    while (le1.Read())
                    {
                        // Each entry is packed as "id&descri", for example id 3 with descri
                        // "Aviso" becomes "3&Aviso"; geral_env splits on '&' to get the id back.
                        this.cb_geral.Items.Add(le1["id"]?.ToString() + "&" + le1["descri"].ToString());

                    }
                    le1.Close();
                    conn.Close();
                    conn.Dispose();

                }
                catch
                {
                    // Any failure here (missing file, table or column) is treated as fatal: the
                    // user is warned and the form is closed from inside its Load handler.
                    MessageBox.Show("Erro na leitura das configurações do Banco de Dados\rDesinstale o software e reinstale","ERRO FATAL",
                        MessageBoxButtons.OK,MessageBoxIcon.Warning);
                    this.Close();
                    this.Dispose();
                    
                    
                }
                
                
            }

        }
        // LOAD FORM E SWITCH BUTONS
        private void SendMsgApi_Load(object sender, EventArgs e)
        {
            // Verificar se Serv API esta Executando 
            Process[] processes = Process.GetProcessesByName("node");
            // Any process named "node" counts as the gateway already running. The loop body is the
            // same for each match, so one match is enough; with none, the designer defaults stay
            // (both send buttons disabled, the setup buttons enabled).
            foreach (Process p in processes)
            {
               this.bt_up_wppconect.Enabled = false;
               this.bt_Deleta_Con.Enabled = false;
               this.bt_init_api.Enabled = false;
               this.bt_env_msg.Enabled = true;
               this.bt_envio_geral.Enabled = true;
               
            }
            // The database lists are loaded after the button states are set, so a database error
            // closes the form regardless of the gateway state.
            CarregaListBox();

        }

        
        /// <summary>
        /// Wired to FormClosing in the designer but does nothing, so closing the form leaves any
        /// started node process running.
        /// </summary>
        private void SendMsgApi_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }
        //  INICIAR API NA MESMA TELA
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        /// <summary>
        /// Starts the gateway, waits for it to report "CONNECTED", and only then enables the two
        /// send buttons; on failure the buttons keep whatever state the node check below gave them.
        /// </summary>
        private async void bt_init_api_Click(object sender, EventArgs e)
        {
            
            
            
            this.cmd();
        // Checked right after starting cmd, so if node has not appeared yet the init and update
        // buttons stay enabled.
        Process[] processes = Process.GetProcessesByName("node");
            foreach (Process p in processes)
            {
                this.bt_init_api.Enabled = false;
                this.bt_up_wppconect.Enabled = false;
            }

            // Waits 30 s for the gateway to come up, then polls up to 8 times at 8 s intervals, so
            // about 94 s at most before giving up. The waits are awaited, so the window still answers.
            await Task.Delay(30000);
            // Starting from a value other than "CONNECTED" guarantees at least one poll.
            string res =  "UNCONECTED";
            //Validar Pareamento com API

                int cont = 0;
                // The loop ends on "CONNECTED" or after the 8th poll. A poll that fails (no answer
                // yet, or unparsable content) is swallowed and leaves res at its last value.
                while (res != "CONNECTED") 
                {
                    try
                    {
                    var options = new RestClientOptions("http://localhost:3000")
                    {
                        MaxTimeout = -1,
                    };
                    // Each poll builds a fresh client and issues a GET to /getconnectionstatus;
                    // the reply must be JSON with a string "message" property, otherwise the
                    // assignment throws and the catch keeps the old res.
                    var client = new RestClient("http://localhost:3000");
                    var request = new RestRequest("/getconnectionstatus");
                    RestResponse response = await client.ExecuteAsync(request);

                    // Deserialize JSON into a dynamic object
                    dynamic data = JsonConvert.DeserializeObject(response.Content);
                    // Access the message property
                    res = data.message;
                    }
                    catch
                    {
                    }
                    // The 8 s wait also runs after a successful poll, so a connection seen on the
                    // first poll still takes 30 + 8 = 38 s before the buttons change.
                    await Task.Delay(8000);
                    cont++;
                    if (cont>=8)
                    {
                        break;
                    }

                }
                
            
            // Only the exact text "CONNECTED" enables sending; any other final value, including
            // one left from the last parsed reply, shows the pairing error.
            if (res == "CONNECTED")
            {
                this.bt_env_msg.Enabled = true;
                this.bt_init_api.Enabled = false;
                this.bt_envio_geral.Enabled = true;
                this.bt_up_wppconect.Enabled = false;
                this.bt_Deleta_Con.Enabled = false;

            }
            else
            {
                MessageBox.Show("Erro em Pareamento com WATSAPP", "ERRO FATAL",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            
            

        }


        /// <summary>
        /// Sends appointment reminders. The button is disabled while the loop runs so a second
        /// click cannot start a parallel run.
        /// </summary>
        private async void bt_env_msg_Click_1(object sender, EventArgs e)
        {
           
            bt_env_msg.Enabled = false;
            string dado = "";
            int tot_env = 0;
            string data_param = "";
            string medico_param = "";
            
           // In doctor mode both a date and a doctor filter the rows; otherwise only the date
           // does.
           if(rd_api_medico.Checked)
            {
                if(cb_ini_api_medico.Text != "")
                {
                    // Relies on the picker's short date text being day/month/year with '/'
                    // separators; "dd/MM/yyyy" is rearranged to "yyyy-MM-dd" to match d_consulta.
                    string da = dpt_api_consulta.Text;
                    string[] dr = da.Split('/');
                    string data_consulta = dr[2] + "-" + dr[1] + "-" + dr[0];
                    string medico = cb_ini_api_medico.Text;
                    // dado holds only placeholders; the actual values are bound as parameters
                    // further down.
                    dado = "d_consulta=@d_consulta AND medico=@medico";
                    data_param = data_consulta.Trim();
                    medico_param = medico.Trim();
                }
                else
                {
                    MessageBox.Show("Preencha o Campo MEDICO","INFORMAÇÂO",MessageBoxButtons.OK,MessageBoxIcon.Error);
                    return;
                }

                
            }
            else
            {
                string da = dpt_api_consulta.Text;
                string[] dr = da.Split('/');
                string data_consulta = dr[2] + "-" + dr[1] + "-" + dr[0];
                dado = "d_consulta=@d_consulta";
                data_param = data_consulta.Trim();
               
            }

            // The date used for the query is also handed to Adm.dt_consulta.
            Adm.dt_consulta = data_param;
            //--->> busca dados na tabela  <<--

            //-- Lista a Mensagen enviar
            ArrayList watsap_msg = new ArrayList();
            // Only rows with status '0' are picked; a successful send calls ConDb.db_baixa_id with
            // the row id.
            string sql = "SELECT id,celular,msg,medico FROM paciente where "+ dado.Trim() +" AND status='0'";
            
                using (SQLiteConnection conn = new SQLiteConnection("Data Source=" +
                    Environment.CurrentDirectory + @"\db_cadastro.db"))
                {

                    SQLiteCommand cmd = new SQLiteCommand(sql, conn);
                    cmd.Parameters.AddWithValue("@d_consulta", data_param);
                    // @medico is bound only in doctor mode, matching the placeholder that dado
                    // contains only in that mode.
                    if (rd_api_medico.Checked)
                    {
                        cmd.Parameters.AddWithValue("@medico", medico_param);
                    }

                    conn.Open();
                bool ok = false;
                    SQLiteDataReader le = cmd.ExecuteReader();
                    while (le.Read())
                    {
                        // Each row is packed as "celular?msg?medico?id" and split on '?' again in
                        // the send loop; tot_env counts the rows and bounds the batch pause.
                        watsap_msg.Add(le["celular"].ToString() + "?" + le["msg"].ToString() + 
                            "?" + le["medico"].ToString() + "?" + le["id"].ToString());
                       ok = true;
                       tot_env++;
                    
                    }
                    le.Close();
                    conn.Close();


                // ok is true when at least one row matched; only then is the list cleared before
                // the run.
                if (ok)
                {
                    list_env.Items.Clear();
                    int cont = 0;
                    int contador = 0;
                    //Preparar Mensagem a ser Enviadas
                    foreach (string element in watsap_msg)
                    {
                        
                        
                        DateTime data = System.DateTime.Now;

                        string[] dado_msg = element.Split('?');
                    // The stored number gets "55" prefixed.
                    string tel = "55" + dado_msg[0];
                    string texto = dado_msg[1];
                    string Id = dado_msg[3];
                    // The text becomes a JSON string literal, quotes, backslashes and line breaks
                    // escaped, so the hand-built body stays valid.
                    string output = JsonConvert.ToString(texto);

                        // A fixed 2 s wait before each request, on top of the random pause after
                        // it.
                        await Task.Delay(2000);

                    var options = new RestClientOptions("http://localhost:3000")
                    {
                        MaxTimeout = -1,
                    };
                    // A new client is built for every message, with MaxTimeout set to -1 in its
                    // options.
                    var client = new RestClient(options, useClientFactory: false);
                    
                    var request = new RestRequest("/sendmessage", Method.Post);
                    
                    request.AddHeader("Content-Type", "application/json");

                    // The body is assembled by hand; with tel "55…" and text Olá it becomes
                    // {"telnumber": "55…", "message": "Olá"}, the message already quoted and
                    // escaped by JsonConvert.ToString.
                    var body = @"{
	  ""telnumber"": """ + tel + @""",
		""message"": " + output + @"
	}";
                    

                    request.AddParameter("application/json", body, ParameterType.RequestBody);

                    RestResponse response;

                        response = await client.ExecuteAsync(request);

                        // Serializing the content string re-escapes it, so a reply {"ok":true}
                        // becomes "{\"ok\":true}"; the ":true" substring survives this, which is
                        // what the success test below relies on.
                        string json = JsonConvert.SerializeObject(response.Content);

                    // A non-successful response stops the whole run after one message box; the
                    // end-of-run summary is still appended.
                    if (!response.IsSuccessful)
                    {
                        MessageBox.Show("Servidor Remoto OFF line", "INFORMAÇÂO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }

                    // Any ":true" anywhere in the reply counts as delivered; only then is the row
                    // marked in the database and counted in cont.
                    if (json.Contains(":true"))
                    {
                        list_env.ForeColor = Color.Black;
                        list_env.Items.Add("✔️" + " 📱 " + "-" + response.StatusCode.ToString() + " - " + tel + "\n\n");
                        ConDb.db_baixa_id(Id);
                        cont++;
                    }
                    else
                    {
                        list_env.ForeColor = Color.Black;
                        list_env.Items.Add("❌" + " 📵 " + " - " + "Não Existe Bloqueado -" + tel + "\n\n");

                            // Appends to ERROS\log_erro_msg.txt; StreamWriter needs that folder to
                            // exist.
                            using (StreamWriter writer = new StreamWriter(Environment.CurrentDirectory +
                                @"\ERROS\log_erro_msg.txt", true))
                            {
                                writer.WriteLine("[" + data.ToString() + "] " + response.Content.ToString());
                            }
                        }

                    // Every reply, successful or not, is appended to log_api.txt together with the
                    // row's medico field.
                    using (StreamWriter writer = new StreamWriter(Environment.CurrentDirectory +
                        @"\log_api.txt", true))
                        {
                        writer.WriteLine("[" + data.ToString() + "] " + response.Content.ToString() + " " + dado_msg[2] );

                    }
                    list_env.Refresh();
                    Random rnd = new Random();
                    // rnd.Next(0, 8) yields 0 to 7, so the pause is one of the eight values, 3.2 s
                    // to 10.8 s; with the 2 s wait above, each message takes about 5.2 s to 12.8 s
                    // plus the request time.
                    int indice = rnd.Next(0, 8);
                    int[] delay_array = new int[] { 3200, 4500, 5700, 6500, 7600, 8300, 9000, 10800 };
                    int delay = delay_array[indice];
                    await Task.Delay(delay);
                    
                    // contador counts attempts, cont counts successes. With 25 rows, after the
                    // 20th attempt cont is at most 20 < 25, so the run waits 120 s and restarts
                    // the count. With 20 rows all delivered, cont reaches 20, so there is no pause
                    // after the last one.
                    contador++;

                    if(contador >= 20 && cont < tot_env)
                    {
                        await Task.Delay(120000);
                        contador = 0;
                    }
                    // After 200 successes the run waits 120 s, writes its own notice and stops;
                    // the normal summary below is then appended as well, since break only leaves
                    // the loop.
                    if (cont >= 200)
                    {
                        await Task.Delay(120000);
                        list_env.Items.Add("\n\r");
                        list_env.Items.Add("--------------------------------------------------------------------------------------------");
                        list_env.Items.Add("\n\r");
                        list_env.Items.Add("Fim de Envio=>Exedeu mais de 200 Mensagens - >>Total enviados " + cont.ToString());
                        list_env.Items.Add("\n\r");
                        list_env.Items.Add("--------------------------------------------------------------------------------------------");
                        list_env.Refresh();
                        break;
                    }
                }

                    list_env.Items.Add("\n\r");
                    list_env.Items.Add("--------------------------------------------------------------------------------------------");
                    list_env.Items.Add("\n\r");
                    list_env.Items.Add("Fim de Envio" + " - " + ">>Total enviados " + cont.ToString());
                    list_env.Items.Add("\n\r");
                    list_env.Items.Add("--------------------------------------------------------------------------------------------");
                    list_env.Refresh();
                    
                   
                }
                else
                {

                    // With no matching rows the list is not cleared; a "no data" line naming the
                    // doctor or the date is appended to what is already there.
                    if (rd_api_medico.Checked)
                    {
                        list_env.Items.Add("Sem dados para Envio Medico- " + cb_ini_api_medico.Text);
                        list_env.Items.Add("\n\r");
                        list_env.Items.Add("--------------------------------------------------------------------------------------------");
                        list_env.Items.Add("\n\r");
                        list_env.Refresh();
                    }
                    else
                    {
                        list_env.Items.Add("Sem dados para Envio Data- " + dpt_api_consulta.Text);
                        list_env.Items.Add("\n\r");
                        list_env.Items.Add("--------------------------------------------------------------------------------------------");
                        list_env.Items.Add("\n\r");
                        list_env.Refresh();
                    }

                }
            }
            // Re-enabled on every path that reaches the end of the handler, including a run
            // stopped by the offline break.
            bt_env_msg.Enabled = true;
        }


        private void bt_up_wppconect_Click(object sender, EventArgs e)
        {
            

            // /k keeps the console open after npm finishes, and WaitForExit blocks the UI thread
            // until the user closes that console.
            ProcessStartInfo startInfo = new ProcessStartInfo("cmd.exe", "/k npm update @wppconnect-team/wppconnect --save");
            startInfo.WorkingDirectory = Environment.CurrentDirectory + @"\API";
            startInfo.UseShellExecute = false;
            Process p = Process.Start(startInfo);
            p.WaitForExit();

        }

        private void bt_Deleta_Con_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes the tokens folder under the working directory with all its contents; any
                // exception, such as the folder not existing, is reported as no connection having
                // been made.
                Directory.Delete(Environment.CurrentDirectory + @"\tokens", true);
                MessageBox.Show("Conexão com WHATSAPP DELETADA,Favor PAREAR NOVA CONEXÂO WHATSAPP"
                , "ATENÇÂO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch
            {
                MessageBox.Show("Não foi feito Conexão com WHATSAPP"
               , "ATENÇÂO", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Fills watsap_msg_geral with one "celular?nome?mensagem" entry per row of table tab and
        /// counts them in tot_env_geral. Any exception is swallowed, so the list may be empty or
        /// partial; for example, typed combo text that matches no item leaves SelectedItem null and
        /// gives an empty broadcast.
        /// </summary>
        public void geral_env(string tab)
        {
            tot_env_geral = 0;
            this.watsap_msg_geral.Clear();
           
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection("Data Source=" +
                Environment.CurrentDirectory + @"\db_cadastro.db"))
                {

                    // The id is the part before '&'; "3&Aviso" yields "3".
                    string itens = cb_geral.SelectedItem.ToString();
                    string[] dv_id_msg = itens.Split('&');
                    string id = dv_id_msg[0];
                    string msg01 = "";
                    string sql2 = "SELECT mensagem FROM mensagens where id=@id";
                    SQLiteCommand cmd2 = new SQLiteCommand(sql2, conn);
                    cmd2.Parameters.AddWithValue("@id", id);

                    conn.Open();
                    bool ok = false;
                    SQLiteDataReader le2 = cmd2.ExecuteReader();
                    while (le2.Read())
                    {
                        // If no mensagens row has that id, msg01 stays "" and every recipient is
                        // sent empty text.
                        msg01 = le2["mensagem"].ToString();
                        ok = true;
                    }
                    le2.Close();
                    //Busca Paciente no BD

                    string sql1 = "SELECT nome,celular FROM "+ tab +" ";
                    SQLiteCommand cmd1 = new SQLiteCommand(sql1, conn);
                    SQLiteDataReader le1 = cmd1.ExecuteReader();
                    while (le1.Read())
                    {
                        this.watsap_msg_geral.Add(le1["celular"].ToString() + "?" + le1["nome"].ToString() + "?" + msg01);
                        ok = true;
                        // Counts recipients, the bound of the broadcast's pauses.
                        this.tot_env_geral++;

                    }
                    le1.Close();
                    conn.Close();

                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Shared between geral_env, which clears and fills it, and bt_envio_geral_Click, which
        /// iterates it right after.
        /// </summary>
        ArrayList watsap_msg_geral = new ArrayList();
        /// <summary>
        /// Sends the chosen broadcast text to every row of agenda or medicos, with the same pauses,
        /// offline stop and 200-message cap as the reminder loop, but marks nothing in the
        /// database.
        /// </summary>
        private async void bt_envio_geral_Click(object sender, EventArgs e)
        {
            //Verificar se tem Dados
            int contador = 0;
            bt_envio_geral.Enabled = false;
            // Only checks that the combo has text; geral_env uses SelectedItem, so typed text that
            // matches no item sends nothing.
            if (cb_geral.Text != "")
            {
                string tipo = "";
                if (this.rb_geral_agenda.Checked)
                {
                    geral_env("agenda");
                    tipo = "->AGENDA";
                }
                else
                {
                    geral_env("medicos");
                    tipo = "->MÈDICOS";
                
                }

                int cont = 0;
                foreach (string element in watsap_msg_geral)
                {


                    DateTime data = System.DateTime.Now;

                    string[] dado_msg = element.Split('?');
                    // Same "55" prefix as the reminder loop; dado_msg[1] is the name and
                    // dado_msg[2] the message text.
                    string tel = "55" + dado_msg[0];
                    string texto = dado_msg[2];
                    string nome = dado_msg[1];
                    // Broadcasts turn each \n into \n\r where reminders keep \n; the text becomes a
                    // JSON string literal, so the hand-built body stays valid.
                    string output = JsonConvert.ToString(texto.Replace("\n", "\n\r"));

                    await Task.Delay(2000);

                    var options = new RestClientOptions("http://localhost:3000")
                    {
                        MaxTimeout = -1,
                    };
                    var client = new RestClient(options, useClientFactory: false);

                    var request = new RestRequest("/sendmessage", Method.Post);

                    request.AddHeader("Content-Type", "application/json");

                    var body = @"{
	  ""telnumber"": """ + tel + @""",
		""message"": " + output + @"
	}";


                    request.AddParameter("application/json", body, ParameterType.RequestBody);

                    RestResponse response;

                    response = await client.ExecuteAsync(request);

                    string json = JsonConvert.SerializeObject(response.Content);

                    if (!response.IsSuccessful)
                    {
                        MessageBox.Show("Servidor Remoto OFF line", "INFORMAÇÂO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }

                    // The same ":true" test as the reminder loop, applied to the re-serialized
                    // reply.
                    if (json.Contains(":true"))
                    {
                        list_env.ForeColor = Color.Black;
                        list_env.Items.Add("✔️" + "  " + "-" + response.StatusCode.ToString() + " - " + tel + "\n\n");
                        cont++;
                    }
                    else
                    {
                        list_env.ForeColor = Color.Black;
                        list_env.Items.Add("❌" + " - " + "Não Existe ou Bloqueado -" + tel + "\n\n");

                        using (StreamWriter writer = new StreamWriter(Environment.CurrentDirectory +
                            @"\ERROS\log_erro_msg.txt", true))
                        {
                            // Error entries carry tipo so broadcasts can be told apart from
                            // reminders in the shared log.
                            writer.WriteLine("[" + data.ToString() + "] " + response.Content.ToString() + tipo);
                        }
                    }

                    using (StreamWriter writer = new StreamWriter(Environment.CurrentDirectory +
                        @"\log_api.txt", true))
                    {
                        // The log line includes the full broadcast text and tipo after each reply.
                        writer.WriteLine("[" + data.ToString() + "] " + response.Content.ToString() + " " + dado_msg[2] + tipo);

                    }
                    list_env.Refresh();
                    Random rnd = new Random();
                    int indice = rnd.Next(0, 8);
                    int[] delay_array = new int[] { 3200, 4500, 5700, 6500, 7600, 8300, 9000, 10800 };
                    int delay = delay_array[indice];
                    await Task.Delay(delay);

                    contador++;

                    // The batch pause compares successes against tot_env_geral, the count
                    // geral_env produced for this run.
                    if (contador >= 20 && cont < tot_env_geral)
                    {
                        await Task.Delay(120000);
                        contador = 0;
                    }
                    if (cont >= 200)
                    {
                        await Task.Delay(120000);
                        list_env.Items.Add("\n\r");
                        list_env.Items.Add("--------------------------------------------------------------------------------------------");
                        list_env.Items.Add("\n\r");
                        list_env.Items.Add("Fim de Envio=>Exedeu mais de 200 Mensagens - >>Total enviados " + cont.ToString());
                        list_env.Items.Add("\n\r");
                        list_env.Items.Add("--------------------------------------------------------------------------------------------");
                        list_env.Refresh();
                        break;
                    }
                }

                

                list_env.Items.Add("\n\r");
                list_env.Items.Add("--------------------------------------------------------------------------------------------");
                list_env.Items.Add("\n\r");
                list_env.Items.Add("Fim de Envio" + " - " + ">>Total enviados " + cont.ToString());
                list_env.Items.Add("\n\r");
                list_env.Items.Add("--------------------------------------------------------------------------------------------");
                list_env.Refresh();

            }
            else
            {
                MessageBox.Show("Escolha uma Mensagem", "ATENÇÂO", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            bt_envio_geral.Enabled = true;
        }

        /// <summary>
        /// Draws each list_env row itself, since the list is OwnerDrawFixed. Rows containing the
        /// check mark or "Fim" are green and all others red, including separator and "no data"
        /// lines. The ForeColor set in the send loops has no effect on these colours.
        /// </summary>
        private void list_env_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The catch absorbs the index error raised when the list draws with e.Index of -1, as
            // happens on an empty list.
            try
            {
                e.DrawBackground();
                string text = ((ListBox)sender).Items[e.Index].ToString();
                Brush brush;
                if (text.Contains("✔️") || text.Contains("Fim"))
                {
                    brush = Brushes.Green;
                }
                else
                {
                    brush = Brushes.Red;
                }
                e.Graphics.DrawString(text, ((ListBox)sender).Font, brush, e.Bounds.X, e.Bounds.Y);
            }
            catch { }

            
        }

        private class DadosRetorno
        {
            public string COD_COURSE { get; set; }
            public string COD_TYPE { get; set; }
            public string COD_EMPLOYEE { get; set; }
        }
    }
}
