namespace MsgApi
{
    partial class Mensagens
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
            this.dgv_msg = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_descri = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_mensagem = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bt_sair = new System.Windows.Forms.Button();
            this.bt_delete = new System.Windows.Forms.Button();
            this.bt_edite = new System.Windows.Forms.Button();
            this.bt_gravar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_msg)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv_msg
            // 
            this.dgv_msg.AllowUserToAddRows = false;
            this.dgv_msg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_msg.Location = new System.Drawing.Point(120, 137);
            this.dgv_msg.Name = "dgv_msg";
            this.dgv_msg.ReadOnly = true;
            this.dgv_msg.Size = new System.Drawing.Size(446, 210);
            this.dgv_msg.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_msg_CellClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txt_descri);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txt_mensagem);
            this.groupBox1.Location = new System.Drawing.Point(120, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(446, 130);
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Cadastro de Mensagens";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.Text = "Descrição";
            // 
            // txt_descri
            // 
            this.txt_descri.Location = new System.Drawing.Point(9, 32);
            this.txt_descri.Name = "txt_descri";
            this.txt_descri.Size = new System.Drawing.Size(150, 20);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(170, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.Text = "Mensagem";
            // 
            // txt_mensagem
            // 
            this.txt_mensagem.Location = new System.Drawing.Point(173, 32);
            this.txt_mensagem.Multiline = true;
            this.txt_mensagem.Name = "txt_mensagem";
            this.txt_mensagem.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_mensagem.Size = new System.Drawing.Size(262, 88);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.bt_sair);
            this.panel1.Controls.Add(this.bt_delete);
            this.panel1.Controls.Add(this.bt_edite);
            this.panel1.Controls.Add(this.bt_gravar);
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(54)))), ((int)(((byte)(76)))));
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(114, 360);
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
            this.bt_sair.Location = new System.Drawing.Point(3, 300);
            this.bt_sair.Name = "bt_sair";
            this.bt_sair.Size = new System.Drawing.Size(98, 37);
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
            this.bt_edite.Text = "EDITAR";
            this.bt_edite.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.bt_edite.UseVisualStyleBackColor = true;
            this.bt_edite.Click += new System.EventHandler(this.bt_edite_Click);
            // 
            // bt_gravar
            // 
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
            this.bt_gravar.Text = "GRAVAR";
            this.bt_gravar.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.bt_gravar.UseVisualStyleBackColor = true;
            this.bt_gravar.Click += new System.EventHandler(this.bt_gravar_Click);
            // 
            // Mensagens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(582, 360);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dgv_msg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Mensagens";
            this.Name = "Mensagens";
            this.Load += new System.EventHandler(this.Mensagens_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_msg)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgv_msg;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_descri;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_mensagem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button bt_sair;
        private System.Windows.Forms.Button bt_delete;
        private System.Windows.Forms.Button bt_edite;
        private System.Windows.Forms.Button bt_gravar;
    }
}
