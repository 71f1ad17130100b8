/*
 * Drives the program's dialogs through reflection on the shared UI thread and checks what they
 * leave behind in a fresh working folder's database, config file and main window. Each test makes
 * a WorkFolder, which lays out the folder and makes it the current directory. FromMainWindow then
 * opens Adm and clicks one of its buttons inside Ui.Answering. Each modal form that opens is
 * handed to a look callback, which fills fields and calls handlers. After the dialog is closed,
 * the after callback reads the database through the WorkFolder and the reloaded controls of the
 * main window.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MsgApi.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Calls a grid's CellClick handler directly, with column index 1 and the given row index,
        /// instead of clicking the cell.
        /// </summary>
        private static void Click(Form form, string handler, int row)
        {
            Ui.Call(form, handler, new DataGridViewCellEventArgs(1, row));
        }

        /// <summary>Opens the main window, then the dialog from its button; the look drives the dialog.</summary>
        private static void FromMainWindow(WorkFolder w, string button, Action<Form> look, Action<Adm> after)
        {
            // Everything runs inside Ui.Run so the forms live on the shared UI thread. Answering
            // returns only after the button's handler has returned and the timer has closed any
            // modal form it opened.
            Ui.Run(() =>
            {
                using (var adm = new Adm())
                {
                    adm.Show();
                    Ui.Answering(() => Ui.Call(adm, button), look);
                    // after runs before the using block disposes adm, so assertions on its
                    // controls see the state reloaded when the dialog closed.
                    after(adm);
                }
            });
        }

        [Fact]
        public void Templates_are_added_edited_and_deleted_and_the_main_window_reloads_them()
        {
            using (var w = new WorkFolder())
                FromMainWindow(w, "bt_msg_Click", form =>
                {
                    // The refusal test counts 2 shipped templates in a fresh folder, so the one
                    // saved here gets id 3.
                    Ui.Get<TextBox>(form, "txt_descri").Text = "Retorno";
                    Ui.Get<TextBox>(form, "txt_mensagem").Text = "Traga\r\nseus exames.";
                    Ui.Call(form, "bt_gravar_Click");
                    Assert.Equal(3, Ui.Get<DataGridView>(form, "dgv_msg").Rows.Count);
                    // Row 0 is template 1: the expected '1 Aviso' shows that the edit stores the
                    // new description under the id of the clicked row. Row 1 is then template 2,
                    // the one deleted.
                    Click(form, "dgv_msg_CellClick", 0);
                    Ui.Get<TextBox>(form, "txt_descri").Text = "Aviso";
                    Ui.Call(form, "bt_edite_Click");
                    Click(form, "dgv_msg_CellClick", 1);
                    Ui.Call(form, "bt_delete_Click");
                }, adm =>
                {
                    // The query appends mensagem only for id 3. The expected text shows that the
                    // \r\n typed into the box is stored as a bare \n.
                    Assert.Equal(new object[] { "1 Aviso", "3 Retorno Traga\nseus exames." },
                        w.Rows("SELECT id || ' ' || descri || (CASE id WHEN 3 THEN ' ' || mensagem ELSE '' END) FROM mensagens").Select(r => r[0]));
                    // The main window's combo lists each remaining template as id&description.
                    Assert.Equal(new object[] { "1&Aviso", "3&Retorno" }, Ui.Get<ComboBox>(adm, "cb_msg").Items.Cast<object>());
                });
        }

        [Fact]
        public void Template_without_text_is_refused()
        {
            using (var w = new WorkFolder())
                Ui.Run(() =>
                {
                    using (var form = new Mensagens())
                    {
                        form.Show();
                        Ui.Get<TextBox>(form, "txt_descri").Text = "Vazio";
                        // The refused save opens exactly one box, and the table keeps its two
                        // shipped rows.
                        Assert.Contains("Preencha", Assert.Single(Ui.Answering(() => Ui.Call(form, "bt_gravar_Click"))));
                        Assert.Equal(2, w.Rows("SELECT * FROM mensagens").Count);
                    }
                });
        }

        [Fact]
        public void Doctors_are_added_edited_and_deleted_and_the_main_window_reloads_them()
        {
            using (var w = new WorkFolder())
                FromMainWindow(w, "bt_medico_Click", form =>
                {
                    // The expected 'DRA LUZ MELO' shows that names are stored upper-cased. Each
                    // saved doctor gets the same phone number.
                    foreach (string nome in new[] { " dr casa ", "dra luz" })
                    {
                        Ui.Get<TextBox>(form, "txt_nome").Text = nome;
                        Ui.Get<TextBox>(form, "txt_celular").Text = "11912345678";
                        Ui.Call(form, "bt_gravar_Click");
                    }
                    Click(form, "dgv_medicos_CellClick", 1);
                    Ui.Get<TextBox>(form, "txt_nome").Text = "dra luz melo";
                    Ui.Call(form, "bt_edite_Click");
                    // The typed 'dr novo' is never saved: the expected table holds only the edited
                    // doctor. This shows that clicking row 0 and deleting removes the other one.
                    Ui.Get<TextBox>(form, "txt_nome").Text = "dr novo";
                    Click(form, "dgv_medicos_CellClick", 0);
                    Ui.Call(form, "bt_delete_Click");
                    // A name made only of a space must be refused with a single box.
                    Ui.Get<TextBox>(form, "txt_nome").Text = " ";
                    Assert.Contains("Preencha o Campo Nome", Assert.Single(Ui.Answering(() => Ui.Call(form, "bt_gravar_Click"))));
                }, adm =>
                {
                    Assert.Equal(new object[] { "DRA LUZ MELO 11912345678" }, w.Rows("SELECT nome || ' ' || celular FROM medicos").Select(r => r[0]));
                    Assert.Equal(new object[] { "DRA LUZ MELO" }, Ui.Get<ComboBox>(adm, "cb_pesq_medico").Items.Cast<object>());
                });
        }

        [Fact]
        public void Settings_choose_the_sending_path()
        {
            using (var w = new WorkFolder())
                FromMainWindow(w, "bt_config_Click", form =>
                {
                    // API sending is the default in a fresh folder. Choosing the web path and
                    // saving should write tipo=W to campos.conf, enable the main window's WhatsApp
                    // button and disable its API button.
                    Assert.True(Ui.Get<RadioButton>(form, "rd_api").Checked);
                    Ui.Get<RadioButton>(form, "rd_web").Checked = true;
                    Ui.Call(form, "bt_gravar_Click");
                }, adm =>
                {
                    Assert.Contains("tipo=W", w.Read("campos.conf"));
                    Assert.Contains("http=http://localhost:8086", w.Read("campos.conf"));
                    Assert.True(Ui.Get<Button>(adm, "bt_enviar_whatsap").Enabled);
                    Assert.False(Ui.Get<Button>(adm, "bt_env_Api").Enabled);
                });
        }

        [Fact]
        public void Maintenance_backs_the_database_up()
        {
            using (var w = new WorkFolder())
                Ui.Run(() =>
                {
                    using (var form = new Manutencao())
                    {
                        form.Show();
                        Ui.Call(form, "bt_backup_Click");
                        // The backup must be the only file in BACKUP, named with an 8-digit and a
                        // 6-digit run of numbers, and byte-identical to the live database.
                        string copy = Assert.Single(Directory.GetFiles(w.File("BACKUP")));
                        Assert.Matches(@"db_cadastro_\d{8}_\d{6}\.db$", copy);
                        Assert.Equal(File.ReadAllBytes(w.File("db_cadastro.db")), File.ReadAllBytes(copy));
                        Assert.Contains(Path.GetFileName(copy), Ui.Get<Label>(form, "lb_backup").Text);
                    }
                });
        }

        [Fact]
        public void Terms_show_the_shipped_text()
        {
            using (var w = new WorkFolder())
                FromMainWindow(w, "bt_termo_Click", form =>
                    Assert.StartsWith("TERMO DE USO DO MSGAPI\r\n", Ui.Get<TextBox>(form, "txt_termo").Text), adm => { });
        }

        [Fact]
        public void Licence_status_shows_the_trial_days_left()
        {
            using (var w = new WorkFolder())
                FromMainWindow(w, "bt_reg_Click", form =>
                    Assert.Matches(@"^Faltam 1[1-5] dias para vencimento$", Ui.Get<Label>(form, "lb_valida").Text), adm => { });
        }
    }
}
