namespace MsgApi
{
    partial class Api_consulta
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label5 = new System.Windows.Forms.Label();
            this.listB_erros = new System.Windows.Forms.ListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_mensagem = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cb_final_texto = new System.Windows.Forms.ComboBox();
            this.ckb_procedimento = new System.Windows.Forms.CheckBox();
            this.chb_cod_msg = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_login = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_senha = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dtp_data_consulta = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.dtp_final_consulta = new System.Windows.Forms.DateTimePicker();
            this.rd_confirmar = new System.Windows.Forms.RadioButton();
            this.rd_falta = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bt_sair = new System.Windows.Forms.Button();
            this.bt_ini = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.DarkRed;
            this.label5.Location = new System.Drawing.Point(660, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(132, 16);
            this.label5.Text = "LISTA DE ERROS";
            // 
            // listB_erros
            // 
            this.listB_erros.FormattingEnabled = true;
            this.listB_erros.HorizontalScrollbar = true;
            this.listB_erros.Location = new System.Drawing.Point(558, 28);
            this.listB_erros.Name = "listB_erros";
            this.listB_erros.Size = new System.Drawing.Size(340, 251);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cb_mensagem);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cb_final_texto);
            this.groupBox1.Controls.Add(this.ckb_procedimento);
            this.groupBox1.Controls.Add(this.chb_cod_msg);
            this.groupBox1.Location = new System.Drawing.Point(126, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 276);
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "MENSAGEM";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.Text = "Mensagem";
            // 
            // cb_mensagem
            // 
            this.cb_mensagem.FormattingEnabled = true;
            this.cb_mensagem.Location = new System.Drawing.Point(9, 38);
            this.cb_mensagem.Name = "cb_mensagem";
            this.cb_mensagem.Size = new System.Drawing.Size(180, 21);
            this.cb_mensagem.SelectedIndexChanged += new System.EventHandler(this.cb_mensagem_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 72);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(129, 13);
            this.label6.Text = "Mensagem Final de Texto";
            // 
            // cb_final_texto
            // 
            this.cb_final_texto.FormattingEnabled = true;
            this.cb_final_texto.Location = new System.Drawing.Point(9, 88);
            this.cb_final_texto.Name = "cb_final_texto";
            this.cb_final_texto.Size = new System.Drawing.Size(180, 21);
            this.cb_final_texto.SelectedIndexChanged += new System.EventHandler(this.cb_final_texto_SelectedIndexChanged);
            // 
            // ckb_procedimento
            // 
            this.ckb_procedimento.AutoSize = true;
            this.ckb_procedimento.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ckb_procedimento.Location = new System.Drawing.Point(9, 130);
            this.ckb_procedimento.Name = "ckb_procedimento";
            this.ckb_procedimento.Size = new System.Drawing.Size(129, 17);
            this.ckb_procedimento.Text = "Procedimento na Msg";
            this.ckb_procedimento.UseVisualStyleBackColor = true;
            // 
            // chb_cod_msg
            // 
            this.chb_cod_msg.AutoSize = true;
            this.chb_cod_msg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chb_cod_msg.Location = new System.Drawing.Point(9, 160);
            this.chb_cod_msg.Name = "chb_cod_msg";
            this.chb_cod_msg.Size = new System.Drawing.Size(129, 17);
            this.chb_cod_msg.Text = "Codigo  AG na Msg";
            this.chb_cod_msg.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txt_login);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.txt_senha);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.dtp_data_consulta);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.dtp_final_consulta);
            this.groupBox2.Controls.Add(this.rd_confirmar);
            this.groupBox2.Controls.Add(this.rd_falta);
            this.groupBox2.Location = new System.Drawing.Point(332, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(220, 276);
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "SISTEMA DE AGENDAMENTO";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.Text = "Login";
            // 
            // txt_login
            // 
            this.txt_login.Location = new System.Drawing.Point(9, 38);
            this.txt_login.Name = "txt_login";
            this.txt_login.Size = new System.Drawing.Size(200, 20);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.Text = "Senha";
            // 
            // txt_senha
            // 
            this.txt_senha.Location = new System.Drawing.Point(9, 82);
            this.txt_senha.Name = "txt_senha";
            this.txt_senha.PasswordChar = '*';
            this.txt_senha.Size = new System.Drawing.Size(200, 20);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 112);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.Text = "Data Inicial";
            // 
            // dtp_data_consulta
            // 
            this.dtp_data_consulta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_data_consulta.Location = new System.Drawing.Point(9, 128);
            this.dtp_data_consulta.Name = "dtp_data_consulta";
            this.dtp_data_consulta.Size = new System.Drawing.Size(95, 20);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(112, 112);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 13);
            this.label7.Text = "Data Final";
            // 
            // dtp_final_consulta
            // 
            this.dtp_final_consulta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_final_consulta.Location = new System.Drawing.Point(115, 128);
            this.dtp_final_consulta.Name = "dtp_final_consulta";
            this.dtp_final_consulta.Size = new System.Drawing.Size(95, 20);
            // 
            // rd_confirmar
            // 
            this.rd_confirmar.AutoSize = true;
            this.rd_confirmar.Checked = true;
            this.rd_confirmar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rd_confirmar.Location = new System.Drawing.Point(9, 170);
            this.rd_confirmar.Name = "rd_confirmar";
            this.rd_confirmar.Size = new System.Drawing.Size(150, 17);
            this.rd_confirmar.Text = "Confirmar Consultas";
            this.rd_confirmar.UseVisualStyleBackColor = true;
            // 
            // rd_falta
            // 
            this.rd_falta.AutoSize = true;
            this.rd_falta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rd_falta.Location = new System.Drawing.Point(9, 200);
            this.rd_falta.Name = "rd_falta";
            this.rd_falta.Size = new System.Drawing.Size(150, 17);
            this.rd_falta.Text = "Pacientes Faltosos";
            this.rd_falta.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.bt_sair);
            this.panel1.Controls.Add(this.bt_ini);
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(54)))), ((int)(((byte)(76)))));
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(120, 300);
            // 
            // bt_sair
            // 
            this.bt_sair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.bt_sair.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_sair.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(54)))), ((int)(((byte)(76)))));
            this.bt_sair.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Highlight;
            this.bt_sair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_sair.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_sair.ForeColor = System.Drawing.Color.White;
            this.bt_sair.Image = global::MsgApi.Properties.Resources.button_cancel;
            this.bt_sair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_sair.Location = new System.Drawing.Point(3, 237);
            this.bt_sair.Name = "bt_sair";
            this.bt_sair.Size = new System.Drawing.Size(108, 47);
            this.bt_sair.Text = "SAIR";
            this.bt_sair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bt_sair.UseVisualStyleBackColor = true;
            this.bt_sair.Click += new System.EventHandler(this.bt_sair_Click);
            // 
            // bt_ini
            // 
            this.bt_ini.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.bt_ini.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_ini.Enabled = false;
            this.bt_ini.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(54)))), ((int)(((byte)(76)))));
            this.bt_ini.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Highlight;
            this.bt_ini.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_ini.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_ini.ForeColor = System.Drawing.Color.White;
            this.bt_ini.Image = global::MsgApi.Properties.Resources.world;
            this.bt_ini.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_ini.Location = new System.Drawing.Point(3, 26);
            this.bt_ini.Name = "bt_ini";
            this.bt_ini.Size = new System.Drawing.Size(108, 47);
            this.bt_ini.Text = "INICIAR";
            this.bt_ini.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bt_ini.UseVisualStyleBackColor = true;
            this.bt_ini.Click += new System.EventHandler(this.bt_ini_Click);
            // 
            // Api_consulta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(910, 300);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.listB_erros);
            this.Controls.Add(this.label5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Consulta Sistema de Agendamento";
            this.Name = "Api_consulta";
            this.Load += new System.EventHandler(this.Api_consulta_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
