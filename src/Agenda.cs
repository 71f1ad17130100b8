/*
 * Keeps a contact list in the `agenda` table of a SQLite file and shows it in a grid. Static Add,
 * Update, Delete and GetAgenda each get their connection from DbConnection, which swaps the shared
 * static connection on every call. Clicking a grid row copies its id, phone and name into the text
 * boxes and enables edit and delete. Save, edit and delete each write, reload the grid, clear or
 * reset the inputs and return to save-only mode. The CSV import needs a file picked first, reads
 * rows below a fixed header line, inserts new phones and appends rejected lines to timestamped
 * text files under ERROS.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using System.IO;
using System.Text.RegularExpressions;


namespace MsgApi
{
    public partial class Agenda : Form
    {
        /// <summary>
        /// Shared by every database call; only the connection from the latest DbConnection call is
        /// open.
        /// </summary>
        private static SQLiteConnection sqliteConnection;

        private DataTable table = new DataTable();
        private DataColumn column = null;
        /// <summary>
        /// Set by validar and validar_Cel_Nome when a row with the given phone exists; callers read
        /// it right after the check.
        /// </summary>
        public bool valida = false;
        /// <summary>
        /// Set by validar_Cel_Nome when a row with exactly the given name exists.
        /// </summary>
        public bool valida_nome = false;
        private DataView dv;
        private CurrencyManager cm;
        /// <summary>
        /// Holds column 0 of the last clicked row; Update and Delete use it as the key and it is
        /// not cleared after use.
        /// </summary>
        public string ID;
        public Agenda()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each call closes the connection held in the static field and opens a new one in its place.
        /// </summary>
        private static SQLiteConnection DbConnection()
        {
            // Disposing here invalidates any command or reader still tied to the previous
            // connection, so a caller must finish with one connection before asking for another.
            sqliteConnection?.Dispose();
            // The path comes from the process working directory, so the database file used depends
            // on where the program was started.
            sqliteConnection = new SQLiteConnection("Data Source=" + Environment.CurrentDirectory + "\\db_cadastro.db");
            sqliteConnection.Open();
            return sqliteConnection;
        }
        public static void Delete(String Id)
        {
            try {

                using (SQLiteCommand cmd = new SQLiteCommand(DbConnection()))
                {
                    cmd.CommandText = "DELETE FROM agenda Where id=@Id";
                    cmd.Parameters.AddWithValue("@Id", Id);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        public static void Update(String id,String nome, String cel)
        {
            try
            {

                using (SQLiteCommand cmd = new SQLiteCommand(DbConnection()))
                { 
                    // With a null id no statement runs and no error is raised, e.g. editing before
                    // any row was clicked.
                    if (id != null)
                    {
                        cmd.CommandText = "UPDATE agenda SET nome=@Nome, celular=@Cel WHERE id=@Id";
                        cmd.Parameters.AddWithValue("@Id",id);
                        // Names are stored upper-case; the phone is stored as passed, and callers
                        // add any prefix.
                        cmd.Parameters.AddWithValue("@Nome",nome.ToUpper());
                        cmd.Parameters.AddWithValue("@Cel",cel);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        public static void Add(String nome, String celular)
        {
            try
            {
                using (SQLiteCommand cmd = DbConnection().CreateCommand()) 
                {
                    cmd.CommandText = "INSERT INTO agenda(celular, nome ) values (@cel, @nome)";
                    cmd.Parameters.AddWithValue("@nome", nome.ToUpper());
                    cmd.Parameters.AddWithValue("@cel", celular);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                // The dialog is shown and the exception is rethrown, so the caller sees both the
                // message and the failure.
                String erro = "Falha no Cadastro " + ex.ToString();
                MessageBox.Show(erro);
                throw ex;
            }
        }
        /// <summary>
        /// Returns every column of every row; formataGridView relies on the first four columns
        /// being id, phone, name and status in that order.
        /// </summary>
        public static DataTable GetAgenda()
        {
            SQLiteDataAdapter da = null;
            DataTable dt = new DataTable();
            try
            {
                using(SQLiteCommand cmd = DbConnection().CreateCommand())
                { 
                cmd.CommandText = "SELECT * FROM agenda";
                // The second DbConnection call disposes the connection the command above was
                // created on; the fill runs on the new one.
                da = new SQLiteDataAdapter(cmd.CommandText,DbConnection() );
                da.Fill(dt);
                return dt;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Checks the phone text box with the "55" prefix added, e.g. "11987654321" is looked up as
        /// "5511987654321".
        /// </summary>
        public void validar()
        {
            SQLiteDataReader rd = null;
            valida = false;

            try
            {
              using(SQLiteCommand cmd = DbConnection().CreateCommand())
              { 
              cmd.CommandText = "select * from agenda where celular = @cel";
              cmd.Parameters.AddWithValue("@cel", "55" + txt_celular.Text);
              rd = cmd.ExecuteReader();
              if (rd.Read())
              {
                        valida = true;
              }            
              if (!rd.IsClosed) { rd.Close(); }
              }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs two lookups on one command: phone first, then name, each setting its own flag; both
        /// flags start false so a failed query leaves them false.
        /// </summary>
        public void validar_Cel_Nome(String celular, String nome)
        {
            SQLiteDataReader rd = null;
            valida = false;
            valida_nome = false;          

            try
            {

              using(SQLiteCommand cmd = DbConnection().CreateCommand())
              { 
              cmd.CommandText = "select * from agenda where celular = @cel ";
              cmd.Parameters.AddWithValue("@cel", celular);
              rd = cmd.ExecuteReader();
               if (rd.Read())
              {
                valida = true;
              }
              if (!rd.IsClosed) { rd.Close(); }


              // The @cel parameter stays on the command for this second query but is not
              // referenced by the new text.
              cmd.CommandText = "select * from agenda where nome = @nome ";
              cmd.Parameters.AddWithValue("@nome", nome);
              rd = cmd.ExecuteReader();
              if (rd.Read())
              {
                valida_nome = true;
                    }
                    if (!rd.IsClosed) { rd.Close(); }
              }

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Must run after the grid is bound, since the columns come from the bound table; fewer
        /// than four columns makes the index access throw.
        /// </summary>
        private void formataGridView()
        {
            DataGridView dataGrid = dgv_agenda;
            dataGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            dataGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGrid.RowsDefaultCellStyle.BackColor = Color.White;
            dataGrid.AlternatingRowsDefaultCellStyle.BackColor = Color.Lavender;
            dataGrid.Columns[0].HeaderText = "id";
            dataGrid.Columns[1].HeaderText = "Celular";
            dataGrid.Columns[2].HeaderText = "Nome";
            dataGrid.Columns[3].HeaderText = "status";
            dataGrid.Columns[0].Width = 25;
            dataGrid.Columns[1].Width = 90;
            dataGrid.Columns[2].Width = 230;
            // Widths add to 385 pixels, which fits inside the 446-pixel grid.
            dataGrid.Columns[3].Width = 40;
            dataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGrid.MultiSelect = false;
            dataGrid.DefaultCellStyle.WrapMode = DataGridViewTriState.True; //aqui define se o textp quebra ou n na celula

        }

        private void Agenda_Load(object sender, EventArgs e)
        {
            dgv_agenda.DataSource = GetAgenda();
            formataGridView();
        }

        /// <summary>
        /// Sets status to '0' on every row, as the statement has no WHERE clause, then rebinds and
        /// reformats the grid.
        /// </summary>
        private void bt_status_Click(object sender, EventArgs e)
        {

            try
            {

                using (SQLiteCommand cmd = new SQLiteCommand(DbConnection()))

                {
                    cmd.CommandText = "UPDATE agenda SET status='0'";
                    cmd.Prepare();
                    cmd.ExecuteNonQuery();

                }

            }

            catch (Exception ex)
            {

                throw ex;

            }
            dgv_agenda.DataSource = GetAgenda();
            formataGridView();
        }

        /// <summary>
        /// Switches to edit mode: save is disabled until a save, edit or delete resets the buttons.
        /// </summary>
        private void dgv_agenda_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            bt_delete.Enabled = true;
            bt_edite.Enabled = true;
            bt_gravar.Enabled = false;
            // The reads are queued with BeginInvoke, so they run after this click handler returns;
            // they use CurrentCell, not the clicked row index in the event arguments.
            BeginInvoke(new Action(delegate ()
                {
                    DataGridViewCell cell = null;
                    // Reading a cell whose Value is null throws from ToString, and that throw is
                    // outside the try below.
                    cell = dgv_agenda[0, dgv_agenda.CurrentCell.RowIndex];
                    ID = cell.Value.ToString();
                    cell = dgv_agenda[1, dgv_agenda.CurrentCell.RowIndex];
                    String cel= cell.Value.ToString();
                    txt_celular.Text = cel;

                    cell = dgv_agenda[2, dgv_agenda.CurrentCell.RowIndex];
                    txt_nome.Text = cell.Value.ToString();

                    try
                    {
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message.ToString(), "Erro", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

             

                }));
        }

        /// <summary>
        /// Needs a non-empty phone; the phone duplicate check wins over the name check, and only
        /// when both pass is the row added and the inputs cleared.
        /// </summary>
        private void bt_gravar_Click(object sender, EventArgs e)
        {

            if(txt_celular.Text != "")
            {
                // The prefix is added here and again in the Add call, so the value checked equals
                // the value stored, e.g. "11987654321" becomes "5511987654321".
                validar_Cel_Nome("55" + txt_celular.Text, txt_nome.Text.ToUpper());
                if (valida == true)
                {
                    MessageBox.Show("Ja existe um Celular com este Numero Cadastrado");
                }
                else
                {
                    if (valida_nome == true)
                    {
                        MessageBox.Show("Ja existe um Nome com este Numero Cadastrado");
                    }
                    else
                    {
                        Add(txt_nome.Text.ToUpper(),"55" + txt_celular.Text);
                        dgv_agenda.DataSource = GetAgenda();
                        txt_celular.Text = "";
                        txt_nome.Text = "";
                    }
                }
            }
            else
            {
                MessageBox.Show("Preencha o Campo Celular");
            }
            // Buttons are reset whatever the outcome, including after a rejected duplicate.
            bt_delete.Enabled = false;
            bt_edite.Enabled = false;
            bt_gravar.Enabled = true;

        }

        private void bt_edite_Click(object sender, EventArgs e)
        {
           

            if (txt_celular.Text != "")
            {
                
                Update(ID,txt_nome.Text.ToUpper(), "55" + txt_celular.Text);
                dgv_agenda.DataSource = GetAgenda();            
                
                txt_celular.Text = "";
                txt_nome.Text = "";
            }
            else
            {
                MessageBox.Show("Preencha o Campo Celular");
            }
            bt_delete.Enabled = false;
            bt_edite.Enabled = false;
            bt_gravar.Enabled = true;

        }

        private void bt_delete_Click(object sender, EventArgs e)
        {
                // No confirmation is asked; the row removed is the one whose id was stored by the
                // last grid click.
                Delete(ID);
                dgv_agenda.DataSource = GetAgenda();
                txt_celular.Text = "";
                txt_nome.Text = "";
            
                bt_delete.Enabled = false;
                bt_edite.Enabled = false;
                bt_gravar.Enabled = true;
            
        }

        /// <summary>
        /// Rewrites name and phone of the row in ID, adding "55" to the phone text; an empty phone
        /// only shows a message, and the buttons are reset in both cases.
        /// </summary>
        private void bt_edite_Click_1(object sender, EventArgs e)
        {
           

            if (txt_celular.Text != "")
            {
                
                Update(ID,txt_nome.Text.ToUpper(), "55" + txt_celular.Text);
                dgv_agenda.DataSource = GetAgenda();            
                
                txt_celular.Text = "";
                txt_nome.Text = "";
            }
            else
            {
                MessageBox.Show("Preencha o Campo Celular");
            }
            bt_delete.Enabled = false;
            bt_edite.Enabled = false;
            bt_gravar.Enabled = true;

        }

        private void bt_arq_Click(object sender, EventArgs e)
        {
            // Clearing FileName keeps the designer's default name out of the dialog.
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "csv files (*.csv)|*.csv|txt files (*.txt)|*.txt";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txt_file.Text = openFileDialog1.FileName;
                // Import stays disabled until a file has been chosen.
                bt_gerar_bd_csv.Enabled = true;
            }

        }
        /// <summary>
        /// Parses the same report layout with fixed columns, name at 0 and phone at 7, collects
        /// "name,digits" strings and writes rows with an empty phone to an error file; it inserts
        /// nothing.
        /// </summary>
        private void Ler_BD_Csv()
        {
            //pode ser usado para nomear o arquivo de erro
            DateTimeOffset time = DateTimeOffset.UtcNow;
            // Unix seconds name the error file, so all rejected lines of one run share a file, and
            // runs in the same second append to the same one.
            String data = time.ToUnixTimeSeconds().ToString();
            //daqui para baixo trata o bd da agenda
            string csv = System.IO.File.ReadAllText(txt_file.Text);
            // Turning '\n' into a space and splitting on '\r' makes "a,b\r\nc,d\r\n" into "a,b", "
            // c,d" and " ", so blank lines become a single space.
            csv = csv.Replace('\n', ' ');
            bool achou_cabecalho = false;
            string[] csvfile = csv.Split('\r');
            List<string> mensagem = new List<string>();
            string[] csvfileArray = null;
            string texto = "";
            string num = "";
          
            foreach (string s in csvfile)
            {

                if (achou_cabecalho == true)
                {
                    // Repeated header lines, e.g. one per report page, are skipped here.
                    if (s.Contains("Paciente,Dt. Nasc,,Sx,Pat ID,Email,Telefone,Celular,UF,Cidade,Bairro,Endereço,Complemento,,Profissão,") == false)
                    {
                        if (s.Contains("Relatório emitido") == false)
                        {
                            if (s != " ")
                            {
                                // A plain comma split does not honour quoted fields, so a comma
                                // inside a value shifts the later columns.
                                csvfileArray = s.Split(',');
                                // A line with fewer than eight fields makes this index throw.
                                if (csvfileArray[7] != "")
                                {
                                    // Removes every character that is not a letter (accented ones
                                    // included), digit or whitespace.
                                    texto = Regex.Replace(csvfileArray[0], "[^0-9a-zA-ZéúíóáÉÚÍÓÁèùìòàÈÙÌÒÀõãñÕÃÑêûîôâÊÛÎÔÂëÿüïöäËYÜÏÖÄçÇ\\s]+?", string.Empty);
                                    // Keeps digits only, e.g. "(11) 98765-4321" becomes
                                    // "11987654321".
                                    num = Regex.Replace(csvfileArray[7], "[^0-9]", string.Empty);
                                    mensagem.Add(texto.Trim() + "," + num.Trim());

                                    validar_Cel_Nome(texto.Trim(), texto.Trim());
                                }
                                else
                                {
                                    // The ERROS folder must already exist; the writer appends to
                                    // the file.
                                    using (StreamWriter outputFile = new StreamWriter(Environment.CurrentDirectory + "\\ERROS\\Agenda_Csv_" + data + ".txt", true))
                                    {
                                        outputFile.WriteLine(s.Trim());
                                    }
                                }
                            }
                        }
                    }
                }

                // Tested after processing, so the header line itself is never read as data and
                // rows start on the line after it.
                if (s.Contains("Paciente,Dt. Nasc,,Sx,Pat ID,Email,Telefone,Celular,UF,Cidade,Bairro,Endereço,Complemento,,Profissão,") == true)
                {
                    achou_cabecalho = true;
                }
            }

            string atual = "";
            string proxima = "";
            int total = mensagem.Count;

            for (int i = 0; i < total; i++)
            {
                atual = mensagem[i];
                string[] continuacao = null;
                if (i < total - 1)
                {
                    //pegar proxima linha
                    proxima = mensagem[i + 1];
                    // An entry shorter than 25 characters is split as a possible continuation of
                    // the entry before it.
                    if (proxima.Length < 25)
                    {
                        continuacao = proxima.Split(',');
                        achou_cabecalho = true;
                    }
                }

                //pegar linha de baixo e fazer validação se estiver completa!
                if (atual.Length > 45)
                {
                    string[] campos = atual.Split(',');
                    if (continuacao != null) { campos[2] = campos[2] + " " + continuacao[2]; }
                }
            }
        }

        /// <summary>
        /// Imports the chosen file: each data row with a phone is checked against the table, then
        /// inserted or logged as a duplicate, and rows with no phone are logged as errors.
        /// </summary>
        private void bt_gerar_bd_csv_Click(object sender, EventArgs e)
        {
            //pode ser usado para nomear o arquivo de erro
            DateTimeOffset time = DateTimeOffset.UtcNow;
            String data = time.ToUnixTimeSeconds().ToString();

            // Column indexes come from the text boxes (defaults 7 and 0); non-numeric text throws
            // FormatException and values over 32767 throw OverflowException.
            int col_cel = Convert.ToInt16(txt_campo.Text);
            int col_nome = Convert.ToInt16(txt_campo_nome.Text);
            //daqui para baixo trata o bd da agenda
            string csv = System.IO.File.ReadAllText(txt_file.Text);
            csv = csv.Replace('\n', ' ');
            bool achou_cabecalho = false;
            string[] csvfile = csv.Split('\r');
            List<string> mensagem = new List<string>();
            string[] csvfileArray = null;
            string texto = "";
            string num = "";
            string cabecalho = "Paciente,Dt. Nasc,,Sx,Pat ID,Email,Telefone,Celular,UF,Cidade,Bairro,Endereço,Complemento,,Profissão,";
            foreach (string s in csvfile)
            {

                if (achou_cabecalho == true)
                {
                    if (s.Contains("Paciente,Dt. Nasc,,Sx,Pat ID,Email,Telefone,Celular,UF,Cidade,Bairro,Endereço,Complemento,,Profissão,") == false)
                    {
                        if (s.Contains("Relatório emitido") == false)
                        {
                            if (s != " ")
                            {
                                csvfileArray = s.Split(',');
                                // Either index must be inside the row's field count, or this
                                // access throws and stops the import.
                                if (csvfileArray[col_cel] != "")
                                {
                                    texto = Regex.Replace(csvfileArray[col_nome], "[^0-9a-zA-ZéúíóáÉÚÍÓÁèùìòàÈÙÌÒÀõãñÕÃÑêûîôâÊÛÎÔÂëÿüïöäËYÜÏÖÄçÇ\\s]+?", string.Empty);
                                    num = Regex.Replace(csvfileArray[col_cel], "[^0-9]", string.Empty);
                                    mensagem.Add(texto.Trim() + "," + num.Trim());

                                    // The phone is checked and stored exactly as the digits found
                                    // in the file, with no "55" added.
                                    validar_Cel_Nome(num.Trim(), texto.Trim());
                                    // Only the phone result decides; a name that already exists is
                                    // still inserted.
                                    if (valida == true )
                                    {
                                        using (StreamWriter outputFile = new StreamWriter(Environment.CurrentDirectory + "\\ERROS\\Agenda_Duplic_" + data + ".txt", true))
                                        {
                                            outputFile.WriteLine(s.Trim());
                                        }
                                    }
                                    else
                                    {
                                        // A failed insert shows a dialog and rethrows, ending the
                                        // import; rows already inserted stay in the table.
                                        Add(texto.Trim(), num.Trim());
                                    }
                                    

                                    
                                }
                                else
                                {
                                    using (StreamWriter outputFile = new StreamWriter(Environment.CurrentDirectory + "\\ERROS\\Agenda_Csv_" + data + ".txt", true))
                                    {
                                        // cabecalho acts as a write-once flag: the header goes
                                        // into the error file before the first rejected row, then
                                        // "#" stops it being written again.
                                        if(cabecalho != "#") { outputFile.WriteLine(cabecalho); }
                                        cabecalho = "#";
                                        outputFile.WriteLine(s.Trim());
                                    }
                                }
                            }
                        }
                    }
                }

                if (s.Contains("Paciente,Dt. Nasc,,Sx,Pat ID,Email,Telefone,Celular,UF,Cidade,Bairro,Endereço,Complemento,,Profissão,") == true)
                {
                    achou_cabecalho = true;
                }
            }

                // Rebinds once at the end, so inserted rows only appear after the whole file is
                // processed.
                dgv_agenda.DataSource = GetAgenda();

        }

        private void bt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The phone box wins when both boxes are filled, since it is checked second.
        /// </summary>
        private void bt_pesquisar_Click(object sender, EventArgs e)
        {
            String compara = "";
            String txt_campo_cel_nom = "";
            if (txt_nome.Text != "")
            {
                compara = "Nome";
                txt_campo_cel_nom = txt_nome.Text.ToUpper();
            }
            if (txt_celular.Text != "")
            {
                compara = "Celular";
                txt_campo_cel_nom = txt_celular.Text;
            }
            // If both boxes are empty, compara stays "" and the cell lookup throws, which the
            // empty catch swallows, leaving nothing selected.
            dgv_agenda.ClearSelection();

            try
            {

                foreach (DataGridViewRow dgvrow in dgv_agenda.Rows)
                {
                    if (dgvrow.Cells[compara].Value != null)
                    {
                        String valorcelula = dgvrow.Cells[compara].Value.ToString().ToUpper();

                        // Substring match on the upper-cased cell, e.g. "98765" matches
                        // "5511987654321"; only the first matching row is selected.
                        if (valorcelula.Contains(txt_campo_cel_nom) == true)
                        {
                            dgvrow.Selected = true;
                            break;
                        }
                    }

                }
            }
            catch{ }

        }
    }
}
