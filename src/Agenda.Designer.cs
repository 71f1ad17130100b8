namespace MsgApi
{
    partial class Agenda
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Agenda));
            this.dgv_agenda = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bt_pesquisar = new System.Windows.Forms.Button();
            this.bt_status = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_celular = new System.Windows.Forms.TextBox();
            this.txt_nome = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bt_sair = new System.Windows.Forms.Button();
            this.bt_delete = new System.Windows.Forms.Button();
            this.bt_edite = new System.Windows.Forms.Button();
            this.bt_gravar = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_campo_nome = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_campo = new System.Windows.Forms.TextBox();
            this.bt_gerar_bd_csv = new System.Windows.Forms.Button();
            this.bt_arq = new System.Windows.Forms.Button();
            this.txt_file = new System.Windows.Forms.TextBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_agenda)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv_agenda
            // 
            this.dgv_agenda.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_agenda.Location = new System.Drawing.Point(120, 72);
            this.dgv_agenda.Name = "dgv_agenda";
            this.dgv_agenda.Size = new System.Drawing.Size(446, 150);
            this.dgv_agenda.TabIndex = 6;
            this.dgv_agenda.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_agenda_CellClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.bt_pesquisar);
            this.groupBox1.Controls.Add(this.bt_status);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txt_celular);
            this.groupBox1.Controls.Add(this.txt_nome);
            this.groupBox1.Location = new System.Drawing.Point(120, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(446, 65);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Cadastro de Agenda";
            // 
            // bt_pesquisar
            // 
            this.bt_pesquisar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_pesquisar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_pesquisar.ForeColor = System.Drawing.Color.Navy;
            this.bt_pesquisar.Location = new System.Drawing.Point(302, 11);
            this.bt_pesquisar.Name = "bt_pesquisar";
            this.bt_pesquisar.Size = new System.Drawing.Size(122, 23);
            this.bt_pesquisar.TabIndex = 5;
            this.bt_pesquisar.Text = "Localizar";
            this.bt_pesquisar.UseVisualStyleBackColor = true;
            this.bt_pesquisar.Click += new System.EventHandler(this.bt_pesquisar_Click);
            // 
            // bt_status
            // 
            this.bt_status.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_status.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_status.ForeColor = System.Drawing.Color.Navy;
            this.bt_status.Location = new System.Drawing.Point(302, 36);
            this.bt_status.Name = "bt_status";
            this.bt_status.Size = new System.Drawing.Size(122, 23);
            this.bt_status.TabIndex = 4;
            this.bt_status.Text = "RESET STATUS";
            this.bt_status.UseVisualStyleBackColor = true;
            this.bt_status.Click += new System.EventHandler(this.bt_status_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(189, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Celular";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Nome";
            // 
            // txt_celular
            // 
            this.txt_celular.Location = new System.Drawing.Point(183, 32);
            this.txt_celular.MaxLength = 11;
            this.txt_celular.Name = "txt_celular";
            this.txt_celular.Size = new System.Drawing.Size(102, 20);
            this.txt_celular.TabIndex = 1;
            // 
            // txt_nome
            // 
            this.txt_nome.Location = new System.Drawing.Point(9, 32);
            this.txt_nome.Name = "txt_nome";
            this.txt_nome.Size = new System.Drawing.Size(168, 20);
            this.txt_nome.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(54)))), ((int)(((byte)(76)))));
            this.panel1.Controls.Add(this.bt_sair);
            this.panel1.Controls.Add(this.bt_delete);
            this.panel1.Controls.Add(this.bt_edite);
            this.panel1.Controls.Add(this.bt_gravar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(114, 321);
            this.panel1.TabIndex = 4;
            // 
            // bt_sair
            // 
            this.bt_sair.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_sair.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(54)))), ((int)(((byte)(76)))));
            this.bt_sair.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.bt_sair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_sair.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_sair.ForeColor = System.Drawing.Color.White;
            this.bt_sair.Image = global::MsgApi.Properties.Resources.button_cancel;
            this.bt_sair.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt_sair.Location = new System.Drawing.Point(3, 256);
            this.bt_sair.Name = "bt_sair";
            this.bt_sair.Size = new System.Drawing.Size(98, 37);
            this.bt_sair.TabIndex = 3;
            this.bt_sair.Text = "SAIR";
            this.bt_sair.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.bt_sair.UseVisualStyleBackColor = true;
            this.bt_sair.Click += new System.EventHandler(this.bt_sair_Click);
            // 
            // bt_delete
            // 
            this.bt_delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_delete.Enabled = false;
            this.bt_delete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(54)))), ((int)(((byte)(76)))));
            this.bt_delete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.bt_delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_delete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_delete.ForeColor = System.Drawing.Color.White;
            this.bt_delete.Image = global::MsgApi.Properties.Resources.validation_invalid;
            this.bt_delete.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt_delete.Location = new System.Drawing.Point(3, 167);
            this.bt_delete.Name = "bt_delete";
            this.bt_delete.Size = new System.Drawing.Size(98, 37);
            this.bt_delete.TabIndex = 2;
            this.bt_delete.Text = "DELETAR";
            this.bt_delete.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.bt_delete.UseVisualStyleBackColor = true;
            this.bt_delete.Click += new System.EventHandler(this.bt_delete_Click);
            // 
            // bt_edite
            // 
            this.bt_edite.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_edite.Enabled = false;
            this.bt_edite.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(54)))), ((int)(((byte)(76)))));
            this.bt_edite.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.bt_edite.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_edite.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_edite.ForeColor = System.Drawing.Color.White;
            this.bt_edite.Image = global::MsgApi.Properties.Resources.application_form_edit;
            this.bt_edite.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt_edite.Location = new System.Drawing.Point(3, 110);
            this.bt_edite.Name = "bt_edite";
            this.bt_edite.Size = new System.Drawing.Size(98, 37);
            this.bt_edite.TabIndex = 1;
            this.bt_edite.Text = "EDITAR";
            this.bt_edite.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.bt_edite.UseVisualStyleBackColor = true;
            this.bt_edite.Click += new System.EventHandler(this.bt_edite_Click_1);
            // 
            // bt_gravar
            // 
            this.bt_gravar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.bt_gravar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_gravar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(54)))), ((int)(((byte)(76)))));
            this.bt_gravar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.bt_gravar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_gravar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_gravar.ForeColor = System.Drawing.Color.White;
            this.bt_gravar.Image = global::MsgApi.Properties.Resources.accept;
            this.bt_gravar.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt_gravar.Location = new System.Drawing.Point(3, 33);
            this.bt_gravar.Name = "bt_gravar";
            this.bt_gravar.Size = new System.Drawing.Size(98, 37);
            this.bt_gravar.TabIndex = 0;
            this.bt_gravar.Text = "GRAVAR";
            this.bt_gravar.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.bt_gravar.UseVisualStyleBackColor = true;
            this.bt_gravar.Click += new System.EventHandler(this.bt_gravar_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(54)))), ((int)(((byte)(76)))));
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.txt_campo_nome);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.txt_campo);
            this.groupBox2.Controls.Add(this.bt_gerar_bd_csv);
            this.groupBox2.Controls.Add(this.bt_arq);
            this.groupBox2.Controls.Add(this.txt_file);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.groupBox2.Location = new System.Drawing.Point(120, 236);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(446, 73);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "BD-CSV-AGENDA";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(238, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Campo Nome";
            // 
            // txt_campo_nome
            // 
            this.txt_campo_nome.AcceptsTab = true;
            this.txt_campo_nome.Location = new System.Drawing.Point(319, 47);
            this.txt_campo_nome.Name = "txt_campo_nome";
            this.txt_campo_nome.Size = new System.Drawing.Size(17, 20);
            this.txt_campo_nome.TabIndex = 7;
            this.txt_campo_nome.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(124, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Campo Celular";
            // 
            // txt_campo
            // 
            this.txt_campo.Location = new System.Drawing.Point(205, 47);
            this.txt_campo.Name = "txt_campo";
            this.txt_campo.Size = new System.Drawing.Size(17, 20);
            this.txt_campo.TabIndex = 5;
            this.txt_campo.Text = "7";
            // 
            // bt_gerar_bd_csv
            // 
            this.bt_gerar_bd_csv.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.bt_gerar_bd_csv.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_gerar_bd_csv.Enabled = false;
            this.bt_gerar_bd_csv.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(54)))), ((int)(((byte)(76)))));
            this.bt_gerar_bd_csv.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.bt_gerar_bd_csv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_gerar_bd_csv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_gerar_bd_csv.ForeColor = System.Drawing.Color.White;
            this.bt_gerar_bd_csv.Image = global::MsgApi.Properties.Resources.address_book_open;
            this.bt_gerar_bd_csv.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt_gerar_bd_csv.Location = new System.Drawing.Point(9, 28);
            this.bt_gerar_bd_csv.Name = "bt_gerar_bd_csv";
            this.bt_gerar_bd_csv.Size = new System.Drawing.Size(98, 28);
            this.bt_gerar_bd_csv.TabIndex = 4;
            this.bt_gerar_bd_csv.Text = "Gerar BD";
            this.bt_gerar_bd_csv.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.bt_gerar_bd_csv.UseVisualStyleBackColor = true;
            this.bt_gerar_bd_csv.Click += new System.EventHandler(this.bt_gerar_bd_csv_Click);
            // 
            // bt_arq
            // 
            this.bt_arq.Image = global::MsgApi.Properties.Resources.users;
            this.bt_arq.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_arq.Location = new System.Drawing.Point(390, 24);
            this.bt_arq.Name = "bt_arq";
            this.bt_arq.Size = new System.Drawing.Size(34, 32);
            this.bt_arq.TabIndex = 3;
            this.bt_arq.Text = "....";
            this.bt_arq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bt_arq.UseVisualStyleBackColor = true;
            this.bt_arq.Click += new System.EventHandler(this.bt_arq_Click);
            // 
            // txt_file
            // 
            this.txt_file.Location = new System.Drawing.Point(127, 10);
            this.txt_file.Name = "txt_file";
            this.txt_file.Size = new System.Drawing.Size(257, 20);
            this.txt_file.TabIndex = 4;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // Agenda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(582, 321);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.dgv_agenda);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Agenda";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Agenda";
            this.Load += new System.EventHandler(this.Agenda_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_agenda)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgv_agenda;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button bt_status;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_celular;
        private System.Windows.Forms.TextBox txt_nome;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button bt_sair;
        private System.Windows.Forms.Button bt_delete;
        private System.Windows.Forms.Button bt_edite;
        private System.Windows.Forms.Button bt_gravar;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button bt_gerar_bd_csv;
        private System.Windows.Forms.Button bt_arq;
        private System.Windows.Forms.TextBox txt_file;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_campo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_campo_nome;
        private System.Windows.Forms.Button bt_pesquisar;
    }
}
