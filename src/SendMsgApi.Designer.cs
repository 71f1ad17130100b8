namespace MsgApi
{
    partial class SendMsgApi
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SendMsgApi));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.rd_api_medico = new System.Windows.Forms.RadioButton();
            this.rd_api_data = new System.Windows.Forms.RadioButton();
            this.cb_ini_api_medico = new System.Windows.Forms.ComboBox();
            this.dpt_api_consulta = new System.Windows.Forms.DateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.bt_env_msg = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.rb_geral_agenda = new System.Windows.Forms.RadioButton();
            this.rb_geral_medico = new System.Windows.Forms.RadioButton();
            this.cb_geral = new System.Windows.Forms.ComboBox();
            this.bt_envio_geral = new System.Windows.Forms.Button();
            this.bt_init_api = new System.Windows.Forms.Button();
            this.bt_Deleta_Con = new System.Windows.Forms.Button();
            this.bt_up_wppconect = new System.Windows.Forms.Button();
            this.list_env = new System.Windows.Forms.ListBox();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(54)))), ((int)(((byte)(76)))));
            this.groupBox2.Controls.Add(this.groupBox1);
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Controls.Add(this.bt_init_api);
            this.groupBox2.Controls.Add(this.bt_Deleta_Con);
            this.groupBox2.Controls.Add(this.bt_up_wppconect);
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Location = new System.Drawing.Point(3, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(591, 174);
            this.groupBox2.TabIndex = 30;
            this.groupBox2.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Controls.Add(this.cb_ini_api_medico);
            this.groupBox1.Controls.Add(this.dpt_api_consulta);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.bt_env_msg);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Location = new System.Drawing.Point(112, 14);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(473, 71);
            this.groupBox1.TabIndex = 41;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Eviar Mensagens/Consultas Pacientes";
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.Transparent;
            this.groupBox5.Controls.Add(this.rd_api_medico);
            this.groupBox5.Controls.Add(this.rd_api_data);
            this.groupBox5.ForeColor = System.Drawing.Color.White;
            this.groupBox5.Location = new System.Drawing.Point(224, 19);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(114, 36);
            this.groupBox5.TabIndex = 17;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Tipo de Envio";
            // 
            // rd_api_medico
            // 
            this.rd_api_medico.AutoSize = true;
            this.rd_api_medico.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rd_api_medico.Location = new System.Drawing.Point(6, 15);
            this.rd_api_medico.Name = "rd_api_medico";
            this.rd_api_medico.Size = new System.Drawing.Size(60, 17);
            this.rd_api_medico.TabIndex = 15;
            this.rd_api_medico.Text = "Médico";
            this.rd_api_medico.UseVisualStyleBackColor = true;
            // 
            // rd_api_data
            // 
            this.rd_api_data.AutoSize = true;
            this.rd_api_data.Checked = true;
            this.rd_api_data.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rd_api_data.Location = new System.Drawing.Point(66, 15);
            this.rd_api_data.Name = "rd_api_data";
            this.rd_api_data.Size = new System.Drawing.Size(48, 17);
            this.rd_api_data.TabIndex = 14;
            this.rd_api_data.TabStop = true;
            this.rd_api_data.Text = "Data";
            this.rd_api_data.UseVisualStyleBackColor = true;
            // 
            // cb_ini_api_medico
            // 
            this.cb_ini_api_medico.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_ini_api_medico.FormattingEnabled = true;
            this.cb_ini_api_medico.Location = new System.Drawing.Point(7, 34);
            this.cb_ini_api_medico.Name = "cb_ini_api_medico";
            this.cb_ini_api_medico.Size = new System.Drawing.Size(113, 21);
            this.cb_ini_api_medico.TabIndex = 3;
            // 
            // dpt_api_consulta
            // 
            this.dpt_api_consulta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dpt_api_consulta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dpt_api_consulta.Location = new System.Drawing.Point(125, 35);
            this.dpt_api_consulta.Name = "dpt_api_consulta";
            this.dpt_api_consulta.Size = new System.Drawing.Size(95, 20);
            this.dpt_api_consulta.TabIndex = 9;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(129, 19);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(74, 13);
            this.label12.TabIndex = 12;
            this.label12.Text = "Data Consulta";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 18);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(42, 13);
            this.label9.TabIndex = 13;
            this.label9.Text = "Medico";
            // 
            // bt_env_msg
            // 
            this.bt_env_msg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.bt_env_msg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_env_msg.Enabled = false;
            this.bt_env_msg.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(54)))), ((int)(((byte)(76)))));
            this.bt_env_msg.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.bt_env_msg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_env_msg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_env_msg.ForeColor = System.Drawing.Color.White;
            this.bt_env_msg.Image = global::MsgApi.Properties.Resources.logo_24;
            this.bt_env_msg.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt_env_msg.Location = new System.Drawing.Point(344, 13);
            this.bt_env_msg.Name = "bt_env_msg";
            this.bt_env_msg.Size = new System.Drawing.Size(123, 52);
            this.bt_env_msg.TabIndex = 0;
            this.bt_env_msg.Text = "ENVIAR \r\nConsultas Pacientes";
            this.bt_env_msg.UseVisualStyleBackColor = true;
            this.bt_env_msg.Click += new System.EventHandler(this.bt_env_msg_Click_1);
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(54)))), ((int)(((byte)(76)))));
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.groupBox6);
            this.groupBox4.Controls.Add(this.cb_geral);
            this.groupBox4.Controls.Add(this.bt_envio_geral);
            this.groupBox4.ForeColor = System.Drawing.Color.White;
            this.groupBox4.Location = new System.Drawing.Point(112, 96);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(473, 72);
            this.groupBox4.TabIndex = 40;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Envio Comunicados Pacientes ou Médicos";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(16, 18);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(62, 13);
            this.label13.TabIndex = 19;
            this.label13.Text = "Mensagem ";
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.Color.Transparent;
            this.groupBox6.Controls.Add(this.rb_geral_agenda);
            this.groupBox6.Controls.Add(this.rb_geral_medico);
            this.groupBox6.ForeColor = System.Drawing.Color.White;
            this.groupBox6.Location = new System.Drawing.Point(125, 19);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(196, 39);
            this.groupBox6.TabIndex = 18;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Tipo de Envio Por Agenda";
            // 
            // rb_geral_agenda
            // 
            this.rb_geral_agenda.AutoSize = true;
            this.rb_geral_agenda.Checked = true;
            this.rb_geral_agenda.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rb_geral_agenda.Location = new System.Drawing.Point(6, 16);
            this.rb_geral_agenda.Name = "rb_geral_agenda";
            this.rb_geral_agenda.Size = new System.Drawing.Size(72, 17);
            this.rb_geral_agenda.TabIndex = 15;
            this.rb_geral_agenda.TabStop = true;
            this.rb_geral_agenda.Text = "Pacientes";
            this.rb_geral_agenda.UseVisualStyleBackColor = true;
            // 
            // rb_geral_medico
            // 
            this.rb_geral_medico.AutoSize = true;
            this.rb_geral_medico.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rb_geral_medico.Location = new System.Drawing.Point(124, 15);
            this.rb_geral_medico.Name = "rb_geral_medico";
            this.rb_geral_medico.Size = new System.Drawing.Size(60, 17);
            this.rb_geral_medico.TabIndex = 14;
            this.rb_geral_medico.Text = "Médico";
            this.rb_geral_medico.UseVisualStyleBackColor = true;
            // 
            // cb_geral
            // 
            this.cb_geral.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_geral.FormattingEnabled = true;
            this.cb_geral.Location = new System.Drawing.Point(7, 34);
            this.cb_geral.Name = "cb_geral";
            this.cb_geral.Size = new System.Drawing.Size(97, 21);
            this.cb_geral.TabIndex = 18;
            // 
            // bt_envio_geral
            // 
            this.bt_envio_geral.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_envio_geral.Enabled = false;
            this.bt_envio_geral.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(54)))), ((int)(((byte)(76)))));
            this.bt_envio_geral.FlatAppearance.MouseOverBackColor = System.Drawing.Color.CornflowerBlue;
            this.bt_envio_geral.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_envio_geral.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_envio_geral.ForeColor = System.Drawing.Color.White;
            this.bt_envio_geral.Image = global::MsgApi.Properties.Resources.world;
            this.bt_envio_geral.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt_envio_geral.Location = new System.Drawing.Point(334, 15);
            this.bt_envio_geral.Name = "bt_envio_geral";
            this.bt_envio_geral.Size = new System.Drawing.Size(133, 39);
            this.bt_envio_geral.TabIndex = 18;
            this.bt_envio_geral.Text = "INICIAR ENVIO Comunicados";
            this.bt_envio_geral.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.bt_envio_geral.UseVisualStyleBackColor = true;
            this.bt_envio_geral.Click += new System.EventHandler(this.bt_envio_geral_Click);
            // 
            // bt_init_api
            // 
            this.bt_init_api.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_init_api.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(54)))), ((int)(((byte)(76)))));
            this.bt_init_api.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.bt_init_api.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_init_api.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_init_api.ForeColor = System.Drawing.Color.White;
            this.bt_init_api.Image = global::MsgApi.Properties.Resources.balloon_white_left;
            this.bt_init_api.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt_init_api.Location = new System.Drawing.Point(6, 126);
            this.bt_init_api.Name = "bt_init_api";
            this.bt_init_api.Size = new System.Drawing.Size(100, 42);
            this.bt_init_api.TabIndex = 1;
            this.bt_init_api.Text = "INICIAR API";
            this.bt_init_api.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.bt_init_api.UseVisualStyleBackColor = true;
            this.bt_init_api.Click += new System.EventHandler(this.bt_init_api_Click);
            // 
            // bt_Deleta_Con
            // 
            this.bt_Deleta_Con.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.bt_Deleta_Con.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_Deleta_Con.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(54)))), ((int)(((byte)(76)))));
            this.bt_Deleta_Con.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.bt_Deleta_Con.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_Deleta_Con.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_Deleta_Con.ForeColor = System.Drawing.Color.White;
            this.bt_Deleta_Con.Image = global::MsgApi.Properties.Resources.users;
            this.bt_Deleta_Con.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.bt_Deleta_Con.Location = new System.Drawing.Point(9, 54);
            this.bt_Deleta_Con.Name = "bt_Deleta_Con";
            this.bt_Deleta_Con.Size = new System.Drawing.Size(97, 36);
            this.bt_Deleta_Con.TabIndex = 19;
            this.bt_Deleta_Con.Text = "Desparear \r\nWhatsapp";
            this.bt_Deleta_Con.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.bt_Deleta_Con.UseVisualStyleBackColor = true;
            this.bt_Deleta_Con.Click += new System.EventHandler(this.bt_Deleta_Con_Click);
            // 
            // bt_up_wppconect
            // 
            this.bt_up_wppconect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.bt_up_wppconect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_up_wppconect.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(54)))), ((int)(((byte)(76)))));
            this.bt_up_wppconect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.bt_up_wppconect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_up_wppconect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_up_wppconect.ForeColor = System.Drawing.Color.White;
            this.bt_up_wppconect.Image = global::MsgApi.Properties.Resources.Safe;
            this.bt_up_wppconect.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt_up_wppconect.Location = new System.Drawing.Point(9, 14);
            this.bt_up_wppconect.Name = "bt_up_wppconect";
            this.bt_up_wppconect.Size = new System.Drawing.Size(97, 36);
            this.bt_up_wppconect.TabIndex = 18;
            this.bt_up_wppconect.Text = "UPDATE \r\nAPI";
            this.bt_up_wppconect.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bt_up_wppconect.UseVisualStyleBackColor = true;
            this.bt_up_wppconect.Click += new System.EventHandler(this.bt_up_wppconect_Click);
            // 
            // list_env
            // 
            this.list_env.AccessibleRole = System.Windows.Forms.AccessibleRole.Row;
            this.list_env.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.list_env.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.list_env.FormattingEnabled = true;
            this.list_env.ItemHeight = 20;
            this.list_env.Location = new System.Drawing.Point(3, 197);
            this.list_env.Name = "list_env";
            this.list_env.ScrollAlwaysVisible = true;
            this.list_env.Size = new System.Drawing.Size(591, 224);
            this.list_env.TabIndex = 31;
            this.list_env.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.list_env_DrawItem);
            // 
            // SendMsgApi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(604, 436);
            this.Controls.Add(this.list_env);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SendMsgApi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SendMsgApi";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SendMsgApi_FormClosing);
            this.Load += new System.EventHandler(this.SendMsgApi_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton rd_api_medico;
        private System.Windows.Forms.RadioButton rd_api_data;
        private System.Windows.Forms.Button bt_init_api;
        private System.Windows.Forms.Button bt_env_msg;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.DateTimePicker dpt_api_consulta;
        private System.Windows.Forms.ComboBox cb_ini_api_medico;
        private System.Windows.Forms.ListBox list_env;
        private System.Windows.Forms.Button bt_up_wppconect;
        private System.Windows.Forms.Button bt_Deleta_Con;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton rb_geral_agenda;
        private System.Windows.Forms.RadioButton rb_geral_medico;
        private System.Windows.Forms.ComboBox cb_geral;
        private System.Windows.Forms.Button bt_envio_geral;
    }
}
