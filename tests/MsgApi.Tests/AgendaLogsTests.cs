/*
 * xUnit tests for the contact form (Agenda) and the log viewer (Logs), each run in a fresh
 * WorkFolder inside Ui.Run. The Agenda tests type into the form's boxes, call its handlers by name
 * and read the agenda table back as 'name mobile status' strings. The Logs test writes five
 * stamped log files, then searches each kind with a filter text and checks the totals the form
 * lists.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace MsgApi.Tests
{
    public class AgendaTests
    {
        /// <summary>
        /// There is no seeding step: tests add contacts inside the body, either through the form or
        /// by SQL.
        /// </summary>
        private static void WithAgenda(Action<WorkFolder, Agenda> body)
        {
            using (var w = new WorkFolder())
                Ui.Run(() =>
                {
                    using (var form = new Agenda())
                    {
                        form.Show();
                        body(w, form);
                    }
                });
        }

        private static void Type(Agenda form, string nome, string celular)
        {
            Ui.Get<TextBox>(form, "txt_nome").Text = nome;
            Ui.Get<TextBox>(form, "txt_celular").Text = celular;
        }

        /// <summary>
        /// Sets the current cell to column 1 of the row, calls the click handler with the same
        /// coordinates, then processes pending messages.
        /// </summary>
        private static void ClickRow(Agenda form, int row)
        {
            var grid = Ui.Get<DataGridView>(form, "dgv_agenda");
            grid.CurrentCell = grid[1, row];
            Ui.Call(form, "dgv_agenda_CellClick", new DataGridViewCellEventArgs(1, row));
            Application.DoEvents();
        }

        /// <summary>
        /// Each contact becomes one 'name mobile status' string in id order, for example 'ANA
        /// 5511912345678 0'.
        /// </summary>
        private static object[] Contacts(WorkFolder w)
        {
            return w.Rows("SELECT nome || ' ' || celular || ' ' || status FROM agenda ORDER BY id").Select(r => r[0]).ToArray();
        }

        [Fact]
        public void Contacts_are_added_edited_deleted_and_reset()
        {
            WithAgenda((w, form) =>
            {
                Type(form, "ana", "11912345678");
                Ui.Call(form, "bt_gravar_Click");
                Type(form, "bia", "11912345679");
                Ui.Call(form, "bt_gravar_Click");
                ClickRow(form, 0);
                // The typed 11912345678 comes back as 5511912345678, because the form stores the
                // mobile with 55 in front.
                Assert.Equal("5511912345678", Ui.Get<TextBox>(form, "txt_celular").Text);
                Type(form, "ana maria", "11987654321");
                Ui.Call(form, "bt_edite_Click_1");
                // Row 1 is BIA, so the delete leaves only the edited contact.
                ClickRow(form, 1);
                Ui.Call(form, "bt_delete_Click");
                // Setting every status to 1 by SQL gives the status button something to reset; the
                // final 0 in the assert below shows that it did.
                w.Sql("UPDATE agenda SET status='1'");
                Ui.Call(form, "bt_status_Click");
                // Names are stored upper-cased, and the edited mobile also gets the 55 prefix.
                Assert.Equal(new object[] { "ANA MARIA 5511987654321 0" }, Contacts(w));
                Assert.Equal(1, Ui.Get<DataGridView>(form, "dgv_agenda").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                // Connections do not pile up: each call closes the one before.
                Assert.InRange(w.OpenHandles(), 0, 2);
            });
        }

        [Fact]
        public void A_repeated_mobile_or_name_or_an_empty_mobile_is_refused()
        {
            WithAgenda((w, form) =>
            {
                Type(form, "ana", "11912345678");
                Ui.Call(form, "bt_gravar_Click");
                // Same mobile as ANA under another name.
                Type(form, "outra", "11912345678");
                Assert.Contains("Ja existe um Celular", Assert.Single(Ui.Answering(() => Ui.Call(form, "bt_gravar_Click"))));
                // 'Ana' is refused against the stored 'ANA', so the name check ignores case.
                Type(form, "Ana", "11900000000");
                Assert.Contains("Ja existe um Nome", Assert.Single(Ui.Answering(() => Ui.Call(form, "bt_gravar_Click"))));
                Type(form, "caio", "");
                Assert.Contains("Preencha o Campo Celular", Assert.Single(Ui.Answering(() => Ui.Call(form, "bt_gravar_Click"))));
                // Of the four attempts, only the first contact was stored.
                Assert.Equal(new object[] { "ANA 5511912345678 0" }, Contacts(w));
            });
        }

        [Fact]
        public void Search_selects_the_contact_by_name_or_mobile()
        {
            WithAgenda((w, form) =>
            {
                Type(form, "ana", "11912345678");
                Ui.Call(form, "bt_gravar_Click");
                Type(form, "bia", "11955554444");
                Ui.Call(form, "bt_gravar_Click");
                var grid = Ui.Get<DataGridView>(form, "dgv_agenda");
                // 'bi' with an empty mobile searches by name; cell 2 of the selected row holds the
                // name.
                Type(form, "bi", "");
                Ui.Call(form, "bt_pesquisar_Click");
                Assert.Equal("BIA", Assert.Single(grid.SelectedRows.Cast<DataGridViewRow>()).Cells[2].Value);
                // With the name empty, the mobile fragment '2345678' selects ANA, which is stored
                // as 5511912345678.
                Type(form, "", "2345678");
                Ui.Call(form, "bt_pesquisar_Click");
                Assert.Equal("ANA", Assert.Single(grid.SelectedRows.Cast<DataGridViewRow>()).Cells[2].Value);
            });
        }

        [Fact]
        public void Contacts_csv_is_imported_with_duplicates_and_rows_without_mobile_set_aside()
        {
            WithAgenda((w, form) =>
            {
                // ANA is inserted by SQL without the 55 prefix, so the CSV mobile (11) 91234-5678,
                // reduced to the digits 11912345678, collides with it.
                w.Sql("INSERT INTO agenda(celular, nome) VALUES ('11912345678', 'ANA')");
                string file = w.File("contatos.csv");
                // The file has a title line, a header, three patients and a footer; Caio has only
                // a Telefone and no Celular.
                File.WriteAllText(file, string.Join("\r\n",
                    "Relatório de Pacientes",
                    "Paciente,Dt. Nasc,,Sx,Pat ID,Email,Telefone,Celular,UF,Cidade,Bairro,Endereço,Complemento,,Profissão,",
                    "Ana Souza,01/01/1980,,F,1,,,(11) 91234-5678,SP,,,,,,,",
                    "Bia Lima!,02/02/1990,,F,2,,,(11) 95555-4444,SP,,,,,,,",
                    "Caio Reis,03/03/1970,,M,3,,3333-4444,,SP,,,,,,,",
                    "Relatório emitido em 01/06/2027", ""), Encoding.UTF8);
                Ui.Get<TextBox>(form, "txt_file").Text = file;
                Ui.Call(form, "bt_gerar_bd_csv_Click");
                // 'Bia Lima!' is stored as BIA LIMA, with bare digits 11955554444 and without the
                // 55 prefix that the form adds.
                Assert.Equal(new object[] { "ANA 11912345678 0", "BIA LIMA 11955554444 0" }, Contacts(w));
                string duplicate = File.ReadAllText(Directory.GetFiles(w.File("ERROS"), "Agenda_Duplic_*.txt").Single());
                Assert.StartsWith("Ana Souza,", duplicate);
                // The file for rows without a mobile holds the header line and Caio's row; neither
                // the title line nor the footer line is in it.
                string[] noMobile = File.ReadAllLines(Directory.GetFiles(w.File("ERROS"), "Agenda_Csv_*.txt").Single());
                Assert.Equal(new[] { "Paciente,Dt. Nasc,,Sx,Pat ID,Email,Telefone,Celular,UF,Cidade,Bairro,Endereço,Complemento,,Profissão,", "Caio Reis,03/03/1970,,M,3,,3333-4444,,SP,,,,,,," }, noMobile);
                Assert.Equal(2, Ui.Get<DataGridView>(form, "dgv_agenda").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            });
        }
    }

    public class LogsTests
    {
        [Fact]
        public void Each_log_is_searched_by_date_and_text()
        {
            using (var w = new WorkFolder())
            {
                // Every log line starts with a [dd/MM/yyyy HH:mm:ss] stamp; 'now' uses today's
                // date and 'other' a 2001 date.
                string today = DateTime.Now.ToString("dd/MM/yyyy");
                const string other = "[01/01/2001 10:00:00] ";
                string now = "[" + today + " 10:00:00] ";
                File.WriteAllLines(w.File("log_api.txt"), new[] {
                    now + "{\"result\":true,\"number\":\"5511912345678\"} DR CASA", now + "{\"result\":false,\"number\":\"551191234\"} DR CASA",
                    now + "7->11912345678->OK ENVIO WEB", other + "{\"result\":true,\"number\":\"5511912345678\"} DR CASA" });
                File.WriteAllLines(w.File("ERROS/log_erro_msg.txt"), new[] {
                    now + "{\"result\":false,\"number\":\"551191234\"}", now + "8->1191234->ERRO ENVIO WEB", other + "{\"result\":false}" });
                File.WriteAllLines(w.File("ERROS/log_Erro_POST.txt"), new[] { now + "PEDRO-32221111-DR CASA", now + "LIA-3222-DR LUZ" });
                // '#####' has no stamp, so only 'linha ruim' counts and the csv total is 1.
                File.WriteAllLines(w.File("ERROS/log_Erro_csv.txt"), new[] { now + "linha ruim", "#####" });
                File.WriteAllLines(w.File("retorno.txt"), new[] { now + "5511912345678 SIM", other + "5511912345679 NAO" });
                Ui.Run(() =>
                {
                    using (var form = new Logs())
                    {
                        form.Show();
                        // Checks the radio for one log kind, sets the filter text and searches,
                        // then keeps only list items starting with ✔️, which include the closing
                        // total line.
                        Func<string, string, string[]> search = (kind, text) =>
                        {
                            Ui.Get<RadioButton>(form, kind).Checked = true;
                            Ui.Get<TextBox>(form, "tb_log").Text = text;
                            Ui.Call(form, "bt_pesquisar_Click");
                            return Ui.Get<ListBox>(form, "list_log").Items.Cast<string>().Where(l => l.StartsWith("✔️")).ToArray();
                        };
                        Assert.EndsWith("Total Pesquisados=2\n\r", search("rd_enviados", "").Last());
                        // Of the three lines in log_erro_msg.txt, the 2001 line is left out, so
                        // the total is 2.
                        Assert.EndsWith("Total Pesquisados=2\n\r", search("rd_erros", "").Last());
                        // Each hit is listed as '✔️-' plus the whole log line and '\n\r'; only
                        // LIA's line contains LUZ.
                        Assert.Equal(new[] { "✔️-" + now + "LIA-3222-DR LUZ\n\r", "✔️- Total Pesquisados=1\n\r" }, search("rd_Post", "LUZ"));
                        Assert.EndsWith("Total Pesquisados=1\n\r", search("rd_csv", "").Last());
                        // Only today's line contains SIM; the 2001 line holds NAO.
                        Assert.EndsWith("Total Pesquisados=1\n\r", search("rd_ret", "SIM").Last());
                        Assert.Single(Ui.Get<ListBox>(form, "list_log").Items.Cast<string>(), l => l.Contains("DATA/HORA"));
                    }
                });
            }
        }
    }
}
