/*
 * Tests that drive the import forms end to end, opening Adm, answering its dialogs and then
 * checking the database, the error logs and the message boxes the imports leave. CsvImportTests
 * fills the Csv form for CSV, XLSX and report files and runs a chosen handler;
 * SchedulingImportTests fills Api_consulta for a date range and starts it once per password. Each
 * test works inside its own WorkFolder, which supplies the file paths, the SQL queries and the log
 * text. Running an import twice over the same rows checks that rows already stored are not loaded
 * again.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;

namespace MsgApi.Tests
{
    public class CsvImportTests
    {
        /// <summary>Database files that the last import left open.</summary>
        private static int leftOpen;

        /// <summary>
        /// Opens Csv from Adm's button, sets the file, the template and any extra options through
        /// choose, then clicks handler runs times and returns the matching boxes. Passing template
        /// -1 leaves cb_mensagem unset.
        /// </summary>
        private static string[] Import(WorkFolder w, string file, string handler = "bt_ini_Click", Action<Csv> choose = null, int runs = 1, int template = 0)
        {
            var boxes = new System.Collections.Generic.List<string>();
            Ui.Run(() =>
            {
                using (var adm = new Adm())
                {
                    adm.Show();
                    Ui.Answering(() => Ui.Call(adm, "bt_csv_Click_1"), dialog =>
                    {
                        // Only the Csv dialog is filled; any other dialog that appears is left as
                        // it is.
                        if (!(dialog is Csv form))
                            return;
                        Ui.Get<TextBox>(form, "txt_file").Text = file;
                        if (template >= 0)
                            Ui.Get<ComboBox>(form, "cb_mensagem").SelectedIndex = template;
                        choose?.Invoke(form);
                        // Counts open database files before the runs, so leftOpen measures only
                        // what the import itself leaves open.
                        int open = w.OpenHandles();
                        for (int run = 0; run < runs; run++)
                            try { boxes.AddRange(Ui.Answering(() => Ui.Call(form, handler))); }
                            catch (System.Reflection.TargetInvocationException ex) { boxes.Add("erro|" + ex.InnerException.Message); }
                        leftOpen = w.OpenHandles() - open;
                    });
                }
            });
            // Only the "Foram carregados" summaries are returned, so tests can count loads by
            // index: with runs 2, boxes[0] is the first run and boxes[1] the repeat.
            return boxes.Where(b => b.Contains("Foram carregados")).ToArray();
        }

        private static object[] Stored(WorkFolder w)
        {
            // Joins each patient's stored fields with '|' in insertion order; the empty last field
            // in the expected strings is a missing cod.
            return w.Rows("SELECT nome || '|' || celular || '|' || medico || '|' || d_consulta || '|' || hora || '|' || procedimento || '|' || cod FROM paciente ORDER BY id").Select(r => r[0]).ToArray();
        }

        [Fact]
        public void Csv_rows_are_read_by_the_geral_columns_and_stored_once()
        {
            using (var w = new WorkFolder())
            {
                string file = w.File("agenda.csv");
                // The header gives the column order used by the geral layout, separated by ';'.
                // Caio is Desmarcado and Davi's phone "(11) 9123" is too short, so only Ana and
                // Bia should load.
                File.WriteAllLines(file, new[] {
                    "Data;Hora;Nome;Procedimento;Medico;Celular;Situacao",
                    "20/05/2027;08:00;Ana Lima;CONSULTA;Dr Casa;(11) 91234-5678;Agendado",
                    "20/05/2027;09:00;Bia Reis;RAIO X;EXAME;011 95555-4444;Agendado",
                    "20/05/2027;10:00;Caio;CONSULTA;Dr Casa;(11) 91234-0000;Desmarcado",
                    "20/05/2027;11:00;Davi;CONSULTA;Dr Casa;(11) 9123;Agendado" });
                string[] boxes = Import(w, file, choose: form =>
                {
                    // Picks the second closing text and turns on the procedure line, which the
                    // message checks at 71 rely on.
                    Ui.Get<ComboBox>(form, "cb_final_texto").SelectedIndex = 1;
                    Ui.Get<CheckBox>(form, "ckb_procedimento").Checked = true;
                }, runs: 2);
                Assert.Equal(2, boxes.Length);
                // The second run reads the same file and loads nothing, because both rows are
                // already stored.
                Assert.Contains("Foram carregados 2 Registros", boxes[0]);
                Assert.Contains("Foram carregados 0 Registros", boxes[1]);
                // Shows the normalising: "(11) 91234-5678" becomes 11912345678, "011 95555-4444"
                // drops its leading 0 to 11955554444, "Dr Casa" is stored upper case and
                // 20/05/2027 becomes 2027-05-20.
                Assert.Equal(new object[] { "Ana Lima|11912345678|DR CASA|2027-05-20|08:00|CONSULTA|", "Bia Reis|11955554444|EXAME|2027-05-20|09:00|RAIO X|" }, Stored(w));
                string msg = (string)w.Rows("SELECT msg FROM paciente WHERE nome='Ana Lima'")[0][0];
                foreach (string part in new[] { "Clínica", "*Ana Lima*", "Lembramos", "*Data:* 20/05/2027 às 08:00 Horas", "*Médico:* Dr Casa", "*Procedimento:* CONSULTA", "Em caso de dúvidas" })
                    Assert.Contains(part, msg);
                // Bia's Medico column holds EXAME, so her message carries an Exame line in place
                // of the Médico line.
                Assert.Contains("*Exame:* EXAME", (string)w.Rows("SELECT msg FROM paciente WHERE nome='Bia Reis'")[0][0]);
                // EXAME is not added as a doctor, and DR CASA appears once although two rows name
                // it.
                Assert.Equal(new object[] { "DR CASA" }, w.Rows("SELECT nome FROM medicos").Select(r => r[0]));
                Assert.Equal(2, w.Rows("SELECT * FROM agenda").Count);
                string log = w.Read("ERROS/log_Erro_csv.txt");
                Assert.Contains("Caio", log);
                Assert.Contains("Davi", log);
                Assert.DoesNotContain("Ana Lima", log);
                // One leftover open file is tolerated; more counts as a failure.
                Assert.True(leftOpen <= 1, leftOpen + " more database files open after the import");
            }
        }

        [Fact]
        public void Csv_rows_that_cannot_be_stored_are_not_counted_as_loaded()
        {
            using (var w = new WorkFolder())
            {
                string file = w.File("agenda.csv");
                File.WriteAllLines(file, new[] { "20/05/2027;08:00;Ana Lima;CONSULTA;Dr Casa;(11) 91234-5678;Agendado" });
                // No template chosen: the row has no message id to be stored with.
                Assert.Empty(Import(w, file, template: -1));
                Assert.Empty(Stored(w));
            }
        }

        [Fact]
        public void Xlsx_rows_are_read_by_the_xlsx_columns()
        {
            using (var w = new WorkFolder())
            {
                string file = w.File("agenda.xlsx");
                using (var book = new XLWorkbook())
                {
                    IXLWorksheet sheet = book.AddWorksheet("Agenda");
                    object[][] rows = {
                        new object[] { "Data", "Nome", "Celular", "Medico", "Status", "Procedimento", "Codigo" },
                        new object[] { new DateTime(2027, 5, 20, 8, 30, 0), "Ana", "(11) 91234-5678", "DR CASA", "Agendado", "CONSULTA", "A1" },
                        new object[] { new DateTime(2027, 5, 20, 8, 30, 0), "Ana", "(11) 91234-5678", "DR CASA", "Agendado", "CONSULTA", "A1" },
                        new object[] { new DateTime(2027, 5, 20, 9, 0, 0), "Bia", "(11) 9555-4444", "DR CASA", "Agendado", "RETORNO", "A2" },
                        new object[] { new DateTime(2027, 5, 20, 9, 30, 0), "Caio", "991234567", "DR CASA", "Agendado", "CONSULTA", "A3" },
                        new object[] { new DateTime(2027, 5, 20, 10, 0, 0), "Davi", "(11) 91234-0000", "DR CASA", "Desmarcado", "CONSULTA", "A4" },
                        new object[] { new DateTime(2027, 5, 20, 10, 30, 0), "Eva", "12345", "DR CASA", "Agendado", "CONSULTA", "A5" } };
                    for (int r = 0; r < rows.Length; r++)
                        for (int c = 0; c < rows[r].Length; c++)
                            sheet.Cell(r + 1, c + 1).Value = XLCellValue.FromObject(rows[r][c]);
                    book.SaveAs(file);
                }
                // Of six data rows, the duplicate, Davi (Desmarcado) and Eva (phone 12345) are
                // rejected, leaving 3.
                Assert.Contains("Foram carregados 3 Registros", Assert.Single(Import(w, file)));
                // "(11) 9555-4444" gains a ninth digit to become 11995554444, and Caio's
                // nine-digit 991234567 is given the 48 area code.
                Assert.Equal(new object[] {
                    "Ana|11912345678|DR CASA|2027-05-20|08:30|CONSULTA|A1",
                    "Bia|11995554444|DR CASA|2027-05-20|09:00|RETORNO|A2",
                    "Caio|48991234567|DR CASA|2027-05-20|09:30|CONSULTA|A3" }, Stored(w));
                string log = w.Read("ERROS/log_Erro_csv.txt");
                Assert.Contains("Ana-11912345678-DR CASA-CONSULTA-2027-05-20--<DUPLICADO>", log);
                Assert.Contains("--< Desmarcado >", log);
                Assert.Contains("Eva-12345-", log);
            }
        }

        [Fact]
        public void Report_csv_rows_take_the_phone_of_a_known_contact()
        {
            using (var w = new WorkFolder())
            {
                // The report has no phone column, so only names already in agenda can be stored;
                // ANA LIMA is seeded here with her phone.
                w.Sql("INSERT INTO agenda(celular, nome) VALUES ('11912345678', 'ANA LIMA')");
                string file = w.File("relatorio.csv");
                // Report layout: a title line, a comma-separated header, a "Página 1" line between
                // data rows and a trailing line break. Horário holds a range such as 08:00/08:30.
                File.WriteAllText(file, string.Join("\r\n",
                    "Relatório de Agendamentos",
                    "Data,Horário,Nome Paciente,Procedimento,Situação,Convênio,Sala,Médico",
                    "20/05/2027,08:00/08:30,ANA LIMA,CONSULTA,Agendado,PARTICULAR,SALA 1,DR CASA",
                    "Página 1",
                    "20/05/2027,09:00/09:30,ZECA SOUZA,CONSULTA,Agendado,PARTICULAR,SALA 1,DR CASA", ""), Encoding.UTF8);
                Assert.Contains("Foram carregados 1 Registros", Assert.Single(Import(w, file, "bt_converte_PdfCsv_Click")));
                // Only the start of the time range, 08:00, is kept.
                Assert.Equal(new object[] { "ANA LIMA|11912345678|DR CASA|2027-05-20|08:00|CONSULTA|" }, Stored(w));
                // ZECA SOUZA has no known phone, so he is logged instead of stored.
                Assert.Contains("ZECA SOUZA", w.Read("ERROS/log_Erro_csv.txt"));
            }
        }
    }

    public class SchedulingImportTests
    {
        /// <summary>Opens Api_consulta from the main window and starts it once per password given.</summary>
        private static System.Collections.Generic.List<string> Fetch(WorkFolder w, bool missed, params string[] passwords)
        {
            var boxes = new System.Collections.Generic.List<string>();
            Ui.Run(() =>
            {
                using (var adm = new Adm())
                {
                    adm.Show();
                    Ui.Answering(() => Ui.Call(adm, "bt_Api_Consulta_Click"), dialog =>
                    {
                        if (!(dialog is Api_consulta form))
                            return;
                        Ui.Get<TextBox>(form, "txt_login").Text = "recepcao";
                        Ui.Get<DateTimePicker>(form, "dtp_data_consulta").Value = new DateTime(2027, 3, 15);
                        Ui.Get<DateTimePicker>(form, "dtp_final_consulta").Value = new DateTime(2027, 3, 16);
                        Ui.Get<ComboBox>(form, "cb_mensagem").SelectedIndex = 0;
                        Ui.Get<RadioButton>(form, missed ? "rd_falta" : "rd_confirmar").Checked = true;
                        foreach (string password in passwords)
                        {
                            Ui.Get<TextBox>(form, "txt_senha").Text = password;
                            boxes.AddRange(Ui.Answering(() => Ui.Call(form, "bt_ini_Click"), untilBoxes: 1));
                        }
                        // In confirm mode PEDRO ALVES, whose phone 32221111 is rejected, must be
                        // listed in listB_erros with date, time, phone, name and doctor.
                        if (!missed)
                            Assert.Equal(new[] { "16/03/2027,10:30,32221111,PEDRO ALVES,DRA LUCIA MELO" }, Ui.Get<ListBox>(form, "listB_erros").Items.Cast<object>().Select(o => o.ToString()));
                    });
                }
            });
            return boxes;
        }

        [Fact]
        public void Appointments_to_confirm_are_stored_by_their_date_once()
        {
            using (var w = new WorkFolder())
            {
                // The same password twice runs the fetch twice; the second must add nothing.
                var boxes = Fetch(w, false, "clinica123", "clinica123");
                Assert.Equal(2, boxes.Count);
                Assert.Contains("Foram carregados 3 Registros", boxes[0]);
                Assert.Contains("Foram carregados 0 Registros", boxes[1]);
                Assert.Equal(new object[] {
                    "MARIA DA SILVA|48998765432|DR JOAO SOUZA|2027-03-15|08:00",
                    "JOSÉ PEREIRA|48997654321|DR JOAO SOUZA|2027-03-15|08:30",
                    "ANA COSTA|48981234567|DRA LUCIA MELO|2027-03-16|10:00" },
                    w.Rows("SELECT nome || '|' || celular || '|' || medico || '|' || d_consulta || '|' || hora FROM paciente ORDER BY id").Select(r => r[0]));
                string msg = (string)w.Rows("SELECT msg FROM paciente WHERE nome='MARIA DA SILVA'")[0][0];
                Assert.Contains("*Data:* 15/03/2027 às 08:00 Horas", msg);
                // This message uses "*Médico*" with no colon, unlike the CSV message at 71.
                Assert.Contains("*Médico* DR JOAO SOUZA", msg);
                Assert.Equal(2, w.Rows("SELECT * FROM medicos").Count);
                Assert.Equal(3, w.Rows("SELECT * FROM agenda").Count);
                // The rejected appointment is also written to the POST error log as name and
                // phone.
                Assert.Contains("PEDRO ALVES-32221111", w.Read("ERROS/log_Erro_POST.txt"));
            }
        }

        [Fact]
        public void Missed_appointments_are_stored_under_today()
        {
            using (var w = new WorkFolder())
            {
                Assert.Contains("Foram carregados 1 Registros", Assert.Single(Fetch(w, true, "clinica123")));
                object[] row = Assert.Single(w.Rows("SELECT nome, celular, d_consulta, msg FROM paciente"));
                // Missed appointments are stored under the day the test runs, not under the
                // fetched range, and their message carries no Data line.
                Assert.Equal(new object[] { "CARLA DIAS", "48991112222", DateTime.Now.ToString("yyyy-MM-dd") }, row.Take(3).ToArray());
                Assert.DoesNotContain("*Data:*", (string)row[3]);
            }
        }

        [Fact]
        public void An_unreadable_template_table_is_reported_and_the_address_still_read()
        {
            using (var w = new WorkFolder())
            {
                // Dropping mensagens makes the template read fail when the form is shown.
                w.Sql("DROP TABLE mensagens");
                Ui.Run(() =>
                {
                    using (var form = new Api_consulta())
                    {
                        Assert.Contains("Erro na leitura", Assert.Single(Ui.Answering(() => form.Show())));
                        // Even after that failure the form's http field must still equal the API
                        // http value read from campos.conf.
                        Assert.Equal(Adm.ReadINI("API", "http", w.File("campos.conf")), Ui.Get<string>(form, "http"));
                        Assert.StartsWith("http", Ui.Get<string>(form, "http"));
                    }
                });
            }
        }

        [Fact]
        public void A_wrong_password_is_a_login_error()
        {
            using (var w = new WorkFolder())
            {
                Assert.Contains("Erro no Sistema de Login", Assert.Single(Fetch(w, true, "errada")));
                // A failed login stores no patients.
                Assert.Empty(w.Rows("SELECT * FROM paciente"));
            }
        }
    }
}
