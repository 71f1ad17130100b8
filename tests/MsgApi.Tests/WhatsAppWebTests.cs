/*
 * Tests that Adm sends pending reminders for a chosen date or doctor through WhatsApp Web and
 * updates each patient's status. Send seeds patients, fills Adm and clicks the send button, then
 * hands only the newly recorded sends, plus any boxes, to the test's checks. The record is read
 * from whatsapp-web.txt in the folder named by the MSGAPI_STANDINS environment variable.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MsgApi.Tests
{
    public class WhatsAppWebTests
    {
        private static string Record()
        {
            string file = Path.Combine(Environment.GetEnvironmentVariable("MSGAPI_STANDINS"), "whatsapp-web.txt");
            // A missing record counts as empty, so its length can serve as the starting offset.
            return File.Exists(file) ? File.ReadAllText(file) : "";
        }

        private static void Send(Action<WorkFolder> seed, Action<Adm> choose, Action<WorkFolder, Adm, string, List<string>> check)
        {
            using (var w = new WorkFolder())
            {
                seed(w);
                string before = Record();
                Ui.Run(() =>
                {
                    using (var adm = new Adm())
                    {
                        adm.Show();
                        // Matches the '2027-06-01' date that Add gives every patient.
                        Ui.Get<DateTimePicker>(adm, "dpt_wat_consulta").Value = new DateTime(2027, 6, 1);
                        choose(adm);
                        long blocked = 0;
                        var boxes = Ui.Answering(() => blocked = Ui.Blocked(() => Ui.Call(adm, "bt_enviar_whatsap_Click"),
                            () => Ui.Get<Button>(adm, "bt_enviar_whatsap").Enabled, 300));
                        // The send must not keep the window unresponsive for 2000 ms or more.
                        Assert.True(blocked < 2000, "the window did not answer for " + blocked + " ms");
                        // Cuts off what was recorded before this test, so only this run's sends
                        // are checked.
                        check(w, adm, Record().Substring(before.Length), boxes);
                    }
                });
            }
        }

        private static void Add(WorkFolder w, string nome, string celular, string medico)
        {
            // The message is "Consulta de " plus the name, which lets the checks find each
            // patient's send in the record.
            w.Sql("INSERT INTO paciente(nome, celular, medico, msg, d_consulta, hora) VALUES (@p0, @p1, @p2, 'Consulta de ' || @p0, '2027-06-01', '08:00')", nome, celular, medico);
        }

        [Fact]
        public void Reminders_of_a_date_go_through_whatsapp_web()
        {
            Send(w =>
            {
                Add(w, "ANA", "11912345678", "DR CASA");
                Add(w, "BIA", "119987654321", "DR CASA");
                Add(w, "CAIO", "1198765", "DRA LUZ");
            }, adm => Ui.Get<RadioButton>(adm, "rd_wat_data").Checked = true, (w, adm, record, boxes) =>
            {
                Assert.Empty(boxes);
                // A valid number is sent with the 55 prefix: 11912345678 becomes 5511912345678.
                Assert.Contains("5511912345678\t\"Consulta de ANA\"", record);
                // Refused with its ninth digit, sent without it.
                Assert.Contains("5511987654321\t\"Consulta de BIA\"", record);
                Assert.DoesNotContain("CAIO", record);
                // Status 1 marks a sent reminder; CAIO's seven-digit 1198765 stays 0.
                Assert.Equal(new[] { "ANA 1", "BIA 1", "CAIO 0" }, w.Rows("SELECT nome || ' ' || status FROM paciente ORDER BY nome").Select(r => r[0]));
                Assert.Equal(2, w.Read("log_api.txt").Split('\n').Count(l => l.Contains("OK ENVIO WEB")));
                // The failed number is logged between arrows with the error text.
                Assert.Contains("->1198765->ERRO ENVIO WEB", w.Read("ERROS/log_erro_msg.txt"));
            });
        }

        [Fact]
        public void Reminders_of_a_doctor_go_through_whatsapp_web()
        {
            Send(w =>
            {
                Add(w, "ANA", "11912345678", "DR CASA");
                Add(w, "DAVI", "11912340000", "DRA LUZ");
            }, adm =>
            {
                Ui.Get<RadioButton>(adm, "rd_wat_medico").Checked = true;
                Ui.Get<ComboBox>(adm, "cb_ini_wat_medico").Text = "DRA LUZ";
            }, (w, adm, record, boxes) =>
            {
                Assert.Contains("5511912340000\t\"Consulta de DAVI\"", record);
                Assert.DoesNotContain("ANA", record);
                // Only DRA LUZ's patient is sent; ANA, with another doctor, stays unsent.
                Assert.Equal(new[] { "ANA 0", "DAVI 1" }, w.Rows("SELECT nome || ' ' || status FROM paciente ORDER BY nome").Select(r => r[0]));
            });
        }

        [Fact]
        public void Nothing_pending_says_so()
        {
            Send(w => { }, adm => { }, (w, adm, record, boxes) =>
            {
                // With no patients seeded, the send reports that there is nothing to send and
                // records nothing.
                Assert.Contains("Sem dados para Envio", Assert.Single(boxes));
                Assert.Equal("", record);
            });
        }
    }
}
