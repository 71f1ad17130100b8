/*
 * Keeps the mensagens table in db_cadastro.db, pairing a short description with a message text,
 * through the same grid, boxes and button flow as the doctors form. Messages are stored with "\n"
 * line breaks. Line breaks are turned into "\r\n" only when a row is loaded into the multiline box
 * and are turned back before saving. A row click fills ID and the boxes and enables edit and
 * delete, and Recarrega after each change reloads the grid and returns to insert mode.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace MsgApi
{
    public partial class Mensagens : Form
    {
        /// <summary>
        /// Holds the connection most recently opened by DbConnection; each call replaces it.
        /// </summary>
        private static SQLiteConnection sqliteConnection;
        /// <summary>
        /// Id of the last clicked row, as text, used by the edit and delete handlers.
        /// </summary>
        public string ID;

        public Mensagens()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resolves the file against the current working directory, not the executable's folder.
        /// </summary>
        private static SQLiteConnection DbConnection()
        {
            sqliteConnection = new SQLiteConnection("Data Source=" + Environment.CurrentDirectory + "\\db_cadastro.db");
            sqliteConnection.Open();
            return sqliteConnection;
        }

        /// <summary>
        /// Column order matters: the grid code reads columns 0, 1 and 2 as id, description and
        /// message.
        /// </summary>
        public static DataTable GetMensagens()
        {
            DataTable dt = new DataTable();
            using (SQLiteDataAdapter da = new SQLiteDataAdapter("SELECT * FROM mensagens", DbConnection()))
            {
                da.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// Stores both values exactly as given, with no trimming or case change; the handlers have
        /// already turned line breaks into "\n".
        /// </summary>
        public static void Add(string descri, string mensagem)
        {
            using (SQLiteCommand cmd = DbConnection().CreateCommand())
            {
                cmd.CommandText = "INSERT INTO mensagens(descri, mensagem) values (@descri, @mensagem)";
                cmd.Parameters.AddWithValue("@descri", descri);
                cmd.Parameters.AddWithValue("@mensagem", mensagem);
                cmd.ExecuteNonQuery();
            }
        }

        public static void Update(string id, string descri, string mensagem)
        {
            using (SQLiteCommand cmd = DbConnection().CreateCommand())
            {
                cmd.CommandText = "UPDATE mensagens SET descri=@descri, mensagem=@mensagem WHERE id=@Id";
                // Named parameters, so the order in which they are added does not matter.
                cmd.Parameters.AddWithValue("@Id", id);
                cmd.Parameters.AddWithValue("@descri", descri);
                cmd.Parameters.AddWithValue("@mensagem", mensagem);
                cmd.ExecuteNonQuery();
            }
        }

        public static void Delete(string id)
        {
            using (SQLiteCommand cmd = DbConnection().CreateCommand())
            {
                cmd.CommandText = "DELETE FROM mensagens WHERE id=@Id";
                cmd.Parameters.AddWithValue("@Id", id);
                cmd.ExecuteNonQuery();
            }
        }

        private void formataGridView()
        {
            DataGridView dataGrid = dgv_msg;
            dataGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            dataGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGrid.RowsDefaultCellStyle.BackColor = Color.White;
            dataGrid.AlternatingRowsDefaultCellStyle.BackColor = Color.Lavender;
            dataGrid.Columns[0].HeaderText = "id";
            dataGrid.Columns[1].HeaderText = "Descrição";
            dataGrid.Columns[2].HeaderText = "Mensagem";
            dataGrid.Columns[0].Width = 25;
            dataGrid.Columns[1].Width = 100;
            dataGrid.Columns[2].Width = 280;
            dataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGrid.MultiSelect = false;
            // Wrapping together with AutoSizeRowsMode lets a row grow tall enough to show a
            // multi-line message inside the 280-pixel column.
            dataGrid.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
        }

        /// <summary>
        /// Clears both boxes and leaves only GRAVAR enabled; ID is left as is, but it cannot be
        /// used until a new row click enables edit and delete.
        /// </summary>
        private void Recarrega()
        {
            dgv_msg.DataSource = GetMensagens();
            formataGridView();
            txt_descri.Text = "";
            txt_mensagem.Text = "";
            bt_delete.Enabled = false;
            bt_edite.Enabled = false;
            bt_gravar.Enabled = true;
        }

        private void Mensagens_Load(object sender, EventArgs e)
        {
            Recarrega();
        }

        private void dgv_msg_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click has row index -1 and is ignored.
            if (e.RowIndex < 0)
                return;
            DataGridViewRow row = dgv_msg.Rows[e.RowIndex];
            ID = row.Cells[0].Value.ToString();
            txt_descri.Text = row.Cells[1].Value.ToString();
            // Normalizes to "\n" first so existing "\r\n" pairs do not become "\r\r\n"; for
            // example "a\r\nb\nc" becomes "a\nb\nc" and then "a\r\nb\r\nc", which the TextBox
            // shows as three lines.
            txt_mensagem.Text = row.Cells[2].Value.ToString().Replace("\r\n", "\n").Replace("\n", "\r\n");
            bt_delete.Enabled = true;
            bt_edite.Enabled = true;
            bt_gravar.Enabled = false;
        }

        private void bt_gravar_Click(object sender, EventArgs e)
        {
            // Checks for an exactly empty string without trimming, so a box holding only spaces
            // passes.
            if (txt_descri.Text == "" || txt_mensagem.Text == "")
            {
                MessageBox.Show("Preencha os Campos Descrição e Mensagem");
                return;
            }
            // A typed "Oi\r\nTchau" is saved as "Oi\nTchau", matching the stored form that the
            // cell click handler expects.
            Add(txt_descri.Text, txt_mensagem.Text.Replace("\r\n", "\n"));
            Recarrega();
        }

        private void bt_edite_Click(object sender, EventArgs e)
        {
            if (txt_descri.Text == "" || txt_mensagem.Text == "")
            {
                MessageBox.Show("Preencha os Campos Descrição e Mensagem");
                return;
            }
            // Uses the same "\n" conversion as insert, so edited and new messages are stored
            // alike.
            Update(ID, txt_descri.Text, txt_mensagem.Text.Replace("\r\n", "\n"));
            Recarrega();
        }

        private void bt_delete_Click(object sender, EventArgs e)
        {
            // Deletes the last clicked row at once, with no confirmation.
            Delete(ID);
            Recarrega();
        }

        private void bt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
