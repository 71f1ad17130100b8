using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MsgApi.Tests
{
    public class AdmTests
    {
        private static string NextWorkingDay()
        {
            DateTime day = DateTime.Now.AddDays(1);
            return (day.DayOfWeek == DayOfWeek.Saturday ? DateTime.Now.AddDays(3) : day).ToString("yyyy-MM-dd");
        }

        [Fact]
        public void Start_shows_the_pending_rows_of_the_next_working_day()
        {
            using (var w = new WorkFolder())
            {
                string day = NextWorkingDay();
                w.Sql("INSERT INTO medicos(nome, celular) VALUES ('DR CASA', '48')");
                w.Sql("INSERT INTO paciente(nome, celular, medico, msg, d_consulta, hora, status) VALUES ('ANA', '11912345678', 'DR CASA', 'oi', @p0, '08:00', '0')", day);
                w.Sql("INSERT INTO paciente(nome, celular, medico, msg, d_consulta, hora, status) VALUES ('BIA', '11912345679', 'DR CASA', 'oi', @p0, '09:00', '1')", day);
                w.Sql("INSERT INTO paciente(nome, celular, medico, msg, d_consulta, hora, status) VALUES ('CAIO', '11912345670', 'DR CASA', 'oi', '2001-01-01', '09:00', '0')");
                Ui.Run(() =>
                {
                    using (var adm = new Adm())
                    {
                        adm.Show();
                        Assert.Equal("TOTAL Msg para Envio Hoje =1", Ui.Get<Label>(adm, "lb_total").Text);
                        var grid = Ui.Get<DataGridView>(adm, "dgv_1");
                        var table = (DataTable)grid.DataSource;
                        Assert.Equal("ANA", Assert.Single(table.Rows.Cast<DataRow>())["nome"]);
                        Assert.Equal(2, Ui.Get<ComboBox>(adm, "cb_msg").Items.Count);
                        Assert.Equal("1&DR CASA", Ui.Get<ComboBox>(adm, "cb_cad_medico").Items[0]);
                        Assert.StartsWith("ChromeDriver Ver.=", Ui.Get<Label>(adm, "lb_chrome").Text);
                        Assert.EndsWith("bits", Ui.Get<Label>(adm, "label5").Text);
                        Assert.StartsWith("Versão= ", Ui.Get<Label>(adm, "lb_versao").Text);
                    }
                });
            }
        }
    }
}
