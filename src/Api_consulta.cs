/*
 * Loads message templates from the mensagens table of a SQLite database into two combo boxes and a
 * list, and reads API settings from an INI file when the form loads. When the user picks an entry
 * in either combo box, its id is matched against the loaded list and the template text is stored
 * in a public field. The mensagem list filled by the Load handler is the shared state that both
 * selection handlers search, so templates resolve only after loading has run.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using OpenQA.Selenium;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Windows.Forms;

namespace MsgApi
{
    public partial class Api_consulta : Form
    {
        /// <summary>
        /// msg and msg_final receive the template text chosen in the two combo boxes, while id_msg
        /// and id_fim_msg keep the ids of those choices.
        /// </summary>
        public string msg, msg_final, id_msg, id_fim_msg, medico, hora_ini, hora_cel, nome, nome_index, cel_ini, cel_index, cod_ini, cod_index, sep_csv, http_ler, http, path, post_login;
        public int cont_csv;

        private Label label5;
        private ListBox listB_erros;
        private GroupBox groupBox1;
        private CheckBox chb_cod_msg;
        private CheckBox ckb_procedimento;
        private Label label6;        
        private Label label1;
        private TextBox txt_login;
        private ComboBox cb_mensagem;
        private Panel panel1;
        private Button bt_sair;
        private Button bt_ini;
        private Label label2;
        private DateTimePicker dtp_data_consulta;
        private Label label3;
        private Label label4;
        private TextBox txt_senha;
        private GroupBox groupBox2;
        private Label label7;
        private DateTimePicker dtp_final_consulta;        
        public ArrayList consulta = new ArrayList();
        /// <summary>
        /// Each entry has the form "id&amp;mensagem", with one entry added per database row.
        /// </summary>
        public ArrayList mensagem = new ArrayList();
        private List<string> Res_Consultas = new List<string>();
        private ComboBox cb_final_texto;
        private RadioButton rd_falta;
        private RadioButton rd_confirmar;
        private IContainer components = null;

        public Api_consulta()
        {
            InitializeComponent();
        }

        private void Api_consulta_Load(object sender, EventArgs e)
        {
            // The path is built from the process's current working directory, so db_cadastro.db
            // must be there and not just next to the executable.
            SQLiteConnection cnx = new SQLiteConnection("Data Source=" + System.Environment.CurrentDirectory + "\\db_cadastro.db");
            string sql = "SELECT * from mensagens";
            SQLiteCommand comando = new SQLiteCommand(sql, cnx);
      
            try
            {
                http_ler = System.Environment.CurrentDirectory + "\\campos.conf";
                // Read from section API of campos.conf in the same working directory, before the
                // template rows, so a database error does not leave them unset.
                http = Adm.ReadINI("API", "http", http_ler);
                post_login = Adm.ReadINI("API", "post_login", http_ler);
                txt_login.Text = Adm.Token;
                cnx.Open();
                SQLiteDataReader reader = comando.ExecuteReader();
                while (reader.Read())
                {
                    // Items are formatted as "id&descri" because the selection handlers split on
                    // '&' and use only the first piece to recover the id.
                    cb_mensagem.Items.Add(reader["id"]?.ToString() + '&' + reader["descri"].ToString());
                    cb_final_texto.Items.Add(reader["id"]?.ToString() + '&' + reader["descri"].ToString());
                    // Convert.ToInt32 throws on a non-numeric id. The catch below then stops loading
                    // and says so.
                    int val = Convert.ToInt32(reader["id"].ToString());
                    mensagem.Add(reader["id"]?.ToString() + '&' + reader["mensagem"].ToString());                  
                }
                reader.Close();
                cnx.Close();
            }
            catch
            {
                // Any exception in the try block lands here, including a failed INI read. Items
                // added before the failure stay in the combo boxes.
                MessageBox.Show("Erro na leitura das configurações do Banco de Dados\rDesinstale o software e reinstale", "ERRO FATAL",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void cb_mensagem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For example, the item "3&Lembrete" gives id_msg "3".
            string[] val = cb_mensagem.Text.Split('&');
            id_msg = val[0];

            // Takes the whole text after the first '&'. If several entries share the id, the last
            // one read wins.
            foreach (string mens in mensagem)
            {
                string[] campos = mens.Split('&');
                if (campos[0] == id_msg)
                {
                    // For example, the entry "3&Olá & bem-vindo" gives "Olá & bem-vindo", because
                    // the substring skips the id and one separator.
                    msg = mens.Substring(campos[0].Length + 1);
                }
            }
            // This runs even when no entry matched, and msg then keeps its earlier value.
            bt_ini.Enabled = true;
        }

        private void bt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cb_final_texto_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unlike the main template handler, this one does not enable bt_ini, so only the first
            // combo box unlocks the start button.
            string[] val = cb_final_texto.Text.Split('&');
            id_fim_msg = val[0];

            foreach (string mens in mensagem)
            {
                string[] campos = mens.Split('&');
                if (campos[0] == id_fim_msg)
                {
                    // If no id matches, msg_final keeps whatever value it held before.
                    msg_final = mens.Substring(campos[0].Length + 1);
                }
            }
        }
    }
}
