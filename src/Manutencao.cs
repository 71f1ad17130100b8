using System;
using System.IO;
using System.Windows.Forms;

namespace MsgApi
{
    public partial class Manutencao : Form
    {
        public Manutencao()
        {
            InitializeComponent();
        }

        private void bt_backup_Click(object sender, EventArgs e)
        {
            string pasta = Environment.CurrentDirectory + "\\BACKUP";
            string destino = pasta + "\\db_cadastro_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".db";
            Directory.CreateDirectory(pasta);
            File.Copy(Environment.CurrentDirectory + "\\db_cadastro.db", destino);
            lb_backup.Text = "Backup gravado em:\r\n" + destino;
        }

        private void bt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
