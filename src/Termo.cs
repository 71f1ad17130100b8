/*
 * Read-only dialog that shows termo.txt from the current working folder; SAIR closes it.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace MsgApi
{
    public partial class Termo : Form
    {
        public Termo()
        {
            InitializeComponent();
        }

        private void Termo_Load(object sender, EventArgs e)
        {
            // Turning CRLF into LF first, then every LF into CRLF, gives the box uniform CRLF
            // lines without doubling existing pairs.
            txt_termo.Text = File.ReadAllText(Environment.CurrentDirectory + "\\termo.txt").Replace("\r\n", "\n").Replace("\n", "\r\n");
        }

        private void bt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
