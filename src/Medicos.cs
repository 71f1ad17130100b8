/*
 * Keeps the medicos table in the SQLite file db_cadastro.db and edits it through a form with a
 * grid and name and phone boxes. Static helpers run the select, insert, update and delete, and
 * each opens its own connection. The form's handlers call them and then Recarrega, which reloads
 * the grid and resets the boxes and buttons. Clicking a row copies its id into ID and its values
 * into the boxes, and only then enables edit and delete, so Update and Delete act on the row last
 * clicked.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace MsgApi
{
    public partial class Medicos : Form
    {
        /// <summary>
        /// Holds the connection most recently opened by DbConnection; each call replaces it with a
        /// new one.
        /// </summary>
        private static SQLiteConnection sqliteConnection;
        /// <summary>
        /// Id of the row last clicked in the grid, as text; the edit and delete handlers read it.
        /// </summary>
        public string ID;

        public Medicos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the path from the process's current working directory, so the file that opens
        /// depends on where the program was started.
        /// </summary>
        private static SQLiteConnection DbConnection()
        {
            sqliteConnection = new SQLiteConnection("Data Source=" + Environment.CurrentDirectory + "\\db_cadastro.db");
            sqliteConnection.Open();
            return sqliteConnection;
        }

        /// <summary>
        /// Returns the rows in the table's own column order; formataGridView and the cell click
        /// handler read columns 0, 1 and 2 as id, name and phone.
        /// </summary>
        public static DataTable GetMedicos()
        {
            DataTable dt = new DataTable();
            using (SQLiteDataAdapter da = new SQLiteDataAdapter("SELECT * FROM medicos", DbConnection()))
            {
                da.Fill(dt);
            }
            return dt;
        }

        // Names are kept upper-cased and trimmed, as ConDb.Add_Medico stores them.
        public static void Add(string nome, string celular)
        {
            using (SQLiteCommand cmd = DbConnection().CreateCommand())
            {
                cmd.CommandText = "INSERT INTO medicos(nome, celular) values (@nome, @cel)";
                // For example "  ana souza " is stored as "ANA SOUZA"; the phone is only trimmed.
                cmd.Parameters.AddWithValue("@nome", nome.ToUpper().Trim());
                cmd.Parameters.AddWithValue("@cel", celular.Trim());
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Applies the same trimming and upper-casing as Add; an id with no matching row changes
        /// nothing and raises no error.
        /// </summary>
        public static void Update(string id, string nome, string celular)
        {
            using (SQLiteCommand cmd = DbConnection().CreateCommand())
            {
                cmd.CommandText = "UPDATE medicos SET nome=@nome, celular=@cel WHERE id=@Id";
                // Parameters bind by name, so adding @Id before the others does not change the
                // statement.
                cmd.Parameters.AddWithValue("@Id", id);
                cmd.Parameters.AddWithValue("@nome", nome.ToUpper().Trim());
                cmd.Parameters.AddWithValue("@cel", celular.Trim());
                cmd.ExecuteNonQuery();
            }
        }

        public static void Delete(string id)
        {
            using (SQLiteCommand cmd = DbConnection().CreateCommand())
            {
                cmd.CommandText = "DELETE FROM medicos WHERE id=@Id";
                cmd.Parameters.AddWithValue("@Id", id);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Must run after DataSource is set, because it addresses columns by index and they exist
        /// only once the table is bound.
        /// </summary>
        private void formataGridView()
        {
            DataGridView dataGrid = dgv_medicos;
            dataGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            dataGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGrid.RowsDefaultCellStyle.BackColor = Color.White;
            dataGrid.AlternatingRowsDefaultCellStyle.BackColor = Color.Lavender;
            dataGrid.Columns[0].HeaderText = "id";
            dataGrid.Columns[1].HeaderText = "Nome";
            dataGrid.Columns[2].HeaderText = "Celular";
            dataGrid.Columns[0].Width = 25;
            dataGrid.Columns[1].Width = 250;
            dataGrid.Columns[2].Width = 110;
            dataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGrid.MultiSelect = false;
        }

        /// <summary>
        /// Returns the form to insert mode, with only GRAVAR enabled; ID keeps its old value, but
        /// edit and delete stay disabled until another row click overwrites it.
        /// </summary>
        private void Recarrega()
        {
            dgv_medicos.DataSource = GetMedicos();
            formataGridView();
            txt_nome.Text = "";
            txt_celular.Text = "";
            bt_delete.Enabled = false;
            bt_edite.Enabled = false;
            bt_gravar.Enabled = true;
        }

        private void Medicos_Load(object sender, EventArgs e)
        {
            Recarrega();
        }

        private void dgv_medicos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header gives row index -1, which would fail when indexing
            // Rows.
            if (e.RowIndex < 0)
                return;
            DataGridViewRow row = dgv_medicos.Rows[e.RowIndex];
            // A DBNull cell becomes an empty string here.
            ID = row.Cells[0].Value.ToString();
            txt_nome.Text = row.Cells[1].Value.ToString();
            txt_celular.Text = row.Cells[2].Value.ToString();
            bt_delete.Enabled = true;
            bt_edite.Enabled = true;
            bt_gravar.Enabled = false;
        }

        private void bt_gravar_Click(object sender, EventArgs e)
        {
            // Only the name is required: a name of spaces alone is rejected, while an empty phone
            // is stored as an empty string.
            if (txt_nome.Text.Trim() == "")
            {
                MessageBox.Show("Preencha o Campo Nome");
                return;
            }
            Add(txt_nome.Text, txt_celular.Text);
            Recarrega();
        }

        private void bt_edite_Click(object sender, EventArgs e)
        {
            if (txt_nome.Text.Trim() == "")
            {
                MessageBox.Show("Preencha o Campo Nome");
                return;
            }
            Update(ID, txt_nome.Text, txt_celular.Text);
            Recarrega();
        }

        private void bt_delete_Click(object sender, EventArgs e)
        {
            // Deletes at once, with no confirmation, using the id from the last row click.
            Delete(ID);
            Recarrega();
        }

        private void bt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
