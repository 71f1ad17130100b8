using System;
using System.Windows.Forms;

namespace MsgApi
{
    public partial class Configuracao : Form
    {
        private readonly string conf = Environment.CurrentDirectory + "\\campos.conf";

        public Configuracao()
        {
            InitializeComponent();
        }

        private void Configuracao_Load(object sender, EventArgs e)
        {
            rd_web.Checked = Adm.ReadINI("PRG", "tipo", conf) != "A";
        }

        // "A" sends through the gateway (API); any other type through WhatsApp Web.
        private void bt_gravar_Click(object sender, EventArgs e)
        {
            Adm.WriteINI("PRG", "tipo", rd_api.Checked ? "A" : "W", conf);
            Adm.env = !rd_api.Checked;
            Close();
        }

        private void bt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
