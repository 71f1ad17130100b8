/*
 * Fixed-size dialog that, when it loads, shows the static Adm.Valida text in its label; the SAIR
 * button closes it.
 */
using System;
using System.Windows.Forms;

namespace MsgApi
{
    public partial class Registro : Form
    {
        public Registro()
        {
            InitializeComponent();
        }

        // Shows the licence state that Adm_Load worked out.
        private void Registro_Load(object sender, EventArgs e)
        {
            lb_valida.Text = Adm.Valida;
        }

        private void bt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
