using System;
using System.Collections;

using System.Data;
using System.Data.SQLite;

using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;
using OpenQA.Selenium;

using System.IO;
using Microsoft.Win32;
using System.Diagnostics;
using System.Management;
using WebDriverManager;
using WebDriverManager.Helpers;

using WebDriverManager.DriverConfigs.Impl;
using RestSharp;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Text;
using RestSharp.Serializers;
using System.Web;
using System.Globalization;

namespace MsgApi
{
    /// <summary>
    /// Holds both the UI state and the static data helpers. Forms such as Registro read and set its
    /// static fields (Valida, reg_ok, inicia), so those fields act as shared state between windows.
    /// </summary>
    public class Adm : Form
    {
       
        /// <summary>
        /// When true at load, the registration dialog is shown once with a fixed "30 days" notice,
        /// and the flag is then reset to false.
        /// </summary>
        public static bool inicia = false;
        /// <summary>
        /// Set to false on every path that closes the form after a date, registry or licence error.
        /// </summary>
        public static bool fecha = false;
        /// <summary>
        /// Licence start date read from the registry value DataDir in dd/MM/yy form. The value "0"
        /// marks a first run and is replaced by today's date. dias_diferença subtracts this date
        /// from today.
        /// </summary>
        public static string data;        
        /// <summary>
        /// Licence type read from the registry value "type". "1" skips day counting. Any other
        /// single character allows 15 days, and a longer value multiplies the number after its
        /// first character by 15.
        /// </summary>
        public static string tipo;       
        /// <summary>
        /// Read after the registration dialog closes when no licence days are left; false closes
        /// the form.
        /// </summary>
        public static bool reg_ok;
        /// <summary>
        /// Status text the registration dialog shows, for example "Faltam 5 dias para vencimento".
        /// </summary>
        public static string Valida;
        public static string Token;
        /// <summary>
        /// Result of validar and valida_Agenda. Each call first resets it to false and sets it to
        /// true only when the query returns at least one row.
        /// </summary>
        public bool valida;        
        /// <summary>
        /// Number of days the licence allows, derived from tipo in Adm_Load.
        /// </summary>
        public static int Q_dias;
        /// <summary>
        /// Set to true when the registry cannot be read or the licence has expired and was not
        /// renewed.
        /// </summary>
        public static bool erro_reg;
        /// <summary>
        /// Key of the selected message template. It is taken from the text before '&amp;' in a
        /// cb_msg item or from hidden grid column 11, and passed to Add and Alterar.
        /// </summary>
        public string ID_msg;
        /// <summary>
        /// paciente row key taken from grid column 0 when a row is clicked. It is set to "0" when
        /// reading the row fails. Delete and Alterar use it.
        /// </summary>
        public string ID;
        /// <summary>
        /// Whole days between the stored start date and today.
        /// </summary>
        public static int dias;
        /// <summary>
        /// Days left on the licence: Q_dias minus dias. It can be zero or negative.
        /// </summary>
        public static int n_dias;
        /// <summary>
        /// Chrome session used by inicia_env. It is created only when pending rows exist, and quit
        /// at the end of the send run.
        /// </summary>
        public OpenQA.Selenium.Chrome.ChromeDriver n_driver;
        /// <summary>
        /// Holds the connection most recently opened by DbConnection. Each call replaces it.
        /// </summary>
        private static SQLiteConnection sqliteConnection;
        /// <summary>
        /// Connection string set in Adm_Load. cb_cad_medico_SelectedIndexChanged and inicia_env
        /// need it to be set before they run.
        /// </summary>
        public static string strConn;
        public string mensage;
        public static string path;
        /// <summary>
        /// Full text of emp.txt. It is prefixed to every message saved from the manual editor.
        /// </summary>
        public static string empresa;
        /// <summary>
        /// Today's date as yyyy-MM-dd, set at load. dias_diferença declares its own local variable
        /// of the same name and does not use this field.
        /// </summary>
        public static string data_atual;
        public string DataF;
        public static bool chrome_versao;
        public bool naveget;
        /// <summary>
        /// Last WHERE fragment built by the search, edit and delete handlers, kept so the current
        /// filter can be reused.
        /// </summary>
        public string sql_p;
        /// <summary>
        /// Text printed by printDocument_PrintPage. Each page removes from the front the part it
        /// drew.
        /// </summary>
        public string _text;
        /// <summary>
        /// Date string compared against d_consulta when the grid is refreshed after the API sender
        /// dialog closes.
        /// </summary>
        public static string dt_consulta;
        public static bool watsapp_tipo;
        /// <summary>
        /// True when the INI "tipo" value is not "A". In that case the WhatsApp Web button is
        /// enabled and the API button is disabled; false does the reverse.
        /// </summary>
        public static bool env;
        private static readonly string path_update = Path.GetDirectoryName(Application.ExecutablePath);
        public Adm()
        {
           
            InitializeComponent();

        }

        #region MENU DROP
        [System.Runtime.InteropServices.DllImport("wininet.dll")]
        private extern static bool InternetGetConnectedState(out int Description, int ReservedValue);

        //inicio drop 
        Point pos = Point.Empty;
        bool move = false;

        /// <summary>
        /// Records where inside the title area the mouse was pressed, so that MouseMove can keep
        /// that point under the cursor while dragging.
        /// </summary>
        void Menu_MouseDown(object sender, MouseEventArgs e)
        {
            pos = new Point(e.X, e.Y);
            move = true;
        }

        /// <summary>
        /// Ends the drag; MouseMove ignores movement afterwards.
        /// </summary>
        void Menu_MouseUp(object sender, MouseEventArgs e)
        {
            move = false;
        }

        private void Menu_MouseMove(object sender, MouseEventArgs e)
        {
            // Moves the window by how far the mouse moved from the grab point. Example: grab at
            // x=10, mouse now at x=30 → Left increases by 20.
            if (move) Location = new Point(Left + e.X - pos.X, Top + e.Y - pos.Y);
        }
        //fim drop


        #endregion
        #region ARQUIVO INI
        [System.Runtime.InteropServices.DllImport("kernel32")]

        private static extern int GetPrivateProfileString(string section, string key, string def, System.Text.StringBuilder retVal, int size, string filePath);


        [System.Runtime.InteropServices.DllImport("kernel32")]

        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        /// <summary>
        /// Reads one key from an INI file into a 255-character buffer. A missing section, key or
        /// file returns "" because the default passed in is "". Longer values are cut to fit the
        /// buffer.
        /// </summary>
        public static string ReadINI(string Section, string Key, string path)
        {
            StringBuilder sb = new StringBuilder(255);

            // The native call fills sb in place; its return value, the copied length, is ignored.
            GetPrivateProfileString(Section, Key, "", sb, 255, path);

            return sb.ToString();
        }

        /// <summary>
        /// Writes or creates the key in the INI file through the Win32 profile API. The returned
        /// status is ignored.
        /// </summary>
        public static void WriteINI(string Section, string Key, string Value, string path)
        {

            WritePrivateProfileString(Section, Key, Value, path);
        }
        #endregion
        /// <summary>
        /// Runs a command through the shell named by COMSPEC with /c and returns only what it wrote
        /// to standard output. Standard error is not redirected, so a command that fails returns an
        /// empty string. The call blocks until the output stream closes. Adm_Load uses it with
        /// "node --version", where an empty result means Node.js did not answer.
        /// </summary>
        public static string ExecutarCMD(string comando)
        {
            using (Process processo = new Process())
            {
                processo.StartInfo.FileName = Environment.GetEnvironmentVariable("comspec");
                // /c makes the shell exit after the command, so ReadToEnd can reach end of stream.
                processo.StartInfo.Arguments = string.Format(@"/c {0}", comando);
                processo.StartInfo.RedirectStandardOutput = true;
                processo.StartInfo.UseShellExecute = false;
                processo.StartInfo.CreateNoWindow = true;
                processo.Start();
                return processo.StandardOutput.ReadToEnd();
            }
        }
        /// <summary>
        /// Templates held as "id&amp;mensagem" strings. The message combo handlers search them by
        /// the id before the first '&amp;'. desc_msg holds "id&amp;descri" pairs the same way.
        /// </summary>
        ArrayList texto_msg = new ArrayList();
        ArrayList desc_msg = new ArrayList();
        public ArrayList conteudo = new ArrayList();

        ArrayList list = new ArrayList();
        #region banco de dados sqlite        
        /// <summary>
        /// Fills the message and doctor combo boxes from the database. Items are appended, so
        /// callers clear the combos first, as the button handlers do; Adm_Load calls it once on
        /// empty combos. The two message combos and cb_cad_medico get "id&amp;text" items because
        /// their handlers split out the id. cb_pesq_medico and cb_ini_wat_medico get the bare name
        /// because their text is placed directly into SQL filters on medico. Any failure shows a
        /// fatal message and closes the form.
        /// </summary>
        private void CarregaListBox()// carrega combo desc msg
        {
            try
            {
                SQLiteConnection dbcon = new SQLiteConnection("Data Source=" + Environment.CurrentDirectory + "\\db_cadastro.db");

                string selectrows = "SELECT * from mensagens";
                SQLiteCommand sqlcde = new SQLiteCommand(selectrows, dbcon);
                dbcon.Open();
                //Read the data and store them in the List
                SQLiteDataReader sqlreaderq = sqlcde.ExecuteReader();
                while (sqlreaderq.Read())
                {
                    // The "?." only guards a null reader value; a database NULL comes back as
                    // DBNull, whose ToString is "".
                    cb_msg.Items.Add(sqlreaderq["id"]?.ToString() + "&" + sqlreaderq["descri"].ToString());
                    cb_cad_fim_msg.Items.Add(sqlreaderq["id"]?.ToString() + "&" + sqlreaderq["descri"].ToString());

                }
                sqlreaderq.Close();
                dbcon.Close();

                // The same connection object is reopened for the second query after the first
                // reader and connection were closed.
                string select_m = "SELECT * from medicos";
                SQLiteCommand sql_cde_m = new SQLiteCommand(select_m, dbcon);
                dbcon.Open();
                //Read the data and store them in the List
                SQLiteDataReader sql_read_m = sql_cde_m.ExecuteReader();
                while (sql_read_m.Read())
                {
                    cb_pesq_medico.Items.Add(sql_read_m["nome"].ToString());
                    cb_cad_medico.Items.Add(sql_read_m["id"]?.ToString() + "&" + sql_read_m["nome"].ToString());
                    cb_ini_wat_medico.Items.Add(sql_read_m["nome"].ToString());

                }
                sql_read_m.Close();
                dbcon.Close();
                dbcon.Dispose();
            }
            catch
            {
                MessageBox.Show("Erro na leitura das configurações do Banco de Dados" +
                                "\rDesinstale o software e reinstale", "ERRO FATAL", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
                Dispose();
            }
        }
        /// <summary>
        /// Sets headers, widths and visibility by column position, so it relies on SELECT * from
        /// paciente returning at least 12 columns in this order. If a column is missing, the
        /// indexer throws, the empty catch absorbs it, and the remaining settings are skipped.
        /// dgv_1_CellClick reads the same positions, so the two must change together. The id, full
        /// message and id_msg columns stay hidden but are still read from the row.
        /// </summary>
        private void formataGridView()
        {
            try
            {
                DataGridView gv = dgv_1;
                //autoajuste das linhas ao comprimento do texto
                gv.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
                //borda de linhas
                gv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
                //cor das celulas e shades
                gv.RowsDefaultCellStyle.BackColor = Color.White;
                gv.AlternatingRowsDefaultCellStyle.BackColor = Color.Lavender;
                //cabeçalho
                gv.Columns[0].HeaderText = "id";
                gv.Columns[1].HeaderText = "Nome";
                gv.Columns[2].HeaderText = "Celular";
                gv.Columns[3].HeaderText = "Medico";
                gv.Columns[4].HeaderText = "Procedimento";
                gv.Columns[5].HeaderText = "Msg";
                gv.Columns[6].HeaderText = "Data_Consulta";
                gv.Columns[7].HeaderText = "hora";
                gv.Columns[8].HeaderText = "Codigo";
                gv.Columns[9].HeaderText = "Status";
                gv.Columns[10].HeaderText = "Conf";
                gv.Columns[11].HeaderText = "id_msg";
                gv.Columns[11].Visible = false;
                gv.Columns[0].Visible = false;
                gv.Columns[5].Visible = false;
                gv.Columns[0].Width = 20;
                gv.Columns[1].Width = 250;
                gv.Columns[2].Width = 120;
                gv.Columns[3].Width = 120;
                gv.Columns[4].Width = 80;
                gv.Columns[5].Width = 235;
                gv.Columns[6].Width = 78;
                gv.Columns[7].Width = 78;
                gv.Columns[8].Width = 78;
                gv.Columns[9].Width = 55;
                gv.Columns[10].Width = 20;
                gv.Columns[11].Width = 25;
                gv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                gv.MultiSelect = false;
                gv.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Opens a new connection to db_cadastro.db in the current directory on each call and keeps
        /// it in the static field. Callers dispose only their command.
        /// </summary>
        private static SQLiteConnection DbConnection()// conecta no banco de dados
        {
            sqliteConnection = new SQLiteConnection("Data Source=" + Environment.CurrentDirectory + "\\db_cadastro.db");
            sqliteConnection.Open();
            return sqliteConnection;
        }
        #region TABELA PACIENTE ATENDIMENTO
        /// <summary>
        /// Removes the paciente row whose id matches, using a bound parameter. An id that matches
        /// no row changes nothing.
        /// </summary>
        public static void Delete(string Id) // deleta do banco de dados tabela paciente
        {
            try
            {

                using (SQLiteCommand cmd = new SQLiteCommand(DbConnection()))
                {
                    cmd.CommandText = "DELETE FROM paciente Where id=@Id";
                    cmd.Parameters.AddWithValue("@Id", Id);
                    cmd.Prepare();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Updates one paciente row by id. A null id runs nothing. A null id_msg keeps the stored
        /// id_msg, and any other value replaces it. cod and status are not changed here, so editing
        /// a sent row leaves it marked as sent.
        /// </summary>
        public static void Alterar(string id, string nome, string cel, string medico, string msg, string d_consulta, string h_cons, string id_msg)
        {
            try
            {
                using (SQLiteCommand cmd = new SQLiteCommand(DbConnection()))
                {
                    if (id != null)
                    {
                        if (id_msg == null)
                        {
                            cmd.CommandText = "UPDATE paciente SET nome=@Nome, celular=@Cel,medico=@Med,msg=@Msg,d_consulta=@D_consulta,hora=@H_cons " +
                        " WHERE id=@Id";
                            cmd.Parameters.AddWithValue("@Id", id);
                            cmd.Parameters.AddWithValue("@Nome", nome);
                            cmd.Parameters.AddWithValue("@Cel", cel);
                            cmd.Parameters.AddWithValue("@Med", medico);
                            cmd.Parameters.AddWithValue("@Msg", msg);
                            cmd.Parameters.AddWithValue("@D_consulta", d_consulta);
                            cmd.Parameters.AddWithValue("@H_cons", h_cons);
                        }
                        else
                        {
                            cmd.CommandText = "UPDATE paciente SET nome=@Nome, celular=@Cel,medico=@Med,msg=@Msg,d_consulta=@D_consulta,hora=@H_cons,id_msg=@Id_msg " +
                       " WHERE id=@Id";
                            cmd.Parameters.AddWithValue("@Id", id);
                            cmd.Parameters.AddWithValue("@Nome", nome);
                            cmd.Parameters.AddWithValue("@Cel", cel);
                            cmd.Parameters.AddWithValue("@Med", medico);
                            cmd.Parameters.AddWithValue("@Msg", msg);
                            cmd.Parameters.AddWithValue("@D_consulta", d_consulta);
                            cmd.Parameters.AddWithValue("@H_cons", h_cons);
                            cmd.Parameters.AddWithValue("@Id_msg", id_msg);
                        }
                        cmd.Prepare();
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Inserts one appointment with every value bound as a parameter. status is not set here,
        /// so the new row takes the table's default. On failure it shows the error and then
        /// rethrows it to the caller.
        /// </summary>
        public static void Add(string nome, string cel, string medico, string msg, string d_consulta, string h_cons, string cod, string id_msg)
        {
            try
            {
                using (SQLiteCommand cmd = DbConnection().CreateCommand())
                {

                    cmd.CommandText = "INSERT INTO paciente(nome,celular,medico,msg,d_consulta,hora,cod,id_msg" +
                        " ) values (@Nome, @Cel,@Med,@Msg,@D_cons,@H_cons,@Cod,@ID_msg)";
                    cmd.Parameters.AddWithValue("@Nome", nome);
                    cmd.Parameters.AddWithValue("@Cel", cel);
                    cmd.Parameters.AddWithValue("@Med", medico);
                    cmd.Parameters.AddWithValue("@Msg", msg);
                    cmd.Parameters.AddWithValue("@D_cons", d_consulta);
                    cmd.Parameters.AddWithValue("@H_cons", h_cons);
                    cmd.Parameters.AddWithValue("@Cod", cod);
                    cmd.Parameters.AddWithValue("@ID_msg", id_msg);
                    cmd.Prepare();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception er)
            {
                MessageBox.Show("Falha no Cadastro " + er);
                throw er;
            }
        }
        #region GET_Registros
        /// <summary>
        /// Returns every paciente row. The adapter runs the command text on a second connection
        /// from DbConnection; the command only supplies that text.
        /// </summary>
        public static DataTable GetRegistros()
        {
            SQLiteDataAdapter da = null;
            DataTable dt = new DataTable();
            try
            {
                using (SQLiteCommand cmd = DbConnection().CreateCommand())
                {
                    cmd.CommandText = "SELECT * FROM paciente";
                    da = new SQLiteDataAdapter(cmd.CommandText, DbConnection());
                    da.Fill(dt);
                    return dt;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region Get_Data
        /// <summary>
        /// Returns pending rows (status '0') for one date. The argument must match how d_consulta
        /// is stored, yyyy-MM-dd as written by the editor, or no rows match.
        /// </summary>
        public static DataTable GetData(string data)
        {
            SQLiteDataAdapter da = null;
            DataTable dt = new DataTable();
            try
            {
                using (SQLiteCommand cmd = DbConnection().CreateCommand())
                {
                    // The date is placed into the SQL text, so callers pass dates built from
                    // picker values, not free user text.
                    cmd.CommandText = "SELECT * FROM paciente where d_consulta='" + data + "' AND status='0'";
                    da = new SQLiteDataAdapter(cmd.CommandText, DbConnection());

                    da.Fill(dt);
                    return dt;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        #region Get_Data_Dia
        /// <summary>
        /// Returns pending rows for the next working date. Tomorrow is used unless it is a
        /// Saturday, in which case today+3, the Monday, is used. Example: run on Friday 2024-03-08
        /// → tomorrow is Saturday → query 2024-03-11. When tomorrow is a Sunday, Sunday itself is
        /// queried.
        /// </summary>
        public static DataTable GetData_dia()
        {
            string data = System.DateTime.Now.AddDays(1).ToString("yyyy-MM-dd");
            // The date goes round trip through its yyyy-MM-dd text only to read its weekday; the
            // invariant culture makes the parse independent of the machine's date settings.
            DateTime myDate = DateTime.Parse(data, CultureInfo.InvariantCulture);
            if (myDate.DayOfWeek == DayOfWeek.Saturday)
            {
                data = System.DateTime.Now.AddDays(3).ToString("yyyy-MM-dd");
            }
            SQLiteDataAdapter da = null;
            DataTable dt = new DataTable();
            try
            {
                using (SQLiteCommand cmd = DbConnection().CreateCommand())
                {
                    cmd.CommandText = "SELECT * FROM paciente where d_consulta='" + data + "' AND status='0'";
                    da = new SQLiteDataAdapter(cmd.CommandText, DbConnection());

                    
                        da.Fill(dt);
                    return dt;
                }
            }
            catch (Exception)
            {
                throw;
            }

        }
        #endregion
        #region Pesquisa 
        /// <summary>
        /// Runs "SELECT * FROM paciente WHERE" plus the given fragment as is. Every caller builds
        /// the fragment from dates and doubles single quotes in user text before calling, as the
        /// search handlers do.
        /// </summary>
        public static DataTable pesquisa(string pesq)
        {
            SQLiteDataAdapter da = null;
            DataTable dt = new DataTable();
            try
            {
                using (SQLiteCommand cmd = DbConnection().CreateCommand())
                {
                    cmd.CommandText = "SELECT * FROM paciente WHERE " + pesq;
                    da = new SQLiteDataAdapter(cmd.CommandText, DbConnection());

                    da.Fill(dt);
                    return dt;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion
        #region TABELA AGENDA
        public void validar(string tab, string valor)// validação se dado existe na tabela
        {

            SQLiteDataReader registro = null;
            valida = false;
            try
            {
                using (SQLiteCommand cmd = DbConnection().CreateCommand())
                {

                    cmd.CommandText = "select * from " + tab + " where " + valor + "= @Valor";
                    cmd.Parameters.AddWithValue("@Valor", valor);
                    cmd.Prepare();
                    registro = cmd.ExecuteReader();
                    if (registro.Read())
                    {

                        valida = true;
                    }

                    if (!registro.IsClosed)
                    {
                        registro.Close();
                    }

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Sets valida to true when agenda already has a row with exactly this celular text.
        /// bt_cad_gravar uses it to avoid adding the same contact twice.
        /// </summary>
        public void valida_Agenda(string celular)// validação se dado existe na tabela AGENDA
        {

            SQLiteDataReader registro = null;
            valida = false;
            try
            {
                using (SQLiteCommand cmd = DbConnection().CreateCommand())
                {

                    cmd.CommandText = "select * from agenda where celular = @cel";
                    cmd.Parameters.AddWithValue("@cel", celular);

                    registro = cmd.ExecuteReader();
                    if (registro.Read())
                    {

                        valida = true;
                    }

                    if (!registro.IsClosed)
                    {
                        registro.Close();
                    }

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Adds a contact to agenda. The parameter names, not their order, bind the values, so
        /// adding nome before cel is harmless.
        /// </summary>
        public static void Add_agenda(string nome, string celular)//adiciona na tabela AGENDA
        {
            try
            {
                using (SQLiteCommand cmd = DbConnection().CreateCommand())
                {
                  
                    cmd.CommandText = "INSERT INTO agenda(celular, nome ) values (@cel, @nome)";
                    cmd.Parameters.AddWithValue("@nome", nome);
                    cmd.Parameters.AddWithValue("@cel", celular);
                
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #endregion
        #endregion
        #region CALCULO DE DIAS
        /// <summary>
        /// Works out how many licence days remain. Both dates are dd/MM/yy strings parsed with
        /// Convert.ToDateTime, which follows the current culture, so the machine must use a
        /// day-first date format. Example: start 01/03/24, today 11/03/24 → dias 10; with Q_dias 15
        /// → n_dias 5. A negative difference means the clock is earlier than the stored start, so
        /// the form closes.
        /// </summary>
        public void dias_diferença()// valida os dias de utilização do software
        {
            string data_atual = System.DateTime.Now.ToString("dd/MM/yy");
            TimeSpan diass = Convert.ToDateTime(data_atual) - Convert.ToDateTime(data);
            dias = diass.Days;
            if (dias >= 0)
            {
                n_dias = Q_dias - dias;
            }
            else
            {
                MessageBox.Show("Houve alteração em data do micro\rO aplicatvo sera fechado\rPor favor ajuste a data e Hora", "ATENÇÃO- ERRO INTERNO!!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                fecha = false;
                Close();
            }
        }
        #endregion        
        /// <summary>
        /// Startup sequence: pick the send mode, prepare ChromeDriver, show OS and company, load
        /// templates and combos, show tomorrow's pending rows, check Node.js and npm packages, read
        /// and check the licence, and show the newest ChromeDriver folder. Steps run in this order
        /// because later steps use fields set by earlier ones (strConn, data, tipo, Q_dias).
        /// </summary>
        private void Adm_Load(object sender, EventArgs e)
        {
            #region TIPOS
            string tp = ReadINI("PRG", "tipo", Environment.CurrentDirectory + "\\campos.conf");
            // Only the value "A" selects the API sender; an empty or missing key selects WhatsApp
            // Web.
            if (tp == "A")
            {
                env = false;
                bt_env_Api.Enabled = true;
                bt_enviar_whatsap.Enabled = false;
            }
            else
            {
                env = true;
                bt_env_Api.Enabled = false;
                bt_enviar_whatsap.Enabled = true;
            }
            #endregion
            // Downloads or reuses a ChromeDriver build that matches the installed Chrome. This
            // must finish before inicia_env creates a ChromeDriver.
            new DriverManager().SetUpDriver(new ChromeConfig(), VersionResolveStrategy.MatchingBrowser);
            Thread.Sleep(200);
            #region VALIDA LICENÇA
            string so = "";
            // Queries WMI for the operating system caption and architecture. If several instances
            // come back, the last one wins; the result goes to the footer label.
            using (ManagementObjectSearcher objOS = new ManagementObjectSearcher("SELECT * FROM Win32_OperatingSystem"))
            {

                using (ManagementObjectCollection instances = objOS.Get())
                {
                    if (instances != null)
                    {
                        foreach (ManagementObject instance in instances)
                        {
                            so = instance["Caption"].ToString() + " - " + instance["OSArchitecture"].ToString();

                        }
                    }

                label5.Text = so;

                }


            }
            // emp.txt must exist in the working directory. If it is missing, the exception leaves
            // Load before the rest of the startup runs.
            using (StreamReader sr = new StreamReader(Environment.CurrentDirectory + "\\emp.txt"))
            {
                empresa = sr.ReadToEnd();
            }
            #endregion
            lb_versao.Text = "Versão= " + ProductVersion;
            #region Carrega ComboBox
            SQLiteConnection dbcon = new SQLiteConnection("Data Source=" + Environment.CurrentDirectory + "\\db_cadastro.db");

            string selectrows = "SELECT * from mensagens";
            SQLiteCommand sqlcde = new SQLiteCommand(selectrows, dbcon);
            dbcon.Open();
            //Read the data and store them in the List
            SQLiteDataReader sqlreaderq = sqlcde.ExecuteReader();
            // Loads templates into texto_msg and desc_msg once at load. Only bt_msg_Click
            // refreshes texto_msg later.
            while (sqlreaderq.Read())
            {
                texto_msg.Add(sqlreaderq["id"]?.ToString() + "&" + sqlreaderq["mensagem"].ToString());
                desc_msg.Add(sqlreaderq["id"]?.ToString() + "&" + sqlreaderq["descri"].ToString());

            }
            sqlreaderq.Close();
            dbcon.Close();

            strConn = "Data Source=" + Environment.CurrentDirectory + "\\db_cadastro.db";
            CarregaListBox();
            #endregion
            #region INICIALIZA DATAGRID
            data_atual = System.DateTime.Now.ToString("yyyy-MM-dd");
            // Shows the count and rows still pending for the next working date, so the user sees
            // what will be sent.
            DataTable dc = GetData_dia();
            lb_total.Text = "TOTAL Msg para Envio Hoje =" + dc.Rows.Count.ToString();
            if (dc.Rows.Count > 0)
                dgv_1.Visible = true;
            dgv_1.DataSource = dc;
            formataGridView();
            #endregion
            #region verifica software NODEJS e cria pasta cache se necessario
            // verifica se existe programa  NodeJS          
            string nd = ExecutarCMD("node --version");
            // Empty output means "node --version" printed nothing, so Node.js is treated as not
            // installed and the form closes.
            if (nd == "")
            {
                MessageBox.Show("Instale o NODEJS 64 Bits.O mesmo se encontra em:" + Environment.CurrentDirectory + @"\software\", "INFORMAÇÂO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
            else
            {
                
                string nomedaPasta = Environment.CurrentDirectory + "\\\\API\\node_modules\\";
                DirectoryInfo dir = new DirectoryInfo(nomedaPasta);
                // When API\node_modules is missing, four npm commands run one after another in the
                // API folder. Each runs in a visible cmd with /k, which keeps the shell open, so
                // each WaitForExit returns only after the user closes that window, and the next
                // step starts only then.
                if (!dir.Exists)
                {
                    #region instalando NODEJS
                    ProcessStartInfo startInfo = new ProcessStartInfo("cmd.exe", "/k npm install");
                    startInfo.WorkingDirectory = Environment.CurrentDirectory + @"\API";
                    startInfo.UseShellExecute = false;
                    Process processNPM = Process.Start(startInfo);
                    processNPM.WaitForExit();

                    ProcessStartInfo startInfo_build = new ProcessStartInfo("cmd.exe", "/k npm run build");
                    startInfo_build.WorkingDirectory = Environment.CurrentDirectory + @"\API";
                    startInfo_build.UseShellExecute = false;
                    Process processBuild = Process.Start(startInfo_build);
                    processBuild.WaitForExit();

                    ProcessStartInfo startInfo_wa = new ProcessStartInfo("cmd.exe", "/k npm i --save @wppconnect-team/wppconnect");
                    startInfo_wa.WorkingDirectory = Environment.CurrentDirectory + @"\API";
                    startInfo_wa.UseShellExecute = false;
                    Process processWA = Process.Start(startInfo_wa);
                    processWA.WaitForExit();

                    ProcessStartInfo startInfo_exp = new ProcessStartInfo("cmd.exe", "/k npm i --save express");
                    startInfo_exp.WorkingDirectory = Environment.CurrentDirectory + @"\API";
                    startInfo_exp.UseShellExecute = false;
                    Process processEXP = Process.Start(startInfo_exp);
                    processEXP.WaitForExit();
                    #endregion
                }
                #region LE REGISTRO
                try
                {
                    // Reads DataDir and type from HKEY_USERS\.DEFAULT\Software\MsgApi. If the key
                    // or either value is missing, the exception shows a fatal message, sets
                    // erro_reg, and closes the form.
                    RegistryKey key = Registry.Users.OpenSubKey(".DEFAULT\\\\Software");
                    data = key.OpenSubKey("MsgApi").GetValue("DataDir").ToString();
                    tipo = key.OpenSubKey("MsgApi").GetValue("type").ToString();
                    key.Flush();
                    key.Close();
                }
                catch (Exception er)
                {
                    MessageBox.Show("Erro na leitura das configurações: " + er.Message +
                                  "\rDesinstale o software e reinstale", "ERRO FATAL", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    fecha = false;
                    erro_reg = true;
                    Close();
                }
                // "0" marks a first run: today's date is written back to DataDir and used as the
                // licence start from now on.
                if (data == "0")
                {
                    try
                    {
                        RegistryKey key = Registry.Users.OpenSubKey(".DEFAULT\\Software\\MsgApi", true);
                        key.SetValue("DataDir", DateTime.Now.ToString("dd/MM/yy"));
                        data = DateTime.Now.ToString("dd/MM/yy");
                        key.Flush();
                        key.Close();
                    }
                    catch (Exception er)
                    {
                        MessageBox.Show("Erro de aplicativo: " + er.Message, "ERRO FATAL", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Close();
                    }
                }
                if (inicia)
                {
                    inicia = false;
                    Valida = "Faltam 30 dias para Vencimento";
                    Registro reg1 = new Registro();
                    reg1.ShowDialog();
                }
                #endregion
                // Type "1" skips the day check. Otherwise Q_dias is 15 for a one-character type,
                // or 15 times the number after the first character. Example: "A4" → 4 → 60 days. A
                // type whose remainder is not a number falls back to 15.
                if (tipo != "1") //se nao for licen   de laboratorio
                {
                    try
                    {
                        int tm = tipo.Length;
                        if (tm == 1)
                        {
                            Q_dias = 15;
                        }
                        else
                        {
                            Q_dias = Convert.ToInt32(tipo.Substring(1));// pega quantidade de equipamentos adquiridos
                            Q_dias = 15 * Q_dias;
                        }
                    }
                    catch
                    {
                        Q_dias = 15;

                    }
                    // valida versao liberada           
                    dias_diferença();
                    Valida = "Faltam " + n_dias.ToString() + " dias para vencimento";
                    // With 1 to 10 days left, the registration dialog is shown as a reminder and
                    // the program continues whatever its result.
                    if (n_dias <= 10 && n_dias >= 1)
                    { //aguarda registro
                        Registro reg = new Registro();
                        reg.ShowDialog();

                    }
                    // With no days left, the registration dialog must set reg_ok to true;
                    // otherwise the form closes.
                    if (n_dias <= 0)
                    {// bloqueia
                        Valida = "Licença Vencida.";
                        Registro reg = new Registro();
                        reg.ShowDialog();
                        if (!reg_ok)
                        {
                            MessageBox.Show("Software com Licença vencida\rO aplicativo será fechado", "ERRO DE REGISTRO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            fecha = false;
                            erro_reg = true;
                            Close();
                        }

                    }
                }
                else // licen   de laboratorio                   
                {
                    Valida = "Software com licença OK";
                }

                // exibe a versao mais recente do driver chrome         
                long maior = 0;
                long criacao = 0;
                string orig = System.Environment.CurrentDirectory + "\\Chrome\\";
                if (Directory.Exists(orig))
                {
                    var directoriesInPath = new DirectoryInfo(orig);
                    foreach (DirectoryInfo subPath in directoriesInPath.GetDirectories())
                    {
                        criacao = subPath.CreationTime.Ticks;
                        if (maior <= criacao)
                        {
                            maior = criacao;
                            lb_chrome.Text = "ChromeDriver Ver.=" + subPath.Name;
                        }
                    }
                }

            }
            #endregion
        }
        /// <summary>
        /// Highlights the button while the modal CSV/XLSX dialog is open, then restores the sidebar
        /// colour. The other sidebar buttons use the same pattern.
        /// </summary>
        private void bt_csv_Click_1(object sender, EventArgs e)
        {
            bt_csv.BackColor = Color.CornflowerBlue;
            Csv csv = new Csv();
            csv.ShowDialog();
            bt_csv.BackColor = Color.FromArgb(45, 54, 76);
        }

        /// <summary>
        /// Opens the manual editor and the grid and enables the search button, which stays disabled
        /// until this is clicked.
        /// </summary>
        private void bt_cad_manual_Click(object sender, EventArgs e)// abre formulario cadastro manual
        {
            bt_cad_manual.BackColor = Color.CornflowerBlue;
            gb_cad_manu.Visible = true;
            dgv_1.Visible = true;
            bt_pesquisa.Enabled = true;
            
           
        }
        /// <summary>
        /// Clears every editor field, resets and disables the template checkboxes, returns the
        /// buttons to insert mode, and hides the editor and the grid.
        /// </summary>
        private void bt_cad_sair_Click(object sender, EventArgs e)// fecha formulario de cadastro                        
        {
            txt_cad_nome.Text = ""; txt_cad_cel.Text = ""; txt_cad_msg.Text = ""; txt_cad_medico.Text = ""; cb_cad_medico.Text = ""; txt_cad_hora.Text = ""; txt_cad_cod.Text = ""; cb_msg.Text = "";
            txt_cad_nome.Text = ""; txt_cad_cel.Text = ""; txt_cad_msg.Text = ""; txt_cad_medico.Text = ""; cb_cad_medico.Text = ""; txt_cad_hora.Text = ""; txt_cad_cod.Text = ""; cb_msg.Text = ""; cb_cad_fim_msg.Text = "";
            ckb_cad_data_msg.Checked = false; ckb_cad_medico_msg.Checked = false; ckb_cad_cod.Checked = false; ckb_nome_paciente.Checked = false; ckb_cad_data_msg.Enabled = false; ckb_cad_medico_msg.Enabled = false;
            ckb_cad_cod.Enabled = false; ckb_nome_paciente.Enabled = false; bt_cad_delete.Enabled = false; bt_cad_editar.Enabled = false; bt_cad_gravar.Enabled = true; ckb_procedi_msg.Checked = false;
            ckb_cad_data_msg.Checked = false; ckb_cad_medico_msg.Checked = false;
            gb_cad_manu.Visible = false; dgv_1.Visible = false;
            bt_cad_manual.BackColor = Color.FromArgb(45, 54, 76);
        }
        /// <summary>
        /// Saves a new appointment from the editor. The picker's short date is assumed to be
        /// dd/MM/yyyy and is rebuilt as yyyy-MM-dd; for example, 05/03/2024 → 2024-03-05. The phone
        /// must have at least 11 characters with '9' third, after a two-digit area code, as in
        /// 11987654321. Name, doctor, template and time must be filled. After saving, the contact
        /// is added to agenda if new, the form is cleared, and the grid shows the next working
        /// date's pending rows.
        /// </summary>
        private void bt_cad_gravar_Click(object sender, EventArgs e)// grava agendamento
        {
            string Cel = txt_cad_cel.Text;
            string dt_c = dtp_cad_consulta.Text;
            string[] data_s = dt_c.Split('/');
            string D_cons = (data_s[2] + "-" + data_s[1] + "-" + data_s[0]);
            if (((txt_cad_cel.Text.Length >= 11) && ((txt_cad_cel.Text.Substring(2, 1) == "9"))) && 
                (txt_cad_medico.Text != "") && (txt_cad_nome.Text != "") && (cb_msg.Text != "") &&(txt_cad_hora.Text!=""))
            {
                
               
                   
                    string title = empresa + " \r\n" + txt_cad_msg.Text;
                    // The company text and message are joined with CRLF, then every CR becomes a
                    // space, so the stored text keeps only "\n" line breaks.
                    string title_result = title.Replace('\r', ' ');
                    Add(txt_cad_nome.Text.ToUpper(), Cel, txt_cad_medico.Text.ToUpper(), title_result, D_cons, txt_cad_hora.Text, txt_cad_cod.Text, ID_msg);

                    valida_Agenda(Cel);
                    if (!valida)
                    {
                        Add_agenda(txt_cad_nome.Text.ToUpper(), Cel);
                    }
                
                    txt_cad_nome.Text = ""; txt_cad_cel.Text = ""; txt_cad_msg.Text = ""; txt_cad_medico.Text = ""; cb_cad_medico.Text = ""; txt_cad_hora.Text = ""; txt_cad_cod.Text = ""; cb_msg.Text = ""; cb_cad_fim_msg.Text=""; txt_Procedimento.Text="";
                    ckb_procedi_msg.Checked=false;ckb_cad_data_msg.Checked = false; ckb_cad_medico_msg.Checked = false; ckb_cad_cod.Checked = false; ckb_nome_paciente.Checked = false; ckb_cad_data_msg.Enabled = false;
                    ckb_cad_medico_msg.Enabled = false; ckb_cad_cod.Enabled = false; ckb_nome_paciente.Enabled = false;ckb_procedi_msg.Enabled=false;

                    DataTable dtab = GetData_dia();
                    if (dtab.Rows.Count > 0)
                        dgv_1.Visible = true;
                    dgv_1.DataSource = dtab;
                    formataGridView();
                      
            }
            else
            {
                MessageBox.Show("Falha no Cadastro Verifique Numero do Celular,Campo Nome,Campo Medico,Campo Mensagem,Campo hora", "INFORMAÇÂO", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Deletes the row last loaded from the grid (ID) and refreshes the grid. It first shows
        /// rows for the editor's date and doctor, then replaces them with the result of the search
        /// panel's filters, so the search view is what remains visible.
        /// </summary>
        private void bt_cad_delete_Click(object sender, EventArgs e) //deleta do banco              
        {
            bt_cad_editar.Enabled = false;
            bt_cad_delete.Enabled = false;
            bt_cad_gravar.Enabled = true;
            string dt_c = dtp_cad_consulta.Text;
            string[] data_s = dt_c.Split('/');
            string D_cons = (data_s[2] + "-" + data_s[1] + "-" + data_s[0]);           
            string condicao = "d_consulta='" + D_cons + "' And medico='" + txt_cad_medico.Text.Replace("'", "''") + "'";
            
            Delete(ID);
            dgv_1.DataSource = pesquisa(condicao);
            formataGridView();
            ckb_cad_data_msg.Checked = false; ckb_cad_medico_msg.Checked = false; ckb_cad_cod.Checked = false; ckb_nome_paciente.Checked = false; ckb_cad_data_msg.Enabled = false;
            ckb_cad_medico_msg.Enabled = false; ckb_cad_cod.Enabled = false; ckb_nome_paciente.Enabled = false;
            txt_cad_nome.Text = ""; txt_cad_cel.Text = ""; txt_cad_msg.Text = ""; txt_cad_medico.Text = ""; cb_cad_medico.Text = ""; txt_cad_hora.Text = ""; txt_cad_cod.Text = ""; cb_msg.Text = ""; cb_cad_fim_msg.Text = "";
            // With no search filter set, only the search date is applied; otherwise name and phone
            // LIKE, doctor and "sent" filters are added with AND.
            if ((txt_pesquisa_nome.Text == "") && (txt_pesquisa_celular.Text == "") && (cb_pesq_medico.Text == "") && (rd_ok.Checked == false))
            {
                string sql = "";
                string _data = dtp_pesquisa_data.Text;
                string[] l_d = _data.Split('/');
                sql = (" d_consulta='" + l_d[2] + "-" + l_d[1] + "-" + l_d[0] + "'");
                sql_p = sql;
                dgv_1.DataSource = pesquisa(sql);
                dgv_1.Visible = true;
                formataGridView();
                bt_imprimir.Enabled = true;
            }
            else
            {
                string _data = dtp_pesquisa_data.Text;
                string[] l_d = _data.Split('/');
                string D_pesq = (l_d[2] + "-" + l_d[1] + "-" + l_d[0]);
                sql_p = " d_consulta='" + D_pesq + "'";
                if (txt_pesquisa_nome.Text != "")
                {
                    sql_p = sql_p + " AND nome Like '%" + txt_pesquisa_nome.Text.Replace("'", "''") + "%'";
                }
                if (txt_pesquisa_celular.Text != "")
                {
                    sql_p = sql_p + " AND celular Like '%" + txt_pesquisa_celular.Text.Replace("'", "''") + "%'";
                }
                if (cb_pesq_medico.Text != "")
                {
                    sql_p = sql_p + " AND medico='" + cb_pesq_medico.Text.Replace("'", "''") + "'";
                }
                if (rd_ok.Checked)
                {
                    sql_p = sql_p + " AND status='1'";
                }
               
                dgv_1.DataSource = pesquisa(sql_p);
                formataGridView();
            }
        }
        /// <summary>
        /// Saves editor changes to row ID. CRLF is turned into "\n" to match how bt_cad_gravar
        /// stores messages, and dgv_1_CellClick reverses this when loading. The company prefix is
        /// not added again. The grid then shows the search result as bt_cad_delete does; unlike
        /// bt_pesquisa, this rebuild ignores rd_erro.
        /// </summary>
        private void bt_cad_editar_Click(object sender, EventArgs e) //editar 
        {
            string dt_c = dtp_cad_consulta.Text;
            string[] data_s = dt_c.Split('/');
            string D_cons = (data_s[2] + "-" + data_s[1] + "-" + data_s[0]);
            string title = txt_cad_msg.Text;
            title = title.Replace("\r\n", "\n");            
            string celular = txt_cad_cel.Text;
            Alterar(ID, txt_cad_nome.Text, celular, txt_cad_medico.Text, title, D_cons, txt_cad_hora.Text, ID_msg);
            DataTable dt = GetData_dia();
            if (dt.Rows.Count > 0)
                dgv_1.Visible = true;
            dgv_1.DataSource =dt;
            formataGridView();
            if ((txt_pesquisa_nome.Text == "") && (txt_pesquisa_celular.Text == "") && (cb_pesq_medico.Text == "") && (rd_ok.Checked == false))
            {
                string sql = "";
                string _data = dtp_pesquisa_data.Text;
                string[] l_d = _data.Split('/');
                sql = (" d_consulta='" + l_d[2] + "-" + l_d[1] + "-" + l_d[0] + "'");
                sql_p = sql;
                dgv_1.DataSource = pesquisa(sql);
                dgv_1.Visible = true;
                formataGridView();
                bt_imprimir.Enabled = true;
            }
            else
            {
                string _data = dtp_pesquisa_data.Text;
                string[] l_d = _data.Split('/');
                string D_pesq = (l_d[2] + "-" + l_d[1] + "-" + l_d[0]);
                sql_p = " d_consulta='" + D_pesq + "'";
                if (txt_pesquisa_nome.Text != "")
                {
                    sql_p = sql_p + " AND nome Like '%" + txt_pesquisa_nome.Text.Replace("'", "''") + "%'";
                }
                if (txt_pesquisa_celular.Text != "")
                {
                    sql_p = sql_p + " AND celular Like '%" + txt_pesquisa_celular.Text.Replace("'", "''") + "%'";
                }
                if (cb_pesq_medico.Text != "")
                {
                    sql_p = sql_p + " AND medico='" + cb_pesq_medico.Text.Replace("'", "''") + "'";
                }
                if (rd_ok.Checked)
                {
                    sql_p = sql_p + " AND status='1'";
                }
                
                dgv_1.DataSource = pesquisa(sql_p);
                formataGridView();
            }
            txt_cad_nome.Text = ""; txt_cad_cel.Text = ""; txt_cad_msg.Text = ""; txt_cad_medico.Text = ""; cb_cad_medico.Text = ""; txt_cad_hora.Text = ""; txt_cad_cod.Text = ""; cb_msg.Text = ""; cb_cad_fim_msg.Text = "";
            ckb_cad_data_msg.Checked = false; ckb_cad_medico_msg.Checked = false; ckb_cad_cod.Checked = false; ckb_nome_paciente.Checked = false; ckb_cad_data_msg.Enabled = false; ckb_cad_medico_msg.Enabled = false; ckb_cad_cod.Enabled = false;
            ckb_nome_paciente.Enabled = false; bt_cad_delete.Enabled = false; bt_cad_editar.Enabled = false; bt_cad_gravar.Enabled = true;
        }
        /// <summary>
        /// Looks up the doctor's name by the id before '&amp;' in the selected item and copies it
        /// into the read-only doctor box. Only the first returned row is read.
        /// </summary>
        private void cb_cad_medico_SelectedIndexChanged(object sender, EventArgs e)// captura nome medico
        {
            string _medico = cb_cad_medico.SelectedItem.ToString();
            string[] m = _medico.Split('&');
            SQLiteConnection dbcon = new SQLiteConnection(strConn);
            string selectrows = "SELECT nome from medicos where id=" + m[0];
            SQLiteCommand sqlcde = new SQLiteCommand(selectrows, dbcon);
            dbcon.Open();
            //Read the data and store them in the List
            SQLiteDataReader sqlreaderq = sqlcde.ExecuteReader();
            sqlreaderq.Read();

            txt_cad_medico.Text = sqlreaderq["nome"].ToString();
            sqlreaderq.Close();
            dbcon.Close();
        }
        private void bt_clear_Click(object sender, EventArgs e)
        {
            txt_cad_nome.Text = ""; txt_cad_cel.Text = ""; txt_cad_msg.Text = ""; txt_cad_medico.Text = ""; cb_cad_medico.Text = ""; txt_cad_hora.Text = ""; txt_cad_cod.Text = ""; txt_Procedimento.Text = "";
            cb_cad_fim_msg.Text = "";
            cb_msg.Text = "";
            ckb_cad_data_msg.Checked = false; ckb_cad_medico_msg.Checked = false; ckb_cad_cod.Checked = false; ckb_nome_paciente.Checked = false; ckb_cad_data_msg.Enabled = false; ckb_cad_medico_msg.Enabled = false; ckb_cad_cod.Enabled = false;
            ckb_nome_paciente.Enabled = false;
        }

        /// <summary>
        /// Stores the selected template id in ID_msg and replaces the message with that template's
        /// text. Substring after the first '&amp;' keeps any '&amp;' inside the text; for example,
        /// "7&amp;A &amp; B" → "A &amp; B". The checkboxes are reset and enabled because they add
        /// to the text now shown.
        /// </summary>
        private void cb_msg_SelectedIndexChanged(object sender, EventArgs e)
        {
            string _msg = cb_msg.SelectedItem.ToString();
            string[] m = _msg.Split('&');
            ID_msg = m[0];
            foreach (string lines in texto_msg)
            {
                var cols = lines.Split('&');
                if (cols[0] == ID_msg)
                {
                   
                    txt_cad_msg.Text = lines.Substring(cols[0].Length + 1);
                }
            }
            ckb_cad_data_msg.Checked = false; ckb_cad_medico_msg.Checked = false; ckb_cad_cod.Checked = false; ckb_nome_paciente.Checked = false;
            ckb_cad_data_msg.Enabled = true; ckb_cad_medico_msg.Enabled = true; ckb_cad_cod.Enabled = true; ckb_procedi_msg.Enabled = true; ckb_nome_paciente.Enabled = true;

        }

        /// <summary>
        /// Appends the chosen closing template to the current message on a new line. ID_msg keeps
        /// the main template's id.
        /// </summary>
        private void cb_cad_fim_msg_SelectedIndexChanged(object sender, EventArgs e)//Seleciona Mensagem
        {
            string _msg = cb_cad_fim_msg.SelectedItem.ToString();
            string[] m = _msg.Split('&');
            string id_msg = m[0];
            string texto = txt_cad_msg.Text;
            foreach (string lines in texto_msg)
            {
                var cols = lines.Split('&');
                if (cols[0] == id_msg)
                {
                    txt_cad_msg.Text = texto + "\r\n " + lines.Substring(cols[0].Length + 1);
                }

            }
        }

        /// <summary>
        /// The text is read now, and the change is applied through BeginInvoke after the event
        /// finishes. Each check prepends the greeting once more, and unchecking does not remove it.
        /// The other checkbox handlers follow the same pattern but append their line at the end.
        /// </summary>
        private void ckb_nome_paciente_CheckedChanged(object sender, EventArgs e)
        {
            string name = txt_cad_nome.Text;
            string ms = txt_cad_msg.Text;
            if (ckb_nome_paciente.Checked)
            {
                BeginInvoke(new Action(() =>
                {
                txt_cad_msg.Text = "👨‍⚕️Olá, *" + name + "* !\r\n " + ms ;
                }));                
            }

        }

        /// <summary>
        /// Appends the picker's date and the masked time as shown at the moment the deferred update
        /// runs.
        /// </summary>
        private void ckb_cad_data_msg_CheckedChanged(object sender, EventArgs e)
        {
            string ms = txt_cad_msg.Text;
            if (ckb_cad_data_msg.Checked)
            {
                BeginInvoke(new Action(() =>
                {
                    txt_cad_msg.Text = ms + "\r\n🗓. *Data:* " + dtp_cad_consulta.Text + "  às " + txt_cad_hora.Text + " Hs";
                }));
            }

        }

        private void ckb_cad_medico_msg_CheckedChanged(object sender, EventArgs e)
        {
            string ms = txt_cad_msg.Text;
            if (ckb_cad_medico_msg.Checked)
            {
                BeginInvoke(new Action(() =>
                {
                    txt_cad_msg.Text = ms + "\r\n 🩺 *Médico:* " + txt_cad_medico.Text;
                }));
            }
        }

        private void ckb_cad_cod_CheckedChanged(object sender, EventArgs e)
        {
            string ms = txt_cad_msg.Text;
            if (ckb_cad_cod.Checked)
            {
                BeginInvoke(new Action(() =>
                {
                    txt_cad_msg.Text = ms + "\r\n🗒 *Cod AG:* " + txt_cad_cod.Text;
                }));
            }
        }        
        /// <summary>
        /// Opens the API sender dialog modally, then reloads the pending rows for dt_consulta so
        /// rows sent meanwhile disappear from the grid.
        /// </summary>
        private void bt_env_Api_Click(object sender, EventArgs e)//envia mensagens
        {
            SendMsgApi envio = new SendMsgApi();
            envio.ShowDialog();
            dgv_1.DataSource = GetData(dt_consulta);
            dgv_1.Visible = true;
            formataGridView();
        }

        /// <summary>
        /// Kills every process named "node" on the machine, not only ones this program started.
        /// Errors, such as access denied, are ignored so closing always proceeds.
        /// </summary>
        private void Adm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
             Process[] prs= Process.GetProcessesByName("node");
                foreach (Process p in prs)
                    p.Kill();
            }
            catch { }
            
        }

        /// <summary>
        /// Builds a WHERE fragment from the search panel. Example: date 05/03/2024 with name Ana →
        /// " d_consulta='2024-03-05' AND nome Like '%Ana%'". rd_ok adds status '1' and rd_erro adds
        /// status '0'. rd_retorno is hidden and adds nothing. Afterwards rd_ok and rd_retorno are
        /// cleared, but rd_erro stays checked.
        /// </summary>
        private void bt_pesquisa_Click(object sender, EventArgs e)
        {
            if ((txt_pesquisa_nome.Text == "") && (txt_pesquisa_celular.Text == "") && (cb_pesq_medico.Text == "") && (rd_retorno.Checked == false) && (rd_ok.Checked == false) && (rd_erro.Checked == false))
            {
                string sql = "";
                dgv_1.Visible = true;
                string _data = dtp_pesquisa_data.Text;
                string[] l_d = _data.Split('/');
                sql = (" d_consulta='" + l_d[2] + "-" + l_d[1] + "-" + l_d[0] + "'");
                sql_p = sql;
                DataTable tb = pesquisa(sql);
                dgv_1.DataSource = tb;
                formataGridView();
                bt_imprimir.Enabled = true;
            }
            else
            {
                string _data = dtp_pesquisa_data.Text;
                string[] l_d = _data.Split('/');
                string D_cons = (l_d[2] + "-" + l_d[1] + "-" + l_d[0]);
                sql_p = " d_consulta='" + D_cons + "'";
                if (txt_pesquisa_nome.Text != "")
                {
                   sql_p = sql_p + " AND nome Like '%" + txt_pesquisa_nome.Text.Replace("'", "''") + "%'";
                    
                }
                if (txt_pesquisa_celular.Text != "")
                {
                    sql_p = sql_p + " AND celular Like '%" + txt_pesquisa_celular.Text.Replace("'", "''") + "%'";
                }
                if (cb_pesq_medico.Text != "")
                {
                    sql_p = sql_p + " AND medico='" + cb_pesq_medico.Text.Replace("'", "''") + "'";
                }
                if (rd_ok.Checked)
                {
                    sql_p = sql_p + " AND status='1'";
                }
                if (rd_erro.Checked)
                {
                    sql_p = sql_p + " AND status='0'";
                }
                
                dgv_1.Visible = true;
                DataTable tb = pesquisa(sql_p);
                dgv_1.DataSource = tb;               
                formataGridView();
                bt_imprimir.Enabled = true;

            }
            rd_ok.Checked = false; rd_retorno.Checked = false;
        }
        /// <summary>
        /// Loads the clicked row into the editor after the click finishes. Columns are read by the
        /// positions formataGridView labels, with the date parsed from column 6. A header click, an
        /// empty new row or any null or unparsable cell falls into the catch, which sets ID to "0",
        /// clears the fields and returns the buttons to insert mode.
        /// </summary>
        private void dgv_1_CellClick(object sender, DataGridViewCellEventArgs e)
        {            
            this.BeginInvoke(new Action(() =>
            {
                 gb_cad_manu.Visible =true;            
                bt_cad_editar.Enabled = true;
                bt_cad_delete.Enabled = true;
                bt_cad_gravar.Enabled = false;
                DataGridViewCell c = null;
                try
                {
                              
                    c = dgv_1[0, dgv_1.CurrentCell.RowIndex]; ID = c.Value.ToString(); c = dgv_1[1, dgv_1.CurrentCell.RowIndex];
                    txt_cad_nome.Text = (c.Value.ToString()); c = dgv_1[2, dgv_1.CurrentCell.RowIndex];
                    string cel = c.Value.ToString();
                    txt_cad_cel.Text = (cel); c = dgv_1[3, dgv_1.CurrentCell.RowIndex];
                    txt_cad_medico.Text = (c.Value.ToString()); c = dgv_1[4, dgv_1.CurrentCell.RowIndex]; txt_Procedimento.Text = (c.Value.ToString()); c = dgv_1[5, dgv_1.CurrentCell.RowIndex];
                   
                    // Stored messages use "\n"; the multiline TextBox needs CRLF to show the line
                    // breaks.
                    txt_cad_msg.Text = c.Value.ToString().Replace("\n", "\r\n");
                    c = dgv_1[6, dgv_1.CurrentCell.RowIndex];
                    dtp_cad_consulta.Value = DateTime.Parse(c.Value.ToString()); c = dgv_1[7, dgv_1.CurrentCell.RowIndex]; txt_cad_hora.Text = (c.Value.ToString());
                    c = dgv_1[8, dgv_1.CurrentCell.RowIndex];
                    txt_cad_cod.Text = (c.Value.ToString());
                    c = dgv_1[11, dgv_1.CurrentCell.RowIndex];
                    ID_msg = (c.Value.ToString());

                }
                catch
                {
                    bt_cad_editar.Enabled = false;
                    bt_cad_delete.Enabled = false;
                    bt_cad_gravar.Enabled = true;
                    ID = "0";
                    txt_cad_nome.Text = ""; txt_Procedimento.Text = ""; txt_cad_cel.Text = ""; txt_cad_msg.Text = ""; txt_cad_medico.Text = ""; cb_cad_medico.Text = ""; txt_cad_hora.Text = ""; cb_msg.Text = "";
                    ckb_cad_data_msg.Checked = false; ckb_cad_medico_msg.Checked = false;
                }
            }));     
        }

        private void bt_manu_Click(object sender, EventArgs e)//backup banco de dados
        {
            bt_manu.BackColor = Color.CornflowerBlue;
            Manutencao backup = new Manutencao();
            backup.ShowDialog();
            bt_manu.BackColor = Color.FromArgb(45, 54, 76);
        }

        /// <summary>
        /// After the settings dialog closes, the combos are cleared and refilled, and the two send
        /// buttons are toggled from env's current value.
        /// </summary>
        private void bt_config_Click(object sender, EventArgs e)//configuração
        {
            bt_config.BackColor = Color.CornflowerBlue;
            Configuracao janela = new Configuracao();
            janela.ShowDialog();
            cb_msg.Items.Clear(); cb_cad_medico.Items.Clear(); cb_pesq_medico.Items.Clear(); cb_cad_fim_msg.Items.Clear(); cb_ini_wat_medico.Items.Clear();
            if (!env)
            {
                bt_env_Api.Enabled = true;
                bt_enviar_whatsap.Enabled = false;
            }
            else
            {
                bt_env_Api.Enabled = false;
                bt_enviar_whatsap.Enabled = true;
            }
            CarregaListBox();
            bt_config.BackColor = Color.FromArgb(45, 54, 76);
        }

        /// <summary>
        /// After templates are edited, texto_msg is reloaded so the combo handlers find the new
        /// text. desc_msg is not reloaded. CarregaListBox refills the combos, which were cleared
        /// first.
        /// </summary>
        private void bt_msg_Click(object sender, EventArgs e)//Mensagens
        {
            bt_msg.BackColor = Color.CornflowerBlue;
            Mensagens mensa = new Mensagens();
            mensa.ShowDialog();
            cb_msg.Items.Clear(); cb_cad_medico.Items.Clear(); cb_pesq_medico.Items.Clear(); cb_cad_fim_msg.Items.Clear(); cb_ini_wat_medico.Items.Clear();
            SQLiteConnection dbcon = new SQLiteConnection("Data Source=" + Environment.CurrentDirectory + "\\db_cadastro.db");

            string selectrows = "SELECT * from mensagens";
            SQLiteCommand sqlcde = new SQLiteCommand(selectrows, dbcon);
            dbcon.Open();
            //Read the data and store them in the List
            SQLiteDataReader sqlreaderq = sqlcde.ExecuteReader();
            texto_msg.Clear();
            while (sqlreaderq.Read())
            {
                texto_msg.Add(sqlreaderq["id"]?.ToString() + "&" + sqlreaderq["mensagem"].ToString());
            }
            sqlreaderq.Close();
            dbcon.Close();
            CarregaListBox();
            bt_msg.BackColor = Color.FromArgb(45, 54, 76);
        }

        /// <summary>
        /// Doctor names may have changed, so every combo is cleared and refilled.
        /// </summary>
        private void bt_medico_Click(object sender, EventArgs e)//Medicos
        {
            bt_medico.BackColor = Color.CornflowerBlue;
            Medicos medica = new Medicos();
            medica.ShowDialog();
            cb_msg.Items.Clear(); cb_cad_medico.Items.Clear(); cb_pesq_medico.Items.Clear(); cb_cad_fim_msg.Items.Clear(); cb_ini_wat_medico.Items.Clear();
            CarregaListBox();
            bt_medico.BackColor = Color.FromArgb(45, 54, 76);
        }

        private void bt_agenda_Click(object sender, EventArgs e)//Agenda Pacientes
        {
            bt_agenda.BackColor = Color.CornflowerBlue;
            Agenda ag = new Agenda();
            ag.ShowDialog();
            bt_agenda.BackColor = Color.FromArgb(45, 54, 76);
        }

        private void bt_logs_Click(object sender, EventArgs e)// acessa Menu logs de envios
        {
            bt_logs.BackColor = Color.CornflowerBlue;
            Logs logs = new Logs();
            logs.ShowDialog();
            bt_logs.BackColor = Color.FromArgb(45, 54, 76);
        }

        private void ckb_procedi_msg_CheckedChanged(object sender, EventArgs e)
        {
            string ms = txt_cad_msg.Text;
            if (ckb_procedi_msg.Checked)
            {
                BeginInvoke(new Action(() =>
                {
                    txt_cad_msg.Text = ms + "\r\n🖥. *Procedimento:* " + txt_Procedimento.Text;
                }));
            }
        }

        private void bt_Api_Consulta_Click(object sender, EventArgs e)
        {

            bt_Api_Consulta.BackColor = Color.CornflowerBlue;
            Api_consulta caixa = new Api_consulta();
            caixa.ShowDialog();
            bt_Api_Consulta.BackColor = Color.FromArgb(45, 54, 76);
        }
        private void bt_reg_Click(object sender, EventArgs e)
        {
            bt_reg.BackColor = Color.CornflowerBlue;
            Registro reg = new Registro();
            reg.ShowDialog();
            bt_reg.BackColor = Color.FromArgb(45, 54, 76);
        }

        /// <summary>
        /// Prints the current grid contents through the DGVPrinter helper.
        /// </summary>
        private void bt_imprimir_Click(object sender, EventArgs e)
        {
            printDocument1.DefaultPageSettings.Landscape = true;
            DGVPrinterHelper.DGVPrinter pr = new DGVPrinterHelper.DGVPrinter();
            pr.PrintDataGridView(this.dgv_1);
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            Bitmap myBitmap = new Bitmap(dgv_1.Width,dgv_1.Height);
            dgv_1.DrawToBitmap(myBitmap, new Rectangle(0, 0, dgv_1.Width, dgv_1.Height));
            e.Graphics.DrawImage(myBitmap, 0, 0);

        }

        /// <summary>
        /// Handles PrintPage for printDocument1. It centres the red title 40 units above the top
        /// margin: x is half the margin width minus half the title width. Then it draws as much of
        /// _text as fits in the margins, keeps the rest, and asks for another page while text
        /// remains. _text must not be null.
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            PrintDocument doc = sender as PrintDocument;
            Font serifFont = new System.Drawing.Font("Times New Roman", 18);
            string title = "Relatório MsgApi";
            SizeF size = e.Graphics.MeasureString(title, serifFont);
            float x = e.MarginBounds.Width / 2 - size.Width / 2;
            e.Graphics.DrawString(title, serifFont, new SolidBrush(System.Drawing.Color.Red),
                                 e.MarginBounds.Left + x, e.MarginBounds.Top - 40);
            if (doc != null)
            {
                using (Font font = new Font("Times New Roman", 9))
                {
                    using (SolidBrush brush = new SolidBrush(Color.Black))
                    {
                        int chars;
                        int lines;
                        e.Graphics.MeasureString(_text, font, e.MarginBounds.Size, StringFormat.GenericTypographic, out chars, out  lines);

                        // Draw the text            
                        e.Graphics.DrawString(_text.Substring(0, chars), font, brush, e.MarginBounds);

                        // Remove the portion of the text already drawn.
                        _text = _text.Substring(chars);

                        // Check to see if more text should be printed up from the next page.
                        e.HasMorePages = _text.Length > 0;
                    }

                }
            }
        }

        /// <summary>
        /// Starts the AutoUpdater.NET check against the program's update manifest.
        /// </summary>
        private void bt_update_Click(object sender, EventArgs e)
        {
            AutoUpdaterDotNET.AutoUpdater.Start("https://updates.example/updates/MsgApi/update_MsgApiWeb.xml");
        }

        private async void bt_termo_Click(object sender, EventArgs e)// Termo licenca
        {

            bt_termo.BackColor = Color.CornflowerBlue;
            Termo lic = new Termo();
            lic.ShowDialog();
            bt_termo.BackColor = Color.FromArgb(45, 54, 76);

        }
        #region Implementacoes WHATSAPP
        /// <summary>
        /// Marks a row as sent (status '1'), which removes it from GetData, GetData_dia and the
        /// next inicia_env run.
        /// </summary>
        public static void db_baixa_id(string id)// marca registro como enviado
        {
            try
            {
                using (SQLiteCommand cmd = new SQLiteCommand(DbConnection()))
                {
                 
                        cmd.CommandText = "UPDATE paciente SET status='1' " +
                        " WHERE id=@Id ";
                        cmd.Parameters.AddWithValue("@Id", id);

                        cmd.Prepare();
                        cmd.ExecuteNonQuery(); 

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Sends every pending row that matches the WHERE fragment in dado through WhatsApp Web. It
        /// runs on a worker thread, so list and message-box updates go through Invoke. Rows are
        /// read into memory first, and the connection is closed before the browser opens. Each
        /// number is tried with its full digits and then without the digit after the area code; a
        /// send-button click marks the row sent. The browser is quit on every exit path; the second
        /// Quit at the end swallows errors.
        /// </summary>
        public void inicia_env( string dado, string data)
        {
            try
            {

                // T_env is the number of pending rows, ok_env counts successful sends, and cont
                // counts processed rows since the last long pause.
                ArrayList arrays = new ArrayList(); int cont = 0; int T_env = 0;
                string _selectrows = "SELECT id,celular,msg,medico FROM paciente where " + dado + " AND status='0'";
                //Read the data and store them in the List
                SQLiteConnection _dbcon = new SQLiteConnection(strConn);
                SQLiteCommand _sqlcde = new SQLiteCommand(_selectrows, _dbcon);
                _dbcon.Open();
                bool vld = false;
                SQLiteDataReader _sqlreaderq = _sqlcde.ExecuteReader();
                while (_sqlreaderq.Read())
                {

                    // Each entry is "celular|msg|medico|id", and the loop reads the fields back by
                    // position after Split('|').
                    arrays.Add(_sqlreaderq["celular"].ToString() + "|" + _sqlreaderq["msg"].ToString() + "|" + _sqlreaderq["medico"].ToString() + "|" + _sqlreaderq["id"].ToString());
                    vld = true;
                    T_env++;
                }
                _sqlreaderq.Close();
                _dbcon.Close();
                if (vld) // existe dados para env
                {

                    string path1 = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

                    OpenQA.Selenium.Chrome.ChromeOptions options = new OpenQA.Selenium.Chrome.ChromeOptions();
                    // Points Chrome at the profile folder under LocalApplicationData, so a
                    // WhatsApp Web login saved in that profile is reused instead of asking for a
                    // QR scan each run.
                    options.AddArgument(@"--user-data-dir=" + path1 + @"\Google\Chrome\User Data\Default");
                    n_driver = new OpenQA.Selenium.Chrome.ChromeDriver(options);
                    n_driver.Navigate().GoToUrl("https://web.whatsapp.com/");
                    System.Threading.Thread.Sleep(1000);
                    bool web_click, url;
                    int ok_env = 0;


                    try // verifica se o  WATSAPP existe
                    {
                        list_env_web.Invoke(new Action(() => list_env_web.Items.Add("Iniciando\n\n")));
                        list_env_web.Invoke(new Action(() => list_env_web.Items.Add("Iniciando WEB\n\n")));
                        OpenQA.Selenium.Support.UI.WebDriverWait wait1 = new OpenQA.Selenium.Support.UI.WebDriverWait(n_driver, TimeSpan.FromSeconds(120));
                        // Waits up to 120 seconds for the element with id "side", which the page
                        // shows once logged in. A timeout logs to the list, quits Chrome and ends
                        // the run without sending.
                        wait1.Until(n_driver =>
                        {
                            return n_driver.FindElement(OpenQA.Selenium.By.Id("side"));
                        });

                    }

                    catch
                    {
                        list_env_web.Invoke(new Action(() => list_env_web.Items.Add("ERRO em pagina WEB\n\n")));
                        n_driver.Quit();
                       
                        return;
                    }
                   
                    Thread.Sleep(5000);
                    web_click = true; url = true;
                    foreach (string item in arrays)
                    {
                        web_click = true;
                        System.DateTime today = System.DateTime.Now;
                        var dado_msg = item.Split('|');
                        // Builds the fallback number without the first digit after the area code.
                        // Example: 11987654321 → ddd "11", celular "987654321", dado_extra
                        // "1187654321". Numbers get the +55 prefix in the URL.
                        string ddd = dado_msg[0].Substring(0, 2);
                        string celular = dado_msg[0].Substring(2);
                        string dado_extra = ddd + celular.Substring(1);
                        string id = dado_msg[3];
                        // The message is URL-encoded because it travels in the text query
                        // parameter of the send link.
                        string msg = HttpUtility.UrlEncode(dado_msg[1]);
                        n_driver.Navigate().GoToUrl("https://web.whatsapp.com/send?phone=+55" + dado_msg[0] + "&text=" + msg);
                        
                        #region envio com 11 digitos
                        try
                        {
                            OpenQA.Selenium.Support.UI.WebDriverWait wait2 = new OpenQA.Selenium.Support.UI.WebDriverWait(n_driver, TimeSpan.FromSeconds(20));
                            // Waits up to 20 seconds for the send button. Finding it means the
                            // number opened a chat; otherwise the shorter number is tried.
                            wait2.Until(n_driver =>
                            {
                                return n_driver.FindElement(OpenQA.Selenium.By.XPath("//*[@id='main']/footer/div[1]/div/span/div/div[2]/div[2]/button/span"));
                            });
                            web_click = true; url = false;
                        }
                        catch
                        {
                            web_click = false; url = true;
                        }
                        if (url) // remove o 9 digito
                        {
                            try
                            {
                                n_driver.Navigate().GoToUrl("https://web.whatsapp.com/send?phone=+55" + dado_extra + "&text=" + msg);
                                OpenQA.Selenium.Support.UI.WebDriverWait wait3 = new OpenQA.Selenium.Support.UI.WebDriverWait(n_driver, TimeSpan.FromSeconds(20));
                                wait3.Until(n_driver =>
                                {
                                    return n_driver.FindElement(OpenQA.Selenium.By.XPath("//*[@id='main']/footer/div[1]/div/span/div/div[2]/div[2]/button/span"));
                                });
                                web_click = true;
                            }
                            catch
                            {
                                web_click = false;
                                // Writes the failure to ERROS\log_erro_msg.txt. The folder must
                                // exist; otherwise the exception leaves the loop through the outer
                                // catch and ends the run.
                                using (StreamWriter erro = new StreamWriter(Environment.CurrentDirectory + "\\ERROS\\log_erro_msg.txt", true))
                                {
                                    erro.WriteLine("[" + today.ToString() + "] " + id + "->" + dado_msg[0] + "->ERRO ENVIO WEB");
                                }
                                list_env_web.Invoke(new Action(() => list_env_web.Items.Add("❌ 📵 -[" + today.ToString() + "]  Não Existe Bloqueado -" + dado_msg[0] + "\n\n")));
                            }

                        }
                        #endregion
                        // Clicks send, marks the row sent, appends to log_api.txt with the number
                        // minus its area code, and shows a tick in the list. Any failure here is
                        // logged as a send error, and the row stays pending.
                        if (web_click)
                        {
                            try
                            {
                                Thread.Sleep(2000);
                                IWebElement enviar = n_driver.FindElement(OpenQA.Selenium.By.XPath("//*[@id='main']/footer/div[1]/div/span/div/div[2]/div[2]/button/span"));
                                Thread.Sleep(100);
                                enviar.Click();
                                // UBDATE REGISTRO                             
                                 db_baixa_id(id);
                                web_click = true;
                                ok_env++;
                                using (StreamWriter erro = new StreamWriter(Environment.CurrentDirectory + "\\log_api.txt", true))
                                {
                                    erro.WriteLine("[" + today.ToString() + "] " + id + "->" + dado_msg[0].Substring(2) + "->OK ENVIO WEB");
                                }
                                list_env_web.Invoke(new Action(() => list_env_web.Items.Add("✔️ 📱 - [" + today.ToString() + "] " + dado_msg[0] + "\n\n")));
                            }
                            catch
                            {
                                using (StreamWriter erro = new StreamWriter(Environment.CurrentDirectory + "\\ERROS\\log_erro_msg.txt", true))
                                {
                                    erro.WriteLine("[" + today.ToString() + "] " + id + "->" + dado_msg[0] + "->ERRO ENVIO WEB");
                                }
                                list_env_web.Invoke(new Action(() => list_env_web.Items.Add("❌ 📵 -[" + today.ToString() + "]  Não Existe Bloqueado -" + dado_msg[0] + "\n\n")));
                            }
                        }
                        // Waits a random one of eight delays from 1.2 to 8 seconds after each
                        // number, sent or not.
                        Random random = new Random();
                        int numero = random.Next(0, 8);
                        int[] array_int = new int[8] { 1200, 2500, 3700, 4500, 5600, 6300, 7000, 8000 };
                        int sleep = array_int[numero];
                        Thread.Sleep(sleep);
                        cont++;                       
                        // After every 50 processed rows it pauses two minutes. The pause is
                        // skipped only when every row so far succeeded, which can happen only
                        // after the last row. Example: 120 rows → pauses after the 50th and 100th.
                        if (cont >= 50 && ok_env < T_env)
                        {
                            // contagem de envios,pausa de 2 minutos a cada 50 envios
                            Thread.Sleep(120000);
                            cont = 0;
                        }

                    }
                    n_driver.Quit();
                }
                else
                {
                    // No pending rows: the message box is raised on the UI thread, and no browser
                    // has been opened.
                    Invoke(new Action(() => MessageBox.Show("Sem dados para Envio", "INFORMAÇÂO", MessageBoxButtons.OK, MessageBoxIcon.Hand)));
                    if (n_driver != null)
                    {
                        n_driver.Quit();
                    }
                }
            }
            catch (Exception erro)
            {
                Invoke(new Action(() => MessageBox.Show("ERRO NO ENVIO >>" +erro.Message.ToString(), "INFORMAÇÂO", MessageBoxButtons.OK, MessageBoxIcon.Hand)));
            }
            try
            {
                if (n_driver != null)
                {
                    n_driver.Quit();
                }
                
            }
            catch { }

        }

        /// <summary>
        /// Disables the button and shows the progress list, then awaits inicia_env on a worker
        /// thread so the window keeps handling the list updates. Doctor mode requires a doctor and
        /// filters by date and doctor; date mode filters by date only. Afterwards the grid shows
        /// the rows still pending for that date, and the list is hidden after three seconds.
        /// </summary>
        private async void bt_enviar_whatsap_Click(object sender, EventArgs e)
        {

            bt_enviar_whatsap.Enabled = false;
            list_env_web.Visible = true;
            if (rd_wat_medico.Checked)// envia pelo médico             
            {
                if (cb_ini_wat_medico.Text != "")
                {
                    string _data = dpt_wat_consulta.Text;
                    string[] l_d = _data.Split('/');
                    string data_consulta = l_d[2] + "-" + l_d[1] + "-" + l_d[0];
                    // Doubling single quotes keeps a name such as D'Ávila from ending the SQL
                    // string early.
                    string medico = cb_ini_wat_medico.Text.Replace("'", "''");
                    string dado = "d_consulta='" + data_consulta + "' AND medico='" + medico + "'";
                    await Task.Run(() => inicia_env(dado, data_consulta));
                    dgv_1.DataSource = GetData(data_consulta);
                    dgv_1.Visible = true;
                    formataGridView();

                }
                else
                {
                    MessageBox.Show("Preencha o Campo MEDICO", "INFORMAÇÂO", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else//envia pela data digitada
            {
                string _data = dpt_wat_consulta.Text;
                string[] l_d = _data.Split('/');
                string data_consulta = l_d[2] + "-" + l_d[1] + "-" + l_d[0];
                string dado = "d_consulta='" + data_consulta + "'";
                await Task.Run(() => inicia_env(dado, data_consulta));
                sql_p = " d_consulta='" + data_consulta + "' AND status='0' "; 
                dgv_1.DataSource = GetData(data_consulta);                
                dgv_1.Visible = true;
                formataGridView();

            }
            await Task.Delay(3000);
            bt_enviar_whatsap.Enabled = true;
            list_env_web.Visible = false;
            list_env_web.Items.Clear();
        }
        #endregion

        /// <summary>
        /// Disposes designer components when the form is disposed. components stays null here, so
        /// only the base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and positions every control and wires the events. The grid and the manual editor
        /// start hidden, search and print start disabled, "Data" is the default send mode, the
        /// phone box takes at most 12 characters, and the time box uses a 00:00 mask.
        /// printDocument1's PrintPage goes to printDocument_PrintPage.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Adm));
            panel1 = new Panel();
            bt_update = new Button();
            label1 = new Label();
            panel3 = new Panel();
            lb_chrome = new Label();
            label5 = new Label();
            lb_versao = new Label();
            panel2 = new Panel();
            groupBox9 = new GroupBox();
            bt_manu = new Button();
            bt_config = new Button();
            bt_termo = new Button();
            bt_reg = new Button();
            groupBox8 = new GroupBox();
            bt_cad_manual = new Button();
            bt_agenda = new Button();
            bt_medico = new Button();
            bt_msg = new Button();
            groupBox7 = new GroupBox();
            bt_Api_Consulta = new Button();
            bt_logs = new Button();
            bt_env_Api = new Button();
            bt_csv = new Button();
            dgv_1 = new DataGridView();
            gb_cad_manu = new GroupBox();
            ckb_procedi_msg = new CheckBox();
            label9 = new Label();
            txt_Procedimento = new TextBox();
            label16 = new Label();
            cb_cad_fim_msg = new ComboBox();
            ckb_nome_paciente = new CheckBox();
            ckb_cad_cod = new CheckBox();
            label17 = new Label();
            txt_cad_cod = new TextBox();
            bt_clear = new Button();
            bt_cad_delete = new Button();
            bt_cad_editar = new Button();
            bt_cad_sair = new Button();
            bt_cad_gravar = new Button();
            ckb_cad_medico_msg = new CheckBox();
            label8 = new Label();
            txt_cad_hora = new MaskedTextBox();
            ckb_cad_data_msg = new CheckBox();
            label7 = new Label();
            label6 = new Label();
            dtp_cad_consulta = new DateTimePicker();
            txt_cad_medico = new TextBox();
            label4 = new Label();
            label3 = new Label();
            label2 = new Label();
            txt_cad_msg = new TextBox();
            cb_cad_medico = new ComboBox();
            txt_cad_cel = new TextBox();
            cb_msg = new ComboBox();
            txt_cad_nome = new TextBox();
            groupBox1 = new GroupBox();
            bt_imprimir = new Button();
            groupBox3 = new GroupBox();
            rd_retorno = new RadioButton();
            rd_erro = new RadioButton();
            rd_ok = new RadioButton();
            bt_pesquisa = new Button();
            label10 = new Label();
            label11 = new Label();
            dtp_pesquisa_data = new DateTimePicker();
            label14 = new Label();
            label15 = new Label();
            cb_pesq_medico = new ComboBox();
            txt_pesquisa_celular = new TextBox();
            txt_pesquisa_nome = new TextBox();
            lb_total = new Label();
            printDocument1 = new PrintDocument();
            groupBox2 = new GroupBox();
            groupBox5 = new GroupBox();
            rd_wat_medico = new RadioButton();
            rd_wat_data = new RadioButton();
            bt_enviar_whatsap = new Button();
            label12 = new Label();
            label13 = new Label();
            dpt_wat_consulta = new DateTimePicker();
            cb_ini_wat_medico = new ComboBox();
            list_env_web = new ListBox();
            panel1.SuspendLayout();
            panel3.SuspendLayout();
            panel2.SuspendLayout();
            groupBox9.SuspendLayout();
            groupBox8.SuspendLayout();
            groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgv_1)).BeginInit();
            gb_cad_manu.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox5.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = Color.FromArgb(45, 54, 76);
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(bt_update);
            panel1.Controls.Add(label1);
            panel1.Cursor = Cursors.Default;
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(1062, 32);
            panel1.TabIndex = 27;
            // 
            // bt_update
            // 
            bt_update.Cursor = Cursors.Hand;
            bt_update.FlatAppearance.BorderSize = 0;
            bt_update.FlatAppearance.MouseDownBackColor = Color.FromArgb(45, 54, 76);
            bt_update.FlatAppearance.MouseOverBackColor = Color.CornflowerBlue;
            bt_update.FlatStyle = FlatStyle.Flat;
            bt_update.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            bt_update.ForeColor = Color.White;
            bt_update.ImageAlign = ContentAlignment.TopLeft;
            bt_update.Location = new Point(810, 3);
            bt_update.Name = "bt_update";
            bt_update.Size = new Size(155, 24);
            bt_update.TabIndex = 29;
            bt_update.Text = "Verificar Atualizações";
            bt_update.TextAlign = ContentAlignment.MiddleRight;
            bt_update.UseVisualStyleBackColor = true;
            bt_update.Click += new EventHandler(bt_update_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Cursor = Cursors.Default;
            label1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = Color.White;
            label1.Location = new Point(3, 7);
            label1.Name = "label1";
            label1.Size = new Size(784, 15);
            label1.TabIndex = 2;
            label1.Text = "Clinica-Msg-Api- Use com cuidado,seu numero de WHATSAPP pode ser Bloqueado Permanentemente-Max 200 msg/hora";
            // 
            // panel3
            // 
            panel3.BackColor = Color.FromArgb(45, 54, 76);
            panel3.BorderStyle = BorderStyle.FixedSingle;
            panel3.Controls.Add(lb_chrome);
            panel3.Controls.Add(label5);
            panel3.Controls.Add(lb_versao);
            panel3.Dock = DockStyle.Bottom;
            panel3.Location = new Point(0, 610);
            panel3.Name = "panel3";
            panel3.Size = new Size(1062, 29);
            panel3.TabIndex = 28;
            // 
            // lb_chrome
            // 
            lb_chrome.AutoSize = true;
            lb_chrome.ForeColor = Color.White;
            lb_chrome.Location = new Point(580, 6);
            lb_chrome.Name = "lb_chrome";
            lb_chrome.Size = new Size(73, 13);
            lb_chrome.TabIndex = 4;
            lb_chrome.Text = "Chrome=0.0.0";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.ForeColor = Color.White;
            label5.Location = new Point(150, 6);
            label5.Name = "label5";
            label5.Size = new Size(22, 13);
            label5.TabIndex = 3;
            label5.Text = "OS";
            // 
            // lb_versao
            // 
            lb_versao.AutoSize = true;
            lb_versao.ForeColor = Color.White;
            lb_versao.Location = new Point(891, 6);
            lb_versao.Name = "lb_versao";
            lb_versao.Size = new Size(74, 13);
            lb_versao.TabIndex = 2;
            lb_versao.Text = "Versão-V0.0.0";
            // 
            // panel2
            // 
            panel2.BackColor = Color.FromArgb(45, 54, 76);
            panel2.Controls.Add(groupBox9);
            panel2.Controls.Add(groupBox8);
            panel2.Controls.Add(groupBox7);
            panel2.Dock = DockStyle.Left;
            panel2.Location = new Point(0, 32);
            panel2.Name = "panel2";
            panel2.Size = new Size(132, 578);
            panel2.TabIndex = 29;
            // 
            // groupBox9
            // 
            groupBox9.Controls.Add(bt_manu);
            groupBox9.Controls.Add(bt_config);
            groupBox9.Controls.Add(bt_termo);
            groupBox9.Controls.Add(bt_reg);
            groupBox9.ForeColor = SystemColors.Info;
            groupBox9.Location = new Point(5, 403);
            groupBox9.Name = "groupBox9";
            groupBox9.Size = new Size(122, 169);
            groupBox9.TabIndex = 31;
            groupBox9.TabStop = false;
            groupBox9.Text = "Configurações";
            // 
            // bt_manu
            // 
            bt_manu.Cursor = Cursors.Hand;
            bt_manu.FlatAppearance.BorderSize = 0;
            bt_manu.FlatAppearance.MouseDownBackColor = Color.FromArgb(45, 54, 76);
            bt_manu.FlatAppearance.MouseOverBackColor = Color.CornflowerBlue;
            bt_manu.FlatStyle = FlatStyle.Flat;
            bt_manu.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            bt_manu.ForeColor = Color.White;
            bt_manu.Image = Properties.Resources.cog_edit;
            bt_manu.ImageAlign = ContentAlignment.TopLeft;
            bt_manu.Location = new Point(14, 19);
            bt_manu.Name = "bt_manu";
            bt_manu.Size = new Size(100, 30);
            bt_manu.TabIndex = 6;
            bt_manu.Text = "Manutenção";
            bt_manu.TextAlign = ContentAlignment.MiddleRight;
            bt_manu.UseVisualStyleBackColor = true;
            bt_manu.Click += new EventHandler(bt_manu_Click);
            // 
            // bt_config
            // 
            bt_config.Cursor = Cursors.Hand;
            bt_config.FlatAppearance.BorderSize = 0;
            bt_config.FlatAppearance.MouseDownBackColor = Color.FromArgb(45, 54, 76);
            bt_config.FlatAppearance.MouseOverBackColor = Color.CornflowerBlue;
            bt_config.FlatStyle = FlatStyle.Flat;
            bt_config.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            bt_config.ForeColor = Color.White;
            bt_config.Image = Properties.Resources.wrench__pencil;
            bt_config.ImageAlign = ContentAlignment.TopLeft;
            bt_config.Location = new Point(14, 55);
            bt_config.Name = "bt_config";
            bt_config.Size = new Size(96, 33);
            bt_config.TabIndex = 26;
            bt_config.Text = "Configurar";
            bt_config.TextAlign = ContentAlignment.MiddleRight;
            bt_config.UseVisualStyleBackColor = true;
            bt_config.Click += new EventHandler(bt_config_Click);
            // 
            // bt_termo
            // 
            bt_termo.Cursor = Cursors.Hand;
            bt_termo.FlatAppearance.BorderSize = 0;
            bt_termo.FlatAppearance.MouseDownBackColor = Color.FromArgb(45, 54, 76);
            bt_termo.FlatAppearance.MouseOverBackColor = Color.CornflowerBlue;
            bt_termo.FlatStyle = FlatStyle.Flat;
            bt_termo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            bt_termo.ForeColor = Color.White;
            bt_termo.Image = Properties.Resources.text_padding_bottom;
            bt_termo.ImageAlign = ContentAlignment.TopLeft;
            bt_termo.Location = new Point(10, 124);
            bt_termo.Name = "bt_termo";
            bt_termo.Size = new Size(92, 39);
            bt_termo.TabIndex = 9;
            bt_termo.Text = "Termo de Uso";
            bt_termo.TextAlign = ContentAlignment.MiddleRight;
            bt_termo.UseVisualStyleBackColor = true;
            bt_termo.Click += new EventHandler(bt_termo_Click);
            // 
            // bt_reg
            // 
            bt_reg.Cursor = Cursors.Hand;
            bt_reg.FlatAppearance.BorderSize = 0;
            bt_reg.FlatAppearance.MouseDownBackColor = Color.FromArgb(45, 54, 76);
            bt_reg.FlatAppearance.MouseOverBackColor = Color.CornflowerBlue;
            bt_reg.FlatStyle = FlatStyle.Flat;
            bt_reg.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            bt_reg.ForeColor = Color.White;
            bt_reg.Image = Properties.Resources.tick_shield;
            bt_reg.ImageAlign = ContentAlignment.TopLeft;
            bt_reg.Location = new Point(9, 89);
            bt_reg.Name = "bt_reg";
            bt_reg.Size = new Size(102, 35);
            bt_reg.TabIndex = 27;
            bt_reg.Text = "Registro";
            bt_reg.TextAlign = ContentAlignment.MiddleRight;
            bt_reg.UseVisualStyleBackColor = true;
            bt_reg.Click += new EventHandler(bt_reg_Click);
            // 
            // groupBox8
            // 
            groupBox8.Controls.Add(bt_cad_manual);
            groupBox8.Controls.Add(bt_agenda);
            groupBox8.Controls.Add(bt_medico);
            groupBox8.Controls.Add(bt_msg);
            groupBox8.ForeColor = SystemColors.Info;
            groupBox8.Location = new Point(6, 6);
            groupBox8.Name = "groupBox8";
            groupBox8.Size = new Size(121, 188);
            groupBox8.TabIndex = 30;
            groupBox8.TabStop = false;
            groupBox8.Text = "Cadastros";
            // 
            // bt_cad_manual
            // 
            bt_cad_manual.Cursor = Cursors.Hand;
            bt_cad_manual.FlatAppearance.BorderSize = 0;
            bt_cad_manual.FlatAppearance.MouseDownBackColor = Color.FromArgb(45, 54, 76);
            bt_cad_manual.FlatAppearance.MouseOverBackColor = Color.CornflowerBlue;
            bt_cad_manual.FlatStyle = FlatStyle.Flat;
            bt_cad_manual.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            bt_cad_manual.ForeColor = Color.White;
            bt_cad_manual.Image = Properties.Resources.calendar_blue;
            bt_cad_manual.ImageAlign = ContentAlignment.TopLeft;
            bt_cad_manual.Location = new Point(8, 144);
            bt_cad_manual.Name = "bt_cad_manual";
            bt_cad_manual.Size = new Size(110, 38);
            bt_cad_manual.TabIndex = 8;
            bt_cad_manual.Text = "Cad. MANUAL";
            bt_cad_manual.TextAlign = ContentAlignment.BottomRight;
            bt_cad_manual.TextImageRelation = TextImageRelation.ImageBeforeText;
            bt_cad_manual.UseVisualStyleBackColor = true;
            bt_cad_manual.Click += new EventHandler(bt_cad_manual_Click);
            // 
            // bt_agenda
            // 
            bt_agenda.Cursor = Cursors.Hand;
            bt_agenda.FlatAppearance.BorderSize = 0;
            bt_agenda.FlatAppearance.MouseDownBackColor = Color.FromArgb(45, 54, 76);
            bt_agenda.FlatAppearance.MouseOverBackColor = Color.CornflowerBlue;
            bt_agenda.FlatStyle = FlatStyle.Flat;
            bt_agenda.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            bt_agenda.ForeColor = Color.White;
            bt_agenda.Image = Properties.Resources.users;
            bt_agenda.ImageAlign = ContentAlignment.MiddleLeft;
            bt_agenda.Location = new Point(9, 101);
            bt_agenda.Name = "bt_agenda";
            bt_agenda.Size = new Size(107, 37);
            bt_agenda.TabIndex = 7;
            bt_agenda.Text = "Cad. \r\nAGENDA";
            bt_agenda.TextAlign = ContentAlignment.BottomRight;
            bt_agenda.UseVisualStyleBackColor = true;
            bt_agenda.Click += new EventHandler(bt_agenda_Click);
            // 
            // bt_medico
            // 
            bt_medico.Cursor = Cursors.Hand;
            bt_medico.FlatAppearance.BorderSize = 0;
            bt_medico.FlatAppearance.MouseDownBackColor = Color.FromArgb(45, 54, 76);
            bt_medico.FlatAppearance.MouseOverBackColor = Color.CornflowerBlue;
            bt_medico.FlatStyle = FlatStyle.Flat;
            bt_medico.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            bt_medico.ForeColor = Color.White;
            bt_medico.Image = Properties.Resources.identity;
            bt_medico.ImageAlign = ContentAlignment.BottomLeft;
            bt_medico.Location = new Point(9, 50);
            bt_medico.Name = "bt_medico";
            bt_medico.Size = new Size(110, 39);
            bt_medico.TabIndex = 3;
            bt_medico.Text = "Cad.\r\n MÈDICOS";
            bt_medico.TextAlign = ContentAlignment.BottomRight;
            bt_medico.UseVisualStyleBackColor = true;
            bt_medico.Click += new EventHandler(bt_medico_Click);
            // 
            // bt_msg
            // 
            bt_msg.Cursor = Cursors.Hand;
            bt_msg.FlatAppearance.BorderSize = 0;
            bt_msg.FlatAppearance.MouseDownBackColor = Color.FromArgb(45, 54, 76);
            bt_msg.FlatAppearance.MouseOverBackColor = Color.CornflowerBlue;
            bt_msg.FlatStyle = FlatStyle.Flat;
            bt_msg.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            bt_msg.ForeColor = Color.White;
            bt_msg.Image = Properties.Resources.blue_document_text;
            bt_msg.ImageAlign = ContentAlignment.MiddleLeft;
            bt_msg.Location = new Point(8, 19);
            bt_msg.Name = "bt_msg";
            bt_msg.Size = new Size(106, 26);
            bt_msg.TabIndex = 4;
            bt_msg.Text = "Cad. MSG";
            bt_msg.TextAlign = ContentAlignment.MiddleRight;
            bt_msg.UseVisualStyleBackColor = true;
            bt_msg.Click += new EventHandler(bt_msg_Click);
            // 
            // groupBox7
            // 
            groupBox7.Controls.Add(bt_Api_Consulta);
            groupBox7.Controls.Add(bt_logs);
            groupBox7.Controls.Add(bt_env_Api);
            groupBox7.Controls.Add(bt_csv);
            groupBox7.ForeColor = SystemColors.Info;
            groupBox7.Location = new Point(5, 200);
            groupBox7.Name = "groupBox7";
            groupBox7.Size = new Size(122, 189);
            groupBox7.TabIndex = 29;
            groupBox7.TabStop = false;
            groupBox7.Text = "API/Csv";
            // 
            // bt_Api_Consulta
            // 
            bt_Api_Consulta.Cursor = Cursors.Hand;
            bt_Api_Consulta.FlatAppearance.BorderSize = 0;
            bt_Api_Consulta.FlatAppearance.MouseDownBackColor = Color.FromArgb(45, 54, 76);
            bt_Api_Consulta.FlatAppearance.MouseOverBackColor = Color.CornflowerBlue;
            bt_Api_Consulta.FlatStyle = FlatStyle.Flat;
            bt_Api_Consulta.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            bt_Api_Consulta.ForeColor = Color.White;
            bt_Api_Consulta.Image = Properties.Resources.world;
            bt_Api_Consulta.ImageAlign = ContentAlignment.MiddleLeft;
            bt_Api_Consulta.Location = new Point(10, 53);
            bt_Api_Consulta.Name = "bt_Api_Consulta";
            bt_Api_Consulta.Size = new Size(100, 37);
            bt_Api_Consulta.TabIndex = 31;
            bt_Api_Consulta.Text = "NETRIS-Ag. Pacientes";
            bt_Api_Consulta.TextAlign = ContentAlignment.TopRight;
            bt_Api_Consulta.UseVisualStyleBackColor = true;
            bt_Api_Consulta.Click += new EventHandler(bt_Api_Consulta_Click);
            // 
            // bt_logs
            // 
            bt_logs.Cursor = Cursors.Hand;
            bt_logs.FlatAppearance.BorderSize = 0;
            bt_logs.FlatAppearance.MouseDownBackColor = Color.FromArgb(45, 54, 76);
            bt_logs.FlatAppearance.MouseOverBackColor = Color.CornflowerBlue;
            bt_logs.FlatStyle = FlatStyle.Flat;
            bt_logs.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            bt_logs.ForeColor = Color.White;
            bt_logs.Image = Properties.Resources.edit;
            bt_logs.ImageAlign = ContentAlignment.TopLeft;
            bt_logs.Location = new Point(10, 147);
            bt_logs.Name = "bt_logs";
            bt_logs.Size = new Size(103, 36);
            bt_logs.TabIndex = 30;
            bt_logs.Text = "LOGS";
            bt_logs.UseVisualStyleBackColor = true;
            bt_logs.Click += new EventHandler(bt_logs_Click);
            // 
            // bt_env_Api
            // 
            bt_env_Api.Cursor = Cursors.Hand;
            bt_env_Api.FlatAppearance.BorderSize = 0;
            bt_env_Api.FlatAppearance.MouseDownBackColor = Color.FromArgb(45, 54, 76);
            bt_env_Api.FlatAppearance.MouseOverBackColor = Color.CornflowerBlue;
            bt_env_Api.FlatStyle = FlatStyle.Flat;
            bt_env_Api.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            bt_env_Api.ForeColor = Color.White;
            bt_env_Api.Image = Properties.Resources.balloon;
            bt_env_Api.ImageAlign = ContentAlignment.TopLeft;
            bt_env_Api.Location = new Point(7, 92);
            bt_env_Api.Name = "bt_env_Api";
            bt_env_Api.Size = new Size(100, 39);
            bt_env_Api.TabIndex = 29;
            bt_env_Api.Text = "Iniciar  API";
            bt_env_Api.TextAlign = ContentAlignment.MiddleRight;
            bt_env_Api.TextImageRelation = TextImageRelation.ImageBeforeText;
            bt_env_Api.UseVisualStyleBackColor = true;
            bt_env_Api.Click += new EventHandler(bt_env_Api_Click);
            // 
            // bt_csv
            // 
            bt_csv.Cursor = Cursors.Hand;
            bt_csv.FlatAppearance.BorderSize = 0;
            bt_csv.FlatAppearance.MouseDownBackColor = Color.FromArgb(45, 54, 76);
            bt_csv.FlatAppearance.MouseOverBackColor = Color.CornflowerBlue;
            bt_csv.FlatStyle = FlatStyle.Flat;
            bt_csv.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            bt_csv.ForeColor = Color.White;
            bt_csv.Image = Properties.Resources.cog_edit;
            bt_csv.ImageAlign = ContentAlignment.BottomLeft;
            bt_csv.Location = new Point(11, 14);
            bt_csv.Name = "bt_csv";
            bt_csv.Size = new Size(100, 33);
            bt_csv.TabIndex = 28;
            bt_csv.Text = "CSV/XLSX";
            bt_csv.TextAlign = ContentAlignment.BottomRight;
            bt_csv.UseVisualStyleBackColor = true;
            bt_csv.Click += new EventHandler(bt_csv_Click_1);
            // 
            // dgv_1
            // 
            dgv_1.BackgroundColor = Color.White;
            dgv_1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv_1.Location = new Point(133, 306);
            dgv_1.Name = "dgv_1";
            dgv_1.Size = new Size(922, 304);
            dgv_1.TabIndex = 33;
            dgv_1.Visible = false;
            dgv_1.CellClick += new DataGridViewCellEventHandler(dgv_1_CellClick);
            // 
            // gb_cad_manu
            // 
            gb_cad_manu.BackColor = Color.FromArgb(45, 54, 76);
            gb_cad_manu.Controls.Add(ckb_procedi_msg);
            gb_cad_manu.Controls.Add(label9);
            gb_cad_manu.Controls.Add(txt_Procedimento);
            gb_cad_manu.Controls.Add(label16);
            gb_cad_manu.Controls.Add(cb_cad_fim_msg);
            gb_cad_manu.Controls.Add(ckb_nome_paciente);
            gb_cad_manu.Controls.Add(ckb_cad_cod);
            gb_cad_manu.Controls.Add(label17);
            gb_cad_manu.Controls.Add(txt_cad_cod);
            gb_cad_manu.Controls.Add(bt_clear);
            gb_cad_manu.Controls.Add(bt_cad_delete);
            gb_cad_manu.Controls.Add(bt_cad_editar);
            gb_cad_manu.Controls.Add(bt_cad_sair);
            gb_cad_manu.Controls.Add(bt_cad_gravar);
            gb_cad_manu.Controls.Add(ckb_cad_medico_msg);
            gb_cad_manu.Controls.Add(label8);
            gb_cad_manu.Controls.Add(txt_cad_hora);
            gb_cad_manu.Controls.Add(ckb_cad_data_msg);
            gb_cad_manu.Controls.Add(label7);
            gb_cad_manu.Controls.Add(label6);
            gb_cad_manu.Controls.Add(dtp_cad_consulta);
            gb_cad_manu.Controls.Add(txt_cad_medico);
            gb_cad_manu.Controls.Add(label4);
            gb_cad_manu.Controls.Add(label3);
            gb_cad_manu.Controls.Add(label2);
            gb_cad_manu.Controls.Add(txt_cad_msg);
            gb_cad_manu.Controls.Add(cb_cad_medico);
            gb_cad_manu.Controls.Add(txt_cad_cel);
            gb_cad_manu.Controls.Add(cb_msg);
            gb_cad_manu.Controls.Add(txt_cad_nome);
            gb_cad_manu.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            gb_cad_manu.ForeColor = Color.White;
            gb_cad_manu.Location = new Point(138, 134);
            gb_cad_manu.Name = "gb_cad_manu";
            gb_cad_manu.Size = new Size(917, 151);
            gb_cad_manu.TabIndex = 35;
            gb_cad_manu.TabStop = false;
            gb_cad_manu.Text = "Cadasdro Manual\\Editor";
            gb_cad_manu.Visible = false;
            // 
            // ckb_procedi_msg
            // 
            ckb_procedi_msg.AutoSize = true;
            ckb_procedi_msg.Enabled = false;
            ckb_procedi_msg.Location = new Point(316, 104);
            ckb_procedi_msg.Name = "ckb_procedi_msg";
            ckb_procedi_msg.Size = new Size(148, 17);
            ckb_procedi_msg.TabIndex = 30;
            ckb_procedi_msg.Text = "Procedimento na Msg";
            ckb_procedi_msg.UseVisualStyleBackColor = true;
            ckb_procedi_msg.CheckedChanged += new EventHandler(ckb_procedi_msg_CheckedChanged);
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(282, 9);
            label9.Name = "label9";
            label9.Size = new Size(84, 13);
            label9.TabIndex = 29;
            label9.Text = "Procedimento";
            // 
            // txt_Procedimento
            // 
            txt_Procedimento.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txt_Procedimento.ForeColor = Color.DarkRed;
            txt_Procedimento.Location = new Point(285, 25);
            txt_Procedimento.Name = "txt_Procedimento";
            txt_Procedimento.Size = new Size(118, 21);
            txt_Procedimento.TabIndex = 28;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(593, 12);
            label16.Name = "label16";
            label16.Size = new Size(101, 13);
            label16.TabIndex = 27;
            label16.Text = "Texto Final MSG";
            // 
            // cb_cad_fim_msg
            // 
            cb_cad_fim_msg.Cursor = Cursors.Hand;
            cb_cad_fim_msg.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cb_cad_fim_msg.FormattingEnabled = true;
            cb_cad_fim_msg.Location = new Point(603, 25);
            cb_cad_fim_msg.Name = "cb_cad_fim_msg";
            cb_cad_fim_msg.Size = new Size(116, 23);
            cb_cad_fim_msg.TabIndex = 26;
            cb_cad_fim_msg.SelectedIndexChanged += new EventHandler(cb_cad_fim_msg_SelectedIndexChanged);
            // 
            // ckb_nome_paciente
            // 
            ckb_nome_paciente.AutoSize = true;
            ckb_nome_paciente.Enabled = false;
            ckb_nome_paciente.Location = new Point(316, 53);
            ckb_nome_paciente.Name = "ckb_nome_paciente";
            ckb_nome_paciente.Size = new Size(103, 17);
            ckb_nome_paciente.TabIndex = 25;
            ckb_nome_paciente.Text = "Nome na Msg";
            ckb_nome_paciente.UseVisualStyleBackColor = true;
            ckb_nome_paciente.CheckedChanged += new EventHandler(ckb_nome_paciente_CheckedChanged);
            // 
            // ckb_cad_cod
            // 
            ckb_cad_cod.AutoSize = true;
            ckb_cad_cod.Enabled = false;
            ckb_cad_cod.Location = new Point(316, 121);
            ckb_cad_cod.Name = "ckb_cad_cod";
            ckb_cad_cod.Size = new Size(131, 17);
            ckb_cad_cod.TabIndex = 24;
            ckb_cad_cod.Text = "Codigo AG na Msg";
            ckb_cad_cod.UseVisualStyleBackColor = true;
            ckb_cad_cod.CheckedChanged += new EventHandler(ckb_cad_cod_CheckedChanged);
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new Point(390, 9);
            label17.Name = "label17";
            label17.Size = new Size(77, 13);
            label17.TabIndex = 23;
            label17.Text = "Cod. Agend.";
            // 
            // txt_cad_cod
            // 
            txt_cad_cod.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txt_cad_cod.ForeColor = Color.DarkRed;
            txt_cad_cod.Location = new Point(409, 25);
            txt_cad_cod.MaxLength = 11;
            txt_cad_cod.Name = "txt_cad_cod";
            txt_cad_cod.Size = new Size(71, 21);
            txt_cad_cod.TabIndex = 22;
            // 
            // bt_clear
            // 
            bt_clear.Cursor = Cursors.Hand;
            bt_clear.FlatAppearance.MouseDownBackColor = Color.FromArgb(45, 54, 76);
            bt_clear.FlatAppearance.MouseOverBackColor = Color.CornflowerBlue;
            bt_clear.FlatStyle = FlatStyle.Flat;
            bt_clear.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            bt_clear.ForeColor = Color.White;
            bt_clear.Image = Properties.Resources.broom;
            bt_clear.ImageAlign = ContentAlignment.TopLeft;
            bt_clear.Location = new Point(244, 60);
            bt_clear.Name = "bt_clear";
            bt_clear.Size = new Size(62, 61);
            bt_clear.TabIndex = 21;
            bt_clear.Text = "LIMPAR";
            bt_clear.TextAlign = ContentAlignment.MiddleRight;
            bt_clear.UseVisualStyleBackColor = true;
            bt_clear.Click += new EventHandler(bt_clear_Click);
            // 
            // bt_cad_delete
            // 
            bt_cad_delete.Cursor = Cursors.Hand;
            bt_cad_delete.Enabled = false;
            bt_cad_delete.FlatAppearance.MouseDownBackColor = Color.FromArgb(45, 54, 76);
            bt_cad_delete.FlatAppearance.MouseOverBackColor = Color.CornflowerBlue;
            bt_cad_delete.FlatStyle = FlatStyle.Flat;
            bt_cad_delete.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            bt_cad_delete.ForeColor = Color.White;
            bt_cad_delete.Image = Properties.Resources.button_cancel;
            bt_cad_delete.ImageAlign = ContentAlignment.MiddleLeft;
            bt_cad_delete.Location = new Point(816, 20);
            bt_cad_delete.Name = "bt_cad_delete";
            bt_cad_delete.Size = new Size(93, 53);
            bt_cad_delete.TabIndex = 20;
            bt_cad_delete.Text = "DELETAR";
            bt_cad_delete.TextAlign = ContentAlignment.MiddleRight;
            bt_cad_delete.UseVisualStyleBackColor = true;
            bt_cad_delete.Click += new EventHandler(bt_cad_delete_Click);
            // 
            // bt_cad_editar
            // 
            bt_cad_editar.Cursor = Cursors.Hand;
            bt_cad_editar.Enabled = false;
            bt_cad_editar.FlatAppearance.MouseDownBackColor = Color.FromArgb(45, 54, 76);
            bt_cad_editar.FlatAppearance.MouseOverBackColor = Color.CornflowerBlue;
            bt_cad_editar.FlatStyle = FlatStyle.Flat;
            bt_cad_editar.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            bt_cad_editar.ForeColor = Color.White;
            bt_cad_editar.Image = Properties.Resources.application_form_edit;
            bt_cad_editar.ImageAlign = ContentAlignment.MiddleLeft;
            bt_cad_editar.Location = new Point(725, 81);
            bt_cad_editar.Name = "bt_cad_editar";
            bt_cad_editar.Size = new Size(85, 48);
            bt_cad_editar.TabIndex = 19;
            bt_cad_editar.Text = "UPDATE";
            bt_cad_editar.TextAlign = ContentAlignment.MiddleRight;
            bt_cad_editar.UseVisualStyleBackColor = true;
            bt_cad_editar.Click += new EventHandler(bt_cad_editar_Click);
            // 
            // bt_cad_sair
            // 
            bt_cad_sair.Cursor = Cursors.Hand;
            bt_cad_sair.FlatAppearance.MouseDownBackColor = Color.FromArgb(45, 54, 76);
            bt_cad_sair.FlatAppearance.MouseOverBackColor = Color.CornflowerBlue;
            bt_cad_sair.FlatStyle = FlatStyle.Flat;
            bt_cad_sair.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            bt_cad_sair.ForeColor = Color.White;
            bt_cad_sair.Image = Properties.Resources.control_stop;
            bt_cad_sair.ImageAlign = ContentAlignment.MiddleLeft;
            bt_cad_sair.Location = new Point(816, 81);
            bt_cad_sair.Name = "bt_cad_sair";
            bt_cad_sair.Size = new Size(93, 48);
            bt_cad_sair.TabIndex = 18;
            bt_cad_sair.Text = "SAIR";
            bt_cad_sair.TextAlign = ContentAlignment.MiddleRight;
            bt_cad_sair.UseVisualStyleBackColor = true;
            bt_cad_sair.Click += new EventHandler(bt_cad_sair_Click);
            // 
            // bt_cad_gravar
            // 
            bt_cad_gravar.Cursor = Cursors.Hand;
            bt_cad_gravar.FlatAppearance.MouseDownBackColor = Color.FromArgb(45, 54, 76);
            bt_cad_gravar.FlatAppearance.MouseOverBackColor = Color.CornflowerBlue;
            bt_cad_gravar.FlatStyle = FlatStyle.Flat;
            bt_cad_gravar.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            bt_cad_gravar.ForeColor = Color.White;
            bt_cad_gravar.Image = Properties.Resources.accept;
            bt_cad_gravar.ImageAlign = ContentAlignment.MiddleLeft;
            bt_cad_gravar.Location = new Point(725, 20);
            bt_cad_gravar.Name = "bt_cad_gravar";
            bt_cad_gravar.Size = new Size(85, 53);
            bt_cad_gravar.TabIndex = 8;
            bt_cad_gravar.Text = "GRAVAR";
            bt_cad_gravar.TextAlign = ContentAlignment.MiddleRight;
            bt_cad_gravar.UseVisualStyleBackColor = true;
            bt_cad_gravar.Click += new EventHandler(bt_cad_gravar_Click);
            // 
            // ckb_cad_medico_msg
            // 
            ckb_cad_medico_msg.AutoSize = true;
            ckb_cad_medico_msg.Enabled = false;
            ckb_cad_medico_msg.Location = new Point(316, 87);
            ckb_cad_medico_msg.Name = "ckb_cad_medico_msg";
            ckb_cad_medico_msg.Size = new Size(112, 17);
            ckb_cad_medico_msg.TabIndex = 17;
            ckb_cad_medico_msg.Text = "Médico na Msg";
            ckb_cad_medico_msg.UseVisualStyleBackColor = true;
            ckb_cad_medico_msg.CheckedChanged += new EventHandler(ckb_cad_medico_msg_CheckedChanged);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(143, 91);
            label8.Name = "label8";
            label8.Size = new Size(95, 13);
            label8.TabIndex = 16;
            label8.Text = "HORA Consulta";
            // 
            // txt_cad_hora
            // 
            txt_cad_hora.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txt_cad_hora.ForeColor = Color.DarkRed;
            txt_cad_hora.Location = new Point(143, 107);
            txt_cad_hora.Mask = "00:00";
            txt_cad_hora.Name = "txt_cad_hora";
            txt_cad_hora.Size = new Size(55, 22);
            txt_cad_hora.TabIndex = 15;
            txt_cad_hora.ValidatingType = typeof(System.DateTime);
            // 
            // ckb_cad_data_msg
            // 
            ckb_cad_data_msg.AutoSize = true;
            ckb_cad_data_msg.Enabled = false;
            ckb_cad_data_msg.Location = new Point(316, 70);
            ckb_cad_data_msg.Name = "ckb_cad_data_msg";
            ckb_cad_data_msg.Size = new Size(131, 17);
            ckb_cad_data_msg.TabIndex = 14;
            ckb_cad_data_msg.Text = "Data/Hora na Msg";
            ckb_cad_data_msg.UseVisualStyleBackColor = true;
            ckb_cad_data_msg.CheckedChanged += new EventHandler(ckb_cad_data_msg_CheckedChanged);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(478, 11);
            label7.Name = "label7";
            label7.Size = new Size(67, 13);
            label7.TabIndex = 13;
            label7.Text = "Mensagem";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(146, 53);
            label6.Name = "label6";
            label6.Size = new Size(87, 13);
            label6.TabIndex = 12;
            label6.Text = "Data Consulta";
            // 
            // dtp_cad_consulta
            // 
            dtp_cad_consulta.Cursor = Cursors.Hand;
            dtp_cad_consulta.Format = DateTimePickerFormat.Short;
            dtp_cad_consulta.Location = new Point(143, 68);
            dtp_cad_consulta.Name = "dtp_cad_consulta";
            dtp_cad_consulta.Size = new Size(95, 20);
            dtp_cad_consulta.TabIndex = 9;
            // 
            // txt_cad_medico
            // 
            txt_cad_medico.Enabled = false;
            txt_cad_medico.Location = new Point(3, 71);
            txt_cad_medico.Name = "txt_cad_medico";
            txt_cad_medico.Size = new Size(134, 20);
            txt_cad_medico.TabIndex = 8;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(13, 52);
            label4.Name = "label4";
            label4.Size = new Size(48, 13);
            label4.TabIndex = 7;
            label4.Text = "Médico";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(203, 9);
            label3.Name = "label3";
            label3.Size = new Size(46, 13);
            label3.TabIndex = 6;
            label3.Text = "Celular";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(13, 13);
            label2.Name = "label2";
            label2.Size = new Size(39, 13);
            label2.TabIndex = 5;
            label2.Text = "Nome";
            // 
            // txt_cad_msg
            // 
            txt_cad_msg.BackColor = Color.FromArgb(128, 255, 128);
            txt_cad_msg.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txt_cad_msg.Location = new Point(470, 49);
            txt_cad_msg.MaxLength = 700;
            txt_cad_msg.Multiline = true;
            txt_cad_msg.Name = "txt_cad_msg";
            txt_cad_msg.ScrollBars = ScrollBars.Vertical;
            txt_cad_msg.Size = new Size(249, 96);
            txt_cad_msg.TabIndex = 4;
            // 
            // cb_cad_medico
            // 
            cb_cad_medico.Cursor = Cursors.Hand;
            cb_cad_medico.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cb_cad_medico.FormattingEnabled = true;
            cb_cad_medico.Location = new Point(3, 91);
            cb_cad_medico.Name = "cb_cad_medico";
            cb_cad_medico.Size = new Size(134, 23);
            cb_cad_medico.TabIndex = 3;
            cb_cad_medico.SelectedIndexChanged += new EventHandler(cb_cad_medico_SelectedIndexChanged);
            // 
            // txt_cad_cel
            // 
            txt_cad_cel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txt_cad_cel.ForeColor = Color.DarkRed;
            txt_cad_cel.Location = new Point(183, 25);
            txt_cad_cel.MaxLength = 12;
            txt_cad_cel.Name = "txt_cad_cel";
            txt_cad_cel.Size = new Size(96, 21);
            txt_cad_cel.TabIndex = 2;
            // 
            // cb_msg
            // 
            cb_msg.Cursor = Cursors.Hand;
            cb_msg.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cb_msg.FormattingEnabled = true;
            cb_msg.Location = new Point(481, 25);
            cb_msg.Name = "cb_msg";
            cb_msg.Size = new Size(116, 23);
            cb_msg.TabIndex = 1;
            cb_msg.SelectedIndexChanged += new EventHandler(cb_msg_SelectedIndexChanged);
            // 
            // txt_cad_nome
            // 
            txt_cad_nome.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txt_cad_nome.ForeColor = Color.DarkRed;
            txt_cad_nome.Location = new Point(3, 25);
            txt_cad_nome.Name = "txt_cad_nome";
            txt_cad_nome.Size = new Size(174, 21);
            txt_cad_nome.TabIndex = 0;
            // 
            // groupBox1
            // 
            groupBox1.BackColor = Color.FromArgb(45, 54, 76);
            groupBox1.Controls.Add(bt_imprimir);
            groupBox1.Controls.Add(groupBox3);
            groupBox1.Controls.Add(bt_pesquisa);
            groupBox1.Controls.Add(label10);
            groupBox1.Controls.Add(label11);
            groupBox1.Controls.Add(dtp_pesquisa_data);
            groupBox1.Controls.Add(label14);
            groupBox1.Controls.Add(label15);
            groupBox1.Controls.Add(cb_pesq_medico);
            groupBox1.Controls.Add(txt_pesquisa_celular);
            groupBox1.Controls.Add(txt_pesquisa_nome);
            groupBox1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            groupBox1.ForeColor = Color.White;
            groupBox1.Location = new Point(138, 35);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(464, 98);
            groupBox1.TabIndex = 37;
            groupBox1.TabStop = false;
            groupBox1.Text = "Pesquisar";
            // 
            // bt_imprimir
            // 
            bt_imprimir.Cursor = Cursors.Hand;
            bt_imprimir.Enabled = false;
            bt_imprimir.FlatAppearance.MouseDownBackColor = Color.FromArgb(45, 54, 76);
            bt_imprimir.FlatAppearance.MouseOverBackColor = Color.CornflowerBlue;
            bt_imprimir.FlatStyle = FlatStyle.Flat;
            bt_imprimir.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            bt_imprimir.ForeColor = Color.White;
            bt_imprimir.Image = Properties.Resources.klpq;
            bt_imprimir.ImageAlign = ContentAlignment.TopLeft;
            bt_imprimir.Location = new Point(339, 48);
            bt_imprimir.Name = "bt_imprimir";
            bt_imprimir.Size = new Size(107, 44);
            bt_imprimir.TabIndex = 17;
            bt_imprimir.Text = "IMPRIMIR";
            bt_imprimir.TextAlign = ContentAlignment.BottomRight;
            bt_imprimir.UseVisualStyleBackColor = true;
            bt_imprimir.Click += new EventHandler(bt_imprimir_Click);
            // 
            // groupBox3
            // 
            groupBox3.BackColor = Color.Transparent;
            groupBox3.Controls.Add(rd_retorno);
            groupBox3.Controls.Add(rd_erro);
            groupBox3.Controls.Add(rd_ok);
            groupBox3.ForeColor = Color.White;
            groupBox3.Location = new Point(255, 9);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(78, 80);
            groupBox3.TabIndex = 16;
            groupBox3.TabStop = false;
            groupBox3.Text = "Status";
            // 
            // rd_retorno
            // 
            rd_retorno.AutoSize = true;
            rd_retorno.Cursor = Cursors.Hand;
            rd_retorno.Location = new Point(3, 56);
            rd_retorno.Name = "rd_retorno";
            rd_retorno.Size = new Size(76, 17);
            rd_retorno.TabIndex = 17;
            rd_retorno.Text = "Retornos";
            rd_retorno.UseVisualStyleBackColor = true;
            rd_retorno.Visible = false;
            // 
            // rd_erro
            // 
            rd_erro.AutoSize = true;
            rd_erro.Cursor = Cursors.Hand;
            rd_erro.Location = new Point(3, 36);
            rd_erro.Name = "rd_erro";
            rd_erro.Size = new Size(48, 17);
            rd_erro.TabIndex = 16;
            rd_erro.Text = "Erro";
            rd_erro.UseVisualStyleBackColor = true;
            // 
            // rd_ok
            // 
            rd_ok.AutoSize = true;
            rd_ok.Cursor = Cursors.Hand;
            rd_ok.Location = new Point(3, 17);
            rd_ok.Name = "rd_ok";
            rd_ok.Size = new Size(71, 17);
            rd_ok.TabIndex = 15;
            rd_ok.Text = "Enviado";
            rd_ok.UseVisualStyleBackColor = true;
            // 
            // bt_pesquisa
            // 
            bt_pesquisa.Cursor = Cursors.Hand;
            bt_pesquisa.Enabled = false;
            bt_pesquisa.FlatAppearance.MouseDownBackColor = Color.FromArgb(45, 54, 76);
            bt_pesquisa.FlatAppearance.MouseOverBackColor = Color.CornflowerBlue;
            bt_pesquisa.FlatStyle = FlatStyle.Flat;
            bt_pesquisa.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            bt_pesquisa.ForeColor = Color.White;
            bt_pesquisa.Image = Properties.Resources.Search;
            bt_pesquisa.ImageAlign = ContentAlignment.TopLeft;
            bt_pesquisa.Location = new Point(339, 12);
            bt_pesquisa.Name = "bt_pesquisa";
            bt_pesquisa.Size = new Size(107, 34);
            bt_pesquisa.TabIndex = 8;
            bt_pesquisa.Text = "Pesquisa";
            bt_pesquisa.TextAlign = ContentAlignment.BottomRight;
            bt_pesquisa.UseVisualStyleBackColor = true;
            bt_pesquisa.Click += new EventHandler(bt_pesquisa_Click);
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(146, 9);
            label10.Name = "label10";
            label10.Size = new Size(48, 13);
            label10.TabIndex = 13;
            label10.Text = "Médico";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(155, 49);
            label11.Name = "label11";
            label11.Size = new Size(87, 13);
            label11.TabIndex = 12;
            label11.Text = "Data Consulta";
            // 
            // dtp_pesquisa_data
            // 
            dtp_pesquisa_data.Cursor = Cursors.Hand;
            dtp_pesquisa_data.Format = DateTimePickerFormat.Short;
            dtp_pesquisa_data.Location = new Point(158, 65);
            dtp_pesquisa_data.Name = "dtp_pesquisa_data";
            dtp_pesquisa_data.Size = new Size(91, 20);
            dtp_pesquisa_data.TabIndex = 9;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(66, 9);
            label14.Name = "label14";
            label14.Size = new Size(46, 13);
            label14.TabIndex = 6;
            label14.Text = "Celular";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new Point(22, 49);
            label15.Name = "label15";
            label15.Size = new Size(39, 13);
            label15.TabIndex = 5;
            label15.Text = "Nome";
            // 
            // cb_pesq_medico
            // 
            cb_pesq_medico.Cursor = Cursors.Hand;
            cb_pesq_medico.FormattingEnabled = true;
            cb_pesq_medico.Location = new Point(121, 25);
            cb_pesq_medico.Name = "cb_pesq_medico";
            cb_pesq_medico.Size = new Size(128, 21);
            cb_pesq_medico.TabIndex = 3;
            // 
            // txt_pesquisa_celular
            // 
            txt_pesquisa_celular.Location = new Point(6, 25);
            txt_pesquisa_celular.MaxLength = 11;
            txt_pesquisa_celular.Name = "txt_pesquisa_celular";
            txt_pesquisa_celular.Size = new Size(92, 20);
            txt_pesquisa_celular.TabIndex = 2;
            // 
            // txt_pesquisa_nome
            // 
            txt_pesquisa_nome.Location = new Point(6, 66);
            txt_pesquisa_nome.Name = "txt_pesquisa_nome";
            txt_pesquisa_nome.Size = new Size(146, 20);
            txt_pesquisa_nome.TabIndex = 0;
            // 
            // lb_total
            // 
            lb_total.AutoSize = true;
            lb_total.BackColor = Color.FromArgb(45, 54, 76);
            lb_total.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            lb_total.ForeColor = Color.White;
            lb_total.Location = new Point(608, 106);
            lb_total.Name = "lb_total";
            lb_total.Size = new Size(65, 25);
            lb_total.TabIndex = 41;
            lb_total.Text = "Total";
            // 
            // printDocument1
            // 
            printDocument1.PrintPage += new PrintPageEventHandler(printDocument_PrintPage);
            // 
            // groupBox2
            // 
            groupBox2.BackColor = Color.FromArgb(45, 54, 76);
            groupBox2.Controls.Add(groupBox5);
            groupBox2.Controls.Add(bt_enviar_whatsap);
            groupBox2.Controls.Add(label12);
            groupBox2.Controls.Add(label13);
            groupBox2.Controls.Add(dpt_wat_consulta);
            groupBox2.Controls.Add(cb_ini_wat_medico);
            groupBox2.ForeColor = Color.White;
            groupBox2.Location = new Point(603, 35);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(452, 68);
            groupBox2.TabIndex = 43;
            groupBox2.TabStop = false;
            groupBox2.Text = "Envio de Mensagens  ou Consultas Via WATSAPWEB";
            // 
            // groupBox5
            // 
            groupBox5.BackColor = Color.Transparent;
            groupBox5.Controls.Add(rd_wat_medico);
            groupBox5.Controls.Add(rd_wat_data);
            groupBox5.ForeColor = Color.White;
            groupBox5.Location = new Point(206, 13);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new Size(123, 39);
            groupBox5.TabIndex = 17;
            groupBox5.TabStop = false;
            groupBox5.Text = "Tipo de Envio";
            // 
            // rd_wat_medico
            // 
            rd_wat_medico.AutoSize = true;
            rd_wat_medico.Cursor = Cursors.Hand;
            rd_wat_medico.Location = new Point(6, 15);
            rd_wat_medico.Name = "rd_wat_medico";
            rd_wat_medico.Size = new Size(60, 17);
            rd_wat_medico.TabIndex = 15;
            rd_wat_medico.Text = "Médico";
            rd_wat_medico.UseVisualStyleBackColor = true;
            // 
            // rd_wat_data
            // 
            rd_wat_data.AutoSize = true;
            rd_wat_data.Checked = true;
            rd_wat_data.Cursor = Cursors.Hand;
            rd_wat_data.Location = new Point(66, 15);
            rd_wat_data.Name = "rd_wat_data";
            rd_wat_data.Size = new Size(48, 17);
            rd_wat_data.TabIndex = 14;
            rd_wat_data.TabStop = true;
            rd_wat_data.Text = "Data";
            rd_wat_data.UseVisualStyleBackColor = true;
            // 
            // bt_enviar_whatsap
            // 
            bt_enviar_whatsap.Cursor = Cursors.Hand;
            bt_enviar_whatsap.FlatAppearance.MouseDownBackColor = Color.FromArgb(45, 54, 76);
            bt_enviar_whatsap.FlatAppearance.MouseOverBackColor = Color.CornflowerBlue;
            bt_enviar_whatsap.FlatStyle = FlatStyle.Flat;
            bt_enviar_whatsap.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            bt_enviar_whatsap.ForeColor = Color.White;
            bt_enviar_whatsap.Image = Properties.Resources.logo_24;
            bt_enviar_whatsap.ImageAlign = ContentAlignment.BottomLeft;
            bt_enviar_whatsap.Location = new Point(335, 11);
            bt_enviar_whatsap.Name = "bt_enviar_whatsap";
            bt_enviar_whatsap.Size = new Size(111, 51);
            bt_enviar_whatsap.TabIndex = 8;
            bt_enviar_whatsap.Text = "ENV.-WHATSAPWEB";
            bt_enviar_whatsap.TextAlign = ContentAlignment.TopCenter;
            bt_enviar_whatsap.UseVisualStyleBackColor = true;
            bt_enviar_whatsap.Click += new EventHandler(bt_enviar_whatsap_Click);
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(10, 13);
            label12.Name = "label12";
            label12.Size = new Size(42, 13);
            label12.TabIndex = 13;
            label12.Text = "Medico";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(120, 14);
            label13.Name = "label13";
            label13.Size = new Size(74, 13);
            label13.TabIndex = 12;
            label13.Text = "Data Consulta";
            // 
            // dpt_wat_consulta
            // 
            dpt_wat_consulta.Cursor = Cursors.Hand;
            dpt_wat_consulta.Format = DateTimePickerFormat.Short;
            dpt_wat_consulta.Location = new Point(105, 30);
            dpt_wat_consulta.Name = "dpt_wat_consulta";
            dpt_wat_consulta.Size = new Size(95, 20);
            dpt_wat_consulta.TabIndex = 9;
            // 
            // cb_ini_wat_medico
            // 
            cb_ini_wat_medico.Cursor = Cursors.Hand;
            cb_ini_wat_medico.FormattingEnabled = true;
            cb_ini_wat_medico.Location = new Point(3, 29);
            cb_ini_wat_medico.Name = "cb_ini_wat_medico";
            cb_ini_wat_medico.Size = new Size(101, 21);
            cb_ini_wat_medico.TabIndex = 3;
            // 
            // list_env_web
            // 
            list_env_web.AccessibleRole = AccessibleRole.Row;
            list_env_web.FormattingEnabled = true;
            list_env_web.Location = new Point(281, 298);
            list_env_web.Name = "list_env_web";
            list_env_web.ScrollAlwaysVisible = true;
            list_env_web.Size = new Size(469, 303);
            list_env_web.TabIndex = 45;
            list_env_web.Visible = false;
            // 
            // Adm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Properties.Resources.fundo;
            ClientSize = new Size(1062, 639);
            Controls.Add(list_env_web);
            Controls.Add(groupBox2);
            Controls.Add(lb_total);
            Controls.Add(groupBox1);
            Controls.Add(gb_cad_manu);
            Controls.Add(dgv_1);
            Controls.Add(panel2);
            Controls.Add(panel3);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            IsMdiContainer = true;
            MaximizeBox = false;
            Name = "Adm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "MsgApi";
            FormClosing += new FormClosingEventHandler(Adm_FormClosing);
            Load += new EventHandler(Adm_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panel2.ResumeLayout(false);
            groupBox9.ResumeLayout(false);
            groupBox8.ResumeLayout(false);
            groupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dgv_1)).EndInit();
            gb_cad_manu.ResumeLayout(false);
            gb_cad_manu.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private Button bt_update;
        private Label label1;
        private Panel panel3;
        private Label label5;
        private Label lb_versao;
        private Panel panel2;
        private GroupBox groupBox9;
        private Button bt_manu;
        private Button bt_config;
        private Button bt_termo;
        private Button bt_reg;
        private GroupBox groupBox8;
        private Button bt_cad_manual;
        private Button bt_agenda;
        private Button bt_medico;
        private Button bt_msg;
        private GroupBox groupBox7;
        private Button bt_logs;
        private Button bt_env_Api;
        private Button bt_csv;
        private DataGridView dgv_1;
        private GroupBox gb_cad_manu;
        private Label label16;
        private ComboBox cb_cad_fim_msg;
        private CheckBox ckb_nome_paciente;
        private CheckBox ckb_cad_cod;
        private Label label17;
        private TextBox txt_cad_cod;
        private Button bt_clear;
        private Button bt_cad_delete;
        private Button bt_cad_editar;
        private Button bt_cad_sair;
        private Button bt_cad_gravar;
        private CheckBox ckb_cad_medico_msg;
        private Label label8;
        private MaskedTextBox txt_cad_hora;
        private CheckBox ckb_cad_data_msg;
        private Label label7;
        private Label label6;
        private DateTimePicker dtp_cad_consulta;
        private TextBox txt_cad_medico;
        private Label label4;
        private Label label3;
        private Label label2;
        private TextBox txt_cad_msg;
        private ComboBox cb_cad_medico;
        private TextBox txt_cad_cel;
        private ComboBox cb_msg;
        private TextBox txt_cad_nome;
        private GroupBox groupBox1;
        private Button bt_imprimir;
        private GroupBox groupBox3;
        private RadioButton rd_erro;
        private RadioButton rd_ok;
        private Button bt_pesquisa;
        private Label label10;
        private Label label11;
        private DateTimePicker dtp_pesquisa_data;
        private Label label14;
        private Label label15;
        private ComboBox cb_pesq_medico;
        private TextBox txt_pesquisa_celular;
        private TextBox txt_pesquisa_nome;
        private RadioButton rd_retorno;
        private Label lb_total;
        private Label label9;
        private TextBox txt_Procedimento;
        private CheckBox ckb_procedi_msg;
        private Button bt_Api_Consulta;
        private PrintDocument printDocument1;
        private GroupBox groupBox2;
        private GroupBox groupBox5;
        private RadioButton rd_wat_medico;
        private RadioButton rd_wat_data;
        private Button bt_enviar_whatsap;
        private Label label12;
        private Label label13;
        private DateTimePicker dpt_wat_consulta;
        private ComboBox cb_ini_wat_medico;
        private Label lb_chrome;
        private ListBox list_env_web;
    }
}
