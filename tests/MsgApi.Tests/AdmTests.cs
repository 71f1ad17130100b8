/*
 * xUnit tests that drive the main Adm window through its handlers. Each test seeds a fresh
 * WorkFolder with SQL, opens Adm so that its Load runs against that data, sets controls by name
 * through Ui.Get and calls handlers by name through Ui.Call. The tests then check both the
 * controls and the rows in the database. Ui.Answering wraps calls that raise message boxes or
 * dialogs: the tests check the captured box texts, or receive the opened dialog and work with it.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MsgApi.Tests
{
    public class AdmTests
    {
        /// <summary>
        /// Gives tomorrow as yyyy-MM-dd, except that a Saturday moves to today plus three days; run
        /// on a Friday, it returns the following Monday.
        /// </summary>
        private static string NextWorkingDay()
        {
            DateTime day = DateTime.Now.AddDays(1);
            return (day.DayOfWeek == DayOfWeek.Saturday ? DateTime.Now.AddDays(3) : day).ToString("yyyy-MM-dd");
        }

        private static void AddAppointment(WorkFolder w, string nome, string celular, string medico, string dia, string status = "0")
        {
            w.Sql("INSERT INTO paciente(nome, celular, medico, msg, d_consulta, hora, cod, status, id_msg) VALUES (@p0, @p1, @p2, 'Olá ' || @p0, @p3, '08:00', 'C1', @p4, '1')",
                nome, celular, medico, dia, status);
        }

        /// <summary>
        /// Takes the names from the grid's DataTable and sorts them, so the asserts do not depend
        /// on the order in which the form's query returns rows.
        /// </summary>
        private static string[] GridNames(Adm adm)
        {
            var table = (DataTable)Ui.Get<DataGridView>(adm, "dgv_1").DataSource;
            return table.Rows.Cast<DataRow>().Select(r => (string)r["nome"]).OrderBy(n => n).ToArray();
        }

        /// <summary>Runs the test body with the main window loaded in a new working folder.</summary>
        private static void WithAdm(Action<WorkFolder> seed, Action<WorkFolder, Adm> body)
        {
            using (var w = new WorkFolder())
            {
                // Seeding runs before Adm is constructed, so the rows already exist when Show
                // raises the form's Load event.
                seed(w);
                Ui.Run(() =>
                {
                    // The form is disposed at the end of the inner using, before the WorkFolder
                    // around it is disposed.
                    using (var adm = new Adm())
                    {
                        adm.Show();
                        body(w, adm);
                    }
                });
            }
        }

        [Fact]
        public void Start_shows_the_pending_rows_of_the_next_working_day()
        {
            string day = NextWorkingDay();
            WithAdm(w =>
            {
                w.Sql("INSERT INTO medicos(nome, celular) VALUES ('DR CASA', '48')");
                AddAppointment(w, "ANA", "11912345678", "DR CASA", day);
                AddAppointment(w, "BIA", "11912345679", "DR CASA", day, "1");
                AddAppointment(w, "CAIO", "11912345670", "DR CASA", "2001-01-01");
            }, (w, adm) =>
            {
                // Of the three appointments only ANA counts: BIA has status 1 and CAIO is dated
                // 2001-01-01, which gives a total of 1 and a single name in the grid.
                Assert.Equal("TOTAL Msg para Envio Hoje =1", Ui.Get<Label>(adm, "lb_total").Text);
                Assert.Equal(new[] { "ANA" }, GridNames(adm));
                Assert.Equal(2, Ui.Get<ComboBox>(adm, "cb_msg").Items.Count);
                // The doctor seeded into medicos appears as the first combo entry, in the form
                // '1&DR CASA'.
                Assert.Equal("1&DR CASA", Ui.Get<ComboBox>(adm, "cb_cad_medico").Items[0]);
                Assert.StartsWith("ChromeDriver Ver.=", Ui.Get<Label>(adm, "lb_chrome").Text);
                Assert.EndsWith("bits", Ui.Get<Label>(adm, "label5").Text);
                Assert.StartsWith("Versão= ", Ui.Get<Label>(adm, "lb_versao").Text);
                Assert.True(Ui.Get<Button>(adm, "bt_env_Api").Enabled);
            });
        }

        [Fact]
        public void Manual_appointment_is_stored_with_the_composed_message()
        {
            WithAdm(w => w.Sql("INSERT INTO medicos(nome, celular) VALUES ('DR CASA', '48')"), (w, adm) =>
            {
                Ui.Call(adm, "bt_cad_manual_Click");
                Ui.Get<TextBox>(adm, "txt_cad_nome").Text = "Ana Lima";
                Ui.Get<TextBox>(adm, "txt_cad_cel").Text = "11912345678";
                // The masked box takes the digits 0930; both the stored hour and the message show
                // it as 09:30.
                Ui.Get<MaskedTextBox>(adm, "txt_cad_hora").Text = "0930";
                Ui.Get<TextBox>(adm, "txt_cad_cod").Text = "A77";
                Ui.Get<DateTimePicker>(adm, "dtp_cad_consulta").Value = new DateTime(2027, 5, 20);
                Ui.Get<ComboBox>(adm, "cb_cad_medico").SelectedIndex = 0;
                Ui.Get<ComboBox>(adm, "cb_msg").SelectedIndex = 0;
                // Each box is ticked in turn, with DoEvents processing pending messages before the
                // next box changes. The asserts below then find the name, date, doctor and code
                // parts in the message.
                foreach (string box in new[] { "ckb_nome_paciente", "ckb_cad_data_msg", "ckb_cad_medico_msg", "ckb_cad_cod" })
                {
                    Ui.Get<CheckBox>(adm, box).Checked = true;
                    Application.DoEvents();
                }
                Ui.Get<ComboBox>(adm, "cb_cad_fim_msg").SelectedIndex = 1;
                // An empty capture means that saving raised no message box at all.
                Assert.Empty(Ui.Answering(() => Ui.Call(adm, "bt_cad_gravar_Click")));

                object[] row = Assert.Single(w.Rows("SELECT nome, celular, medico, msg, d_consulta, hora, cod, id_msg FROM paciente"));
                // The stored name is upper-cased ('Ana Lima' becomes 'ANA LIMA'), while the
                // message keeps the name as typed, between asterisks.
                Assert.Equal(new object[] { "ANA LIMA", "11912345678", "DR CASA" }, row.Take(3).ToArray());
                string msg = (string)row[3];
                Assert.StartsWith("Clínica", msg);
                // The date appears as 20/05/2027 in the message but is stored as 2027-05-20.
                foreach (string part in new[] { "*Ana Lima*", "Lembramos da sua consulta", "*Data:* 20/05/2027  às 09:30 Hs", "*Médico:* DR CASA", "*Cod AG:* A77", "Em caso de dúvidas" })
                    Assert.Contains(part, msg);
                Assert.Equal(new object[] { "2027-05-20", "09:30", "A77", "1" }, row.Skip(4).ToArray());
                // Saving also adds the patient to agenda under the same mobile, with the
                // upper-cased name.
                Assert.Equal("ANA LIMA", Assert.Single(w.Rows("SELECT nome FROM agenda WHERE celular='11912345678'"))[0]);
            });
        }

        [Fact]
        public void Manual_appointment_with_a_bad_mobile_is_refused()
        {
            WithAdm(w => { }, (w, adm) =>
            {
                Ui.Call(adm, "bt_cad_manual_Click");
                Ui.Get<TextBox>(adm, "txt_cad_nome").Text = "Ana";
                // No doctor is seeded, so the doctor is typed into the text box rather than chosen
                // from the combo.
                Ui.Get<TextBox>(adm, "txt_cad_medico").Text = "DR CASA";
                // Ten digits, one fewer than the eleven-digit 11912345678 accepted in the previous
                // test.
                Ui.Get<TextBox>(adm, "txt_cad_cel").Text = "1181234567";
                Ui.Get<MaskedTextBox>(adm, "txt_cad_hora").Text = "0930";
                Ui.Get<ComboBox>(adm, "cb_msg").SelectedIndex = 0;
                string box = Assert.Single(Ui.Answering(() => Ui.Call(adm, "bt_cad_gravar_Click")));
                Assert.Contains("Falha no Cadastro", box);
                // After the refusal, neither paciente nor agenda has any row.
                Assert.Empty(w.Rows("SELECT * FROM paciente"));
                Assert.Empty(w.Rows("SELECT * FROM agenda"));
            });
        }

        /// <summary>
        /// Selects the row whose column 1 holds the name, calls the click handler with the same
        /// coordinates, then waits (limit 5) until the name box shows that name. First throws if no
        /// row matches.
        /// </summary>
        private static void ClickRow(Adm adm, string nome)
        {
            var grid = Ui.Get<DataGridView>(adm, "dgv_1");
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == nome);
            grid.CurrentCell = row.Cells[1];
            Ui.Call(adm, "dgv_1_CellClick", new DataGridViewCellEventArgs(1, row.Index));
            Ui.WaitFor(() => Ui.Get<TextBox>(adm, "txt_cad_nome").Text == nome, 5);
        }

        [Fact]
        public void Grid_row_is_edited_and_deleted()
        {
            string day = NextWorkingDay();
            WithAdm(w =>
            {
                AddAppointment(w, "ANA", "11912345678", "DR CASA", day);
                AddAppointment(w, "BIA", "11912345679", "DR CASA", day);
            }, (w, adm) =>
            {
                ClickRow(adm, "ANA");
                Assert.Equal("11912345678", Ui.Get<TextBox>(adm, "txt_cad_cel").Text);
                Assert.True(Ui.Get<Button>(adm, "bt_cad_editar").Enabled);
                // Only the name and mobile change; the assert below checks that the date and the
                // 08:00 hour survive the edit.
                Ui.Get<TextBox>(adm, "txt_cad_nome").Text = "ANA MARIA";
                Ui.Get<TextBox>(adm, "txt_cad_cel").Text = "11987654321";
                Ui.Call(adm, "bt_cad_editar_Click");
                Assert.Equal(new object[] { "ANA MARIA", "11987654321", day, "08:00" },
                    Assert.Single(w.Rows("SELECT nome, celular, d_consulta, hora FROM paciente WHERE nome LIKE 'ANA%'")));

                // A search on the appointment day reloads the grid, which now lists the edited
                // name beside BIA.
                Ui.Get<DateTimePicker>(adm, "dtp_pesquisa_data").Value = DateTime.Parse(day);
                Ui.Call(adm, "bt_pesquisa_Click");
                Assert.Equal(new[] { "ANA MARIA", "BIA" }, GridNames(adm));
                ClickRow(adm, "BIA");
                Ui.Call(adm, "bt_cad_delete_Click");
                Assert.Empty(w.Rows("SELECT * FROM paciente WHERE nome='BIA'"));
                // The delete removes the row from both the table and the grid without a new
                // search.
                Assert.Equal(new[] { "ANA MARIA" }, GridNames(adm));
            });
        }

        [Fact]
        public void Search_filters_by_date_name_mobile_doctor_and_status()
        {
            WithAdm(w =>
            {
                // Three rows share 2027-05-20 and ANA's second row falls on the 21st. ANA has
                // status 1; BIA and CAIO have 0.
                AddAppointment(w, "ANA", "11912345678", "DR CASA", "2027-05-20", "1");
                AddAppointment(w, "BIA", "11955554444", "DR CASA", "2027-05-20");
                AddAppointment(w, "CAIO", "11912340000", "DRA LUZ", "2027-05-20");
                AddAppointment(w, "ANA", "11912345678", "DR CASA", "2027-05-21");
            }, (w, adm) =>
            {
                Ui.Get<DateTimePicker>(adm, "dtp_pesquisa_data").Value = new DateTime(2027, 5, 20);
                Func<string[]> search = () => { Ui.Call(adm, "bt_pesquisa_Click"); return GridNames(adm); };
                Assert.Equal(new[] { "ANA", "BIA", "CAIO" }, search());
                // 'an' matches ANA but neither BIA nor CAIO, so the name filter is a
                // case-insensitive substring match.
                Ui.Get<TextBox>(adm, "txt_pesquisa_nome").Text = "an";
                Assert.Equal(new[] { "ANA" }, search());
                Ui.Get<TextBox>(adm, "txt_pesquisa_nome").Text = "";
                // '1234' occurs inside 11912345678 and 11912340000 but not inside 11955554444.
                Ui.Get<TextBox>(adm, "txt_pesquisa_celular").Text = "1234";
                Assert.Equal(new[] { "ANA", "CAIO" }, search());
                Ui.Get<TextBox>(adm, "txt_pesquisa_celular").Text = "";
                Ui.Get<ComboBox>(adm, "cb_pesq_medico").Text = "DRA LUZ";
                Assert.Equal(new[] { "CAIO" }, search());
                Ui.Get<ComboBox>(adm, "cb_pesq_medico").Text = "";
                // rd_ok selects status 1 (ANA) and rd_erro selects status 0 (BIA, CAIO); the
                // doctor filter was cleared just before.
                Ui.Get<RadioButton>(adm, "rd_ok").Checked = true;
                Assert.Equal(new[] { "ANA" }, search());
                Ui.Get<RadioButton>(adm, "rd_erro").Checked = true;
                Assert.Equal(new[] { "BIA", "CAIO" }, search());
            });
        }

        [Fact]
        public void Print_shows_the_grid_in_a_print_preview()
        {
            WithAdm(w =>
            {
                AddAppointment(w, "ANA", "11912345678", "DR CASA", "2027-05-20");
                AddAppointment(w, "BIA", "11955554444", "DRA LUZ", "2027-05-20");
            }, (w, adm) =>
            {
                Ui.Get<DateTimePicker>(adm, "dtp_pesquisa_data").Value = new DateTime(2027, 5, 20);
                Ui.Call(adm, "bt_pesquisa_Click");
                var printed = new System.Collections.Generic.List<string>();
                // The second argument receives the opened print preview. Printing its document
                // through a PreviewPrintController renders the pages in memory so that they can be
                // counted.
                Ui.Answering(() => Ui.Call(adm, "bt_imprimir_Click"), form =>
                {
                    var document = ((PrintPreviewDialog)form).Document;
                    document.PrintPage += (s, e) => { };
                    var controller = new System.Drawing.Printing.PreviewPrintController();
                    document.PrintController = controller;
                    document.Print();
                    printed.Add(document.DocumentName + " pages=" + controller.GetPreviewPageInfo().Length);
                });
                Assert.Equal("MsgApi pages=1", Assert.Single(printed));
            });
        }

        [Fact]
        public void Update_check_reports_the_feed_version()
        {
            WithAdm(w => { }, (w, adm) =>
            {
                string box = Assert.Single(Ui.Answering(() => Ui.Call(adm, "bt_update_Click")));
                Assert.Contains("Nova versão 1.1.0.0 disponível", box);
            });
        }
    }
}
