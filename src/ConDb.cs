/*
 * Stores and checks patient appointments, contacts and doctors in a local SQLite file. Each public
 * method gets a freshly opened connection from DbConnection and runs one parameterized statement.
 * The method then either writes a row or sets the shared static flag valida to whether a matching
 * row exists. Callers of Validar, valida_agenda and Valida_Medico must read valida after the call
 * returns, because those methods return nothing. Since valida and the connection are static and
 * shared, each check overwrites the result of the one before it.
 */
using System;
using System.Linq;

using System.Data.SQLite;
using System.Windows.Forms;
namespace MsgApi
{
    class ConDb
    {
        /// <summary>
        /// Holds the one connection used by every method. It is replaced whenever any method calls
        /// DbConnection, so it is valid only for the duration of a single call.
        /// </summary>
        private static SQLiteConnection sql_con;
        /// <summary>
        /// Holds the result of the most recent existence check. Each check first resets it to
        /// false, so a check that throws leaves it false rather than keeping an older true.
        /// </summary>
        public static bool valida;
        static SQLiteConnection DbConnection()
        {
            // The file path is built from the current directory at call time, so a changed working
            // directory opens a different database file. Every call closes the connection held in
            // sql_con and opens a new one in its place.
            sql_con?.Dispose();
            sql_con = new SQLiteConnection("Data Source=" + Environment.CurrentDirectory + @"\db_cadastro.db");
            sql_con.Open();
            return sql_con;
        }

        /// <summary>
        /// Sets status to '1' on the patient row with the given id. The affected-row count is not
        /// checked, so an id with no matching row changes nothing and raises no error.
        /// </summary>
        public static void db_baixa_id (string id)
        {
            try
            {
                using (SQLiteCommand cmd = new SQLiteCommand(DbConnection()))
                {
                    cmd.CommandText = "UPDATE paciente SET status='1'  WHERE id=@Id ";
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
        /// Inserts one patient appointment row. Parameters are bound by name, so the order of the
        /// AddWithValue calls does not need to follow the column list.
        /// </summary>
        public static void Add(string nome, string cel, string medico, string msg, string d_consulta, string h_cons,string procedimento, string cod, string id_msg )
        {   
            try
            {
                using (SQLiteCommand cmd = DbConnection().CreateCommand())
                {
                    
                    cmd.CommandText = "INSERT INTO paciente(nome,celular,medico,procedimento,msg,d_consulta,hora,cod,id_msg ) values (@Nome,@Cel,@Med,@proc,@Msg,@D_cons,@H_cons,@Cod,@ID_msg)";
                    // Trim throws on a null argument, and the catch below passes that on to the
                    // caller.
                    cmd.Parameters.AddWithValue("@Nome", nome.Trim());
                    cmd.Parameters.AddWithValue("@Cel", cel.Trim());
                    // The doctor name is stored uppercased and trimmed, which is the same form
                    // Valida_Medico and Add_Medico use. For example, " abc " is stored as "ABC".
                    cmd.Parameters.AddWithValue("@Med", medico.ToUpper().Trim());
                    cmd.Parameters.AddWithValue("@proc", procedimento.Trim());
                    cmd.Parameters.AddWithValue("@Msg", msg.Trim());
                    cmd.Parameters.AddWithValue("@D_cons", d_consulta.Trim());
                    cmd.Parameters.AddWithValue("@H_cons", h_cons.Trim());
                    cmd.Parameters.AddWithValue("@Cod", cod.Trim());
                    cmd.Parameters.AddWithValue("@ID_msg", id_msg.Trim());

                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sets valida to true when at least one patient row matches the phone, doctor and date.
        /// The time is not compared, so any appointment on that day counts as a match.
        /// </summary>
        public static void Validar(string cel, string medico,string d_co)
        {
            SQLiteDataReader sql_reader = null;
            valida = false;
            try
            {
                using (SQLiteCommand cmd = DbConnection().CreateCommand())
                {
                    cmd.CommandText = "select * from paciente where celular= @Valor and medico=@Med and d_consulta=@D_co ";
                    cmd.Parameters.AddWithValue("@Valor", cel.Trim());
                    cmd.Parameters.AddWithValue("@D_co", d_co.Trim());
                    cmd.Parameters.AddWithValue("@Med", medico.Trim());
                    sql_reader = cmd.ExecuteReader();
                    // A single Read is enough, because only the presence of a first row matters.
                    // Any additional matching rows are ignored.
                    if (sql_reader.Read())
                    {
                        valida = true;
                    }
                    sql_reader.Close();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Works like Validar but also requires the time to match. It returns the flag as well as
        /// storing it in valida, so either one can be used.
        /// </summary>
        public static bool Valida_Consulta(string Cel,string Medico, string D_cons, string Hora)
        {
            SQLiteDataReader sql_reader = null;
            valida = false;
            try
            {
                using (SQLiteCommand cmd = DbConnection().CreateCommand())
                {
                    cmd.CommandText = "select * from paciente where celular= @Valor and medico=@Med and d_consulta=@D_co and hora=@Hora ";
                    cmd.Parameters.AddWithValue("@Valor", Cel.Trim());
                    cmd.Parameters.AddWithValue("@D_co", D_cons.Trim());
                    cmd.Parameters.AddWithValue("@Med", Medico.Trim());
                    cmd.Parameters.AddWithValue("@Hora", Hora.Trim());
                    sql_reader = cmd.ExecuteReader();
                    if (sql_reader.Read())
                    {
                        valida = true;
                    }
                    sql_reader.Close();
                    // Returning from inside the using block still disposes the command before
                    // control reaches the caller.
                    return valida;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Looks up the agenda table by phone number only. Unlike the other methods, this one does
        /// not trim its argument, so " 123" will not match the "123" that Add_Agenda stores.
        /// </summary>
        public static void valida_agenda(string cel)
        {
            SQLiteDataReader sql_reader = null;
            valida = false;
            try
            {
                using (SQLiteCommand cmd = DbConnection().CreateCommand())
                {
                    cmd.CommandText = "select * from agenda where celular= @Cel ";
                    cmd.Parameters.AddWithValue("@Cel", cel);
                    sql_reader = cmd.ExecuteReader();
                    if (sql_reader.Read())
                    {
                        valida = true;
                    }
                    sql_reader.Close();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Adds a contact with the name uppercased and trimmed and the phone trimmed. Nothing stops
        /// a duplicate here, so callers can use valida_agenda beforehand to avoid one.
        /// </summary>
        public static void Add_Agenda(string celular, string nome)
        {
            try
            {
                using (SQLiteCommand cmd = DbConnection().CreateCommand())
                {
                    cmd.CommandText = "INSERT INTO agenda(celular,nome ) values (@cel,@nome)";

                    cmd.Parameters.AddWithValue("@nome", nome.ToUpper().Trim());
                    cmd.Parameters.AddWithValue("@cel", celular.Trim());


                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Checks the medicos table using the name uppercased and trimmed, matching how Add_Medico
        /// stores it. For example, "abc " finds the stored "ABC".
        /// </summary>
        public static void Valida_Medico(string nome)
        {
            SQLiteDataReader sql_reader = null;
            valida = false;
            try
            {
                using (SQLiteCommand cmd = DbConnection().CreateCommand())
                {
                    cmd.CommandText = "select * from medicos where nome= @Nome ";
                    cmd.Parameters.AddWithValue("@Nome", nome.ToUpper().Trim());
                    sql_reader = cmd.ExecuteReader();
                    if (sql_reader.Read())
                    {
                        valida = true;
                    }
                    sql_reader.Close();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
           
        }

        /// <summary>
        /// Inserts a doctor with an uppercased, trimmed name. The celular column always receives
        /// the fixed literal "48" rather than a value from any argument.
        /// </summary>
        public static void Add_Medico(string nome)
        {
            try
            {
                using (SQLiteCommand cmd = DbConnection().CreateCommand())
                {
                    cmd.CommandText = "INSERT INTO medicos(nome,celular ) values (@nome,@cel)";

                    cmd.Parameters.AddWithValue("@nome", nome.ToUpper().Trim());
                    cmd.Parameters.AddWithValue("@cel", "48");


                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                throw ex; 
            }
        }


    }
}
