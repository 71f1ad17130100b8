/*
 * Imports appointment lists from a CSV file, an XLSX worksheet or a comma-separated report export,
 * and turns each accepted row into a stored patient message through ConDb. Csv_Load first fills
 * the mensagem list and both combo boxes from the mensagens table, and choosing a combo entry
 * copies that template's body into msg or msg_final. INICIAR runs ler_arq and then grava_consulta.
 * PDF->CSV runs Ler_Pdf_csv, then its own row parsing, then grava_consulta. Every parser writes
 * "nome#celular#medico#yyyy-MM-dd#hora#procedimento#codigo" entries into the shared consulta list,
 * which grava_consulta reads by position. Column positions come from campos.conf through
 * Adm.ReadINI, and rejected rows are shown in listB_erros and appended to ERROS\log_Erro_csv.txt
 * under the current directory.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using ClosedXML.Excel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using MsgApi.Properties;

namespace MsgApi
{
    /// <summary>
    /// The event handlers share their data through the fields below, so the order of user actions
    /// matters: a template must be chosen before INICIAR, or msg stays null and the messages carry
    /// no body text.
    /// </summary>
    public class Csv : Form
    {
        /// <summary>
        /// Holds one "nome#celular#medico#data#hora#procedimento#codigo" string per accepted row.
        /// grava_consulta splits each entry on '#' and reads fields 0 to 6 by position.
        /// </summary>
        public ArrayList consulta = new ArrayList();

        /// <summary>
        /// Entries are "id&amp;mensagem". The lookups keep the text after the first '&amp;'.
        /// </summary>
        public ArrayList mensagem = new ArrayList();

        /// <summary>
        /// Rows rebuilt by Ler_Pdf_csv as "data,hora,nome,procedimento,medico". They are consumed
        /// only by bt_converte_PdfCsv_Click.
        /// </summary>
        private List<string> Res_Consultas = new List<string>();

        /// <summary>
        /// Static, so the connection replaced by DbConnection is shared by every instance of the
        /// form.
        /// </summary>
        private static SQLiteConnection sqliteConnection;
        /// <summary>
        /// Body of the template chosen in cb_mensagem. id_msg holds its id, which ConDb.Add stores
        /// with each message.
        /// </summary>
        public string msg;
        /// <summary>
        /// Closing text from cb_final_texto. It is appended only while that combo shows text.
        /// </summary>
        public string msg_final;
        public string id_msg;
        public string id_fim_msg;
        public string medico;
        public string hora_ini;
        public string hora_cel;
        public string nome;
        public string nome_index;
        public string cel_ini;
        public string cel_index;
        public string cod_ini;
        public string cod_index;
        public string sep_csv;
        public string path;
        public int cont_csv = 0;
        /// <summary>
        /// A doctor-column value that marks the row as an exam rather than a doctor. It is read
        /// from the "string" key of the active INI section.
        /// </summary>
        public string excecao;

        private Panel panel1;
        private Button bt_sair;
        private Button bt_ini;
        private Label label5;
        private ListBox listB_erros;
        private GroupBox groupBox1;
        private CheckBox chb_cod_msg;
        private CheckBox ckb_procedimento;
        private Label label6;
        private ComboBox cb_final_texto;
        private Label label1;
        private Button bt_arq;
        private TextBox txt_file;
        private ComboBox cb_mensagem;
        private OpenFileDialog openFileDialog1;
        private Button bt_converte_PdfCsv;
        private IContainer components = null;

        public Csv()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each row of mensagens adds "id&amp;descri" to both combo boxes and "id&amp;mensagem" to
        /// the mensagem list. The id prefix is what the two selection handlers match on. Any
        /// failure shows one warning, and rows read before the failure stay loaded.
        /// </summary>
        private void Csv_Load(object sender, EventArgs e)
        {
            // The database file is looked up in the current working directory, not the
            // executable's folder.
            SQLiteConnection conexao = new SQLiteConnection("Data Source=" + Environment.CurrentDirectory + @"\db_cadastro.db");
            string txt_sql = "SELECT * from mensagens";
            SQLiteCommand Cmd = new SQLiteCommand(txt_sql, conexao);

            try
            {
                conexao.Open();
                SQLiteDataReader reader = Cmd.ExecuteReader();
                while (reader.Read())
                {
                    cb_mensagem.Items.Add(reader["id"]?.ToString() + "&" + reader["descri"].ToString());
                    cb_final_texto.Items.Add(reader["id"]?.ToString() + "&" + reader["descri"].ToString());
                    int num = Convert.ToInt32(reader["id"].ToString());
                    mensagem.Add(reader["id"]?.ToString() + "&" + reader["mensagem"].ToString());
                }
                reader.Close();
                conexao.Close();
            }
            catch
            {
                MessageBox.Show("Erro na leitura das configurações do Banco de Dados\rDesinstale o software e reinstale", "ERRO FATAL",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Takes the id before the first '&amp;' of the combo text and scans every mensagem entry.
        /// If two entries share an id, the last one wins. INICIAR is enabled even if no file has
        /// been chosen yet.
        /// </summary>
        private void cb_mensagem_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] val = this.cb_mensagem.Text.Split('&');
            id_msg = val[0];
            foreach (string mens in mensagem)
            {
                string[] campos = mens.Split('&');
                if (campos[0] == id_msg)
                {
                    msg = mens.Substring(campos[0].Length + 1);
                }
            }
            bt_ini.Enabled = true;
        }

        /// <summary>
        /// The filter offers only .csv and .xlsx files. On OK, the path goes into txt_file and both
        /// action buttons are enabled. On cancel, nothing changes.
        /// </summary>
        private void bt_arq_Click(object sender, EventArgs e)
        {
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "csv files (*.csv)|*.csv|xlsx files (*.xlsx)|*.xlsx";
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.txt_file.Text = this.openFileDialog1.FileName;
                this.bt_ini.Enabled = true;
                this.bt_converte_PdfCsv.Enabled = true;
                return;
            }
        }

        /// <summary>
        /// Works the same way as the main template lookup, but fills id_fim_msg and msg_final and
        /// enables no button.
        /// </summary>
        private void cb_final_texto_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] val = this.cb_final_texto.Text.Split('&');
            id_fim_msg = val[0];
            foreach (string mens in mensagem)
            {
                string[] campos = mens.Split('&');
                if (campos[0] == id_fim_msg)
                {
                    msg_final = mens.Substring(campos[0].Length + 1);
                }
            }
        }

        /// <summary>
        /// Chooses the parser by substring, ".csv" or ".xlsx" anywhere in the path. The two blocks
        /// are independent ifs. A missing CSV file adds nothing and shows no message.
        /// </summary>
        public void ler_arq()
        {
            string arquivo = txt_file.Text;

            // One timestamp is taken per run and used on every log line the run writes.
            DateTime tempoerro = DateTime.Now;
            if (arquivo.Contains(".csv"))
            {
                // Rows left over from an earlier run are dropped before the CSV is parsed.
                consulta.Clear();
                if (File.Exists(arquivo))
                {
                   
                    // [GERAL] gives zero-based field indexes. Convert.ToInt16 throws on an empty
                    // or non-numeric value, and the empty outer catch then ends the read silently,
                    // with no rows added.
                    path = Environment.CurrentDirectory + "\\campos.conf";
                    try
                    {
                        int hora = Convert.ToInt16(Adm.ReadINI("GERAL", "hora", path));

                        int data_ = Convert.ToInt16(Adm.ReadINI("GERAL", "data", path));
                        int data_hora = Convert.ToInt16(Adm.ReadINI("GERAL", "data-hora", path));
                        int nome_ = Convert.ToInt16(Adm.ReadINI("GERAL", "nome", path));
                        int cel = Convert.ToInt16(Adm.ReadINI("GERAL", "cel", path));
                        int cod = Convert.ToInt16(Adm.ReadINI("GERAL", "codigo", path));
                        int medico_ = Convert.ToInt16(Adm.ReadINI("GERAL", "medico", path));
                        int procedi = Convert.ToInt16(Adm.ReadINI("GERAL", "proced", path));
                        int status = Convert.ToInt16(Adm.ReadINI("GERAL", "status", path));
                        // Convert.ToChar(string) accepts a value of exactly one character and
                        // throws on any other length.
                        char sep_csv = Convert.ToChar(Adm.ReadINI("GERAL", "sep_csv", path));
                        excecao = Adm.ReadINI("GERAL", "string", Environment.CurrentDirectory + @"\campos.conf");

                        using (StreamReader reader = new StreamReader(arquivo))
                        {
                            string registro;

                            while ((registro = reader.ReadLine()) != null)
                            {

                                string celular = "";

                                // Fields are split on the separator alone, so a separator inside
                                // quotes shifts every later column.
                                string[] valores = registro.Split(sep_csv);
                                // An index past the end of a short line, or a phone with too few
                                // digits, throws here. The catch below then lists and logs that
                                // line and moves on to the next one.
                                try
                                {
                                    // A row goes on only if the phone field is not empty, contains
                                    // a '9' somewhere, and the status field is not exactly
                                    // "Desmarcado". Other rows are listed and logged in the else
                                    // branch.
                                    if ((valores[cel].ToString() != "") && (valores[cel].Contains("9")) && (valores[status]) != "Desmarcado")
                                    {
                                        // Digits are kept and cut to 11. "(048) 99123-4567" gives
                                        // "048991234567", which starts with '0', so Substring(1,
                                        // 11) gives "48991234567". "48 99123-4567" gives
                                        // "48991234567", taken from index 0. Fewer digits than the
                                        // substring needs throws into the row catch.
                                        celular = Regex.Replace(valores[cel], "[^0-9]", string.Empty);
                                        celular = celular.Trim();
                                        if ((celular.Substring(0, 1) == "0"))
                                        {
                                            celular = celular.Substring(1, 11);
                                        }
                                        else
                                        {
                                            celular = celular.Substring(0, 11);
                                        }
                                        bool num_ok = true;
                                        foreach (char meuchar in celular)
                                        {
                                            if ((char.IsLetter(meuchar) || (char.IsSymbol(meuchar))))
                                            {
                                                num_ok = false;
                                                break;
                                            }

                                        }
                                        if (num_ok == true)
                                        {
                                            // A value of -1 for proced or codigo means the file
                                            // has no such column, and the field stays empty.
                                            string _nome = valores[nome_].ToString();
                                            string _medico = valores[medico_].ToString();
                                            string _procedi = "";
                                            if (procedi != -1)
                                            {
                                                _procedi = valores[procedi].ToString();
                                            }
                                            string _cod = "";
                                            if (cod != -1)
                                            {
                                                _cod = valores[cod].ToString();
                                            }
                                            _cod = _cod.Trim();

                                            _nome = _nome.Trim();
                                            String[] _data;

                                            string hora_ = "";
                                            string data__ = "";

                                            // When data-hora is set, one field holds "dd/MM/yyyy
                                            // hh:mm". "05/03/2024 14:30" becomes "2024-03-05" and
                                            // "14:30". Otherwise separate date and time columns
                                            // are used. A date without two '/' throws into the row
                                            // catch.
                                            if (data_hora != -1)
                                            {
                                                string[] dados_ = valores[data_hora].ToString().Split(' ');
                                                _data = dados_[0].Split('/');
                                                data__ = _data[2] + "-" + _data[1] + "-" + _data[0];
                                                hora_ = dados_[1].ToString();
                                            }
                                            else
                                            {
                                                hora_ = valores[hora].ToString();
                                                _data = valores[data_].ToString().Split('/');
                                                data__ = _data[2] + "-" + _data[1] + "-" + _data[0];
                                            }

                                            // A '#' inside any field would shift the positions
                                            // that grava_consulta reads.
                                            consulta.Add(_nome + "#" + celular + "#" + _medico + "#" + data__ + "#" + hora_ + "#" + _procedi + "#" + _cod);
                                        }
                                        else
                                        {
                                            // A row whose phone fails the character check gets a
                                            // divider and its raw text in the list. Refresh
                                            // repaints the list while the loop is still running,
                                            // and the raw line is appended to the log.
                                            listB_erros.Items.Add("-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------\n" + "\n");
                                            listB_erros.Items.Add(registro);
                                            listB_erros.Refresh();
                                            using (StreamWriter log = new StreamWriter(Environment.CurrentDirectory + "\\ERROS\\log_Erro_csv.txt", true))
                                                log.WriteLine("[" + tempoerro + "] " + registro);

                                        }

                                    }
                                    else
                                    {
                                        // A row rejected for an empty or 9-less phone, or for the
                                        // "Desmarcado" status, is listed and logged as raw text.
                                        listB_erros.Items.Add("-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------\n" + "\n");
                                        listB_erros.Items.Add(registro);
                                        listB_erros.Refresh();
                                        using (StreamWriter log = new StreamWriter(Environment.CurrentDirectory + "\\ERROS\\log_Erro_csv.txt", true))
                                            log.WriteLine("[" + tempoerro + "] " + registro);

                                    }

                                }
                                catch
                                {
                                    // A row that threw anywhere in parsing is listed and logged
                                    // the same way, so one bad line never stops the file.
                                    listB_erros.Items.Add("----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------\n" + "\n");
                                    listB_erros.Items.Add(registro);
                                    listB_erros.Refresh();
                                    using (StreamWriter log = new StreamWriter(Environment.CurrentDirectory + "\\ERROS\\log_Erro_csv.txt", true))
                                        log.WriteLine("[" + tempoerro + "] " + registro);
                                }


                            }
                            reader.Close();
                            // A line of '#' marks the end of this run in the shared log.
                            using (StreamWriter log = new StreamWriter(Environment.CurrentDirectory + "\\ERROS\\log_Erro_csv.txt", true))
                                log.WriteLine("#####################################");
                        }


                    }
                    catch
                    {

                    }



                }
            }
            // XLSX    ---------------------------------------
            if (arquivo.Contains(".xlsx"))
            {
                // [XLSX] holds column letters rather than indexes. "-1" marks the procedure or
                // code column as absent.
                path = Environment.CurrentDirectory + "\\campos.conf";
                try
                {
                    string nome_planilha = Adm.ReadINI("XLSX", "nome_planilha", path);

                    string cel_ = Adm.ReadINI("XLSX", "cel", path);
                    string nome_ = Adm.ReadINI("XLSX", "nome", path);
                    string hora_col_ = Adm.ReadINI("XLSX", "hora", path);
                    string data_col_ = Adm.ReadINI("XLSX", "data", path);
                    string medico_ = Adm.ReadINI("XLSX", "medico", path);

                    string status_ = Adm.ReadINI("XLSX", "status", path);
                    string proced_ = Adm.ReadINI("XLSX", "proced", path);
                    string codigo_ = Adm.ReadINI("XLSX", "codigo", path);
                    // Rows whose status cell equals this text are rejected.
                    string status_str = Adm.ReadINI("XLSX", "string_status", path);
                    excecao = Adm.ReadINI("XLSX", "string", Environment.CurrentDirectory + @"\campos.conf");

                    XLWorkbook book = new XLWorkbook(arquivo);
                    // The worksheet is chosen by exact name. If there is none, First throws, and
                    // the catch at the end shows the exception text.
                    IXLWorksheet plan = book.Worksheets.First(w => w.Name == nome_planilha);
                    // Row 1 is skipped as a header, so data is read from row 2 up to the count of
                    // used rows.
                    int linhas = plan.Rows().Count();

                    // These are declared outside the loop on purpose. The *ant values carry the
                    // last distinct row into the next pass. str_procedi and str_cod stay empty
                    // when their columns are "-1".
                    string str_celular, str_data_consulta, str_nome, str_medico, str_status;
                    string str_procedi = "";
                    string str_hora = "";
                    string str_obs = "";
                    string datant = "";
                    string horaant = "";
                    string medicoant = "";
                    string nomeant = "";
                    string str_cod = "";
                    for (int linha = 2; linha <= linhas; linha++)
                    {
                        // The address joins the column letter and the row number: "C" with row 5
                        // is "C5".
                        str_celular = plan.Cell($"{cel_}{linha}").Value.ToString();
                        str_celular = Regex.Replace(str_celular, "[^0-9]", string.Empty);

                        str_data_consulta = plan.Cell($"{data_col_}{linha}").Value.ToString();
                        // Keeps the first 10 characters, read as dd/MM/yyyy and reordered to
                        // yyyy-MM-dd. Shorter text throws, and because the try wraps the whole
                        // loop, the rest of the sheet is abandoned.
                        str_data_consulta = str_data_consulta.Substring(0, 10);

                        String[] data_;
                        data_ = str_data_consulta.Split('/');

                        str_data_consulta = data_[2] + "-" + data_[1] + "-" + data_[0];

                        str_hora = plan.Cell($"{hora_col_}{linha}").Value.ToString();
                        // Takes characters 10 to 15, which assumes cell text like "dd/MM/yyyy
                        // hh:mm:ss" and yields " hh:mm" with a leading space, which the date line in
                        // grava_consulta trims.
                        str_hora = str_hora.Substring(10, 6);
                        str_nome = plan.Cell($"{nome_}{linha}").Value.ToString();
                       
                        str_medico = plan.Cell($"{medico_}{linha}").Value.ToString();
                        str_status = plan.Cell($"{status_}{linha}").Value.ToString();
                        if (proced_ != "-1")
                        {
                            str_procedi = plan.Cell($"{proced_}{linha}").Value.ToString();
                        }
                        if(codigo_ != "-1")
                        {
                            str_cod = plan.Cell($"{codigo_}{linha}").Value.ToString();
                        }
                        
                        // Duplicates are caught only against the last distinct row, by date, time,
                        // doctor and name, so repeats must be adjacent. Two consecutive identical
                        // rows list the second as -<DUPLICADO>-.
                        if ((datant != str_data_consulta) || (horaant != str_hora) || (medicoant != str_medico) || (str_nome != nomeant))
                        {
                            datant = str_data_consulta;
                            horaant = str_hora;
                            medicoant = str_medico;
                            nomeant = str_nome;
                            // A row whose status matches string_status is listed with the same
                            // -<DUPLICADO>- tag, but its log line carries the status text.
                            if (str_status != status_str)
                            {
                                // Only exactly 11 digits pass unchanged. Shorter numbers are
                                // repaired below where possible.
                                if (str_celular.Length == 11)
                                {
                                    
                                    consulta.Add(str_nome.Trim() + "#" + str_celular.Trim() + "#" + str_medico.Trim() + "#" + str_data_consulta + "#" + str_hora + "#" + str_procedi + "#" + str_cod);
                                }
                                else
                                {
                                    // Ten digits with a '9' or '8' in third place get a '9'
                                    // inserted after the first two. "4899123456" becomes
                                    // "48999123456", and "4888123456" becomes "48988123456".
                                    if ((str_celular.Length == 10) && (str_celular.Substring(2, 1).Contains("9")))
                                    {
                                        string part_a = str_celular.Substring(0, 2);
                                        string part_b = str_celular.Substring(2);
                                        string str_cel2 = part_a + "9" + part_b;
                                        consulta.Add(str_nome.Trim() + "#" + str_cel2.Trim() + "#" + str_medico.Trim() + "#" + str_data_consulta + "#" + str_hora + "#" + str_procedi + "#" + str_cod);
                                    }else if ((str_celular.Length == 10) && (str_celular.Substring(2, 1).Contains("8")))
                                    {
                                        string part_a = str_celular.Substring(0, 2);
                                        string part_b = str_celular.Substring(2);
                                        string str_cel2 = part_a + "9" + part_b;
                                        consulta.Add(str_nome.Trim() + "#" + str_cel2.Trim() + "#" + str_medico.Trim() + "#" + str_data_consulta + "#" + str_hora + "#" + str_procedi + "#" + str_cod);
                                    }
                                    else if ((str_celular.Length == 9)){
                                        string str_cel2 = "48" + str_celular;
                                        consulta.Add(str_nome.Trim() + "#" + str_cel2.Trim() + "#" + str_medico.Trim() + "#" + str_data_consulta + "#" + str_hora + "#" + str_procedi + "#" + str_cod);
                                    }
                                    else
                                    {
                                        // Any other length is listed and logged, with no row
                                        // added.
                                        listB_erros.Items.Add((str_data_consulta + "," + str_hora + "," + str_celular + "," + str_nome + "," + str_medico));
                                        using (StreamWriter log = new StreamWriter(Environment.CurrentDirectory + "\\ERROS\\log_Erro_csv.txt", true))
                                            log.WriteLine("[" + tempoerro + "] " + str_nome + "-" + str_celular + "-" + str_medico + "-" + str_procedi + "-" + str_data_consulta);
                                    }
                                }

                            }
                            else
                            {
                                listB_erros.Items.Add((str_data_consulta + "," + str_hora + "," + str_celular + "," + str_nome + "," + str_medico + ",-<DUPLICADO>-"));
                                using (StreamWriter log = new StreamWriter(Environment.CurrentDirectory + "\\ERROS\\log_Erro_csv.txt", true))
                                    log.WriteLine("[" + tempoerro + "] " + str_nome + "-" + str_celular + "-" + str_medico + "-" + str_procedi + "-" + str_data_consulta + "--< " + str_status + " >");
                            }
                        }
                        else
                        {
                            {
                                listB_erros.Items.Add((str_data_consulta + "," + str_hora + "," + str_celular + "," + str_nome + "," + str_medico + ",-<DUPLICADO>-"));
                                using (StreamWriter log = new StreamWriter(Environment.CurrentDirectory + "\\ERROS\\log_Erro_csv.txt", true))
                                    log.WriteLine("[" + tempoerro + "] " + str_nome + "-" + str_celular + "-" + str_medico + "-" + str_procedi + "-" + str_data_consulta + "--<DUPLICADO>");
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Rows added before the exception stay in consulta, and bt_ini_Click still
                    // passes them to grava_consulta.
                    MessageBox.Show("Dados Diferentes ->medico-" + ex.Message, "INFORMAÇÂO ",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // The XLSX run is closed in the log by a longer '#' line, written even after an
                // exception.
                using (StreamWriter log = new StreamWriter(Environment.CurrentDirectory + "\\ERROS\\log_Erro_csv.txt", true))
                    log.WriteLine("###############################################################################################################");
            }
        }

        private void bt_sair_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Order matters: excecao is cleared before ler_arq reloads it, and grava_consulta stores
        /// whatever consulta holds once parsing ends.
        /// </summary>
        private void bt_ini_Click(object sender, EventArgs e)
        {
            cont_csv = 0;
            excecao = "";
            ler_arq();
            grava_consulta();
        }

        /// <summary>
        /// Stores one message per new appointment collected in consulta, and adds its contact and
        /// doctor.
        /// </summary>
        private void grava_consulta()
        {
            // Counts only messages actually stored, which is the number shown at the end.
            int cont = 0;

            for (int i = 0; i < consulta.Count; i++)
            {
                // The fields are read by position, so the split must give at least seven. If it
                // gives fewer, the exception leaves this method and the click handler.
                string[] campos = consulta[i].ToString().Split('#');
                string nome = campos[0];
                string celular = campos[1];
                string codigo_ag = campos[6].ToString();
                string medico = campos[2];
                string hora = campos[4];
                string dataconsulta = campos[3];
                string procedim = campos[5];


                // Each ConDb check reports through the static ConDb.valida flag. That is why every
                // check is read right after its call, before the next check overwrites it.
                ConDb.Validar(celular, medico, dataconsulta);
                if (ConDb.valida == false)
                {

                    string texto_msg = "";

                    // When Adm.empresa is set, it opens the message on its own line, followed by
                    // the greeting, the patient name in asterisks and the template body.
                    if (Adm.empresa != "")
                    {

                        texto_msg = Adm.empresa + " \n";
                        texto_msg = texto_msg + "👨‍⚕️ Olá , *" + nome + "* ! \n" + msg;
                    }
                    else
                    {
                        texto_msg = "👨‍⚕️ Olá, *" + nome + "* !\n" + msg+" \n";
                    }
                    String[] str_data;
                    string data_val = "";
                    // The stored yyyy-MM-dd date is turned back for display: "2024-03-05" becomes
                    // "05/03/2024".
                    str_data = dataconsulta.Split('-');
                    data_val = str_data[2] + "/" + str_data[1] + "/" + str_data[0];

                    // Trim removes the leading space the XLSX time keeps, so " 14:30" prints as
                    // "14:30".
                    texto_msg = texto_msg + "\n🗓. *Data:* " + data_val + " às " + hora.Trim() + " Horas \n";

                    // A doctor value equal to excecao is shown as an exam line instead of a doctor
                    // line.
                    if (medico == excecao)
                    {
                        texto_msg = texto_msg + "🖥. *Exame:* " + medico + " \n";

                    }
                    else
                    {
                        texto_msg = texto_msg + "🩺 *Médico:* " + medico + " \n";
                    }

                    // The procedure and code lines are added only while their check boxes are
                    // ticked at the moment INICIAR or PDF->CSV runs.
                    if (ckb_procedimento.Checked == true)
                    {
                        texto_msg = texto_msg + "🖥. *Procedimento:* " + procedim + " \n";
                    }
                    if (chb_cod_msg.Checked == true)
                    {
                        texto_msg = texto_msg + "🗒 *Cod.Ag:* " + codigo_ag + " \n";
                    }
                    // msg_final is set only by a selection. Text typed in the combo without
                    // selecting leaves it null, and string concatenation with null adds nothing.
                    if (cb_final_texto.Text != "")
                    {
                        texto_msg += msg_final;
                    }
                    // The doctor is upper-cased for this check but stored as read.
                    bool result_val = ConDb.Valida_Consulta(celular, medico.ToUpper(), dataconsulta, hora);
                    if (result_val == false)
                    {
                        ConDb.Add(nome, celular, medico, texto_msg, dataconsulta, hora, procedim, codigo_ag, id_msg);
                        cont++;
                    }
                }
                // The contact check runs for every row, even one whose message was skipped, so the
                // agenda gains the phone and name whenever it is not already known.
                ConDb.valida_agenda(celular);
                if (ConDb.valida == false)
                {
                    ConDb.Add_Agenda(celular, nome);
                }
                // Exam rows, where the doctor equals excecao, are not added as doctors.
                if (medico != excecao)
                {
                    ConDb.Valida_Medico(medico);
                    if (ConDb.valida == false)
                    {
                        ConDb.Add_Medico(medico);
                    }
                }
            }
            MessageBox.Show("Foram carregados " + cont + " Registros no Banco de Dados");

        }


        /// <summary>
        /// Reads the whole file as text, keeps the lines after the header, merges wrapped name
        /// lines into their row, and fills Res_Consultas with five-field rows.
        /// </summary>
        private void Ler_Pdf_csv()
        {
            // A new conversion starts from nothing: earlier rows are not processed again.
            Res_Consultas.Clear(); consulta.Clear();
            string file = File.ReadAllText(txt_file.Text);
            // Lines are split on '\r' only. With CRLF endings, "a\r\nb\r\n" becomes "a\r b\r " and
            // splits into "a", " b" and " ". That is why a blank line is tested as " " below.
            file = file.Replace('\n', ' ');

            bool inicio = false;

            string[] linha = file.Split('\r');
            List<string> nova = new List<string>();

            // Nothing before the first header line is kept. Later copies of the header and blank
            // lines are dropped, and every other line after it is collected.
            foreach (string dados in linha)
            {
                if (inicio == true)
                {
                    if (!dados.Contains("Data,Horário,Nome Paciente,Procedimento,Situação,Convênio,Sala,Médico") && dados != " ")
                    {
                        nova.Add(dados);

                    }

                }
                if (dados.Contains("Data,Horário,Nome Paciente,Procedimento,Situação,Convênio,Sala,Médico"))
                {
                    inicio = true;
                }

            }



            string atual = "";
            string proxima = "";
            int total = nova.Count;


            for (int i = 0; i < total; i++)
            {
                atual = nova[i];
                string[] continuacao = null;
                if (i < total - 1)
                {
                    proxima = nova[i + 1];

                    // A line shorter than 25 characters, with a third field, that follows a row is
                    // treated as a wrapped continuation, and that field is appended to the row's
                    // patient name. Lines of 25 to 45 characters, and rows of fewer than eight
                    // fields, are neither appended nor kept as rows.
                    if (proxima.Length < 25 && proxima.Split(',').Length > 2)
                    {

                        continuacao = proxima.Split(',');
                        inicio = true;

                    }
                }
                // A row must be longer than 45 characters and have more than seven comma fields.
                // Fields 0, 1, 2, 3 and 7 are used. A short continuation line fails this test on
                // its own turn, so it is never kept as a row.
                if (atual.Length > 45 && atual.Split(',').Length > 7)
                {
                    string[] campos = atual.Split(',');
                    if (continuacao != null)
                    {
                        // Example: a row whose name field is "MARIA SILVA", followed by "
                        // ,,SOUZA", gets the name "MARIA SILVA SOUZA".
                        campos[2] = campos[2] + " " + continuacao[2];

                    }

                    // Only the part of the time field before the first '/' is kept. Each result is
                    // "data,hora,nome,procedimento,medico", and the GERAL indexes in
                    // bt_converte_PdfCsv_Click are applied to these five fields and the two it adds.
                    string[] hora = campos[1].Split('/');
                    Res_Consultas.Add(campos[0].Trim() + "," + hora[0] + "," + campos[2] + "," + campos[3] + "," + campos[7]);
                }

            }

        }


        /// <summary>
        /// Opens a new connection on each call and closes the one before, held in the static field.
        /// </summary>
        private static SQLiteConnection DbConnection()
        {
            sqliteConnection?.Dispose();
            sqliteConnection = new SQLiteConnection("Data Source=" + Environment.CurrentDirectory + @"\db_cadastro.db");
            sqliteConnection.Open();
            return sqliteConnection;
        }

        /// <summary>
        /// Runs "select * from agenda where " followed by the caller's condition, so pesq must be a
        /// complete SQL condition. It returns the first match's celular as a string, or null.
        /// ConDb.valida is reset first and set true only on a match.
        /// </summary>
        public object pesquisa(string pesq)
        {
            SQLiteDataReader sqliteDatareader = null;
            object retorno = null;
            ConDb.valida = false;
            try
            {

                using (SQLiteCommand cmdsql = DbConnection().CreateCommand())
                {

                    cmdsql.CommandText = "select * from agenda where " + pesq;
                    sqliteDatareader = cmdsql.ExecuteReader();

                    if (sqliteDatareader.Read())
                    {
                        retorno = Convert.ToString(sqliteDatareader["celular"]);
                        ConDb.valida = true;
                    }
                    sqliteDatareader.Close();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return retorno;
        }

        /// <summary>
        /// Ler_Pdf_csv runs outside the try, so a failure to read the file leaves this handler. It
        /// also clears consulta, so a later config failure ends with grava_consulta reporting 0
        /// records.
        /// </summary>
        private void bt_converte_PdfCsv_Click(object sender, EventArgs e)
        {
            cont_csv = 0;          
            Ler_Pdf_csv();
            DateTime tempoerro = DateTime.Now;
            path = Environment.CurrentDirectory + "\\campos.conf";
            try
            {
                // These are the same [GERAL] indexes as the CSV import. Here they index the seven
                // fields built below: data, hora, nome, procedimento, medico, the phone found, and
                // an empty field.
                int hora = Convert.ToInt16(Adm.ReadINI("GERAL", "hora", path));
                int data_ = Convert.ToInt16(Adm.ReadINI("GERAL", "data", path));
                int data_hora = Convert.ToInt16(Adm.ReadINI("GERAL", "data-hora", path));
                int nome_ = Convert.ToInt16(Adm.ReadINI("GERAL", "nome", path));
                int cel = Convert.ToInt16(Adm.ReadINI("GERAL", "cel", path));
                int cod = Convert.ToInt16(Adm.ReadINI("GERAL", "codigo", path));
                int medico_ = Convert.ToInt16(Adm.ReadINI("GERAL", "medico", path));
                int procedi = Convert.ToInt16(Adm.ReadINI("GERAL", "proced", path));
                int status = Convert.ToInt16(Adm.ReadINI("GERAL", "status", path));
                char sep_csv = Convert.ToChar(Adm.ReadINI("GERAL", "sep_csv", path));
                // The INI separator must still convert, or the whole block is skipped. It is then
                // replaced by ',', because Res_Consultas rows are always comma-joined.
                sep_csv = ',';
                foreach (string registro in Res_Consultas)

                {
                    string valor = "";
                    string[] valores = registro.Split(sep_csv);
                    // The phone is looked up by exact patient name, with single quotes doubled for
                    // the SQL literal, so O'Brien becomes 'O''Brien'. A name with no match adds an
                    // empty phone, and the row is rejected below.
                    object celular_agenda = pesquisa("nome='" + valores[2].Replace("'", "''") + "'");
                    // The phone found for the name, then an empty status, follow the five report
                    // fields, where [GERAL] cel and status read them.
                    valores = (registro + sep_csv + celular_agenda + sep_csv).Split(sep_csv);
                    try
                    {
                        // From here on, each row is checked and parsed with the same rules as the
                        // CSV import in ler_arq: the phone test, digits cut to 11, date
                        // reordering, and the list and log on rejection.
                        if ((valores[cel].ToString() != "") && (valores[cel].Contains("9")) && (valores[status]) != "Desmarcado")
                        {
                            valor = Regex.Replace(valores[cel], "[^0-9]", string.Empty);
                            valor = valor.Trim();
                            if ((valor.Substring(0, 1) == "0"))
                            {
                                valor = valor.Substring(1, 11);
                            }
                            else
                            {
                                valor = valor.Substring(0, 11);
                            }
                            bool num_ok = true;
                            foreach (char meuchar in valor)
                            {
                                if ((char.IsLetter(meuchar) || (char.IsSymbol(meuchar))))
                                {
                                    num_ok = false;
                                    break;                                    
                                }

                            }
                            if (num_ok == true)
                            {
                                string _nome = valores[nome_].ToString();
                                string _medico = valores[medico_].ToString();
                                string _procedi = "";
                                if (procedi != -1)
                                {
                                    _procedi = valores[procedi].ToString();
                                }
                                string _cod = "";
                                if (cod != -1)
                                {
                                    _cod = valores[cod].ToString();
                                }
                                _cod = _cod.Trim();

                                _nome = _nome.Trim();
                                String[] _data;

                                string hora_ = "";
                                string data__ = "";

                                if (data_hora != -1)
                                {
                                    string[] dados_ = valores[data_hora].ToString().Split(' ');
                                    _data = dados_[0].Split('/');
                                    data__ = _data[2] + "-" + _data[1] + "-" + _data[0];
                                    hora_ = dados_[1].ToString();
                                }
                                else
                                {
                                    hora_ = valores[hora].ToString();
                                    _data = valores[data_].ToString().Split('/');
                                    data__ = _data[2] + "-" + _data[1] + "-" + _data[0];
                                }

                                // Appends to consulta the same seven-field entry ler_arq builds,
                                // with the phone found in the agenda.
                                consulta.Add(_nome + "#" + valor + "#" + _medico + "#" + data__ + "#" + hora_ + "#" + _procedi + "#" + _cod);
                            }
                            else
                            {
                                listB_erros.Items.Add("-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------\n" + "\n");
                                listB_erros.Items.Add(registro);
                                listB_erros.Refresh();
                                using (StreamWriter log = new StreamWriter(Environment.CurrentDirectory + "\\ERROS\\log_Erro_csv.txt", true))
                                    log.WriteLine("[" + tempoerro + "] " + registro);

                            }

                        }
                        else
                        {
                            listB_erros.Items.Add("-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------\n" + "\n");
                            listB_erros.Items.Add(registro);
                            listB_erros.Refresh();
                            using (StreamWriter log = new StreamWriter(Environment.CurrentDirectory + "\\ERROS\\log_Erro_csv.txt", true))
                                log.WriteLine("[" + tempoerro + "] " + registro);

                        }

                    }
                    catch
                    {
                        listB_erros.Items.Add("----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------\n" + "\n");
                        listB_erros.Items.Add(registro);
                        listB_erros.Refresh();
                        using (StreamWriter log = new StreamWriter(Environment.CurrentDirectory + "\\ERROS\\log_Erro_csv.txt", true))
                            log.WriteLine("[" + tempoerro + "] " + registro);
                    }
                }
                using (StreamWriter log = new StreamWriter(Environment.CurrentDirectory + "\\ERROS\\log_Erro_csv.txt", true))
                    log.WriteLine("#####################################");
            }
            catch
            {

            }
            // Runs even when parsing failed, storing whatever consulta holds.
            grava_consulta();
        }

        /// <summary>
        /// Disposes the designer's component container along with the form.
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
        /// Builds the layout: the action buttons on a docked left panel, the file and template
        /// controls in a group box, and the error list on the right. INICIAR and PDF-&gt;CSV start
        /// disabled until a file or template is chosen.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Csv));
            this.panel1 = new System.Windows.Forms.Panel();
            this.bt_converte_PdfCsv = new System.Windows.Forms.Button();
            this.bt_sair = new System.Windows.Forms.Button();
            this.bt_ini = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.listB_erros = new System.Windows.Forms.ListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chb_cod_msg = new System.Windows.Forms.CheckBox();
            this.ckb_procedimento = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cb_final_texto = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.bt_arq = new System.Windows.Forms.Button();
            this.txt_file = new System.Windows.Forms.TextBox();
            this.cb_mensagem = new System.Windows.Forms.ComboBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(54)))), ((int)(((byte)(76)))));
            this.panel1.Controls.Add(this.bt_converte_PdfCsv);
            this.panel1.Controls.Add(this.bt_sair);
            this.panel1.Controls.Add(this.bt_ini);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(120, 276);
            this.panel1.TabIndex = 2;
            // 
            // bt_converte_PdfCsv
            // 
            this.bt_converte_PdfCsv.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.bt_converte_PdfCsv.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_converte_PdfCsv.Enabled = false;
            this.bt_converte_PdfCsv.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(54)))), ((int)(((byte)(76)))));
            this.bt_converte_PdfCsv.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Highlight;
            this.bt_converte_PdfCsv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_converte_PdfCsv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_converte_PdfCsv.ForeColor = System.Drawing.Color.White;
            this.bt_converte_PdfCsv.Image = global::MsgApi.Properties.Resources.address_book_open;
            this.bt_converte_PdfCsv.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_converte_PdfCsv.Location = new System.Drawing.Point(3, 91);
            this.bt_converte_PdfCsv.Name = "bt_converte_PdfCsv";
            this.bt_converte_PdfCsv.Size = new System.Drawing.Size(108, 47);
            this.bt_converte_PdfCsv.TabIndex = 4;
            this.bt_converte_PdfCsv.Text = "PDF->CSV";
            this.bt_converte_PdfCsv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bt_converte_PdfCsv.UseVisualStyleBackColor = true;
            this.bt_converte_PdfCsv.Click += new System.EventHandler(this.bt_converte_PdfCsv_Click);
            // 
            // bt_sair
            // 
            this.bt_sair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.bt_sair.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_sair.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(54)))), ((int)(((byte)(76)))));
            this.bt_sair.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Highlight;
            this.bt_sair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_sair.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_sair.ForeColor = System.Drawing.Color.White;
            this.bt_sair.Image = global::MsgApi.Properties.Resources.button_cancel;
            this.bt_sair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_sair.Location = new System.Drawing.Point(3, 213);
            this.bt_sair.Name = "bt_sair";
            this.bt_sair.Size = new System.Drawing.Size(108, 51);
            this.bt_sair.TabIndex = 3;
            this.bt_sair.Text = "SAIR";
            this.bt_sair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bt_sair.UseVisualStyleBackColor = true;
            this.bt_sair.Click += new System.EventHandler(this.bt_sair_Click_1);
            // 
            // bt_ini
            // 
            this.bt_ini.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.bt_ini.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_ini.Enabled = false;
            this.bt_ini.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(54)))), ((int)(((byte)(76)))));
            this.bt_ini.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Highlight;
            this.bt_ini.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_ini.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_ini.ForeColor = System.Drawing.Color.White;
            this.bt_ini.Image = global::MsgApi.Properties.Resources.address_book_open;
            this.bt_ini.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_ini.Location = new System.Drawing.Point(3, 26);
            this.bt_ini.Name = "bt_ini";
            this.bt_ini.Size = new System.Drawing.Size(108, 47);
            this.bt_ini.TabIndex = 2;
            this.bt_ini.Text = "INICIAR";
            this.bt_ini.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bt_ini.UseVisualStyleBackColor = true;
            this.bt_ini.Click += new System.EventHandler(this.bt_ini_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.DarkRed;
            this.label5.Location = new System.Drawing.Point(452, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(132, 16);
            this.label5.TabIndex = 27;
            this.label5.Text = "LISTA DE ERROS";
            // 
            // listB_erros
            // 
            this.listB_erros.FormattingEnabled = true;
            this.listB_erros.HorizontalScrollbar = true;
            this.listB_erros.Location = new System.Drawing.Point(337, 22);
            this.listB_erros.Name = "listB_erros";
            this.listB_erros.Size = new System.Drawing.Size(507, 238);
            this.listB_erros.TabIndex = 26;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chb_cod_msg);
            this.groupBox1.Controls.Add(this.ckb_procedimento);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cb_final_texto);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.bt_arq);
            this.groupBox1.Controls.Add(this.txt_file);
            this.groupBox1.Controls.Add(this.cb_mensagem);
            this.groupBox1.Location = new System.Drawing.Point(126, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(205, 248);
            this.groupBox1.TabIndex = 25;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ARQUIVO ";
            // 
            // chb_cod_msg
            // 
            this.chb_cod_msg.AutoSize = true;
            this.chb_cod_msg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chb_cod_msg.Location = new System.Drawing.Point(9, 208);
            this.chb_cod_msg.Name = "chb_cod_msg";
            this.chb_cod_msg.Size = new System.Drawing.Size(118, 17);
            this.chb_cod_msg.TabIndex = 24;
            this.chb_cod_msg.Text = "Codigo  AG na Msg";
            this.chb_cod_msg.UseVisualStyleBackColor = true;
            // 
            // ckb_procedimento
            // 
            this.ckb_procedimento.AutoSize = true;
            this.ckb_procedimento.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ckb_procedimento.Location = new System.Drawing.Point(9, 177);
            this.ckb_procedimento.Name = "ckb_procedimento";
            this.ckb_procedimento.Size = new System.Drawing.Size(129, 17);
            this.ckb_procedimento.TabIndex = 23;
            this.ckb_procedimento.Text = "Procedimento na Msg";
            this.ckb_procedimento.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 119);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(129, 13);
            this.label6.TabIndex = 22;
            this.label6.Text = "Mensagem Final de Texto";
            // 
            // cb_final_texto
            // 
            this.cb_final_texto.FormattingEnabled = true;
            this.cb_final_texto.Location = new System.Drawing.Point(9, 135);
            this.cb_final_texto.Name = "cb_final_texto";
            this.cb_final_texto.Size = new System.Drawing.Size(108, 21);
            this.cb_final_texto.TabIndex = 21;
            this.cb_final_texto.SelectedIndexChanged += new System.EventHandler(this.cb_final_texto_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 79);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Mensagem";
            // 
            // bt_arq
            // 
            this.bt_arq.Image = global::MsgApi.Properties.Resources.users;
            this.bt_arq.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_arq.Location = new System.Drawing.Point(165, 14);
            this.bt_arq.Name = "bt_arq";
            this.bt_arq.Size = new System.Drawing.Size(34, 32);
            this.bt_arq.TabIndex = 0;
            this.bt_arq.Text = "....";
            this.bt_arq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bt_arq.UseVisualStyleBackColor = true;
            this.bt_arq.Click += new System.EventHandler(this.bt_arq_Click);
            // 
            // txt_file
            // 
            this.txt_file.Location = new System.Drawing.Point(6, 19);
            this.txt_file.Name = "txt_file";
            this.txt_file.Size = new System.Drawing.Size(153, 20);
            this.txt_file.TabIndex = 2;
            // 
            // cb_mensagem
            // 
            this.cb_mensagem.FormattingEnabled = true;
            this.cb_mensagem.Location = new System.Drawing.Point(9, 95);
            this.cb_mensagem.Name = "cb_mensagem";
            this.cb_mensagem.Size = new System.Drawing.Size(108, 21);
            this.cb_mensagem.TabIndex = 0;
            this.cb_mensagem.SelectedIndexChanged += new System.EventHandler(this.cb_mensagem_SelectedIndexChanged);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // Csv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(856, 276);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.listB_erros);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Csv";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Csv/Xlsx";
            this.Load += new System.EventHandler(this.Csv_Load);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
